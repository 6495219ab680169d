/*
 * Finds the single IIS site that hosts a given virtual application path and reports that site's
 * HTTP and HTTPS root URIs and HTTPS certificates. Both lookups go through GetApplicationSite,
 * which asks an IServerManager for all sites and keeps those whose applications include the path,
 * compared case-insensitively. Bindings without an endpoint are dropped, and each remaining
 * binding becomes a root URI. Results are ordered by a score that favours HTTPS and default ports.
 * By default, IIS sites are read through Microsoft.Web.Administration on a separate thread, and
 * certificates come from the local machine store, matched by hash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Microsoft.Web.Administration;
using ElvoNo.Extensions;
using ElvoNo.Logging;
using ElvoNo.Web.Administration.Internal;
using ISite = ElvoNo.Web.Administration.Internal.ISite;
using IApplication = ElvoNo.Web.Administration.Internal.IApplication;

namespace ElvoNo.Web.Administration
{
	public class SiteApplication : ISiteApplication
	{
		private readonly string _applicationPath;
		private readonly ILogger _logger;
		private readonly IServerManager _serverManager;
		private readonly IBindingCertificateExtractor _bindingCertificateExtractor;

		public SiteApplication(string path, ILogger logger)
			: this(path, logger, new IisServerManager(logger), new BindingCertificateExtractor())
		{

		}

		/// <summary>
		/// Accepts substitutes for the server manager and certificate extractor; only path and
		/// logger are null-checked.
		/// </summary>
		internal SiteApplication(string path, ILogger logger, IServerManager serverManager, IBindingCertificateExtractor bindingCertificateExtractor)
		{
			path.ThrowIfNull(nameof(path));
			logger.ThrowIfNull(nameof(logger));

			_applicationPath = path;
			_logger = logger;
			_serverManager = serverManager;
			_bindingCertificateExtractor = bindingCertificateExtractor;
		}

		public Uri PreferredUriRoot
		{
			get
			{
				return UriRoots.FirstOrDefault() ?? new Uri("https://localhost");
			}
		}

		public IEnumerable<Uri> UriRoots
		{
			get
			{
				try
				{
					// OrderByDescending is stable, so bindings with equal priority keep their IIS
					// order; any exception, including zero or several matching sites, yields an
					// empty list without logging.
					return GetApplicationSite()
						.Bindings
						.Where(IsHttpOrHttps)
						.Select(GetRootUri)
						.OrderByDescending(Priority)
						.ToList();
				}
				catch (Exception)
				{
					return new List<Uri>();
				}
			}
		}

		public IEnumerable<X509Certificate2> Certificates
		{
			get
			{
				try
				{
					// Ordered like UriRoots; a failure for any one binding discards the whole
					// list, logs a warning and returns empty.
					return GetApplicationSite()
						.Bindings
						.Where(IsHttps)
						.OrderByDescending(binding => Priority(GetRootUri(binding)))
						.Select(ToCertificate)
						.ToList();
				}
				catch (Exception e)
				{
					_logger.Warn(log => log
						.Header("An error occurred retrieving certificates")
						.KeyValue("Application path", _applicationPath)
						.Exception(e));

					return new List<X509Certificate2>();
				}
			}
		}

		private ISite GetApplicationSite()
		{
			var sites = _serverManager.GetSites().Where(HasThisVirtualApplication).ToList();

			// Both zero and several matches throw; the public getters catch these and return empty
			// results.
			if (sites.Count > 1)
			{
				throw new Exception("Multiple sites found having the application " + _applicationPath);
			}

			if (sites.Count == 0)
			{
				throw new Exception("No site found having the application " + _applicationPath);
			}

			return sites.First();
		}

		private bool HasThisVirtualApplication(ISite site)
		{
			return site.Applications.Any(app => app.Path.Equals(_applicationPath, StringComparison.InvariantCultureIgnoreCase));
		}

		private static bool IsHttpOrHttps(IBinding binding)
		{
			return IsHttp(binding) || IsHttps(binding);
		}

		private static bool IsHttp(IBinding binding)
		{
			return binding.Protocol == Uri.UriSchemeHttp
				   && HasEndPoint(binding);
		}

		private static bool IsHttps(IBinding binding)
		{
			return binding.Protocol == Uri.UriSchemeHttps
				   && HasEndPoint(binding);
		}

		private static bool HasEndPoint(IBinding binding)
		{
			return binding.EndPoint != null;
		}

		private static Uri GetRootUri(IBinding binding)
		{
			// A binding with no host name is reported as localhost.
			var hostName = binding.Host.IsNotNullOrEmpty() ? binding.Host : "localhost";
			var urlBuilder = new UriBuilder { Scheme = binding.Protocol, Host = hostName, Port = binding.EndPoint.Port };
			return urlBuilder.Uri;
		}

		private static int Priority(Uri bindingUri)
		{
			// Examples: https on 443 scores 11, https on 8443 scores 10, http on 80 scores 1, http
			// on 8080 scores 0.
			var protocolPriority = bindingUri.Scheme == Uri.UriSchemeHttps ? 10 : 0;
			var portNumberPriority = bindingUri.IsDefaultPort ? 1 : 0;

			return protocolPriority + portNumberPriority;
		}

		private X509Certificate2 ToCertificate(IBinding binding)
		{
			return _bindingCertificateExtractor.GetCertificateFor(binding);
		}

		private class BindingCertificateExtractor : IBindingCertificateExtractor
		{
			public X509Certificate2 GetCertificateFor(IBinding binding)
			{
				var store = new X509Store(binding.CertificateStoreName, StoreLocation.LocalMachine);
				store.Open(OpenFlags.ReadOnly);

				// Single requires exactly one certificate whose hash equals the binding's hash;
				// none or several throw, and the Certificates getter catches that.
				var certificate = store.Certificates.Cast<X509Certificate2>().Single(
					s => s.GetCertHash().SequenceEqual(binding.CertificateHash));

				store.Close();

				return certificate;
			}
		}

		private class IisServerManager : IServerManager
		{
			private readonly ILogger _logger;

			public IisServerManager(ILogger logger)
			{
				_logger = logger;
			}

			private SiteCollection Sites
			{
				get
				{
					_logger.Debug(builder=>builder.Header("Retrieving IIS sites from a Thread"));

					return InASeparateThread(serverManager => serverManager.Sites);
				}
			}

			/// <summary>
			/// Runs interact on a new thread with a new ServerManager and blocks until that thread
			/// ends; an exception there is logged and default(T) is returned, which for Sites is
			/// null.
			/// </summary>
			private T InASeparateThread<T>(Func<ServerManager, T> interact)
			{
				var result = default(T);

				var thread = new Thread(() =>
				{
					try
					{
						var serverManager = new ServerManager();
						result = interact(serverManager);
					}
					catch (Exception ex)
					{
						_logger.Error(log => log
							.Header("An error occurred while interacting with ServerManager")
							.Exception(ex));
					}
				});

				thread.Start();
				thread.Join();

				return result;
			}

			public IEnumerable<ISite> GetSites()
			{
				// Wraps each IIS Site in an ISite adapter; the projection is lazy and runs when
				// the caller enumerates it.
				return Sites.Select(s => new IisSite(s));
			}

			private class IisSite : ISite
			{
				private readonly Site _site;

				/// <summary>
				/// These properties rebuild the adapter sequences on every access, with no caching.
				/// </summary>
				public IEnumerable<IBinding> Bindings => _site.Bindings.Select(b => new IisBinding(b)).Cast<IBinding>();
				public IEnumerable<IApplication> Applications => _site.Applications.Select(a => new IisApplication(a)).Cast<IApplication>();

				public IisSite(Site site)
				{
					_site = site;
				}
			}

			private class IisBinding : IBinding
			{
				private readonly Binding _binding;

				public string Protocol => _binding.Protocol;
				public string CertificateStoreName => _binding.CertificateStoreName;
				public IPEndPoint EndPoint => _binding.EndPoint;
				public string Host => _binding.Host;
				public byte[] CertificateHash => _binding.CertificateHash;

				public IisBinding(Binding binding)
				{
					_binding = binding;
				}
			}

			private class IisApplication : IApplication
			{
				private readonly Application _application;

				public string Path => _application.Path;

				public IisApplication(Application application)
				{
					_application = application;
				}
			}
		}
	}
}
