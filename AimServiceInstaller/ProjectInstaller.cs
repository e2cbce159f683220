using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Principal;
using System.ServiceProcess;
using System.IO;
using System.Collections;
using System.Configuration.Install;
using System.Reflection;
using Microsoft.Win32;

namespace Aim.ServiceInstaller
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        /// <summary>
        /// There are bugs in .Net when the installer assembly is located on a network share. So, for the installer
        /// assemblypath, we assume that the ShredHostService.exe is located in the same directory as this assembly,
        /// and we override the assemblypath value with that.
        /// </summary>
        public override void Install(IDictionary stateSaver)
        {
            HaltInstallerForDebugging();

            WriteLog("Begin Install:");
            WriteLog(string.Format("Initial assemblypath = {0}", Context.Parameters["assemblypath"]));
            // Use the ShredHostService.exe same folder that the ProjectInstaller was executed from.
            var directoryPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var newServicePath = Path.Combine(directoryPath, "BrateRa.Server.ShredHostService.exe");
            Context.Parameters["assemblypath"] = newServicePath;
            WriteLog(string.Format("New assemblypath = {0}", Context.Parameters["assemblypath"]));

            base.Install(stateSaver);
            WriteLog("End Install.");
        }

        /// <summary>
        /// Verbose log info before installation.
        /// </summary>
        /// <param name="savedState"></param>
        protected override void OnBeforeInstall(IDictionary savedState)
        {
            WriteLog("Begin OnBeforeInstall:");
            base.OnBeforeInstall(savedState);
            WriteLog("End OnBeforeInstall.");
        }

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the <see cref="System.ServiceProcess.ServiceInstaller"/> instance for this installation.
        /// </summary>
        private System.ServiceProcess.ServiceInstaller ServiceInstaller
        {
            get
            {
                if (this.Parent == null)
                    return null;
                return this.Installers.OfType<System.ServiceProcess.ServiceInstaller>().FirstOrDefault();
            }
        }

        /// <summary>
        /// Gets the workstation's service name in the registry.
        /// </summary>
        private string WorkstationServiceName
        {
            get
            {
                var serviceInstaller = this.ServiceInstaller;
                if (serviceInstaller == null)
                    return null;
                return serviceInstaller.ServiceName;
            }
        }

        /// <summary>
        /// Performs post-installation operations. 
        /// 
        /// This is overriden for the following reasons:
        /// 1. There is a bug where "-service" parameter is not appended to the service ImagePath value on the installation target
        /// 2. This fixes permissions for the common application data directory so that users can read and update logs
        /// </summary>
        /// <param name="savedState"></param>
        protected override void OnAfterInstall(IDictionary savedState)
        {
            WriteLog("OnAfterInstall:");
            base.OnAfterInstall(savedState);

            FixShredHostService();
            FixApplicationDataDirPermissions();
            FixWorkstationLogsFolderPermissions();
            StartShredHostService();
            WriteLog("End OnAfterInstall");
        }

        /// <summary>
        /// Halts execution of installer to give Visual Studio a chance to start the installer in a debugger.
        /// </summary>
        private void HaltInstallerForDebugging()
        {
            var installerDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (!string.IsNullOrEmpty(installerDirectory) && File.Exists(Path.Combine(installerDirectory, "debug.txt")))
            {
                int processId = System.Diagnostics.Process.GetCurrentProcess().Id;
                var debugMessage = String.Format("Please attach the debugger (elevated on Vista or Win 7) to process [{0}].", processId);
                System.Windows.Forms.MessageBox.Show(debugMessage, "AIM Installer Debug Message");
            }
        }

        /// <summary>
        /// The builtin merge module registry key with Service additional argument 'ImagePath' has a BUG. 
        /// Its missing the '-service' switch that is required for the console host process.
        /// </summary>
        private void FixShredHostService()
        {
            WriteLog("Begin FixShredHostService:");

            RegistryKey systemKey = null;
            RegistryKey workstationServicekey = null;

            try
            {
                var name = WorkstationServiceName;
                if (string.IsNullOrEmpty(name))
                {
                    WriteLog("Failed to get workstation service name. Service parameter would not be fixed");
                }
                else
                {
                    systemKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\Select");
                    if (systemKey != null)
                    {
                        WriteLog("OPENED SYSTEM\\Select !");
                        var current = systemKey.GetValue("Current");
                        if (current != null)
                        {
                            WriteLog("GOT SYSTEM\\Select\\Current=" + current.ToString());
                            var serviceKeyName = String.Format(@"SYSTEM\ControlSet00{0}\Services\{1}", current, name);
                            workstationServicekey = Registry.LocalMachine.OpenSubKey(serviceKeyName, true);
                            if (workstationServicekey != null)
                            {
                                WriteLog(String.Format("OPENED {0}", serviceKeyName));
                                object imagePathValue = workstationServicekey.GetValue("ImagePath");
                                string imagePath = imagePathValue as string;
                                if (imagePath != null && !imagePath.EndsWith(" -service"))
                                {
                                    workstationServicekey.SetValue("ImagePath", string.Format("{0} -service", imagePath), RegistryValueKind.ExpandString);
                                }
                            }
                            else
                            {
                                WriteLog(String.Format("FAILED TO OPEN {0}", serviceKeyName));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog("Error adding service parameter: " + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
            finally
            {
                if (workstationServicekey != null)
                {
                    workstationServicekey.Close();
                    workstationServicekey.Dispose();
                    workstationServicekey = null;
                }
                if (systemKey != null)
                {
                    systemKey.Close();
                    systemKey.Dispose();
                    systemKey = null;
                }
            }
            WriteLog("End FixShredHostService.");
        }

        /// <summary>
        /// At this point in the installation, we want to start the Service.
        /// This is because we want to give it a chance to config itself before we
        /// try to start the workstation. Note, we may consider having the StartAtBoot
        /// option, but we know the Service is starting anyways.
        /// </summary>
        private void StartShredHostService()
        {
            WriteLog("Begin StartShredHostService:");

            var serviceInstaller = this.ServiceInstaller;
            if (serviceInstaller == null)
            {
                WriteLog("Failed to get Service Installer. Service would not be started.");
            }
            else
            {
                using (ServiceController shredHostServiceController = new ServiceController(serviceInstaller.ServiceName))
                {
                    try
                    {
                        WriteLog(string.Format("Found ServiceInstaller: ServiceName={0}, ServiceController.Status={1}", serviceInstaller.ServiceName, shredHostServiceController.Status.ToString()));

                        if (shredHostServiceController.Status != ServiceControllerStatus.Running && shredHostServiceController.Status != ServiceControllerStatus.StartPending)
                        {
                            shredHostServiceController.Start();

                            WriteLog("ServiceController.Status after Start() is " + shredHostServiceController.Status.ToString());

                            //Note: this call will allow a 40s startup. That is more than enough time.
                            shredHostServiceController.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(00, 00, 40));
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteLog("StartShredHostService Error: " + ex.Message + Environment.NewLine + ex.GetType().Name + Environment.NewLine + ex.StackTrace);
                        Exception innerEx = ex.InnerException;
                        while (innerEx != null)
                        {
                            WriteLog("  Inner Exception:" + Environment.NewLine + innerEx.Message + Environment.NewLine + innerEx.GetType().Name + Environment.NewLine + innerEx.StackTrace);
                            innerEx = innerEx.InnerException;
                        }
                    }
                }
            }

            WriteLog("End StartShredHostService.");
        }

        /// <summary>
        /// At this point in the installation, we want to stop the Service.
        /// </summary>
        private void StopShredHostService()
        {
            WriteLog("Begin StopShredHostService:");

            var serviceInstaller = this.ServiceInstaller;
            if (serviceInstaller == null)
            {
                WriteLog("Failed to get Service Installer. Service would not be stopped");
            }
            else
            {
                using (ServiceController shredHostServiceController = new ServiceController(serviceInstaller.ServiceName))
                {
                    try
                    {
                        WriteLog(string.Format("Found ServiceInstaller: ServiceName={0}, ServiceController.Status={1}", serviceInstaller.ServiceName, shredHostServiceController.Status));

                        // Stop the service.
                        if (shredHostServiceController.Status != ServiceControllerStatus.Stopped && shredHostServiceController.Status != ServiceControllerStatus.StopPending)
                        {
                            WriteLog("Stopping... Status=" + shredHostServiceController.Status);
                            shredHostServiceController.Stop();

                            //Note: this call will allow a 50s shutdown. 
                            shredHostServiceController.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(00, 00, 50));
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteLog("Service Stop Error: " + ex.Message);
                    }
                }
            }

            WriteLog("End StopShredHostService.");
        }

        /// <summary>
        /// Fix file/directory permissions on the log directory. 
        /// "Authenticated Users" are given appropriate permission on the log file directory in C:\Documents and Settings\All Users\Application Data...\.log
        /// </summary>
        private void FixApplicationDataDirPermissions()
        {
            try
            {
                // fix access to log file directory
                string pathToLogDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                pathToLogDirectory = System.IO.Path.Combine(pathToLogDirectory, @"BrateRa_Inc");
                if (!Directory.Exists(pathToLogDirectory))
                {
                    Directory.CreateDirectory(pathToLogDirectory);
                }

                GrantAccessForAllUsers(pathToLogDirectory);
            }
            catch (Exception e)
            {
                // oh well, not really a severe error, but something's wrong
                // at least write a message to the install log
                WriteLog(String.Format("Failed to set application data directory permissions: {0}", e.Message));
            }
        }

        private void FixWorkstationLogsFolderPermissions()
        {
            try
            {
                // fix access to log file directory
                var installerDirectory = Path.GetDirectoryName(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                if (!String.IsNullOrEmpty(installerDirectory))
                {
                    string pathToLogDirectory = System.IO.Path.Combine(installerDirectory, "workstation", "logs");

                    if (!Directory.Exists(pathToLogDirectory))
                    {
                        Directory.CreateDirectory(pathToLogDirectory);
                    }

                    GrantAccessForAllUsers(pathToLogDirectory);
                }
            }
            catch (Exception e)
            {
                // write a message to the install log before failing
                WriteLog(String.Format("Failed to set workstation's log folder permissions: {0}", e.Message));
                throw;
            }
        }

        private void GrantAccessForAllUsers(string fullPath)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(fullPath);
                var ds = di.GetAccessControl();
                ds.AddAccessRule(
                    new System.Security.AccessControl.FileSystemAccessRule(
                    new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null),
                    System.Security.AccessControl.FileSystemRights.Modify,
                    System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                    System.Security.AccessControl.PropagationFlags.None,
                    System.Security.AccessControl.AccessControlType.Allow)
                    );
                di.SetAccessControl(ds);
            }
            catch (Exception e)
            {
                // nevermind, let it go
                WriteLog(String.Format("Error granting access to folder [{0}]: {1}", fullPath, e.Message));
            }
        }

        private void WriteLog(string line)
        {
            Context.LogMessage(line);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }

        private void InitializeComponent()
        {
            this._serviceInstaller = new System.ServiceProcess.ServiceInstaller();
            this._serviceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            // 
            // _serviceInstaller
            // 
            this._serviceInstaller.Description = "Host container process for Shred plugins that run and provide server- and service-like functionality to the suite of BrateRa components.";
            this._serviceInstaller.DisplayName = "BrateRa ShredHost Service";
            this._serviceInstaller.ServiceName = "BrateRa ShredHost Service";
            this._serviceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // serviceProcessInstaller
            // 
            this._serviceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this._serviceProcessInstaller.Password = null;
            this._serviceProcessInstaller.Username = null;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this._serviceInstaller,
            this._serviceProcessInstaller});

        }

        private IContainer components;
        private System.ServiceProcess.ServiceInstaller _serviceInstaller;
        private System.ServiceProcess.ServiceProcessInstaller _serviceProcessInstaller;
    }
}
