// Stand-in for SQL Server Express's setup.exe, a host these machines lack: it reads the ACTION and VERSION of the
// configuration file it is given and records the installed version where the VIX installer looks for it, or removes
// it on uninstall. It logs its arguments to setup.log beside itself.
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace SqlServerSetup
{
	public static class Program
	{
		private const string VersionKey = @"SOFTWARE\Wow6432Node\Microsoft\Microsoft SQL Server\SQLEXPRESS\MSSQLServer\CurrentVersion";

		public static int Main(string[] args)
		{
			File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setup.log"), string.Join(" ", args) + Environment.NewLine);
			var option = args.FirstOrDefault(a => a.StartsWith("/ConfigurationFile=", StringComparison.OrdinalIgnoreCase));
			if (option == null || !File.Exists(option.Substring(19).Trim('"')))
			{
				Console.Error.WriteLine("setup: no configuration file");
				return 1;
			}
			var settings = File.ReadAllLines(option.Substring(19).Trim('"')).Select(l => l.Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
				.ToDictionary(p => p[0].Trim().ToUpperInvariant(), p => p[1].Trim().Trim('"'));
			string action;
			settings.TryGetValue("ACTION", out action);
			if (string.Equals(action, "Uninstall", StringComparison.OrdinalIgnoreCase))
			{
				Registry.LocalMachine.DeleteSubKeyTree(VersionKey, false);
				return 0;
			}
			string version;
			if (!string.Equals(action, "Install", StringComparison.OrdinalIgnoreCase) || !settings.TryGetValue("VERSION", out version))
			{
				Console.Error.WriteLine("setup: the configuration file names no install action or version");
				return 1;
			}
			using (var key = Registry.LocalMachine.CreateSubKey(VersionKey))
				key.SetValue("CurrentVersion", version);
			return 0;
		}
	}
}
