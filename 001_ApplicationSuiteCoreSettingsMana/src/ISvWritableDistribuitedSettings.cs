/*
 * Extends per-node reading with per-node writes. Set methods take a list of values for a node and
 * property, Add methods take one value, and ResetPropertyValue takes no value. The new
 * GetDistribuitedSubBranch hides the inherited one, so a writable branch yields a writable
 * sub-branch.
 */
using System;


namespace ApplicationSuite.Core.SettingsManagers
{
    public interface ISvWritableDistribuitedSettings : ISvReadableDistribuitedSettings
    {
        void ResetPropertyValue(string Node, string propertyName);

        /// <summary>
        /// Set methods take a whole IList even for one value, unlike the Add methods below, which
        /// take a single element.
        /// </summary>
        void SetPropertyValue(string Node, string propertyName, System.Collections.Generic.IList<object> propValues);
        void SetPropertyValueInt(string Node, string propertyName, System.Collections.Generic.IList<int> propValues);
        void SetPropertyValueBool(string Node, string propertyName, System.Collections.Generic.IList<bool> propValues);
        void SetPropertyValueString(string Node, string propertyName, System.Collections.Generic.IList<string> propValues);
        void SetPropertyValueDateTime(string Node, string propertyName, System.Collections.Generic.IList<DateTime> propValues);
        void SetPropertyValueDouble(string Node, string propertyName, System.Collections.Generic.IList<double> propValues);

        void AddPropertyValue(string Node, string propertyName, object propValue);
        void AddPropertyValueInt(string Node, string propertyName, int propValue);
        void AddPropertyValueBool(string Node, string propertyName, bool propValue);
        void AddPropertyValueString(string Node, string propertyName, string propValue);
        void AddPropertyValueDateTime(string Node, string propertyName, DateTime propValue);
        void AddPropertyValueDouble(string Node, string propertyName, double propValue);
        /// <summary>
        /// The new modifier hides the read-only GetDistribuitedSubBranch; a caller holding only
        /// ISvReadableDistribuitedSettings still gets the read-only sub-branch.
        /// </summary>
        new ISvWritableDistribuitedSettings GetDistribuitedSubBranch(string prefSubBranchName);
    }

}
