/*
 * Runs startup in order: splash screen, credential dialog, session start, licence dialog, then the
 * main window. Declining credentials, a failed session start or a shutdown during activation ends
 * the program with code 0 before the window opens.
 */
using System;
using BrateRa.Desktop;
using BrateRa.Desktop.View.WinForms;
using Credentials;

namespace Workstation
{
	/// <summary>
	/// The desktop program's start: splash screen, sign-in, session, licence, then the main window.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static int Main(string[] args)
		{
			System.Windows.Forms.Application.EnableVisualStyles();
			SplashScreenManager.DisplaySplashScreen();
			using (var credentials = new CredentialService())
			{
				if (!credentials.Show())
					return 0;
			}
			if (!SessionManager.Initiate())
				return 0;
			ApplicationComponent.LaunchAsDialog(new LicenseUi.LicenseActivationComponent(), BrateRa.Desktop.Application.Name);
			if (BrateRa.Desktop.Application.IsShuttingDown)
				return 0;
			using (var window = new MainWindow())
				System.Windows.Forms.Application.Run(window);
			SessionManager.Terminate();
			return 0;
		}
	}
}
