/*
 * Bit flags for a property, combined with bitwise OR; for example, MultiValues | Locked is 2 | 4 =
 * 6.
 */
using System;

namespace ApplicationSuite.Core.SettingsManagers
{
    [Flags]
    public enum SvPropertyAttributes
    {
        /// <summary>
        /// Normal is zero, so HasFlag(Normal) is true for any value; test for it with equality
        /// instead.
        /// </summary>
        Normal = 0,
        Reserved = (1 << 0), //bit 0
        MultiValues = (1 << 1),
        Locked = (1 << 2),
        Enum = (1 << 3),
        Encrypted = (1 << 4),
        MultiKeyValuePairs = (1 << 5)
    }
}
