// Stand-in for Microsoft.Web.Administration (IIS), which can't be had here: only the members 009 ElvoNo calls.
// ServerManager reads the sites from an applicationHost.config-style file, named by the environment variable
// IIS_APPLICATIONHOST_CONFIG, else the Windows system folder's inetsrv\config\applicationHost.config:
// <site><application path="/app"/><bindings><binding protocol="https" bindingInformation="ip:port:host"
// certificateHash="hex" certificateStoreName="My"/></bindings></site> under configuration/system.applicationHost/sites.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public sealed class ServerManager
    {
        public ServerManager()
        {
            var path = Environment.GetEnvironmentVariable("IIS_APPLICATIONHOST_CONFIG")
                       ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "inetsrv", "config", "applicationHost.config");
            var sites = XDocument.Load(path).Root?.Element("system.applicationHost")?.Element("sites")?.Elements("site")
                        ?? Enumerable.Empty<XElement>();
            Sites = new SiteCollection(sites.Select(site => new Site(site)).ToList());
        }

        public SiteCollection Sites { get; }
    }

    public sealed class SiteCollection : ReadOnlyCollection<Site>
    {
        internal SiteCollection(IList<Site> sites) : base(sites)
        {
        }
    }

    public sealed class Site
    {
        internal Site(XElement site)
        {
            Applications = site.Elements("application").Select(a => new Application((string)a.Attribute("path"))).ToList();
            Bindings = site.Element("bindings")?.Elements("binding").Select(b => new Binding(b)).ToList() ?? new List<Binding>();
        }

        public IList<Binding> Bindings { get; }
        public IList<Application> Applications { get; }
    }

    public sealed class Application
    {
        internal Application(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    public sealed class Binding
    {
        internal Binding(XElement binding)
        {
            Protocol = (string)binding.Attribute("protocol");
            CertificateStoreName = (string)binding.Attribute("certificateStoreName");
            var hash = (string)binding.Attribute("certificateHash");
            if (!string.IsNullOrEmpty(hash))
                CertificateHash = Enumerable.Range(0, hash.Length / 2).Select(i => byte.Parse(hash.Substring(i * 2, 2), NumberStyles.HexNumber)).ToArray();

            // bindingInformation of http and https is "ip:port:host"; other protocols have no end point.
            var information = (string)binding.Attribute("bindingInformation") ?? "";
            var hostSeparator = information.LastIndexOf(':');
            var portSeparator = hostSeparator > 0 ? information.LastIndexOf(':', hostSeparator - 1) : -1;
            if (portSeparator < 0) return;
            Host = information.Substring(hostSeparator + 1);
            var ip = information.Substring(0, portSeparator).Trim('[', ']');
            if (int.TryParse(information.Substring(portSeparator + 1, hostSeparator - portSeparator - 1), out var port)
                && (ip == "*" || ip == "" || IPAddress.TryParse(ip, out _)))
                EndPoint = new IPEndPoint(ip == "*" || ip == "" ? IPAddress.Any : IPAddress.Parse(ip), port);
        }

        public string Protocol { get; }
        public string CertificateStoreName { get; }
        public IPEndPoint EndPoint { get; }
        public string Host { get; }
        public byte[] CertificateHash { get; }
    }
}
