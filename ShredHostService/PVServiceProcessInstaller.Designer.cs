using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Xml;

using System.Text;
using System.Security.Principal;

namespace BrateRa.Server.ShredHostService
{
    /// <summary>
    /// IMPORTANT: If you change the class name "PVServiceProcessInstaller" here, 
    /// then you must also update the following registry key :
    /// [HKLM\SYSTEM\ControlSet001\Services\BrateRa Workstation Shred Host Service].
    /// It has "InstallerTypeName". Set it to new PVServiceProcessInstaller's type name
    /// </summary>
    [RunInstaller(true)]
    public class PVServiceProcessInstaller : ServiceProcessInstaller
    {
        private bool _enableLogOverwrite = false;
        private IContainer components;

        public PVServiceProcessInstaller()
        {
            this.InitializeComponent();
        }

        protected override void OnBeforeInstall(IDictionary savedState)
        {
            if (_enableLogOverwrite)
                base.Context.Parameters["logfile"] = @"C:\pvInstallLog.txt";

            base.OnBeforeInstall(savedState);
        }

        public override void Install(IDictionary stateSaver)
        {
            WriteLog("Begin Install:");
            DumpDictionary("Install stateSaver:", stateSaver);
            DumpDictionary("Install Context:", base.Context.Parameters);
            base.Install(stateSaver);
            WriteLog("End Install.\n", true);
        }

        protected override void OnAfterInstall(IDictionary savedState)
        {
            WriteLog("Begin OnAfterInstall:");
            try
            {
                this.FixShredHostService();

                if (base.Context.Parameters.ContainsKey("assemblypath"))
                {
                    string exeFolder = Path.GetDirectoryName(base.Context.Parameters["assemblypath"]);
                    string targetFolder = exeFolder;
                    string exeName = Path.GetFileName(base.Context.Parameters["assemblypath"]);

                    string dicomSqliteFilePathName = Path.Combine(GetUserDataRoot(),Path.Combine("dicom_datastore","viewer.sdf"));

                    string dicomCfgFilePathName = Path.Combine(targetFolder, "BrateRa.Dicom.DataStore.cfg.xml");
                    string serviceCfgPathName = Path.Combine(targetFolder, string.Format("{0}.config", exeName));
                    if (File.Exists(dicomCfgFilePathName) && File.Exists(serviceCfgPathName))
                    {
                        this.FixDicomDatastorePath(dicomCfgFilePathName, dicomSqliteFilePathName);
                        this.FixConfigDicomFilestorePaths(serviceCfgPathName);
                    }
                    else
                    {
                        WriteLog(string.Format("Install Error: failed to update(1) viewer.sdf's connection strings: [{0}; {1}]. DICOM communications would not work", serviceCfgPathName, dicomCfgFilePathName));
                    }
                }
                else
                {
                    WriteLog("Install Error: failed to update(2) viewer.sdf's connection strings. DICOM communications would not work");
                }
            }
            catch (Exception e)
            {
                WriteLog("Base Install Exception: " + e.Message + "\n" + e.StackTrace);
            }
            base.OnAfterInstall(savedState);
            WriteLog("End OnAfterInstall:");
        }

        protected override void OnBeforeUninstall(IDictionary savedState)
        {
            if (_enableLogOverwrite)
                base.Context.Parameters["logfile"] = @"C:\pvInstallLog.txt";

            WriteLog("Begin OnBeforeUninstall:", true);

            this.DumpDictionary("OnBeforeUninstall's savedState", savedState);
            this.StopShredHostService();
            try
            {
                base.OnBeforeUninstall(savedState);
            }
            catch (Exception e)
            {
                WriteLog("Base OnBeforeUninstall Exception: " + e.Message + "\n" + e.StackTrace);
            }
            WriteLog("End OnBeforeUninstall.", true);
        }

        protected override void OnBeforeRollback(IDictionary savedState)
        {
            WriteLog("Begin OnBeforeRollback:");
            this.StopShredHostService();
            base.OnBeforeRollback(savedState);
            WriteLog("End OnBeforeRollback:");
        }

