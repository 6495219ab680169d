/*
 * Holds folder names for user data, logs, settings, plug-ins, audio, avatars, flags and the
 * embedded browser cache. Each is a single path segment without separators, not a full path, so it
 * has to be joined to a root.
 */
using System;

namespace Attendant.Library
{
    public static class Folders
    {
        public const string CFG_JALRAVO_USER_FOLDER = "Callerex Blue's Attendant";
        public const string CFG_LOG_FOLDER = "Logs";
        public const string CFG_SETTINGS_FOLDER = "Settings";
        public const string CFG_SEARCHPLUGIN_FOLDER = "SearchPlugIn";
        public const string CFG_AUDIO_FOLDER = "Audio";
        public const string CFG_AVATAR_FOLDER = "Avatars";
        public const string CFG_FLAGS_FOLDER = "Flags";
        public const string CFG_DEFAULT_AVATARS_FOLDER = "Default";
        public const string CFG_CUSTOM_AVATARS_FOLDER = "Custom";
        public const string CFG_USERS_DATA_FOLDER = "UsersData";
        public const string CFG_EMBEDDED_BROWSER_CACHE_ROOT = "EmbeddedBrowserCache";
    }
}
