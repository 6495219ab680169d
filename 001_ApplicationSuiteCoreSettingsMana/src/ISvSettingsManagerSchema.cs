/*
 * Declares schema queries that describe properties by full name: names, default values, enumerable
 * values, type and attribute flags. LoadSchema and ReloadSchema report success as a bool.
 */
using System;

namespace ApplicationSuite.Core.SettingsManagers
{
    public interface ISvSettingsManagerSchema
    {
        /// <summary>
        /// fullName chooses the form of the returned names.
        /// </summary>
        string[] GetSchemaPropertiesNames(string prefBranchName,bool fullName);
        string[] GetSchemaPropertiesNames();
        object GetDefaultPropertyValue(string fullPropertyName);
        object[] GetDefaultPropertyValues(string fullPropertyName);
        SvEnumerablePropertyValues[] GetEnumerablePropertyValues(string fullPropertyName);

        Type GetPropertyType(string fullPropertyName);
        SvPropertyAttributes GetPropertyAttributes(string fullPropertyName);
        bool LoadSchema(string schemaFileName);
        bool ReloadSchema();
    }
}
