using System;
using System.IO;
using System.Threading;
using Hydra.VistA.Web;
using Hydra.Web;
using Hydra.Web.Contracts;
using Hydra.Web.Modules;
using Nancy;
using Nancy.Authentication.Basic;

namespace Hydra
{
	/// <summary>
	/// The imaging web service's start: it reads its configuration and serves its modules on the configured address until
	/// stopped.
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
			using (var host = Start())
			{
				Console.WriteLine("Hydra serves {0}{1}/test/; Ctrl+C stops.", HydraSection.Current.Address, HydraConfiguration.ViewerRoutePrefix);
				var stopped = new ManualResetEvent(false);
				Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stopped.Set(); };
				stopped.WaitOne();
				host.Stop();
			}
		}
	}
}
