/*
 * Drives the SQL Server Express prerequisite for the installer. It unzips a setup package, runs
 * its setup.exe silently with an install or uninstall configuration file, and reads the registry
 * to decide whether a suitable instance is present. All state lives in static properties, so
 * callers set Manifest and SQLServerZipFileSpec first. ConfigureZipParameters or
 * ConfigurePreviousZipParameters then derives every folder and executable path from the zip's
 * directory. InstallSQLServer chains configure, clean, unzip, silent setup and a final registry
 * check, while the deprecated-version helpers compare the registry version with the manifest's
 * active and deprecated prerequisites.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using log4net;
using Microsoft.Win32;

namespace gov.va.med.imaging.exchange.VixInstaller.business
{
    /// <summary>
    /// This singleton class will manage all operations for
    /// installing, uninstalling, upgrading, or repairing 
    /// SQL Server prerequisites, as defined by the Manifest
    /// object.
    /// </summary>
    public static class MSSQLServerFacade
    {
        /// <summary>
        /// Must be set before the payload properties or any version check runs, since those read
        /// ActiveSQLServerPrerequisite through it.
        /// </summary>
        public static VixManifest Manifest { get; set; }

        public static InfoDelegate InfoDelegate { get; set; }

        public static AppEventsDelegate AppEventsDelegate { get; set; }

        /// <summary>
        /// Relevant parameters read from the manifest
        /// </summary>
        public static string SQLServerPayloadFilespec
        {
            // Like the other manifest-backed getters, this throws if Manifest or its active
            // prerequisite is null.
            get { return Manifest.ActiveSQLServerPrerequisite.PayloadFilespec; }
        }

        public static string SQLServerInstallPath
        {
            get { return Manifest.ActiveSQLServerPrerequisite.InstallPath; }
        }

        /// <summary>
        /// Set by the caller; ConfigureZipParameters and ConfigurePreviousZipParameters take the
        /// directory of this path as the base for every derived folder and setup path.
        /// </summary>
        public static string SQLServerZipFileSpec { get; set; }

        public static string SQLServerZipFilename
        {
            get { return Manifest.ActiveSQLServerPrerequisite.FileName;  }
        }

        public static string SQLServerUnzippedFolderSpec { get; set; }

        public static string SQLServerSetupFileSpec { get; set; }

        public static string SSMSSetupFileSpec { get; set; }

        private static string SQLServerInstallConfigFileSpec { get; set; }

        private static string SQLServerUninstallConfigFileSpec { get; set; }

        private static string SQLServerConfigInstallFilename
        {
            get { return "ConfigurationFileInstall.ini"; }
        }

        private static string SQLServerConfigUninstallFilename
        {
            get { return "ConfigurationFileUninstall.ini"; }
        }

        private static string SQLServerSetupFilename
        {
            get { return "setup.exe"; }
        }

        private static string SSMSetupFilename
        {
            get { return "SSMS-Setup-ENU.exe"; }
        }

        private static string SQLDatabaseName
        {
            get { return "VixRender"; }
        }

        private static string SQLInstanceName
        {
            get { return "SQLEXPRESS";  }
        }

        public static string PreviousSQLServerZipFileSpec { get; set; }

        public static string PreviousSQLServerUnzippedFolderSpec { get; set; }

        public static string PreviousSQLServerSetupFileSpec { get; set; }

        private static string PreviousSQLServerInstallConfigFileSpec { get; set; }

        private static string PreviousSQLServerUninstallConfigFileSpec { get; set; }

        private static log4net.ILog Logger() { return log4net.LogManager.GetLogger(typeof(MSSQLServerFacade).Name); }
        /// <summary>
        /// Sends the message to the host's delegate, if one is registered, and to the log. It
        /// returns the same text so a caller can reuse it.
        /// </summary>
        private static string Info(string infoMessage)
        {
            if (InfoDelegate != null)
            {
                InfoDelegate(infoMessage);
            }
            MSSQLServerFacade.Logger().Info(infoMessage);
            return infoMessage;
        }

        /// <summary>
        /// Lets the host pump its own events while the installer works; with no delegate registered
        /// it does nothing.
        /// </summary>
        private static void DoEvents()
        {
            if (AppEventsDelegate != null)
            {
                AppEventsDelegate();
            }
        }

        public static bool IsSQLServerInstalled()
        {
            bool installed = false;
            
            // Both branches read under the 32-bit registry view; only the subkey path differs by
            // operating system.
            const RegistryView registryView = RegistryView.Registry32;
            string keyName = string.Empty;

            if (BusinessFacade.Is64BitOperatingSystem())
            {
                //On 64 bit systems check the Wow6432Node
                keyName = "SOFTWARE\\Wow6432Node\\Microsoft\\Microsoft SQL Server\\SQLEXPRESS\\MSSQLServer\\CurrentVersion";
            }
            else
            {
                keyName = "SOFTWARE\\Microsoft\\Microsoft SQL Server\\SQLEXPRESS\\MSSQLServer\\CurrentVersion";
            }

            try
            {
                //Open the key based on whether the operating system is 32 or 64 bit operating system
                string sqlServerVersion = null;
                // With no manifest or active prerequisite, sqlServerVersion stays null and only
                // the major-version fallback below can decide.
                if (Manifest != null && Manifest.ActiveSQLServerPrerequisite != null)
                {
                    sqlServerVersion = Manifest.ActiveSQLServerPrerequisite.Version;
                    MSSQLServerFacade.Logger().Info("SQL Version in Manifest: " + sqlServerVersion);
                }

                using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView))
                {
                    MSSQLServerFacade.Logger().Info("Opening key: " + keyName);                    
                    using (RegistryKey registryKey = key.OpenSubKey(keyName, false))
                    {
                        if (registryKey != null)
                        {
                            MSSQLServerFacade.Logger().Info("Traverse keynames...");
                            // Only the value named CurrentVersion, matched case-insensitively,
                            // decides the result; other value names are only logged.
                            foreach (string subKeyName in registryKey.GetValueNames())
                            {
                                MSSQLServerFacade.Logger().Info("SubKeyName: " + subKeyName);                                
                                if (subKeyName.ToLower().Equals("currentversion"))
                                {
                                    string subKeyValue = registryKey.GetValue(subKeyName).ToString();
                                    MSSQLServerFacade.Logger().Info("SQL Current Version: " + subKeyValue);                                    
                                    // An exact string match with the manifest's version counts as
                                    // installed immediately.
                                    if (sqlServerVersion != null && subKeyValue.Equals(sqlServerVersion))
                                    {
                                        installed = true;
                                        break;
                                    }
                                    else
                                    {
                                        // Otherwise the major version decides, but only if the
                                        // value holds at least one dot and a non-empty first
                                        // segment; "12" with no dot leaves installed false. A
                                        // non-numeric first segment parses to 0, which fails both
                                        // thresholds.
                                        string[] versions = subKeyValue.Split(new string[] { "." }, StringSplitOptions.None);
                                        if (versions.Length > 1 && !(versions[0].Equals("")))
                                        {
                                            int majorVersion = 0;
                                            int.TryParse(versions[0], out majorVersion);
                                            // The required minimum major version depends on the
                                            // manifest's MajorPatchNumber. For example,
                                            // CurrentVersion 13.0.5026.0 gives major 13, which
                                            // passes when MajorPatchNumber is 150 (13 >= 12) but
                                            // fails when it is 197 (13 < 14).
                                            if (Manifest.MajorPatchNumber >= 197)
                                            { 
                                                installed = majorVersion >= 14;
                                                break;
                                            }
                                            else
                                            {
                                                installed = majorVersion >= 12;
                                                break;
                                            }
                                        }
                                    }
                                    
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any registry error, or a null Manifest reaching the MajorPatchNumber check, is
                // logged here and leaves the result false.
                MSSQLServerFacade.Logger().Info("IsSQLServerInstalled Exception: " + ex.Message);
            }

            return installed;
        }

        /// <summary>
        /// Set SQLServerZipFileSpec before calling, because every path is derived from it.
        /// </summary>
        public static bool InstallSQLServer()
        {
            //Configure our parameters based on the app root
            ConfigureZipParameters();

            //If the unzipped folder already exists, delete the entire thing
            if (Directory.Exists(SQLServerUnzippedFolderSpec))
            {
                // Deleting any earlier extraction first means setup runs only against files from
                // this zip.
                Directory.Delete(SQLServerUnzippedFolderSpec, true);
            }

            //Unzip the sql server package
            UnzipSQLServerPackage();

            //Now actually perform the installation
            SilentInstallSQLServer();

            // Success is judged by the registry check, not by setup's exit code.
            return IsSQLServerInstalled();
        }

        private static void SilentInstallSQLServer()
        {
            // Runs setup.exe with the install configuration file and blocks the caller until the
            // process ends.
            Process prc = new Process();
            try
            {
                prc.StartInfo.FileName = MSSQLServerFacade.SQLServerSetupFileSpec;
                // The path is wrapped in quotes so a folder name with spaces stays a single
                // argument.
                prc.StartInfo.Arguments = " /ConfigurationFile=" + quote + MSSQLServerFacade.SQLServerInstallConfigFileSpec + quote;
                Logger().Info("Install " + prc.StartInfo.FileName + " using  " + prc.StartInfo.Arguments);
                // UseShellExecute must be false for CreateNoWindow to take effect when launching
                // the executable directly.
                prc.StartInfo.UseShellExecute = false;
                prc.StartInfo.CreateNoWindow = true;
                prc.Start();

                // Wait for Exit
                do
                {
                    // Polls every five seconds instead of waiting indefinitely on the process;
                    // Refresh updates the cached state before HasExited is read again.
                    System.Threading.Thread.Sleep(5000); //wait 5 seconds
                    prc.Refresh();
                } while (!prc.HasExited);
            }
            finally
            {
                // Runs even if Start throws, releasing the process handle.
                prc.Close();
                prc = null;
            }
        }

        private static void SilentInstallSSMS()
        {
            Process prc = new Process();
            try
            {
                prc.StartInfo.FileName = MSSQLServerFacade.SSMSSetupFileSpec;
                // Installs SSMS without restarting the machine; the wait loop below blocks the
                // same way as the SQL Server install.
                prc.StartInfo.Arguments = "/install /norestart";
                Logger().Info("Install " + prc.StartInfo.FileName + " using  " + prc.StartInfo.Arguments);
                prc.StartInfo.UseShellExecute = false;
                prc.StartInfo.CreateNoWindow = true;
                prc.Start();

                // Wait for Exit
                do
                {
                    System.Threading.Thread.Sleep(5000); //wait 5 seconds
                    prc.Refresh();
                } while (!prc.HasExited);
            }
            finally
            {
                prc.Close();
                prc = null;
            }
        }


        /// <summary>
        /// The setup path comes from the caller, but the configuration file comes from the
        /// previous-package folder. ConfigurePreviousZipParameters must therefore run first, or the
        /// argument names a null path.
        /// </summary>
        public static void SilentUninstallSQLServer(string sqlServerSetupFileSpec)
        {            
            Process prc = new Process();
            try
            {
                prc.StartInfo.FileName = sqlServerSetupFileSpec;
                prc.StartInfo.Arguments = " /ConfigurationFile=" + quote + MSSQLServerFacade.PreviousSQLServerUninstallConfigFileSpec + quote;
                Logger().Info("Uninstall " + prc.StartInfo.FileName + " using  " + prc.StartInfo.Arguments);
                prc.StartInfo.UseShellExecute = false;
                prc.StartInfo.CreateNoWindow = true;
                prc.Start();

                // Wait for Exit
                do
                {
                    System.Threading.Thread.Sleep(5000); //wait 5 seconds
                    prc.Refresh();
                } while (!prc.HasExited);
            }
            finally
            {
                prc.Close();
                prc = null;
            }
        }

        /// <summary>
        /// True only when an instance passes IsSQLServerInstalled and the 64-bit view's version
        /// differs from the active prerequisite. A null version from GetInstalledSQLServerVersion
        /// also counts as different, so it yields true.
        /// </summary>
        public static bool IsDeprecatedSQLServerInstalled()
        {
            bool deprecated = false;
            if (MSSQLServerFacade.IsSQLServerInstalled())
            {
                string installedVersion = GetInstalledSQLServerVersion();
                if (installedVersion != MSSQLServerFacade.Manifest.ActiveSQLServerPrerequisite.Version)
                {
                    deprecated = true;
                }
            }
            else
            {
                deprecated = false;
            }
            return deprecated;
        }

        public static string GetDeprecatedSQLServerVersion()
        {
            string version = null;

            SQLServerPrerequisite deprecatedSQLServer = MSSQLServerFacade.GetInstalledDeprecatedSQLServerPrerequsite();
            if (deprecatedSQLServer != null)
            {
                version = deprecatedSQLServer.Version;                
            }
            else
            {
                version = "0.0.0.0";
            }

            return version;
        }

        /// <summary>
        /// Connects to the local SQLEXPRESS instance's master database with SQL authentication; a
        /// null user or password is sent as an empty string.
        /// </summary>
        public static bool PurgeRenderDatabase(string user, string password)
        {
            bool purged = false;
            SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder();
            connBuilder.DataSource = @".\" + SQLInstanceName;
            connBuilder.InitialCatalog = "master";
            connBuilder.UserID = user ?? string.Empty;
            connBuilder.Password = password ?? string.Empty;
            connBuilder.ConnectTimeout = 30;
            string connString = connBuilder.ConnectionString;
            // The IF EXISTS guard makes this a no-op when the database is absent, so true can mean
            // nothing was dropped. SINGLE_USER WITH ROLLBACK IMMEDIATE disconnects other sessions
            // so the DROP is not blocked by open connections.
            string Query =
                "IF EXISTS (SELECT name FROM master.dbo.sysdatabases WHERE name ='" + SQLDatabaseName + "')" + Environment.NewLine +
                "BEGIN" + Environment.NewLine +
                "ALTER DATABASE [" + SQLDatabaseName + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;" + Environment.NewLine +
                "DROP DATABASE [" + SQLDatabaseName + "];" + Environment.NewLine +
                "END;";
            try
            {
                using (SqlConnection con = new SqlConnection(connString))
                {
                    using (SqlCommand cmd = new SqlCommand(Query, con))
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                        // Reached only if the batch ran without throwing.
                        purged = true;
                    }
                }
            }
            catch (Exception ersql)
            {
                // Failures go through Info so both the host and the log see them; the method then
                // returns false.
                MSSQLServerFacade.Info("Failed to purge Image Render DB.  " + ersql.ToString());
            }
            return purged;
        }

        /// <summary>
        /// Unlike IsSQLServerInstalled, this opens the 64-bit view. It reads CurrentVersion from
        /// the key itself, falling back to the first subkey. It returns null when the key is missing
        /// or neither holds the value.
        /// </summary>
        private static string GetInstalledSQLServerVersion()
        {
            string version = null;
            
            RegistryView registryView = RegistryView.Registry64;
            string keyName = string.Empty;

            if (BusinessFacade.Is64BitOperatingSystem())
            {
                //On 64 bit systems check the Wow6432Node
                keyName = "SOFTWARE\\Wow6432Node\\Microsoft\\Microsoft SQL Server\\SQLEXPRESS\\MSSQLServer\\CurrentVersion";
            }
            else
            {
                keyName = "SOFTWARE\\Microsoft\\Microsoft SQL Server\\SQLEXPRESS\\MSSQLServer\\CurrentVersion";
            }

            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView))
            {
                using (RegistryKey registryKey = key.OpenSubKey(keyName, true))
                {
                    object ownValue = registryKey != null ? registryKey.GetValue("CurrentVersion") : null;
                    if (ownValue != null)
                    {
                        version = ownValue.ToString();
                    }
                    else if (registryKey != null && registryKey.SubKeyCount > 0)
                    {
                        // GetSubKeyNames order decides which subkey counts as first; an empty
                        // subkey list is excluded by the SubKeyCount check above.
                        string[] subKeyNames = registryKey.GetSubKeyNames();

                        //Read the version from the first subkey
                        keyName = keyName + "\\" + subKeyNames[0];
                        // Opened from the hive root with the full extended path, not relative to
                        // registryKey.
                        using (RegistryKey key2 = key.OpenSubKey(keyName, true))
                        {
                            object value = key2.GetValue("CurrentVersion");
                            if (value != null)
                            {
                                version = value.ToString();
                            }
                        }
                    }
                }
            }
            return version;
        }

        /// <summary>
        /// The registry value is lowercased and compared with the prerequisite's Version, which
        /// SQLServerPrerequisite already trims and lowercases. For example, registry "12.0.2000.8"
        /// matches manifest " 12.0.2000.8 ".
        /// </summary>
        private static bool IsPrerequisiteInstalled(SQLServerPrerequisite prerequisite)
        {
            bool installed = false;
            string installedVersion = GetInstalledSQLServerVersion();
            if (installedVersion != null && (installedVersion.ToLower() == prerequisite.Version))
            {
                installed = true;                
            }

            return installed;
        }

        /// <summary>
        /// Walks the deprecated list in manifest order and returns the first match, or null. The
        /// registry is reread for each entry through IsPrerequisiteInstalled.
        /// </summary>
        private static SQLServerPrerequisite GetInstalledDeprecatedSQLServerPrerequsite()
        {
            string installedVersion = MSSQLServerFacade.GetInstalledSQLServerVersion();
            SQLServerPrerequisite foundPrereq = null;
            foreach (SQLServerPrerequisite prereq in MSSQLServerFacade.Manifest.DeprecatedSQLServerPrerequisites)
            {
                if (IsPrerequisiteInstalled(prereq))
                {                    
                    foundPrereq = prereq;
                    break;
                }
            }

            return foundPrereq;
        }
        
        private static void UnzipSQLServerPackage()
        {
            ZipUtilities.UnZip(SQLServerZipFileSpec, SQLServerUnzippedFolderSpec);
        }

        /// <summary>
        /// Requires both ConfigurePreviousZipParameters and ConfigureZipParameters to have set the
        /// four paths it uses.
        /// </summary>
        private static void UnzipBothSQLServerPackages()
        {
            Logger().Info("Unzip " + PreviousSQLServerZipFileSpec + " on " + PreviousSQLServerUnzippedFolderSpec);
            ZipUtilities.UnZip(PreviousSQLServerZipFileSpec, PreviousSQLServerUnzippedFolderSpec);

            Logger().Info("Unzip " + SQLServerZipFileSpec + " on " + SQLServerUnzippedFolderSpec);
            ZipUtilities.UnZip(SQLServerZipFileSpec, SQLServerUnzippedFolderSpec);
        }
        
        /// <summary>
        /// For example, SQLServerZipFileSpec D:\pkg\sql.zip gives the folder D:\pkg\sqlserver,
        /// setup D:\pkg\sqlserver\setup.exe, and SSMS setup D:\pkg\SSMS-Setup-ENU.exe beside the
        /// zip.
        /// </summary>
        private static void ConfigureZipParameters()
        {
            var fileInfo = new FileInfo(SQLServerZipFileSpec);
            string fullPath = fileInfo.DirectoryName;

            //Fully qualified paths to unzip the sql package and perform the silent install
            SQLServerUnzippedFolderSpec = Path.Combine(fullPath, "sqlserver");
            SQLServerSetupFileSpec = Path.Combine(SQLServerUnzippedFolderSpec, SQLServerSetupFilename);
            SQLServerInstallConfigFileSpec = Path.Combine(SQLServerUnzippedFolderSpec, SQLServerConfigInstallFilename);
            SQLServerUninstallConfigFileSpec = Path.Combine(SQLServerUnzippedFolderSpec, SQLServerConfigUninstallFilename);

            SSMSSetupFileSpec = Path.Combine(fullPath, SSMSetupFilename);
        }
        
        internal static void ConfigurePreviousZipParameters()
        {
            //Fully qualified paths to unzip the previous sql package and perform the silent install
            var fileInfo = new FileInfo(SQLServerZipFileSpec);
            // Uses a sibling folder named previoussqlserver, so extracting the previous package
            // does not overwrite the current sqlserver folder.
            PreviousSQLServerUnzippedFolderSpec = Path.Combine(fileInfo.DirectoryName, "previoussqlserver");
            PreviousSQLServerSetupFileSpec = Path.Combine(PreviousSQLServerUnzippedFolderSpec, SQLServerSetupFilename);
            PreviousSQLServerInstallConfigFileSpec = Path.Combine(PreviousSQLServerUnzippedFolderSpec, SQLServerConfigInstallFilename);
            PreviousSQLServerUninstallConfigFileSpec = Path.Combine(PreviousSQLServerUnzippedFolderSpec, SQLServerConfigUninstallFilename);
            // The previous package's location is fixed relative to the current zip's directory
            // rather than read from the manifest.
            PreviousSQLServerZipFileSpec = Path.GetDirectoryName(SQLServerZipFileSpec) + "\\ver12\\SQLExpress_x64-12_0_2000_8.zip";
         }

        /// <summary>
        /// Wraps configuration file paths in setup arguments.
        /// </summary>
        private static string quote = "\"";
    }
}
