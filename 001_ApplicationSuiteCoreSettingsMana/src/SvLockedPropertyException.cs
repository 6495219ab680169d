using System;

namespace ApplicationSuite.Core.SettingsManagers
{
    /// <summary>
    ///   Thrown when a property marked Locked in the schema is written.
    /// </summary>
    public class SvLockedPropertyException : Exception
    {
        public SvLockedPropertyException(string message, string propertyName)
            : base(message)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; private set; }
    }
}