        protected override void OnAfterRollback(IDictionary savedState)
        {
            WriteLog("Begin OnAfterRollback:");
            if (base.Context.Parameters.ContainsKey("assemblypath") && File.Exists(base.Context.Parameters["assemblypath"]))
            {
                this.FixShredHostService();
            }
            base.OnAfterRollback(savedState);
            WriteLog("End OnAfterRollback:");
        }

        private void StopShredHostService()
        {
            WriteLog("Begin StopShredHostService:", true);
            if (this.Parent != null && this.Parent.Installers != null)
            {
                foreach (Installer installer in this.Parent.Installers)
                {
                    ServiceInstaller sInstaller = installer as ServiceInstaller;
                    if (sInstaller != null)
                    {
                        ServiceController serviceController = null;
                        try
                        {
                            serviceController = new ServiceController(sInstaller.ServiceName);
                            WriteLog(string.Format("Found ServiceInstaller: ServiceName={0}, ServiceController.Status={1}", sInstaller.ServiceName, serviceController.Status), true);
                            if (serviceController.Status != ServiceControllerStatus.Stopped && serviceController.Status != ServiceControllerStatus.StopPending)
                            {
                                WriteLog("Stopping... Status=" + serviceController.Status, true);

                                serviceController.Stop();
                                serviceController.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 50));
                            }
                        }
                        catch (Exception e)
                        {
                            WriteLog("Service Stop Error: " + e.Message);
                        }
                        finally
                        {
                            if (serviceController != null)
                            {
                                serviceController.Close();
                                serviceController = null;
                            }
                        }
                        break;
                    }
                }
            }
            WriteLog("End StopShredHostService.", true);
        }
        private string GetUserDataRoot()
        {
            string userHome = Environment.GetEnvironmentVariable("APPDATA");
            if (string.IsNullOrEmpty(userHome))
            {
                WriteLog("APPDATA is null!!! DICOM storage will not work");
                return ".";
            }

            return Path.Combine(userHome, "AIM on BrateRa");
        }

        private void FixShredHostService()
        {
            WriteLog("Begin FixShredHostService:");
            RegistryKey hklmKey = null;
            RegistryKey svcKey = null;
            try
            {
                hklmKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\Select");
                if (hklmKey != null)
                {
                    WriteLog("OPENED SYSTEM\\Select !");
                    object value = hklmKey.GetValue("Current");
                    if (value != null)
                    {
                        WriteLog("GOT SYSTEM\\Select\\Current=" + value);
                        string serviceKeys = string.Format(@"SYSTEM\ControlSet00{0}\Services\BrateRa Workstation Shred Host Service", value);
                        svcKey = Registry.LocalMachine.OpenSubKey(serviceKeys, true);
                        if (svcKey == null)
                        {
                            WriteLog(string.Format("FAILED TO OPEN {0}", serviceKeys));
                        }
                        else
                        {
                            WriteLog(string.Format("OPENED {0}", serviceKeys));
                            string svcExeFilename = svcKey.GetValue("ImagePath") as string;
                            if (svcExeFilename != null && !svcExeFilename.EndsWith(" -service"))
                            {
                                svcKey.SetValue("ImagePath", string.Format("{0} -service", svcExeFilename), RegistryValueKind.ExpandString);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                WriteLog("Error adding service parameter: " + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (svcKey != null)
                {
                    svcKey.Close();
                    svcKey = null;
                }
                if (hklmKey != null)
                {
                    hklmKey.Close();
                    hklmKey = null;
                }
            }
            WriteLog("End FixShredHostService:");
        }

        private void FixDicomDatastorePath(string dicomCfgFilePathName, string dicomViewerSdfPathName)
        {
            if (!File.Exists(dicomCfgFilePathName))
            {
                WriteLog("FixDicomDatastorePath: file [" + dicomCfgFilePathName + "] does not exist");
                return;
            }

            if (!File.Exists(dicomViewerSdfPathName))
            {
                WriteLog("FixDicomDatastorePath: file [" + dicomViewerSdfPathName + "] does not exist");
            }

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(dicomCfgFilePathName);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("def", "urn:nhibernate-configuration-2.2");

            XmlNode node = doc.SelectSingleNode("/def:hibernate-configuration/def:session-factory/def:property[@name=\"connection.connection_string\"]",ns);
            if (node != null)
            {
                node.InnerText = string.Format("Data Source={0}", dicomViewerSdfPathName);
            }
            doc.Save(dicomCfgFilePathName);
        }

        private void FixConfigDicomFilestorePaths(string serviceConfigPathName)
        {
            string dicomFilestorePath = Path.Combine(GetUserDataRoot(), Path.Combine("dicom_datastore", "filestore"));
            string badFilestorePath = Path.Combine(GetUserDataRoot(), Path.Combine("dicom_datastore", "badfiles"));
            string interimStorePath = Path.Combine(GetUserDataRoot(), Path.Combine("dicom_datastore", "dicom_interim"));

            if (!File.Exists(serviceConfigPathName))
            {
                WriteLog("FixConfigDicomFilestorePath: file [" + serviceConfigPathName + "] does not exist");
                return;
            }

            if (!Directory.Exists(dicomFilestorePath))
            {
                WriteLog("FixConfigDicomFilestorePath: directory [" + dicomFilestorePath + "] does not exist");
            }

            if (!Directory.Exists(badFilestorePath))
            {
                WriteLog("FixConfigDicomFilestorePath: directory [" + badFilestorePath + "] does not exist");
            }

            if (!Directory.Exists(interimStorePath))
            {
                WriteLog("FixConfigDicomFilestorePath: directory [" + interimStorePath + "] does not exist");
            }

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(serviceConfigPathName);
            XmlNode node;

            node = doc.SelectSingleNode("configuration/DicomServerSettings");
            if (node != null && node.Attributes.Count > 0)
            {
                node.Attributes["InterimStorageDirectory"].InnerText = interimStorePath;
            }
            node = doc.SelectSingleNode("configuration/LocalDataStoreServiceSettings");
            if (node != null && node.Attributes.Count > 0)
            {
                node.Attributes["StorageDirectory"].InnerText = dicomFilestorePath;
                node.Attributes["BadFileDirectory"].InnerText = badFilestorePath;
            }
            doc.Save(serviceConfigPathName);
        }

        private void DumpDictionary(string titleText, IDictionary dict)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(titleText))
            {
                sb.AppendLine(titleText);
            }
            sb.AppendLine("Dumping dictionary. Dictionary has " + dict.Count + " values");
            sb.AppendLine("Begin Dictionary:");
            foreach (DictionaryEntry de in dict)
            {
                sb.AppendFormat("Key: {0};\t VALUE: {1}{2}", de.Key, de.Value, Environment.NewLine);
            }
            sb.AppendLine("End Dictionary.");
            WriteLog(sb.ToString(), true);
        }
        private void DumpDictionary(string titleText, System.Collections.Specialized.StringDictionary dict)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(titleText))
            {
                sb.AppendLine(titleText);
            }
            sb.AppendLine("Dumping dictionary. Dictionary has " + dict.Count + " values");
            sb.AppendLine("Begin Dictionary:");
            foreach (DictionaryEntry de in dict)
            {
                sb.AppendFormat("Key: {0};\t VALUE: {1}{2}", de.Key, de.Value, Environment.NewLine);
            }
            sb.AppendLine("End Dictionary.");
            WriteLog(sb.ToString(), true);
        }

        private void WriteLog(string line)
        {
            this.WriteLog(line, false);
        }

        private void WriteLog(string line, bool flush)
        {
            base.Context.LogMessage(line);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Account = ServiceAccount.LocalSystem;
        }
    }
}
