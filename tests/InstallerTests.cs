/*
 * Runs three installers in-process against real registry keys, the process's APPDATA variable and
 * temp folders, then checks their logs and the files and registry values they change.
 * InstallerHost.Program.Run takes an installer assembly, an action, a log path and a target. The
 * VIX installer's Main is called through Run, which captures console output so its status lines
 * can be searched. Package builds the zipped payloads; the tests expect each setup run to leave a
 * setup.log holding its configuration argument.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Tests in the "Installers" collection change machine-wide registry keys and APPDATA, so they
	/// run one at a time.
	/// </summary>
	[Collection("Installers")]
	public class InstallerTests
	{
		private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

		private static string TempFolder()
		{
			var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}

		[Fact]
		public void AimServiceInstallLogsEachStepAndFixesTheImagePath()
		{
			const string serviceKey = @"SYSTEM\ControlSet001\Services\BrateRa ShredHost Service";
			// Setting Current to 1 makes ControlSet001 the current control set, which is where the
			// service key below is written.
			using (var select = Registry.LocalMachine.CreateSubKey(@"SYSTEM\Select"))
				select.SetValue("Current", 1);
			using (var service = Registry.LocalMachine.CreateSubKey(serviceKey))
				service.SetValue("ImagePath", "/opt/shredhost.exe", RegistryValueKind.ExpandString);
			var log = Path.Combine(TempFolder(), "install.log");
			try
			{
				// The installer assembly is also passed as the target, and Run must report success
				// for the commit action.
				Assert.True(InstallerHost.Program.Run(Path.Combine(Bin, "AimServiceInstaller.exe"), "commit", log, Path.Combine(Bin, "AimServiceInstaller.exe")));
				var lines = File.ReadAllLines(log);
				foreach (var step in new[] { "Begin OnBeforeInstall:", "Begin Install:", "End Install.", "OnAfterInstall:", "OPENED " + serviceKey, "Begin StartShredHostService:", "End OnAfterInstall" })
					Assert.Contains(step, lines);
				using (var service = Registry.LocalMachine.OpenSubKey(serviceKey))
					Assert.Equal("/opt/shredhost.exe -service", service.GetValue("ImagePath"));
			}
			finally
			{
				Registry.LocalMachine.DeleteSubKeyTree(serviceKey, false);
			}
		}

		[Fact]
		public void ShredHostInstallRewritesTheDataStoreSettingsAndUninstallAndRollbackStop()
		{
			var appData = TempFolder();
			var store = Path.Combine(appData, "AIM on BrateRa", "dicom_datastore");
			foreach (var folder in new[] { "filestore", "badfiles", "dicom_interim" })
				Directory.CreateDirectory(Path.Combine(store, folder));
			File.WriteAllText(Path.Combine(store, "viewer.sdf"), "");
			var serviceFolder = TempFolder();
			var service = Path.Combine(serviceFolder, "ShredHost.exe");
			File.WriteAllText(service, "");
			// Both configuration files start with "old" values, so the assertions can tell they
			// were rewritten.
			File.WriteAllText(Path.Combine(serviceFolder, "BrateRa.Dicom.DataStore.cfg.xml"),
				"<hibernate-configuration xmlns=\"urn:nhibernate-configuration-2.2\"><session-factory><property name=\"connection.connection_string\">Data Source=old.sdf</property></session-factory></hibernate-configuration>");
			File.WriteAllText(service + ".config",
				"<configuration><DicomServerSettings InterimStorageDirectory=\"old\" /><LocalDataStoreServiceSettings StorageDirectory=\"old\" BadFileDirectory=\"old\" /></configuration>");
			var previous = Environment.GetEnvironmentVariable("APPDATA");
			// The installer finds the data store under APPDATA, so APPDATA is pointed at the temp
			// tree and restored in finally.
			Environment.SetEnvironmentVariable("APPDATA", appData);
			try
			{
				var log = Path.Combine(serviceFolder, "install.log");
				InstallerHost.Program.Run(Path.Combine(Bin, "ShredHostService.dll"), "uninstall", log, service);
				var cfg = new XmlDocument();
				cfg.Load(Path.Combine(serviceFolder, "BrateRa.Dicom.DataStore.cfg.xml"));
				// The data store connection string must now name viewer.sdf inside the store.
				Assert.Equal("Data Source=" + Path.Combine(store, "viewer.sdf"), cfg.DocumentElement.InnerText);
				var config = new XmlDocument();
				config.Load(service + ".config");
				Assert.Equal(Path.Combine(store, "dicom_interim"), config.SelectSingleNode("configuration/DicomServerSettings/@InterimStorageDirectory").Value);
				Assert.Equal(Path.Combine(store, "filestore"), config.SelectSingleNode("configuration/LocalDataStoreServiceSettings/@StorageDirectory").Value);
				Assert.Equal(Path.Combine(store, "badfiles"), config.SelectSingleNode("configuration/LocalDataStoreServiceSettings/@BadFileDirectory").Value);
				Assert.Contains("Begin OnBeforeUninstall:", File.ReadAllLines(log));
				Assert.Contains("Begin StopShredHostService:", File.ReadAllLines(log));
				var rollbackLog = Path.Combine(serviceFolder, "rollback.log");
				// Rollback, like uninstall, must stop the service.
				InstallerHost.Program.Run(Path.Combine(Bin, "ShredHostService.dll"), "rollback", rollbackLog, service);
				Assert.Contains("Begin OnBeforeRollback:", File.ReadAllLines(rollbackLog));
				Assert.Contains("Begin StopShredHostService:", File.ReadAllLines(rollbackLog));
			}
			finally
			{
				Environment.SetEnvironmentVariable("APPDATA", previous);
			}
		}

		private const string SqlVersionKey = @"SOFTWARE\Wow6432Node\Microsoft\Microsoft SQL Server\SQLEXPRESS\MSSQLServer\CurrentVersion";

		private static void Package(string zip, string version)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(zip));
			using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
			{
				archive.CreateEntryFromFile(Path.Combine(Bin, "setup.exe"), "setup.exe");
				// Only the install configuration carries the version; the uninstall one holds just
				// its action.
				using (var writer = new StreamWriter(archive.CreateEntry("ConfigurationFileInstall.ini").Open()))
					writer.Write("ACTION=\"Install\"\nVERSION=\"" + version + "\"\n");
				using (var writer = new StreamWriter(archive.CreateEntry("ConfigurationFileUninstall.ini").Open()))
					writer.Write("ACTION=\"Uninstall\"\n");
			}
		}

		private static string Run(string manifest, string payload, string step)
		{
			var output = new StringWriter();
			var console = Console.Out;
			// Output goes to a buffer so status lines can be asserted, and finally restores the
			// console even if Main throws.
			Console.SetOut(output);
			try
			{
				gov.va.med.imaging.exchange.VixInstaller.Program.Main(new[] { manifest, payload, step });
			}
			finally
			{
				Console.SetOut(console);
			}
			return output.ToString();
		}

		[Fact]
		public void VixInstallerChecksInstallsAndUninstallsSqlServer()
		{
			// Removing the version key first means no server counts as installed when the test
			// starts.
			Registry.LocalMachine.DeleteSubKeyTree(SqlVersionKey, false);
			var folder = TempFolder();
			var payload = Path.Combine(folder, "payload");
			// The current package sits at payload/SQLServer and the deprecated one under
			// SQLServer/ver12, matching each manifest entry's payloadRelativeFolder.
			Package(Path.Combine(payload, "SQLServer", "SQLExpress.zip"), "14.0.1000.169");
			Package(Path.Combine(payload, "SQLServer", "ver12", "SQLExpress_x64-12_0_2000_8.zip"), "12.0.2000.8");
			var manifest = Path.Combine(folder, "manifest.xml");
			File.WriteAllText(manifest, "<VixManifest majorPatchNumber=\"190\">" +
				"<SQLServerPrerequisite version=\"14.0.1000.169\"><SQL payloadRelativeFolder=\"SQLServer\" appRootRelativeFolder=\"Program Files\">SQLExpress.zip</SQL></SQLServerPrerequisite>" +
				"<DeprecatedSQLServerPrerequisite version=\"12.0.2000.8\"><SQL payloadRelativeFolder=\"SQLServer/ver12\" appRootRelativeFolder=\"Program Files\">SQLExpress_x64-12_0_2000_8.zip</SQL></DeprecatedSQLServerPrerequisite></VixManifest>");
			try
			{
				Assert.Contains("installed: False", Run(manifest, payload, "check"));
				Assert.Contains("SQL Server installed: True", Run(manifest, payload, "install"));
				// Install is expected to unpack into a "sqlserver" folder and run setup with the
				// install configuration file.
				Assert.Equal("/ConfigurationFile=" + Path.Combine(payload, "SQLServer", "sqlserver", "ConfigurationFileInstall.ini"), File.ReadAllText(Path.Combine(payload, "SQLServer", "sqlserver", "setup.log")).Trim());
				Assert.Contains("Deprecated SQL Server installed: False", Run(manifest, payload, "check"));
				Assert.Contains("SQL Server installed: False", Run(manifest, payload, "uninstall"));
				// Uninstall uses a "previoussqlserver" folder and the uninstall configuration
				// file.
				Assert.Equal("/ConfigurationFile=" + Path.Combine(payload, "SQLServer", "previoussqlserver", "ConfigurationFileUninstall.ini"), File.ReadAllText(Path.Combine(payload, "SQLServer", "previoussqlserver", "setup.log")).Trim());
				using (var key = Registry.LocalMachine.CreateSubKey(SqlVersionKey))
					key.SetValue("CurrentVersion", "12.0.2000.8");
				// Writing the deprecated version into the registry makes check report the
				// deprecated server as installed, with that version.
				Assert.Contains("Deprecated SQL Server installed: True (12.0.2000.8)", Run(manifest, payload, "check"));
				File.WriteAllText(manifest, File.ReadAllText(manifest).Replace(" version=\"14.0.1000.169\"", ""));
				// Without the version attribute on the current prerequisite the manifest is
				// invalid, and check reports the NullReferenceException in its output instead of
				// throwing.
				Assert.Contains("The manifest is not valid: NullReferenceException", Run(manifest, payload, "check"));
			}
			finally
			{
				Registry.LocalMachine.DeleteSubKeyTree(SqlVersionKey, false);
			}
		}
	}
}
