using System;
using System.Xml;

namespace RalnoRia
{
    internal class MeltaniaConfigRW   
    {
        //xml....
        //<configuration>
        //    <appSettings>
        //        <add key="MetodoRitorno" value="javascript" />
        //        <add key="DownloadMethod" value="querystring" />
        //    </appSettings>
        //</configuration>
        
        private const string sXPATH = "/{0}/{1}[@{2}='{3}']";
        private string m_sFileConfig = "";
        private string m_sRootNodeName = "";
        private string m_sChildName = "";
        private string m_sKeyAttribute = "";
        private XmlDocument m_oXmlDocument = null;


        public MeltaniaConfigRW(string sFileConfig, string sRootNodeName, string sChildName, string sKeyAttribute)
        {
            m_sFileConfig = sFileConfig;
            m_sRootNodeName = sRootNodeName;
            m_sChildName = sChildName;
            m_sKeyAttribute = sKeyAttribute;

            try
            {
                XmlTextReader xmlReader = new XmlTextReader(m_sFileConfig);
                xmlReader.DtdProcessing = DtdProcessing.Ignore;

                if (m_oXmlDocument == null)
                    m_oXmlDocument = new XmlDocument();
                m_oXmlDocument.XmlResolver = null;
                m_oXmlDocument.Load(xmlReader);
                xmlReader.Close();
            }
            catch (Exception e1)
            {
                Console.Write("Error in MeltaniaConfigRW. Error message: " + e1.Message);
            }
        }

        public bool GetAttributeValue(string sKeyAttributeValue, string sAttribute, ref string sValue)
        {

            bool bResult = false;
            try
            {
                string sXPath = string.Format(sXPATH, m_sRootNodeName, m_sChildName, m_sKeyAttribute, sKeyAttributeValue);
                XmlNode oDOMNode = m_oXmlDocument.SelectSingleNode(sXPath);
                for (int i = 0; i < oDOMNode.Attributes.Count; i++)
                {
                    if (oDOMNode.Attributes[i].Name == sAttribute)
                    {
                        sValue = oDOMNode.Attributes[i].Value.ToString();
                        bResult = true;
                        break;
                    }
                }

            }
            catch (Exception e1)
            {
                bResult = false;
                Console.Write("Error in GetAttributeValue. Error message: " + e1.Message);
            }

            return bResult;
        }

        public string GetAttributeValue(string sAttributeKeyValue, string sAttribute)
        {
            string sResult = "";

            if (!GetAttributeValue(sAttributeKeyValue, sAttribute, ref sResult))
                sResult = "";

            return sResult;
        }

        public bool SetAttributeValue(string sAttributeKeyValue, string sAttribute, string sAttributeValue)
        {
            bool bResult = false;

            try
            {
                string sXPath = string.Format(sXPATH, m_sRootNodeName, m_sChildName, m_sKeyAttribute, sAttributeKeyValue);
                XmlNode oDOMNode = m_oXmlDocument.SelectSingleNode(sXPath);

                if (oDOMNode != null)
                {
                    for (int i = 0; i < oDOMNode.Attributes.Count; i++)
                    {
                        if (oDOMNode.Attributes[i].Name == sAttribute)
                        {
                            m_oXmlDocument.SelectSingleNode(sXPath).Attributes[i].Value = sAttributeValue;
                            m_oXmlDocument.Save(m_sFileConfig);
                            bResult = true;
                        }
                    }
                }

                if (oDOMNode == null)
                {

                    XmlNode node = m_oXmlDocument.SelectSingleNode("/" + m_sRootNodeName);

                    XmlNode newNode;

                    newNode = m_oXmlDocument.CreateNode(XmlNodeType.Element, m_sChildName, "");

                    XmlAttribute attr = m_oXmlDocument.CreateAttribute(m_sKeyAttribute);
                    attr.Value = sAttributeKeyValue;
                    newNode.Attributes.Append(attr);

                    XmlAttribute attr1 = m_oXmlDocument.CreateAttribute(sAttribute);
                    attr1.Value = sAttributeValue;
                    newNode.Attributes.Append(attr1);

                    node.AppendChild(newNode);
                    m_oXmlDocument.Save(m_sFileConfig);
                    bResult = true;
                }

            }
            catch (Exception e1)
            {
                bResult = false;
                Console.Write("Error in GetAttributeValue. Error message: " + e1.Message);
            }
            return bResult;
        }


    }
}
