/*
 * Keeps application preferences in an XML document whose root is a configuration element, loaded
 * from a file or from an empty template, and can split them per cluster node using a separate
 * node-definition file. The outer class loads, version-checks, reloads and saves the document, and
 * turns node aliases into node ids. The nested SvReadableSettings wraps a key prefix (a branch)
 * and builds XPath queries over preference elements, using the base class schema for types, locks,
 * encryption and defaults. SvWritableSettings adds replace, append and remove on top of it. Every
 * wrapper reads the parent's current document, and changes stay in memory until CommitChanges
 * writes them out.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Globalization;

namespace ApplicationSuite.Core.SettingsManagers
{
    public class SvSettingsManagerXml_Impl : SvSettingsManagerBase
    {
        #region Implementation constants

        /// <summary>
        /// Absolute XPath to the root element; every settings query and every write is made
        /// relative to the node it selects.
        /// </summary>
        private const string DEFAULT_APPCONFIGSECTION = "/configuration";

        /// <summary>
        /// Loaded in place of the file when the file does not exist, so a new installation still
        /// gets a root element to select and write into.
        /// </summary>
        private const string EMPTY_CONFIG_TEMPLATE = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
                                                     "<!--\r\n" +
                                                     "        Peltevan Application Suite Configuration File\r\n" +
                                                     "        (c) 2010 Callerex S.p.A.\r\n" +
                                                     "\r\n" +
                                                     "		WARNING: Key names are not case sensitive\r\n" +
                                                     "    -->\r\n" +
                                                     "<configuration/>";

        /// <summary>
        /// Value of the type attribute that marks the local machine's entry in the node-definition
        /// file.
        /// </summary>
        private const string NODE_TYPE_LOCAL    = "LOCAL";
        private const string NODE_TYPE_REMOTE   = "REMOTE";
        /// <summary>
        /// Alias callers pass as sNode to mean the local node id read at Init.
        /// </summary>
        private const string LOCAL_NODE_ALIAS   = "LOCAL";
        /// <summary>
        /// Alias that maps to the empty id, which makes queries and writes target preferences
        /// placed directly under the root instead of inside a node element.
        /// </summary>
        private const string CLUSTER_NODE_ALIAS = "CLUSTER";
        #endregion
        #region Implementation Class Member

        /// <summary>
        /// Path of the settings file; read by Init and ReloadConfiguration and written by
        /// CommitChanges.
        /// </summary>
        private string m_FilePath = String.Empty;
        private string m_BaseDir = String.Empty;
        /// <summary>
        /// In-memory settings document; set to null when Init fails, and ReloadConfiguration
        /// refuses to run while it is null.
        /// </summary>
        private XmlDocument m_config = null;
        /// <summary>
        /// Root configuration element; the wrappers fetch it through the Settings property on each
        /// query, so a reload that replaces it is picked up by existing wrappers.
        /// </summary>
        private XmlNode m_Settings = null;
        /// <summary>
        /// Text of the most recent caught failure, read through GetLastErrorString; it is
        /// overwritten and never cleared.
        /// </summary>
        private String m_LastErrorString = String.Empty;

        /// <summary>
        /// Optional node-definition file; stays empty with the two-argument constructor, which
        /// leaves node support off.
        /// </summary>
        private string m_sNodesDefFilePath = String.Empty;
        private XmlDocument m_xmldocNodesDef = null;
        /// <summary>
        /// Node id found for the local machine at Init; empty when no node-definition file was
        /// loaded.
        /// </summary>
        private string m_sLocalNodeID = String.Empty;
        #endregion


        /// <summary>
        /// Both constructors only record paths and run Init; any Init failure becomes a plain
        /// Exception carrying the last error text, so a constructed instance always has a loaded
        /// document.
        /// </summary>
        public SvSettingsManagerXml_Impl(string filePath, string schemaPathName
            ):base(schemaPathName)
        {
            m_FilePath = filePath;
            if (!Init(filePath))
            {
                throw new Exception(String.Format("XML SettingsManager inizialization error.\nReason: {0}", GetLastErrorString()));
            }
        }

        
        public SvSettingsManagerXml_Impl(string filePath, string schemaPathName,string sNodesDefFilePath
            ):base(schemaPathName)
        {
            m_FilePath = filePath;
            m_sNodesDefFilePath = sNodesDefFilePath;
            if (!Init(filePath))
            {
                throw new Exception(String.Format("XML SettingsManager inizialization error.\nReason: {0}", GetLastErrorString()));
            }
        }

        #region Init | Implementation

        /// <summary>
        /// Loads the settings file or the template, selects the root, rejects newer config
        /// versions, then loads the node-definition file if present and requires a local node in
        /// it. Returns false, with the error text set and both documents cleared, on any failure.
        /// </summary>
        bool Init(string filePath)
        {
            try
            {
                // Reuses an existing document object if there is one; Load and LoadXml replace its
                // whole content.
                if(m_config == null) m_config = new XmlDocument();
                if (File.Exists(m_FilePath))
                    m_config.Load(m_FilePath);
                else
                    m_config.LoadXml(EMPTY_CONFIG_TEMPLATE);
                
                m_Settings = m_config.SelectSingleNode(DEFAULT_APPCONFIGSECTION);
                // Throws FormatException for a too-new version; the catch below turns that into a
                // false result.
                CheckConfigVersion();

                #region SimplePropNode
                // File.Exists returns false for an empty path, so without a node-definition file
                // this block is skipped, the local id stays empty and the LOCAL alias later throws
                // in GetNodeID.
                if (File.Exists(m_sNodesDefFilePath))
                {
                    if (m_xmldocNodesDef == null) m_xmldocNodesDef = new XmlDocument();
                    m_xmldocNodesDef.Load(m_sNodesDefFilePath);
                    m_sLocalNodeID = GetLocalNodeID();
                    // A node-definition file with no entry typed LOCAL is treated as an error
                    // rather than quietly running without a local node.
                    if (String.IsNullOrEmpty(m_sLocalNodeID))
                    {
                        SetLastErrorString(String.Format("Local nodeid not defined in '{0}'", m_sNodesDefFilePath));
                        // Clears both documents so no half-initialised state stays behind; the
                        // constructor then throws.
                        m_config = null;
                        m_xmldocNodesDef = null;
                        return false;
                    }
                }
                

                #endregion
                
                return true;

            }
            catch (Exception ex)
            {
                SetLastErrorString(ex.Message);
                m_config = null;
                m_xmldocNodesDef = null;
            }

            return false;
        }

        #region SimplePropNode


        private void SetLastErrorString(String errorMsg)
        {
            m_LastErrorString = errorMsg;
        }

        /// <summary>
        /// Compares an optional version attribute on the root with the base class EngineVersion. A
        /// file without the attribute passes; for example a file marked 2.1 read by engine 2.0
        /// gives CompareTo &lt; 0 and throws, while 1.9 or 2.0 pass.
        /// </summary>
        void CheckConfigVersion()
        {
            XmlAttribute versionAttrib = m_Settings.Attributes["version"];

            if (versionAttrib != null)
            {
                // The Version constructor throws on text it cannot parse, and Init catches that
                // the same way as the version error.
                Version cfgVersion = new Version(versionAttrib.Value);

                if (EngineVersion.CompareTo(cfgVersion) < 0)
                    throw new FormatException(
                        String.Format(
                            "The Config version [{0}] is not supported. Supported Version less or equal than [{1}].",
                            cfgVersion, EngineVersion));
            }
        }

        /// <summary>
        /// Collects distinct nodeid values in document order from the node-definition document;
        /// returns null, not an empty array, when the document is missing, nothing matches or an
        /// error is caught.
        /// </summary>
        private string[] GetNodeIDList()
        {
            List<string> lstNodeID = new List<string>();
            string strNodeID;

            try
            {
                if (m_xmldocNodesDef != null)
                {
                    const string sNodeIDXPath = "node[@nodeid]";

                    var xmlNodeNode = m_xmldocNodesDef.SelectNodes(sNodeIDXPath);

                    if (xmlNodeNode != null)
                        foreach (XmlNode item in xmlNodeNode)
                        {
                            strNodeID = item.Attributes["nodeid"].Value;
                            // Contains keeps the first occurrence of each id, so repeated
                            // definitions of a node yield one entry.
                            if (!lstNodeID.Contains(strNodeID)) lstNodeID.Add(strNodeID);
                        }

                    if (lstNodeID.Count > 0)
                    {
                        var result = new string[lstNodeID.Count];

                        lstNodeID.CopyTo(result);
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                SetLastErrorString(ex.Message);
            }

            return null;
        }


        /// <summary>
        /// True only when the node-definition document has a cluster/node element whose nodeid
        /// equals the argument exactly, with case significant; without that document every id is
        /// invalid.
        /// </summary>
        private bool isValidNodeID(String NodeID)
        {
            try
            {
                if (m_xmldocNodesDef != null)
                {

                    String sNodeIDXPath = String.Format("cluster/node[@nodeid='{0}']", NodeID);

                    return (m_xmldocNodesDef.SelectSingleNode(sNodeIDXPath) != null);
                }
            }
            catch (Exception ex)
            {
                SetLastErrorString(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns the nodeid of the first cluster/node element typed LOCAL, or an empty string
        /// when there is none, no document is loaded or an error is caught; Init treats the empty
        /// result as a failure.
        /// </summary>
        private string GetLocalNodeID()
        {
            try
            {
                if (m_xmldocNodesDef != null)
                {

                    String sNodeIDXPath = String.Format("cluster/node[@type='{0}']", NODE_TYPE_LOCAL);

                    XmlNode xmlLocalNode = m_xmldocNodesDef.SelectSingleNode(sNodeIDXPath);

                    if (xmlLocalNode != null) return xmlLocalNode.Attributes["nodeid"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                SetLastErrorString(ex.Message);
            }

            return "";

        }

        /// <summary>
        /// Turns a caller's node name into the id used to build queries: the LOCAL alias gives the
        /// local id, CLUSTER gives an empty string, and any other name must exist in the
        /// node-definition file. The string comparisons here are ordinal, so lower-case aliases are
        /// checked as ordinary node ids.
        /// </summary>
        private String GetNodeID(String sNode)
        {
            if (sNode == null) throw new ArgumentNullException("sNode", "Can not be null.");

            if (sNode == String.Empty) throw new ArgumentNullException("sNode", "Can not be an empty string.");

            // Checked before the alias is resolved because an empty local id would otherwise be
            // returned, and callers read an empty id as cluster level, so local writes would
            // quietly land at the root.
            if (sNode == LOCAL_NODE_ALIAS && m_sLocalNodeID == String.Empty) throw new FormatException("Local nodeid not defined");

            if (sNode == LOCAL_NODE_ALIAS) return m_sLocalNodeID;
            // Empty string is the cluster-level marker; callers test for it to decide whether to
            // put a node step in front of the preference query.
            if (sNode == CLUSTER_NODE_ALIAS) return "";

            // Any name other than the two aliases needs a node-definition file; with the
            // two-argument constructor this always throws.
            if (!isValidNodeID(sNode)) throw new FormatException(String.Format("Nodeid {0} not defined", sNode));
            return sNode;

        }
        #endregion


        /// <summary>
        /// Stamps EngineVersion onto the root so the next load's CheckConfigVersion sees which
        /// engine wrote the file; appending an attribute with an existing name replaces it instead
        /// of adding a second one.
        /// </summary>
        private void SetConfigVersion()
        {
            XmlAttribute versionAttrib = m_config.CreateAttribute("version");
            versionAttrib.Value = EngineVersion.ToString();
            m_Settings.Attributes.Append(versionAttrib);
        }
        #endregion
        #region Implementation Class Property

        /// <summary>
        /// Holds the text of the last caught error, such as why Init or ReloadConfiguration
        /// returned false.
        /// </summary>
        public String GetLastErrorString() { return m_LastErrorString; }
        #endregion

        #region Implementation Class Property

        /// <summary>
        /// Accessors the nested wrappers use to reach the shared document and its root; they return
        /// the current fields, so they follow reloads.
        /// </summary>
        public XmlNode Settings
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return m_Settings; }
        }
        public XmlDocument Config
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return m_config; }
        }
        #endregion

        public override void Dispose()
        {
            
        }

        #region SvSettingsManagerBase Members

        /// <summary>
        /// Creates the target directory if needed, stamps the version and writes the whole
        /// document. Save and directory errors are not caught and reach the caller; when nothing
        /// throws the result is true.
        /// </summary>
        public override bool CommitChanges()
        {
            // GetFullPath makes sure a bare file name still yields a directory, since
            // GetDirectoryName of a bare name is empty and CreateDirectory rejects an empty path.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(m_FilePath)));

            SetConfigVersion();
            m_config.Save(m_FilePath);
            return true;
        }

        /// <summary>
        /// Rereads the settings file, or the template if it has gone, into the existing document
        /// and reselects the root. Unlike Init it does not check the version or reload the
        /// node-definition file, and it fails with a message when Init never produced a document.
        /// </summary>
        public override bool ReloadConfiguration()
        {
            try
            {
                if (m_config != null)
                {
                    if (File.Exists(m_FilePath))
                        m_config.Load(m_FilePath);
                    else
                        m_config.LoadXml(EMPTY_CONFIG_TEMPLATE);

                    // Load replaces the document content, so the old root reference would point at
                    // a detached node; reselecting it lets existing wrappers, which read Settings
                    // on every query, see the reloaded data.
                    m_Settings = m_config.SelectSingleNode(DEFAULT_APPCONFIGSECTION);
                    return true;

                }
                else
                {
                    SetLastErrorString("Reload failed: Object not init.");
                }

            }
            catch (Exception ex)
            {
                SetLastErrorString(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Each call returns a new wrapper over the same parent document, so writes made through
        /// any writable branch are seen at once by every other branch; the distributed getters
        /// return the same wrapper types.
        /// </summary>
        public override ISvReadableSettings GetReadableSettingsBranch(string prefBranchName)
        {
            return new SvReadableSettings(prefBranchName, this);
        }

        public override ISvWritableSettings GetWritableSettingsBranch(string prefBranchName)
        {
            return new SvWritableSettings(prefBranchName, this);
        }

        public override ISvReadableDistribuitedSettings GetReadableDistribuitedSettingsBranch(string prefBranchName)
        {
            return new SvReadableSettings(prefBranchName, this);
        }

        public override ISvWritableDistribuitedSettings GetWritableDistribuitedSettingsBranch(string prefBranchName)
        {
            return new SvWritableSettings(prefBranchName, this);
        }
        #endregion




        #region Implementation class

        /// <summary>
        /// Read-side view of one branch: property names are appended to the branch prefix with no
        /// separator, so branch "Net." and property "Port" address the key "Net.Port". Without an
        /// explicit node the wrapper reads root-level (cluster) preferences.
        /// </summary>
        class SvReadableSettings : ISvReadableSettings, ISvReadableDistribuitedSettings
        {
            protected XmlDocument GetConfigRef()
            {
                return Parent.Config;
            }
            protected XmlNode GetSettingsRef()
            {
                return Parent.Settings;
            }

            
            protected string GetPrefBranchName()
            {
                return m_PrefBranchName;
            }

            protected XmlNode SelectSingleNode(String xPathExpression)
            {
                return SelectSingleNode(GetSettingsRef(), xPathExpression);
            }

            /// <summary>
            /// Runs a compiled XPath from the given node and maps the navigator result back to an
            /// XmlNode, which works because a navigator created from an XmlNode implements
            /// IHasXmlNode. The LCase calls used in this class's queries are not XPath 1.0
            /// built-ins, so they depend on the custom context set on the expression.
            /// </summary>
            protected XmlNode SelectSingleNode(XmlNode CurrentNode, string xPathExpression)
            {
                XPathNavigator nav = CurrentNode.CreateNavigator();
                
                XPathExpression expr = nav.Compile(xPathExpression);
                if (m_XPathCustomLowerCase_Context != null)
                    expr.SetContext(m_XPathCustomLowerCase_Context);

                XPathNavigator node = nav.SelectSingleNode(expr);

                if (node != null)
                    return ((IHasXmlNode)node).GetNode();

                return null;
            }

            protected XPathNodeIterator SelectNodes(String xPathExpression)
            {
                return SelectNodes(GetSettingsRef(),xPathExpression);
            }

            /// <summary>
            /// Same as the single-node form but returns the live iterator; callers read Count or
            /// walk it, and an empty match gives an iterator with Count 0.
            /// </summary>
            protected XPathNodeIterator SelectNodes(XmlNode CurrentNode, string xPathExpression)
            {
                XPathNavigator nav = CurrentNode.CreateNavigator();

                XPathExpression expr = nav.Compile(xPathExpression);
                if (m_XPathCustomLowerCase_Context != null)
                    expr.SetContext(m_XPathCustomLowerCase_Context);

                XPathNodeIterator node = nav.Select(expr);

                return node;
            }


            /// <summary>
            /// Finds the first node element under the root whose nodeid matches after both sides
            /// pass through LCase; a null or empty id gives null without running a query.
            /// </summary>
            protected XmlNode SelectClusterNode(string sNodeID)
            {
                if (!String.IsNullOrEmpty(sNodeID))
                {
                    String sXPathQuery = String.Format("node[LCase(string(@nodeid))=LCase('{0}')]",
                                                       sNodeID);


                    return SelectSingleNode(sXPathQuery);
                }

                return null;
            }

            /// <summary>
            /// Removes the first matching node element if one exists, then appends a new, empty
            /// node element with the given nodeid to the root and returns it. The writers call it
            /// only after SelectClusterNode has returned null, so on their path nothing is removed.
            /// </summary>
            protected XmlNode CreateCluesterNode(String sNodeID)
            {
                XmlNode xmlClusterNode = SelectClusterNode(sNodeID);

                if (xmlClusterNode != null)
                    if (GetSettingsRef() != null)
                        GetSettingsRef().RemoveChild(xmlClusterNode);


                XmlNode xmlNode = GetConfigRef().CreateElement("node");

                XmlAttribute nodeAttr = GetConfigRef().CreateAttribute("nodeid");

                nodeAttr.Value = sNodeID;
                xmlNode.Attributes.Append(nodeAttr);

                return GetSettingsRef().AppendChild(xmlNode);
            }

            protected bool ExistClusterNode(string sNodeID)
            {
                return (SelectClusterNode(sNodeID) != null);
            }

            /// <summary>
            /// Lock and encryption flags come from the schema only while CheckSchema is on; with it
            /// off every property reads as unlocked and plain text.
            /// </summary>
            protected bool isLocked(string propertyName)
            {
                if (CheckSchema)
                    return Parent.isPropertyAttributeSet(GetPrefBranchName() + propertyName, SvPropertyAttributes.Locked);
                
                return false;
            }

            protected bool isEncrypted(string propertyName)
            {
                if (CheckSchema)
                    return Parent.isPropertyAttributeSet(GetPrefBranchName() + propertyName, SvPropertyAttributes.Encrypted);
                
                return false;
            }

            /// <summary>
            /// With CheckSchema on, the schema type must be exactly T: a property declared int read
            /// through the double getter throws FormatException instead of being converted.
            /// </summary>
            protected void CheckPropertyType<T>(string propertyName)
            {
                if (CheckSchema)
                {
                    if (Parent.GetPropertyType(GetPrefBranchName() + propertyName) != typeof(T))
                        throw new FormatException(String.Format("Property [{0}{1}] --> value can not be converted to {2}", GetPrefBranchName(), propertyName, typeof(T).FullName));
                }
            }

            /// <summary>
            /// Type check and lookup in one step for the single-value typed getters; the caller
            /// then unboxes the result, which works when CheckSchema is on and the value was
            /// converted to the schema type T.
            /// </summary>
            private object GetValue<T>(string propertyName)
            {
                CheckPropertyType<T>(propertyName);

                return GetPropertyValue(propertyName);

            }

            private object GetValue<T>(string sNode, string propertyName)
            {
                CheckPropertyType<T>(propertyName);

                return GetPropertyValue(sNode, propertyName);

            }

            /// <summary>
            /// Converts with the invariant culture, so stored text such as "3.5" reads back as 3.5
            /// whatever the machine's locale is.
            /// </summary>
            protected T ConvType<T>(object ob)
            {
                return (T)Convert.ChangeType(ob, typeof(T), CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Lists distinct nodeid values of the node elements in the settings document, sorted;
            /// returns null instead of an empty array when there are none.
            /// </summary>
            private string[] GetConfigurationNodeIDList()
            {
                String sXPathQuery = "node[@nodeid]";

                XPathNodeIterator nodeset = SelectNodes(sXPathQuery);

                if (nodeset != null && nodeset.Count > 0)
                {
                    List<string> lstNodeID = new List<string>();
                    foreach (XPathNavigator item in nodeset)
                    {
                        XmlNode node = ((IHasXmlNode)item).GetNode();
                        string nodeId = node.Attributes["nodeid"].Value;
                        if (!lstNodeID.Contains(nodeId)) lstNodeID.Add(nodeId);

                    }

                    string[] result = new string[lstNodeID.Count];
                    lstNodeID.Sort();
                    lstNodeID.CopyTo(result);

                    return result;
                }

                return null;

            }
            
            #region Constructor

            /// <summary>
            /// CheckSchema starts on, so schema types, locks, encryption and the multi-value rule
            /// apply unless a caller switches it off later.
            /// </summary>
            public SvReadableSettings(string prefBranchName, SvSettingsManagerXml_Impl parent)
            {
                if (parent == null) throw new ArgumentNullException("parent", "Can not be null.");
                if (prefBranchName == null) throw new ArgumentNullException("prefBranchName", "Can not be null.");

                m_XPathCustomLowerCase_Context = new SvXPathCustomLowerCase_Context();

                Parent = parent;
                m_PrefBranchName = prefBranchName;

                CheckSchema = true;

            }
            #endregion

            #region Protected Members

            protected SvSettingsManagerXml_Impl Parent { get; private set; }
            

            #endregion

            #region Private Member

            private string m_PrefBranchName;
            private SvXPathCustomLowerCase_Context m_XPathCustomLowerCase_Context;

            #endregion

            #region ISvReadableSettings Members


            /// <summary>
            /// Sub-branch prefixes are plain concatenation, so "Net." plus "Tcp." gives "Net.Tcp.";
            /// the caller supplies any separator.
            /// </summary>
            public ISvReadableSettings GetSubBranch(string prefSubBranchName)
            {
                return Parent.GetReadableSettingsBranch(GetPrefBranchName() + prefSubBranchName);
            }

            public ISvReadableDistribuitedSettings GetDistribuitedSubBranch(string prefSubBranchName)
            {
                return Parent.GetReadableDistribuitedSettingsBranch(GetPrefBranchName() + prefSubBranchName);
            }


            public bool CheckSchema { get; set; }

            /// <summary>
            /// The overloads without a node argument forward with the CLUSTER alias, so they act on
            /// preferences placed directly under the root.
            /// </summary>
            public string[] GetPropertiesNames()
            {
                return GetPropertiesNames(CLUSTER_NODE_ALIAS);
            }
            /// <summary>
            /// Returns schema-declared names first, then any names found in the file that the
            /// schema does not list; a name present in both appears once.
            /// </summary>
            public String[] GetPropertiesNamesAll()
            {
                String[] schemaProperties = Parent.GetSchemaPropertiesNames(GetPrefBranchName(), false);

                List<String> lstProps = new List<string>();
                lstProps.AddRange(schemaProperties);

                String[] settingsProps = GetPropertiesNames();

                if (settingsProps != null)
                {
                    foreach (string item in settingsProps)
                    {
                        if (!lstProps.Contains(item))
                            lstProps.Add(item);
                    }
                }

                return lstProps.ToArray();
            }

            public string GetPropertyFullName(string propertyName)
            {
                return GetPrefBranchName() + propertyName;
            }

            public int GetPropertyValuesCount(string propertyName)
            {
                return GetPropertyValuesCount(CLUSTER_NODE_ALIAS, propertyName);
            }

            public IList<object> this[string propertyName]
            {
                get { return GetPropertyValues(propertyName); }
            }

            public object GetPropertyValue(string propertyName)
            {
                return GetPropertyValue(CLUSTER_NODE_ALIAS, propertyName);
            }

            public IList<object> GetPropertyValues(string propertyName)
            {
                return GetPropertyValues(CLUSTER_NODE_ALIAS, propertyName);
            }

            public IList<SvPropertyKeyValuePair> GetPropertyKeyValuesPair(string propertyName)
            {
                return GetPropertyKeyValuesPair(CLUSTER_NODE_ALIAS, propertyName);
            }

            public int GetPropertyValueInt(string propertyName)
            {
                return GetPropertyValueInt(CLUSTER_NODE_ALIAS, propertyName);
            }

            public IList<int> GetPropertyValuesInt(string propertyName)
            {
                return GetPropertyValuesInt(CLUSTER_NODE_ALIAS, propertyName);
            }

            /// <summary>
            /// Calls GetValue directly instead of the node overload, with the same result as the
            /// other single-value forwarders.
            /// </summary>
            public bool GetPropertyValueBool(string propertyName)
            {
                return (bool)GetValue<bool>(CLUSTER_NODE_ALIAS, propertyName);
            }


            public IList<bool> GetPropertyValuesBool(string propertyName)
            {
                return GetPropertyValuesBool(CLUSTER_NODE_ALIAS, propertyName);
            }

            public string GetPropertyValueString(string propertyName)
            {
                return GetPropertyValueString(CLUSTER_NODE_ALIAS, propertyName);
            }

            public IList<string> GetPropertyValuesString(string propertyName)
            {
                return GetPropertyValuesString(CLUSTER_NODE_ALIAS, propertyName);
            }

            public DateTime GetPropertyValueDateTime(string propertyName)
            {
                return GetPropertyValueDateTime(CLUSTER_NODE_ALIAS, propertyName);
            }

            public IList<DateTime>GetPropertyValuesDateTime(string propertyName)
            {
                return GetPropertyValuesDateTime(CLUSTER_NODE_ALIAS, propertyName);
            }

            public double GetPropertyValueDouble(string propertyName)
            {
                return GetPropertyValueDouble(CLUSTER_NODE_ALIAS, propertyName);
            }

            public IList<double> GetPropertyValuesDouble(string propertyName)
            {
                return GetPropertyValuesDouble(CLUSTER_NODE_ALIAS, propertyName);
            }
            #endregion

            #region ISvDistribuitedSettings Members

            public String[] GetNodeIDList()
            {
                return GetConfigurationNodeIDList();
            }

            /// <summary>
            /// Forwards to the parent, which searches the node-definition document again instead of
            /// returning the id cached at Init.
            /// </summary>
            public String GetLocalNodeID()
            {
                return Parent.GetLocalNodeID();
            }

            /// <summary>
            /// Returns the sorted distinct names, prefix removed, of preferences in the given node
            /// (or at root for CLUSTER) whose key starts with the branch prefix, or null if none.
            /// For example, with branch "Net." the key "Net.Port" becomes "Port".
            /// </summary>
            public String[] GetPropertiesNames(String sNode)
            {

                String sXPathQuery = String.Empty;
                // Resolving the node first means an unknown node or a missing local id throws
                // before any query runs.
                string sNodeID = Parent.GetNodeID(sNode);

                if (sNodeID != "")
                    sXPathQuery = String.Format("node[LCase(string(@nodeid)) = LCase('{0}')]/",
                                                sNodeID);


                // With an empty branch every keyed preference matches; otherwise starts-with runs
                // on LCase of both sides.
                if (GetPrefBranchName() == String.Empty )
                    sXPathQuery += "preference[@key]";
                else
                    sXPathQuery += String.Format("preference[starts-with(LCase(string(@key)),LCase('{0}'))]",
                            GetPrefBranchName());

                XPathNodeIterator xmlNodeSetResult = SelectNodes(sXPathQuery);

                if (xmlNodeSetResult != null && xmlNodeSetResult.Count > 0)
                {
                    List<string> lstPropertiesNames = new List<String>();
                    foreach (XPathNavigator item in xmlNodeSetResult)
                    {
                        XmlNode node = ((IHasXmlNode)item).GetNode();
                        // Substring by the prefix length works because the match above ensures the
                        // key begins with the prefix up to LCase; a key equal to the prefix yields
                        // an empty name.
                        string PropName = node.Attributes["key"].Value.Substring(GetPrefBranchName().Length);
                        if (!lstPropertiesNames.Contains(PropName)) lstPropertiesNames.Add(PropName);

                    }

                    string[] result = new string[lstPropertiesNames.Count];
                    lstPropertiesNames.Sort();
                    lstPropertiesNames.CopyTo(result);

                    return result;

                }

                return null;
            }

            /// <summary>
            /// Node-specific form of the schema-plus-file merge: schema names first, then any extra
            /// names stored for that node.
            /// </summary>
            public String[] GetPropertiesNamesAll(String sNode)
            {

                String[] schemaProperties = Parent.GetSchemaPropertiesNames(GetPrefBranchName(), false);

                List<String> lstProps = new List<string>();
                lstProps.AddRange(schemaProperties);

                String[] settingsProps = GetPropertiesNames(sNode);

                if (settingsProps != null)
                {
                    foreach (string item in settingsProps)
                    {
                        if (!lstProps.Contains(item))
                            lstProps.Add(item);
                    }
                }

                return lstProps.ToArray();
            }

            /// <summary>
            /// Counts stored preference elements for the full key in the chosen node or at root,
            /// ignoring locks and defaults, so a property with only a schema default counts 0.
            /// </summary>
            public int GetPropertyValuesCount(String sNode, string propertyName)
            {

                String sXPathQuery = String.Empty;

                string sNodeID = Parent.GetNodeID(sNode);

                if (sNodeID != "")
                    sXPathQuery = String.Format("node[LCase(string(@nodeid))=LCase('{0}')]/",
                                                sNodeID);

                // Keys are compared after both sides pass through LCase, matching the template's
                // note that key names are not case sensitive.
                sXPathQuery += String.Format("preference[LCase(string(@key))=LCase('{0}')]",
                        GetPrefBranchName() + propertyName);

                XPathNodeIterator xmlNodeSetResult = SelectNodes(sXPathQuery);

                return xmlNodeSetResult != null ? xmlNodeSetResult.Count : -1;
            }

            /// <summary>
            /// Reads one value: rejects multi-value properties, returns the default for locked
            /// ones, otherwise takes the first matching preference, decodes it if encrypted and
            /// converts it to the schema type (or string with CheckSchema off). A missing
            /// preference also falls back to the schema default.
            /// </summary>
            public object GetPropertyValue(String sNode, string propertyName)
            {
                if (CheckSchema)
                {
                    if (Parent.isMultiValuesProperty(GetPrefBranchName() + propertyName))
                        throw new FormatException(String.Format("The PropertyName [{0}{1}] is a multivalues property", GetPrefBranchName(), propertyName));
                }

                // The lock check comes before GetNodeID, so a locked property returns its default
                // even for a node name that would fail validation.
                if (isLocked(propertyName))
                    return Parent.GetDefaultPropertyValue(GetPrefBranchName() + propertyName);

                String sXPathQuery = String.Empty;

                // Example: sNode "N1" (defined in the node file) and key "Net.Port" build
                // node[...=LCase('N1')]/preference[...=LCase('Net.Port')]; CLUSTER builds only the
                // preference step.
                string sNodeID = Parent.GetNodeID(sNode);

                if (sNodeID != "")
                    sXPathQuery = String.Format("node[LCase(string(@nodeid))=LCase('{0}')]/",
                                                sNodeID);

                sXPathQuery += String.Format("preference[LCase(string(@key))=LCase('{0}')]",
                        GetPrefBranchName() + propertyName);

                XmlNode n = SelectSingleNode(sXPathQuery);

            
                if (n != null)
                {
                    
                    String val = n.Attributes["value"].Value;
                    
                    // Decoding happens before type conversion because the stored text of an
                    // encrypted property is the encoded form of the invariant string.
                    if (isEncrypted(propertyName))
                        val = Decode(val);
                    
                    return Convert.ChangeType(
                        val,
                        CheckSchema ? Parent.GetPropertyType(GetPropertyFullName((propertyName))) : typeof(string)
                         , CultureInfo.InvariantCulture);

                }
                else
                {
                    return Parent.GetDefaultPropertyValue(GetPrefBranchName() + propertyName);
                }

            }

            /// <summary>
            /// Multi-value read: every matching preference in document order, each decoded and
            /// converted like the single-value read; a locked property or one with no stored values
            /// gives the schema defaults. There is no multi-value check here, so single-value
            /// properties can be read this way too.
            /// </summary>
            public IList<object> GetPropertyValues(String sNode, string propertyName)
            {

                List<object> lstResult = new List<object>();

                if (isLocked(propertyName))
                {
                    lstResult.AddRange(Parent.GetDefaultPropertyValues(GetPrefBranchName() + propertyName));
                    return lstResult;
                }

                String sXPathQuery = String.Empty;
                string sNodeID = Parent.GetNodeID(sNode);

                if (sNodeID != "")
                    sXPathQuery = String.Format("node[LCase(string(@nodeid))=LCase('{0}')]/",
                                                sNodeID);

                sXPathQuery += String.Format("preference[LCase(string(@key))=LCase('{0}')]",
                        GetPrefBranchName() + propertyName);


                XPathNodeIterator nodeset = SelectNodes(sXPathQuery);

                if (nodeset != null && nodeset.Count > 0)
                {
                    // Looked up once before the loop because it depends only on the property, not
                    // on each element.
                    bool encrypted = isEncrypted(propertyName);


                    foreach (XPathNavigator item in nodeset)
                    {
                        XmlNode node = ((IHasXmlNode)item).GetNode();
                        String val = node.Attributes["value"].Value;

                        if (encrypted)
                            val = Decode(val);
                        
                        lstResult.Add(
                            Convert.ChangeType(val,
                                CheckSchema ? Parent.GetPropertyType(GetPropertyFullName((propertyName))) : typeof(string)
                                 , CultureInfo.InvariantCulture));


                    }
                }
                else
                {
                    lstResult.AddRange(Parent.GetDefaultPropertyValues(GetPrefBranchName() + propertyName));
                }


                return lstResult;

            }

            /// <summary>
            /// Like GetPropertyValues but pairs each value with its keypair attribute as the key.
            /// The value is converted to the schema type even when CheckSchema is off.
            /// </summary>
            public IList<SvPropertyKeyValuePair> GetPropertyKeyValuesPair(string sNode, string propertyName)
            {

                List<SvPropertyKeyValuePair> lstResult = new List<SvPropertyKeyValuePair>();

                if (isLocked(propertyName))
                {
                    lstResult.AddRange(
                        Parent.GetDefaultPropertyValues<SvPropertyKeyValuePair>(GetPrefBranchName() + propertyName)
                        );
                    return lstResult;
                }

                String sXPathQuery = String.Empty;
                string sNodeID = Parent.GetNodeID(sNode);

                if (sNodeID != "")
                    sXPathQuery = String.Format("node[LCase(string(@nodeid))=LCase('{0}')]/",
                                                sNodeID);

                sXPathQuery += String.Format("preference[LCase(string(@key))=LCase('{0}')]",
                        GetPrefBranchName() + propertyName);


                XPathNodeIterator nodeset = SelectNodes(sXPathQuery);

                if (nodeset != null && nodeset.Count > 0)
                {
                    bool encrypted = isEncrypted(propertyName);


                    foreach (XPathNavigator item in nodeset)
                    {
                        XmlNode node = ((IHasXmlNode)item).GetNode();
                        // The key comes from the keypair attribute written by AppendKeyPair when a
                        // SvPropertyKeyValuePair is stored.
                        string sKey = node.Attributes["keypair"].Value;
                        
                        String val = node.Attributes["value"].Value;

                        if (encrypted)
                            val = Decode(val);

                        lstResult.Add(new SvPropertyKeyValuePair(sKey,
                            Convert.ChangeType(val,
                                Parent.GetPropertyType(GetPropertyFullName((propertyName)))
                                 , CultureInfo.InvariantCulture)));

                    }
                }
                else
                {
                    lstResult.AddRange(
                        Parent.GetDefaultPropertyValues<SvPropertyKeyValuePair>(GetPrefBranchName() + propertyName)
                        );
                }


                return lstResult;

            }

            public int GetPropertyValueInt(String sNode, string propertyName)
            {
                return (int)GetValue<int>(sNode, propertyName);
            }

            /// <summary>
            /// GetPropertyValues always builds a List&lt;object&gt;, so the as-cast yields that
            /// list and ConvertAll turns each element into T with the invariant culture.
            /// </summary>
            public IList<int> GetPropertyValuesInt(String sNode, string propertyName)
            {
                // Checked up front so a type mismatch throws before any values are read or
                // defaults fetched.
                CheckPropertyType<int>(propertyName);

                List<int> lstResult = new List<int>();

                IList<object> listValues = GetPropertyValues(sNode, propertyName);

                lstResult = (listValues as List<object>).ConvertAll<int>(ConvType<int>);

                return lstResult;
            }


            public bool GetPropertyValueBool(String sNode, string propertyName)
            {
                return (bool)GetValue<bool>(sNode, propertyName);
            }

            public IList<bool> GetPropertyValuesBool(String sNode, string propertyName)
            {
                CheckPropertyType<bool>(propertyName);

                IList<object> listValues = GetPropertyValues(sNode, propertyName);

                return (listValues as List<object>).ConvertAll<bool>(ConvType<bool>);
            }

            public string GetPropertyValueString(String sNode, string propertyName)
            {
                return (string)GetValue<string>(sNode, propertyName);
            }

            public IList<string> GetPropertyValuesString(String sNode, string propertyName)
            {
                CheckPropertyType<string>(propertyName);

                IList<object> listValues = GetPropertyValues(sNode, propertyName);

                return (listValues as List<object>).ConvertAll<string>(ConvType<string>);
            }

            public DateTime GetPropertyValueDateTime(String sNode, string propertyName)
            {
                return (DateTime)GetValue<DateTime>(sNode, propertyName);
            }

            public IList<DateTime> GetPropertyValuesDateTime(String sNode, string propertyName)
            {
                CheckPropertyType<DateTime>(propertyName);

                IList<object> listValues = GetPropertyValues(sNode, propertyName);

                return (listValues as List<object>).ConvertAll<DateTime>(ConvType<DateTime>);
            }

            public double GetPropertyValueDouble(String sNode, string propertyName)
            {
                return (double)GetValue<double>(sNode, propertyName);
            }

            public IList<double> GetPropertyValuesDouble(String sNode, string propertyName)
            {
                CheckPropertyType<double>(propertyName);

                IList<object> listValues = GetPropertyValues(sNode, propertyName);

                return (listValues as List<object>).ConvertAll<double>(ConvType<double>);
            }

            #endregion
        }

        /// <summary>
        /// Write-side view of a branch; every writer edits the shared in-memory document, and
        /// nothing reaches disk until the parent's CommitChanges.
        /// </summary>
        sealed class SvWritableSettings : SvReadableSettings, ISvWritableSettings, ISvWritableDistribuitedSettings
        {
            public SvWritableSettings(string prefBranchName, SvSettingsManagerXml_Impl parent)
                : base(prefBranchName, parent)
            {
            }

            /// <summary>
            /// Unlike the read-side checks this consults the schema whatever CheckSchema is set to,
            /// so a property not declared multi-value rejects a second value.
            /// </summary>
            void CheckMultiValuesAllowed(string propertyName)
            {

                if (!Parent.isMultiValuesProperty(GetPrefBranchName() + propertyName))
                    throw new FormatException(String.Format("The PropertyName [{0}{1}] is not multivalues property", GetPrefBranchName(), propertyName));




            }

            /// <summary>
            /// For properties flagged Enum in the schema, every value must equal one of the
            /// schema's enum entries after converting the entry to T. Only int and string are
            /// handled; other types throw on the first comparison, and an empty enum list makes
            /// every value fail.
            /// </summary>
            private void ValidateEnumValues<T>(string propertyName, IList<T> propValues)
            {

                if (Parent.isPropertyAttributeSet(GetPrefBranchName() + propertyName, SvPropertyAttributes.Enum))
                {
                    SvEnumerablePropertyValues[] enumValues = ((ISvSettingsManagerSchema)Parent).GetEnumerablePropertyValues(GetPrefBranchName() + propertyName);

                    foreach (T item in propValues)
                    {
                        bool isEnumValue = false;


                        foreach (SvEnumerablePropertyValues enumItem in enumValues)
                        {
                            switch (typeof(T).FullName)
                            {
                                case "System.Int32":
                                    if (ConvType<T>(enumItem.Value).Equals(item))
                                    {
                                        isEnumValue = true;
                                    }
                                    break;
                                case "System.String":
                                    if (ConvType<T>(enumItem.Value).Equals(item))
                                    {
                                        isEnumValue = true;
                                    }
                                    break;

                                default:
                                    throw new FormatException(String.Format("Property [{0}{1}] --> type [{2}] not supported.", GetPrefBranchName(), propertyName, typeof(T).FullName));

                            }

                            // Stops at the first matching entry; the flag is reset for each value
                            // in the outer loop.
                            if (isEnumValue)
                                break;
                        }

                        if (!isEnumValue)
                            throw new FormatException(String.Format("Property [{0}{1}] --> The value [{2}] is not member of Enum.", GetPrefBranchName(), propertyName, item));


                    }

                }
            }


            /// <summary>
            /// Turns a typed value into its invariant-culture string before storage, for example
            /// 3.5 becomes "3.5" and true becomes "True", so the read side's invariant ChangeType
            /// can parse it back.
            /// </summary>
            private object ConvTypeToObject<T>(T of)
            {
                return ConvType<string>(of);
            }

            // A SvPropertyKeyValuePair value is stored as its Value, with its Key in the "keypair" attribute.
            private string ToInvariantString(object propValue, bool bIsEncrypted)
            {
                SvPropertyKeyValuePair pair = propValue as SvPropertyKeyValuePair;
                // The invariant string is produced first and encoded second, the reverse of the
                // read path, which decodes before converting.
                string value = Convert.ToString(pair != null ? pair.Value : propValue, CultureInfo.InvariantCulture);
                return bIsEncrypted ? SvSettingsManagerBase.Encode(value) : value;
            }

            /// <summary>
            /// Only SvPropertyKeyValuePair values get a keypair attribute; any other value leaves
            /// the preference with key and value only.
            /// </summary>
            private void AppendKeyPair(XmlNode propNode, object propValue)
            {
                SvPropertyKeyValuePair pair = propValue as SvPropertyKeyValuePair;
                if (pair == null) return;

                XmlAttribute propKeyPair = GetConfigRef().CreateAttribute("keypair");
                propKeyPair.Value = pair.Key;
                propNode.Attributes.Append(propKeyPair);
            }


            public ISvWritableSettings GetSubBranch(string prefSubBranchName)
            {
                return Parent.GetWritableSettingsBranch(GetPrefBranchName() + prefSubBranchName);
            }

            /// <summary>
            /// The overloads without a node argument forward with the CLUSTER alias and write
            /// preferences directly under the root.
            /// </summary>
            public void ResetPropertyValue(string propertyName)
            {
                ResetPropertyValue(CLUSTER_NODE_ALIAS, propertyName);
            }

            public void SetPropertyValue(string propertyName, IList<object> propValues)
            {
                SetPropertyValue(CLUSTER_NODE_ALIAS, propertyName, propValues);
            }

            public void SetPropertyValueInt(string propertyName, IList<int> propValues)
            {
                SetPropertyValueInt(CLUSTER_NODE_ALIAS, propertyName, propValues);
            }

            public void SetPropertyValueBool(string propertyName, IList<bool> propValues)
            {
                SetPropertyValueBool(CLUSTER_NODE_ALIAS, propertyName, propValues);
            }

            public void SetPropertyValueString(string propertyName, IList<string> propValues)
            {
                SetPropertyValueString(CLUSTER_NODE_ALIAS, propertyName, propValues);
            }

            public void SetPropertyValueDateTime(string propertyName, IList<DateTime> propValues)
            {
                SetPropertyValueDateTime(CLUSTER_NODE_ALIAS, propertyName, propValues);
            }

            public void SetPropertyValueDouble(string propertyName, IList<double> propValues)
            {
                SetPropertyValueDouble(CLUSTER_NODE_ALIAS, propertyName, propValues);
            }

            public void AddPropertyValue(string propertyName, object propValue)
            {
                AddPropertyValue(CLUSTER_NODE_ALIAS, propertyName, propValue);
            }

            public void AddPropertyValueInt(string propertyName, int propValue)
            {
                AddPropertyValueInt(CLUSTER_NODE_ALIAS, propertyName, propValue);
            }

            public void AddPropertyValueBool(string propertyName, bool propValue)
            {
                AddPropertyValueBool(CLUSTER_NODE_ALIAS, propertyName, propValue);
            }

            public void AddPropertyValueString(string propertyName, string propValue)
            {
                AddPropertyValueString(CLUSTER_NODE_ALIAS, propertyName, propValue);
            }

            public void AddPropertyValueDateTime(string propertyName, DateTime propValue)
            {
                AddPropertyValueDateTime(CLUSTER_NODE_ALIAS, propertyName, propValue);
            }

            public void AddPropertyValueDouble(string propertyName, double propValue)
            {
                AddPropertyValueDouble(CLUSTER_NODE_ALIAS, propertyName, propValue);
            }

            

            public ISvWritableDistribuitedSettings GetDistribuitedSubBranch(string prefSubBranchName)
            {
                return Parent.GetWritableDistribuitedSettingsBranch(GetPrefBranchName() + prefSubBranchName);
            }


            /// <summary>
            /// Removes every stored preference for the full key in the chosen node or at root, so
            /// later reads fall back to schema defaults; it does not check locks and leaves an
            /// emptied node element in place.
            /// </summary>
            public void ResetPropertyValue(String sNode, string propertyName)
            {
                XmlNode settingsNode = GetSettingsRef();
                List<XmlNode> lstNodeForRemove = new List<XmlNode>();


                String sXPathQuery = String.Empty;
                // Resolving the node first makes an invalid node throw before anything is removed.
                string sNodeID = Parent.GetNodeID(sNode);


                if (sNodeID != String.Empty)
                    sXPathQuery = String.Format("node[LCase(string(@nodeid))= LCase('{0}')]/",
                                                sNodeID);

                sXPathQuery += String.Format("preference[LCase(string(@key))=LCase('{0}')]",
                        GetPrefBranchName() + propertyName);


                XPathNodeIterator xmlNodeSetResult = SelectNodes(sXPathQuery);

                // Matches are collected first and removed afterwards so the tree does not change
                // while the XPath iterator is still walking it.
                foreach (XPathNavigator item in xmlNodeSetResult)
                {
                    XmlNode node = ((IHasXmlNode)item).GetNode();

                    lstNodeForRemove.Add(node);
                }

                foreach (XmlNode xmlNodeItem in lstNodeForRemove)
                {
                    XmlNode xmlParentNode = xmlNodeItem.ParentNode;

                    if (xmlParentNode != null)
                        xmlParentNode.RemoveChild(xmlNodeItem);
                }

            }

            /// <summary>
            /// Replaces all stored values of a property: checks lock, non-empty input and the
            /// multi-value rule (only when more than one value is given), removes the old elements,
            /// then appends one preference per value under the node element (created if missing) or
            /// under the root.
            /// </summary>
            public void SetPropertyValue(String sNode, string propertyName, IList<object> propValues)
            {
                if (isLocked(propertyName)) throw new SvLockedPropertyException("The property is locked and can not be mofified.", GetPrefBranchName() + propertyName);

                if (propValues == null || propValues.Count == 0)
                    throw new ArgumentNullException(String.Format("The property [{0}{1}] --> Values can not be <NULL> or count must be > 0", GetPrefBranchName(), propertyName));

                if (propValues.Count > 1)
                    CheckMultiValuesAllowed(propertyName);


                // Removal runs before the parent is chosen; it also resolves the node, so an
                // invalid node throws here with nothing changed.
                ResetPropertyValue(sNode, propertyName);

                XmlNode propParent = null;

                string sNodeID = Parent.GetNodeID(sNode);

                if (!String.IsNullOrEmpty(sNodeID))
                {
                    XmlNode xmlNodeNode = SelectClusterNode(sNodeID);
                    if (xmlNodeNode == null)
                        xmlNodeNode = CreateCluesterNode(sNodeID);

                    propParent = xmlNodeNode;
                }
                else
                {
                    propParent = GetSettingsRef();
                }

                // Every value of the property is encoded or none are, since the flag depends only
                // on the property.
                bool bIsEncrypted = isEncrypted(propertyName);

                // Example: values ["80","8080"] for "Port" on branch "Net." append two preference
                // elements with key "Net.Port", in list order, which is the order reads return
                // them.
                foreach (object propValue in propValues)
                {
                    XmlNode propNode = GetConfigRef().CreateElement("preference");
                    XmlAttribute propKey = GetConfigRef().CreateAttribute("key");
                    propKey.Value = GetPrefBranchName() + propertyName;

                    XmlAttribute propVal = GetConfigRef().CreateAttribute("value");
                    propVal.Value = ToInvariantString(propValue, bIsEncrypted);

                    propNode.Attributes.Append(propKey);
                    propNode.Attributes.Append(propVal);
                    AppendKeyPair(propNode, propValue);

                    propParent.AppendChild(propNode);

                }
            }

            /// <summary>
            /// Typed setters check the schema type and enum membership, turn each value into an
            /// invariant string and hand the list to SetPropertyValue; the lock and empty-list
            /// checks run only after these steps.
            /// </summary>
            public void SetPropertyValueInt(String sNode, string propertyName, IList<int> propValues)
            {

                CheckPropertyType<int>(propertyName);

                ValidateEnumValues<int>(propertyName, propValues);

                IList<object> lstObjValues = new List<int>(propValues).ConvertAll<object>(ConvTypeToObject<int>);

                SetPropertyValue(sNode, propertyName, lstObjValues);
            }

            public void SetPropertyValueBool(String sNode, string propertyName, IList<bool> propValues)
            {

                CheckPropertyType<bool>(propertyName);

                ValidateEnumValues<bool>(propertyName, propValues);

                IList<object> lstObjValues = new List<bool>(propValues).ConvertAll<object>(ConvTypeToObject<bool>);

                SetPropertyValue(sNode, propertyName, lstObjValues);

            }

            public void SetPropertyValueString(String sNode, string propertyName, IList<string> propValues)
            {
                CheckPropertyType<string>(propertyName);

                ValidateEnumValues<string>(propertyName, propValues);

                IList<object> lstObjValues = new List<string>(propValues).ConvertAll<object>(ConvTypeToObject<string>);

                SetPropertyValue(sNode, propertyName, lstObjValues);


            }

            public void SetPropertyValueDateTime(String sNode, string propertyName, IList<DateTime> propValues)
            {
                CheckPropertyType<DateTime>(propertyName);

                ValidateEnumValues<DateTime>(propertyName, propValues);

                IList<object> lstObjValues = new List<DateTime>(propValues).ConvertAll<object>(ConvTypeToObject<DateTime>);

                SetPropertyValue(sNode, propertyName, lstObjValues);


            }

            public void SetPropertyValueDouble(String sNode, string propertyName, IList<double> propValues)
            {
                CheckPropertyType<double>(propertyName);

                ValidateEnumValues<double>(propertyName, propValues);

                IList<object> lstObjValues = new List<double>(propValues).ConvertAll<object>(ConvTypeToObject<double>);

                SetPropertyValue(sNode, propertyName, lstObjValues);


            }

            /// <summary>
            /// Appends one value without removing existing ones, so the property must be
            /// multi-value even when it has no stored values yet; lock, null and multi-value checks
            /// all run before the document is touched.
            /// </summary>
            public void AddPropertyValue(String sNode, string propertyName, object propValue)
            {
                if (isLocked(propertyName)) throw new SvLockedPropertyException("The property is locked and can not be mofified.", GetPrefBranchName() + propertyName);

                if (propValue == null)
                    throw new ArgumentNullException(String.Format("The property [{0}{1}] --> value can not <NULL>", GetPrefBranchName(), propertyName));

                CheckMultiValuesAllowed(propertyName);

                bool bIsEncrypted = isEncrypted(propertyName);

                XmlNode propParent = null;


                string sNodeID = Parent.GetNodeID(sNode);

                // A node id that passed validation but has no node element yet gets one created,
                // exactly as in SetPropertyValue.
                if (!String.IsNullOrEmpty(sNodeID))
                {
                    XmlNode xmlNodeNode = SelectClusterNode(sNodeID);
                    if (xmlNodeNode == null)
                        xmlNodeNode = CreateCluesterNode(sNodeID);

                    propParent = xmlNodeNode;
                }
                else
                {
                    propParent = GetSettingsRef();
                }

                XmlNode propNode = GetConfigRef().CreateElement("preference");

                XmlAttribute propKey = GetConfigRef().CreateAttribute("key");
                propKey.Value = GetPrefBranchName() + propertyName;

                XmlAttribute propVal = GetConfigRef().CreateAttribute("value");
                propVal.Value = ToInvariantString(propValue, bIsEncrypted);

                propNode.Attributes.Append(propKey);
                propNode.Attributes.Append(propVal);
                AppendKeyPair(propNode, propValue);

                propParent.AppendChild(propNode);

            }

            /// <summary>
            /// Typed adders check the schema type, convert the value to its invariant string and
            /// delegate; unlike the typed setters they run no enum check.
            /// </summary>
            public void AddPropertyValueInt(String sNode, string propertyName, int propValue)
            {
                CheckPropertyType<int>(propertyName);
                AddPropertyValue(sNode, propertyName, ConvTypeToObject<int>(propValue));
            }

            public void AddPropertyValueBool(String sNode, string propertyName, bool propValue)
            {
                CheckPropertyType<bool>(propertyName);
                AddPropertyValue(sNode, propertyName, ConvTypeToObject<bool>(propValue));
            }

            public void AddPropertyValueString(String sNode, string propertyName, string propValue)
            {
                CheckPropertyType<string>(propertyName);
                AddPropertyValue(sNode, propertyName, ConvTypeToObject<string>(propValue));
            }

            public void AddPropertyValueDateTime(String sNode, string propertyName, DateTime propValue)
            {
                CheckPropertyType<DateTime>(propertyName);
                AddPropertyValue(sNode, propertyName, ConvTypeToObject<DateTime>(propValue));
            }

            public void AddPropertyValueDouble(String sNode, string propertyName, double propValue)
            {
                CheckPropertyType<double>(propertyName);
                AddPropertyValue(sNode, propertyName, ConvTypeToObject<double>(propValue));
            }
        }
        #endregion
    }






}
