using System;
using System.Globalization;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace ApplicationSuite.Core.SettingsManagers
{
    /// <summary>
    ///   XPath context that resolves the function LCase(string), the lower-case form of its argument,
    ///   so that keys and node ids are matched without regard to case.
    /// </summary>
    public class SvXPathCustomLowerCase_Context : XsltContext
    {
        public override IXsltContextFunction ResolveFunction(string prefix, string name, XPathResultType[] ArgTypes)
        {
            return name == "LCase" ? new LowerCaseFunction() : null;
        }

        public override IXsltContextVariable ResolveVariable(string prefix, string name)
        {
            return null;
        }

        public override bool Whitespace
        {
            get { return true; }
        }

        public override bool PreserveWhitespace(XPathNavigator node)
        {
            return true;
        }

        public override int CompareDocument(string baseUri, string nextbaseUri)
        {
            return 0;
        }

        class LowerCaseFunction : IXsltContextFunction
        {
            public int Minargs { get { return 1; } }
            public int Maxargs { get { return 1; } }
            public XPathResultType ReturnType { get { return XPathResultType.String; } }
            public XPathResultType[] ArgTypes { get { return new[] { XPathResultType.String }; } }

            public object Invoke(XsltContext xsltContext, object[] args, XPathNavigator docContext)
            {
                return Convert.ToString(args[0], CultureInfo.InvariantCulture).ToLowerInvariant();
            }
        }
    }
}
