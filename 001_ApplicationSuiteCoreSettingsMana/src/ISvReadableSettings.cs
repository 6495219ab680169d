/*
 * Declares read access to one settings branch: property names, full names, and values by property
 * name, in untyped, typed single and typed list forms. Unlike ISvReadableDistribuitedSettings, no
 * node argument appears. GetSubBranch returns the same interface for a nested branch.
 */
using System;


namespace ApplicationSuite.Core.SettingsManagers
{
    public interface ISvReadableSettings
    {
        string[] GetPropertiesNames();
        string GetPropertyFullName(string propertyName);

        string[] GetPropertiesNamesAll();

        System.Collections.Generic.IList<object> this[string propertyName] { get; }

        object GetPropertyValue(string propertyName);
        System.Collections.Generic.IList<object> GetPropertyValues(string propertyName);
        System.Collections.Generic.IList<SvPropertyKeyValuePair> GetPropertyKeyValuesPair(string propertyName);
        /// <summary>
        /// The count is returned as an int beside the list getters, so a caller can check it before
        /// reading values.
        /// </summary>
        int GetPropertyValuesCount(string propertyName);
        int GetPropertyValueInt(string propertyName);
        System.Collections.Generic.IList<int> GetPropertyValuesInt(string propertyName);
        bool GetPropertyValueBool(string propertyName);
        System.Collections.Generic.IList<bool> GetPropertyValuesBool(string propertyName);
        string GetPropertyValueString(string propertyName);
        System.Collections.Generic.IList<string> GetPropertyValuesString(string propertyName);
        DateTime GetPropertyValueDateTime(string propertyName);
        System.Collections.Generic.IList<DateTime> GetPropertyValuesDateTime(string propertyName);
        double GetPropertyValueDouble(string propertyName);
        System.Collections.Generic.IList<double> GetPropertyValuesDouble(string propertyName);

        //Validation options
        bool CheckSchema { get; set; }
        /// <summary>
        /// GetSubBranch returns the same read interface, so reads can chain down through nested
        /// branches.
        /// </summary>
        ISvReadableSettings GetSubBranch(string prefSubBranchName);
    }
}
