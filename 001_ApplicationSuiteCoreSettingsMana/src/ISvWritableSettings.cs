/*
 * Adds writes to one settings branch: ResetPropertyValue, list-valued Set methods in untyped and
 * typed forms, and single-value Add methods. It mirrors ISvWritableDistribuitedSettings without
 * the node argument.
 */
using System;


namespace ApplicationSuite.Core.SettingsManagers
{
    public interface ISvWritableSettings : ISvReadableSettings
    {
        void ResetPropertyValue(string propertyName);

        /// <summary>
        /// Set takes the full value list; Add takes one value of the matching type.
        /// </summary>
        void SetPropertyValue(string propertyName, System.Collections.Generic.IList<object> propValues);
		void SetPropertyValueInt(string propertyName, System.Collections.Generic.IList<int> propValues);
		void SetPropertyValueBool(string propertyName, System.Collections.Generic.IList<bool> propValues);
		void SetPropertyValueString(string propertyName, System.Collections.Generic.IList<string> propValues);
		void SetPropertyValueDateTime(string propertyName, System.Collections.Generic.IList<DateTime> propValues);
		void SetPropertyValueDouble(string propertyName, System.Collections.Generic.IList<double> propValues);


        void AddPropertyValue(string propertyName, object propValue);
        void AddPropertyValueInt(string propertyName, int propValue);
        void AddPropertyValueBool(string propertyName, bool propValue);
        void AddPropertyValueString(string propertyName, string propValue);
        void AddPropertyValueDateTime(string propertyName, DateTime propValue);
        void AddPropertyValueDouble(string propertyName, double propValue);
		/// <summary>
		/// Hides the inherited GetSubBranch, so sub-branches stay writable when called through this
		/// interface.
		/// </summary>
		new ISvWritableSettings GetSubBranch(string prefSubBranchName);
    }
}
