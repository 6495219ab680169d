/*
 * Declares read access to settings kept per node: each name and value query takes a Node string
 * ahead of the property name, and multi-valued results come back as lists. GetLocalNodeID and
 * GetNodeIDList return node identifiers as strings, the same type as the Node argument.
 * GetDistribuitedSubBranch narrows reading to a sub-branch with the same per-node shape.
 */
using System;


namespace ApplicationSuite.Core.SettingsManagers
{
    public interface ISvReadableDistribuitedSettings
    {
        /// <summary>
        /// Unlike ISvReadableSettings, each name and value query here takes a Node argument first.
        /// </summary>
        string[] GetPropertiesNames(string Node);
        string GetPropertyFullName(string propertyName);

        string[] GetPropertiesNamesAll(string Node);
        /// <summary>
        /// The indexer takes only a property name, with no node, and returns a list of object
        /// values.
        /// </summary>
        System.Collections.Generic.IList<object> this[string propertyName] { get; }

        object GetPropertyValue(string Node, string propertyName);
        System.Collections.Generic.IList<object> GetPropertyValues(string Node, string propertyName);
        System.Collections.Generic.IList<SvPropertyKeyValuePair> GetPropertyKeyValuesPair(string Node, string propertyName);
        /// <summary>
        /// Each typed getter pairs a single-value form with a list form of the same element type.
        /// </summary>
        int GetPropertyValuesCount(string Node, string propertyName);
        int GetPropertyValueInt(string Node, string propertyName);
        System.Collections.Generic.IList<int> GetPropertyValuesInt(string Node, string propertyName);
        bool GetPropertyValueBool(string Node, string propertyName);
        System.Collections.Generic.IList<bool> GetPropertyValuesBool(string Node, string propertyName);
        string GetPropertyValueString(string Node, string propertyName);
        System.Collections.Generic.IList<string> GetPropertyValuesString(string Node, string propertyName);
        DateTime GetPropertyValueDateTime(string Node, string propertyName);
        System.Collections.Generic.IList<DateTime> GetPropertyValuesDateTime(string Node, string propertyName);
        double GetPropertyValueDouble(string Node, string propertyName);
        System.Collections.Generic.IList<double> GetPropertyValuesDouble(string Node, string propertyName);
        //Validation options
        bool CheckSchema { get; set; }
        /// <summary>
        /// The sub-branch is again an ISvReadableDistribuitedSettings, so per-node queries keep the
        /// same shape below it.
        /// </summary>
        ISvReadableDistribuitedSettings GetDistribuitedSubBranch(string prefSubBranchName);
        string GetLocalNodeID();
        string[] GetNodeIDList();
    }

}
