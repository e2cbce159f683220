/*
 * Runs one SQL Server step of the VIX installer from the command line. It loads the manifest, sets
 * MSSQLServerFacade's shared static properties, and then checks, installs or uninstalls. The exit
 * code is 0 on success, 1 for an invalid manifest or a failed install, and 2 for bad usage or an
 * unknown step.
 */
using System;
using System.IO;
using gov.va.med.imaging.exchange.VixInstaller.business;

namespace gov.va.med.imaging.exchange.VixInstaller
{
	/// <summary>
	/// The SQL Server steps of the VIX installer: mono VixInstaller.exe MANIFEST PAYLOAD check|install|uninstall
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 3)
			{
				Console.WriteLine("usage: VixInstaller MANIFEST PAYLOAD check|install|uninstall");
				return 2;
			}
			// When SystemDrive is unset, it is set to the root of the payload's full path; for
			// example, /opt/vix gives "/".
			if (Environment.GetEnvironmentVariable("SystemDrive") == null)
				Environment.SetEnvironmentVariable("SystemDrive", Path.GetPathRoot(Path.GetFullPath(args[1])));
			try
			{
				// Sets the facade's manifest, which the check step reads back from here.
				MSSQLServerFacade.Manifest = new VixManifest(args[0], args[1]);
			}
			catch (Exception e)
			{
				Console.WriteLine("The manifest is not valid: {0}: {1}", e.GetType().Name, e.Message);
				return 1;
			}
			MSSQLServerFacade.InfoDelegate = Console.WriteLine;
			// Uses the facade's payload file as the zip to install from.
			MSSQLServerFacade.SQLServerZipFileSpec = MSSQLServerFacade.SQLServerPayloadFilespec;
			switch (args[2])
			{
				case "check":
					Console.WriteLine("SQL Server {0} installed: {1}", MSSQLServerFacade.Manifest.ActiveSQLServerPrerequisite.Version, MSSQLServerFacade.IsSQLServerInstalled());
					Console.WriteLine("Deprecated SQL Server installed: {0} ({1})", MSSQLServerFacade.IsDeprecatedSQLServerInstalled(), MSSQLServerFacade.GetDeprecatedSQLServerVersion());
					return 0;
				case "install":
					bool installed = MSSQLServerFacade.InstallSQLServer();
					Console.WriteLine("SQL Server installed: {0}", installed);
					return installed ? 0 : 1;
				case "uninstall":
					// Sets the previous version's zip, folder and setup paths, which the unzip and
					// uninstall calls below read.
					MSSQLServerFacade.ConfigurePreviousZipParameters();
					ZipUtilities.UnZip(MSSQLServerFacade.PreviousSQLServerZipFileSpec, MSSQLServerFacade.PreviousSQLServerUnzippedFolderSpec);
					MSSQLServerFacade.SilentUninstallSQLServer(MSSQLServerFacade.PreviousSQLServerSetupFileSpec);
					// Reports whether SQL Server is still installed and exits with 0 whatever the
					// result.
					Console.WriteLine("SQL Server installed: {0}", MSSQLServerFacade.IsSQLServerInstalled());
					return 0;
				default:
					Console.WriteLine("Unknown step {0}", args[2]);
					return 2;
			}
		}
	}
}
