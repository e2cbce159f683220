using System;
using BrateRa.Common;

namespace BrateRa.Desktop
{
	/// <summary>
	/// The desktop application: its name, its message boxes and its shutdown.
	/// </summary>
	public static class Application
	{
		public static string Name
		{
			get { return ProductInformation.Name; }
		}

		public static bool IsShuttingDown { get; private set; }

		/// <summary>
		/// Ends the session and every window of the program.
		/// </summary>
		public static void Shutdown()
		{
			IsShuttingDown = true;
			SessionManager.Terminate();
			System.Windows.Forms.Application.Exit();
		}

		public static DialogBoxAction ShowMessageBox(string message, MessageBoxActions actions)
		{
			var buttons = (System.Windows.Forms.MessageBoxButtons)Enum.Parse(typeof(System.Windows.Forms.MessageBoxButtons), actions.ToString(), true);
			switch (System.Windows.Forms.MessageBox.Show(message, Name, buttons))
			{
				case System.Windows.Forms.DialogResult.Yes: return DialogBoxAction.Yes;
				case System.Windows.Forms.DialogResult.No: return DialogBoxAction.No;
				case System.Windows.Forms.DialogResult.OK: return DialogBoxAction.Ok;
				default: return DialogBoxAction.Cancel;
			}
		}
	}

	public enum SessionStatus
	{
		Inactive,
		Started,
		Terminated
	}

	[ExtensionPoint]
	public sealed class SessionManagerExtensionPoint : ExtensionPoint<SessionManager>
	{
	}

	/// <summary>
	/// Starts and ends the user's session; the installed extension of <see cref="SessionManagerExtensionPoint"/> does the work.
	/// </summary>
	public abstract class SessionManager
	{
		public static SessionManager Current { get; private set; }

		protected SessionStatus SessionStatus { get; set; }

		protected abstract bool InitiateSession();

		protected abstract void TerminateSession();

		/// <summary>
		/// Starts a session through the installed session manager; false where none is started.
		/// </summary>
		public static bool Initiate()
		{
			var manager = (SessionManager)new SessionManagerExtensionPoint().CreateExtension();
			if (!manager.InitiateSession() || manager.SessionStatus != SessionStatus.Started)
				return false;
			Current = manager;
			return true;
		}

		public static void Terminate()
		{
			if (Current != null)
				Current.TerminateSession();
			Current = null;
		}
	}

	/// <summary>
	/// Asks the user for the credentials to sign in with.
	/// </summary>
	public abstract class CredentialProvider
	{
		/// <summary>
		/// Shows the sign-in; false where the user cancels.
		/// </summary>
		public abstract bool Show();
	}

	public class UserMessage
	{
		private UserMessage(string text)
		{
			Text = text;
		}

		public string Text { get; }

		public static UserMessage Create(string text)
		{
			return new UserMessage(text);
		}

		public override string ToString()
		{
			return Text;
		}
	}
}
