using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace ApplicationSuite.Core.SettingsManagers
{
    /// <summary>
    ///   Base of the settings managers: loads the schema file and answers for it.
    ///   Schema file: &lt;schema&gt; holding one &lt;property key="Prefix.Name" type="System.Int32"
    ///   attributes="MultiValues, Enum" value="default"&gt; per key, with children &lt;value&gt;default&lt;/value&gt;
    ///   (more defaults), &lt;enum value="..." desc="..."/&gt; and &lt;pair key="..." value="..."/&gt; (default pairs).
    ///   Keys match without regard to case; a key absent from the schema is a String.
    /// </summary>
    public abstract class SvSettingsManagerBase : ISvSettingsManager, ISvSettingsManagerSchema
    {
        class SchemaProperty
        {
            public Type Type;
            public SvPropertyAttributes Attributes;
            public object[] Values;
            public SvEnumerablePropertyValues[] EnumValues;
            public SvPropertyKeyValuePair[] Pairs;
        }

        private string m_SchemaPathName;
        private Dictionary<string, SchemaProperty> m_Schema = new Dictionary<string, SchemaProperty>(StringComparer.OrdinalIgnoreCase);

        protected SvSettingsManagerBase(string schemaPathName)
        {
            LoadSchema(schemaPathName);
        }

        public Version EngineVersion
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #region Encrypted values

        protected static string Encode(string value)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }

        protected static string Decode(string value)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }
        #endregion

        #region ISvSettingsManager Members

        public abstract void Dispose();
        public abstract bool CommitChanges();
        public abstract bool ReloadConfiguration();
        public abstract ISvReadableSettings GetReadableSettingsBranch(string prefBranchName);
        public abstract ISvWritableSettings GetWritableSettingsBranch(string prefBranchName);
        public abstract ISvReadableDistribuitedSettings GetReadableDistribuitedSettingsBranch(string prefBranchName);
        public abstract ISvWritableDistribuitedSettings GetWritableDistribuitedSettingsBranch(string prefBranchName);
        #endregion

        #region ISvSettingsManagerSchema Members

        public bool LoadSchema(string schemaFileName)
        {
            m_SchemaPathName = schemaFileName;
            m_Schema.Clear();

            if (String.IsNullOrEmpty(schemaFileName) || !File.Exists(schemaFileName))
                return false;

            XmlDocument doc = new XmlDocument();
            doc.Load(schemaFileName);

            foreach (XmlElement item in doc.SelectNodes("/schema/property[@key]"))
            {
                SchemaProperty prop = new SchemaProperty();
                prop.Type = item.HasAttribute("type") ? Type.GetType(item.GetAttribute("type"), true) : typeof(string);
                prop.Attributes = item.HasAttribute("attributes")
                    ? (SvPropertyAttributes)Enum.Parse(typeof(SvPropertyAttributes), item.GetAttribute("attributes"))
                    : SvPropertyAttributes.Normal;

                List<object> values = new List<object>();
                if (item.HasAttribute("value"))
                    values.Add(ToType(item.GetAttribute("value"), prop.Type));
                foreach (XmlElement value in item.SelectNodes("value"))
                    values.Add(ToType(value.InnerText, prop.Type));
                prop.Values = values.ToArray();

                prop.EnumValues = item.SelectNodes("enum").Cast<XmlElement>()
                    .Select(e => new SvEnumerablePropertyValues(ToType(e.GetAttribute("value"), prop.Type), e.GetAttribute("desc")))
                    .ToArray();
                prop.Pairs = item.SelectNodes("pair").Cast<XmlElement>()
                    .Select(e => new SvPropertyKeyValuePair(e.GetAttribute("key"), ToType(e.GetAttribute("value"), prop.Type)))
                    .ToArray();

                m_Schema[item.GetAttribute("key")] = prop;
            }

            return true;
        }

        public bool ReloadSchema()
        {
            return LoadSchema(m_SchemaPathName);
        }

        public string[] GetSchemaPropertiesNames()
        {
            return m_Schema.Keys.ToArray();
        }

        public string[] GetSchemaPropertiesNames(string prefBranchName, bool fullName)
        {
            return m_Schema.Keys
                .Where(k => k.StartsWith(prefBranchName, StringComparison.OrdinalIgnoreCase))
                .Select(k => fullName ? k : k.Substring(prefBranchName.Length))
                .ToArray();
        }

        public Type GetPropertyType(string fullPropertyName)
        {
            SchemaProperty prop = GetSchemaProperty(fullPropertyName);
            return prop != null ? prop.Type : typeof(string);
        }

        public SvPropertyAttributes GetPropertyAttributes(string fullPropertyName)
        {
            SchemaProperty prop = GetSchemaProperty(fullPropertyName);
            return prop != null ? prop.Attributes : SvPropertyAttributes.Normal;
        }

        public object GetDefaultPropertyValue(string fullPropertyName)
        {
            object[] values = GetDefaultPropertyValues(fullPropertyName);
            if (values.Length > 0)
                return values[0];

            Type type = GetPropertyType(fullPropertyName);
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        public object[] GetDefaultPropertyValues(string fullPropertyName)
        {
            SchemaProperty prop = GetSchemaProperty(fullPropertyName);
            return prop != null ? (object[])prop.Values.Clone() : new object[0];
        }

        public SvEnumerablePropertyValues[] GetEnumerablePropertyValues(string fullPropertyName)
        {
            SchemaProperty prop = GetSchemaProperty(fullPropertyName);
            return prop != null ? prop.EnumValues : new SvEnumerablePropertyValues[0];
        }
        #endregion

        #region Members used by the settings branches

        protected IEnumerable<T> GetDefaultPropertyValues<T>(string fullPropertyName)
        {
            SchemaProperty prop = GetSchemaProperty(fullPropertyName);
            if (prop == null)
                return new T[0];

            return typeof(T) == typeof(SvPropertyKeyValuePair) ? prop.Pairs.Cast<T>() : prop.Values.Cast<T>();
        }

        protected bool isPropertyAttributeSet(string fullPropertyName, SvPropertyAttributes attribute)
        {
            return (GetPropertyAttributes(fullPropertyName) & attribute) == attribute;
        }

        protected bool isMultiValuesProperty(string fullPropertyName)
        {
            return (GetPropertyAttributes(fullPropertyName) & (SvPropertyAttributes.MultiValues | SvPropertyAttributes.MultiKeyValuePairs)) != 0;
        }
        #endregion

        private SchemaProperty GetSchemaProperty(string fullPropertyName)
        {
            SchemaProperty prop;
            return m_Schema.TryGetValue(fullPropertyName, out prop) ? prop : null;
        }

        private static object ToType(string value, Type type)
        {
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
