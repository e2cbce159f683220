// Does InstallUtil's part for an installer assembly, which InstallUtil with the Windows service manager would do:
// mono InstallerHost.exe INSTALLER_ASSEMBLY commit|rollback|uninstall LOG_FILE [SERVICE_ASSEMBLY_PATH]
// It creates the assembly's [RunInstaller(true)] installer under a transacted parent, gives it an install context
// (the log file and the assembly path), installs, then commits, rolls back or uninstalls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace InstallerHost
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 3 || !new[] { "commit", "rollback", "uninstall" }.Contains(args[1]))
			{
				Console.WriteLine("usage: InstallerHost INSTALLER_ASSEMBLY commit|rollback|uninstall LOG_FILE [SERVICE_ASSEMBLY_PATH]");
				return 2;
			}
			return Run(args[0], args[1], args[2], args.Length > 3 ? args[3] : args[0]) ? 0 : 1;
		}

		public static bool Run(string installerAssembly, string action, string logFile, string assemblyPath)
		{
			var type = Assembly.LoadFrom(installerAssembly).GetTypes().First(t => typeof(Installer).IsAssignableFrom(t)
				&& t.GetCustomAttributes(typeof(RunInstallerAttribute), false).Cast<RunInstallerAttribute>().Any(a => a.RunInstaller));
			var installer = (Installer)Activator.CreateInstance(type);
			var parent = new TransactedInstaller();
			parent.Installers.Add(installer);
			parent.Context = installer.Context = new InstallContext(logFile, new[] { "assemblypath=" + assemblyPath, "LogtoConsole=true" });
			installer.Context.Parameters["assemblypath"] = assemblyPath;
			var state = new Hashtable();
			var console = Console.Out;
			var log = new StreamWriter(logFile, true) { AutoFlush = true };
			Console.SetOut(new TeeWriter(console, log));
			try
			{
				Step(installer, "OnBeforeInstall", state);
				Base(installer, () => installer.Install(state));
				Step(installer, "OnAfterInstall", state);
				switch (action)
				{
					case "commit":
						Step(installer, "OnCommitting", state);
						Base(installer, () => installer.Commit(state));
						Step(installer, "OnCommitted", state);
						break;
					case "rollback":
						Step(installer, "OnBeforeRollback", state);
						Base(installer, () => installer.Rollback(state));
						Step(installer, "OnAfterRollback", state);
						break;
					default:
						Step(installer, "OnBeforeUninstall", state);
						Base(installer, () => installer.Uninstall(state));
						Step(installer, "OnAfterUninstall", state);
						break;
				}
				return true;
			}
			catch (Exception e)
			{
				installer.Context.LogMessage("An exception occurred during the " + action + " phase: " + e.GetBaseException().GetType().Name + ": " + e.GetBaseException().Message);
				return false;
			}
			finally
			{
				Console.SetOut(console);
				log.Dispose();
			}
		}

		/// <summary>
		/// Writes what the installer logs to the console and to the log file, as InstallUtil does.
		/// </summary>
		private sealed class TeeWriter : TextWriter
		{
			private readonly TextWriter[] _writers;

			public TeeWriter(params TextWriter[] writers)
			{
				_writers = writers;
			}

			public override Encoding Encoding
			{
				get { return Encoding.UTF8; }
			}

			public override void Write(char value)
			{
				foreach (var writer in _writers)
					writer.Write(value);
			}

			public override void WriteLine(string value)
			{
				foreach (var writer in _writers)
					writer.WriteLine(value);
			}
		}

		/// <summary>
		/// Runs a phase whose framework part registers or removes the Windows service: where Mono has no such step, it is
		/// logged and the installation goes on, as it does on Windows once the step is done.
		/// </summary>
		private static void Base(Installer installer, Action phase)
		{
			try
			{
				phase();
			}
			catch (NotImplementedException e)
			{
				installer.Context.LogMessage("The Windows service step is not available under Mono: " + e.Message);
			}
		}

		/// <summary>
		/// Calls one of the installer's protected phase methods, as the framework's Install, Commit, Rollback and
		/// Uninstall do on Windows.
		/// </summary>
		private static void Step(Installer installer, string method, IDictionary state)
		{
			try
			{
				installer.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(installer, new object[] { state });
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}
	}
}
