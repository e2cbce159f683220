using System;
using System.IO;
using System.Threading;
using Hydra.IX.Core;
using Hydra.IX.Database;
using Hydra.VistA.Web;
using Hydra.Web;
using Hydra.Web.Contracts;
using Hydra.Web.Modules;
using Nancy;
using Nancy.Authentication.Basic;

namespace Hydra
{
	/// <summary>
	/// The imaging web service's start: it reads its configuration, creates its database, starts the data migration and
	/// the cache cleaner, and serves its modules on the configured address until stopped.
	/// </summary>
	public static class Program
	{
		private class ParentContext : IHydraParentContext
		{
			public bool IsTestPageAuthenticationRequired
			{
				get { return HydraSection.Current.TestPageAuthentication; }
			}

			public bool EnableTestPage()
			{
				return HydraSection.Current.TestPageEnabled;
			}
		}

		private class RootPathProvider : IRootPathProvider
		{
			public string GetRootPath()
			{
				return AppDomain.CurrentDomain.BaseDirectory;
			}
		}

		/// <summary>
		/// Creates the image exchange database where it is missing, and starts the data migration and the cache cleaner.
		/// </summary>
		public static void StartImageExchange()
		{
			using (var context = new HixDbContextFactory().Create())
				context.Database.Initialize(false);
			DataMigrator.Instance.Start();
			CacheCleaner.Instance.Start();
		}

		public static void StopImageExchange()
		{
			CacheCleaner.Instance.Stop();
			DataMigrator.Instance.Stop();
		}

		public static NancyHost Start()
		{
			var context = new ParentContext();
			var rootPath = new RootPathProvider();
			var host = new NancyHost(new Func<NancyModule>[] { () => new TestModule(context, rootPath) }, rootPath,
				new BasicAuthenticationConfiguration(new AcceptedUserValidator(new UserValidator()), "Hydra"), new Uri(HydraSection.Current.Address));
			host.Start();
			return host;
		}

		public static void Main(string[] args)
		{
			StartImageExchange();
			using (var host = Start())
			{
				Console.WriteLine("Hydra serves {0}{1}/test/; Ctrl+C stops.", HydraSection.Current.Address, HydraConfiguration.ViewerRoutePrefix);
				var stopped = new ManualResetEvent(false);
				Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stopped.Set(); };
				stopped.WaitOne();
				host.Stop();
				StopImageExchange();
			}
		}
	}
}
