/*
 * These tests cover start-up: the sign-in window, the credential service, the session dialog that
 * is filled from and saved to AimSettings, and the case where that dialog's extension is missing.
 * As in the licence tests, the answers are armed with Ui.When before Program.Main or
 * SessionManager.Initiate blocks on a modal window. Answers armed inside another answer start
 * polling only after the earlier window has been handled, which orders the chain from sign-in
 * through session and licence to the main window.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AIM.Annotation.Configuration;
using BELRERIO;
using BrateRa.Common;
using BrateRa.Desktop;
using Credentials;
using Xunit;

namespace Tests
{
	[Collection("UI")]
	public class WorkstationStartTests
	{
		private static void SignIn(LoginForm form, string user, string password)
		{
			Ui.Find<TextBox>(form, "_userName").Text = user;
			Ui.Find<TextBox>(form, "_password").Text = password;
			Ui.Find<Button>(form, "_okButton").PerformClick();
		}

		[Fact]
		public void StartShowsSignInAfterSplashAndCancelEnds()
		{
			bool onlySignInShown = false;
			Ui.When<LoginForm>(f =>
			{
				// True only when the sign-in window is the only open form, which means the splash
				// screen has already closed.
				onlySignInShown = System.Windows.Forms.Application.OpenForms.Cast<Form>().All(o => o == f);
				Ui.Find<Button>(f, "_cancelButton").PerformClick();
			});
			Assert.Equal(0, Workstation.Program.Main(new string[0]));
			Assert.True(onlySignInShown);
			Assert.Null(SessionManager.Current);
		}

		[Fact]
		public void SignInHandsOnNameAndPassword()
		{
			using (var credentials = new CredentialService())
			{
				Ui.When<LoginForm>(f => SignIn(f, "radiologist", "s3cret"));
				Assert.True(credentials.Show());
				Assert.Equal("radiologist", credentials.UserName);
				// The six-character password "s3cret" gives a SecurePassword of length 6.
				Assert.Equal(6, credentials.SecurePassword.Length);
				Assert.Equal("", credentials.ErrorMessage.Text);
			}
		}

		[Fact]
		public void SessionDialogIsPrefilledAndOkSavesAndLeadsToLicenceThenMainWindow()
		{
			AimSettings.Default.UserName = "Jane Roe";
			AimSettings.Default.UserRoleInTrial = "Reader";
			AimSettings.Default.UserNumberWitinRoleOfClinicalTrial = 0;
			// The settings are saved first, so the session dialog's prefill can be compared with
			// known values, here "Jane Roe/Reader/0".
			AimSettings.Default.Save();
			string prefilled = null, title = null;
			Ui.When<LoginForm>(f => SignIn(f, "jroe", "pw"));
			Ui.When<BelrerioLoginDialog>(d =>
			{
				prefilled = d.UserName + "/" + d.RoleInTrial + "/" + d.NumberWithinRoleOfClinicalTrial;
				d.LoginName = "jroe";
				// The text is typed into the NumericUpDown's inner editor rather than set on its
				// Value, and the saved setting later reads 3.
				Ui.Find<TextBox>(Ui.Find<NumericUpDown>(d, "_numberWithinRole")).Single().Text = "3";
				Ui.Find<Button>(d, "_okButton").PerformClick();
				Ui.When<Form>(l =>
				{
					Ui.Find<TextBox>(l, "_licenseKey").Text = "ABCD-1234";
					Ui.Find<Button>(l, "_acceptButton").PerformClick();
				}, l => l.Controls.Find("_licenseKey", true).Length == 1);
				// No licence service is hosted in this test, so the licence screen reports the
				// service as unreachable, and cancelling there still lets start-up continue to the
				// main window.
				Ui.When<Form>(l => Ui.Find<Button>(l, "_cancelButton").PerformClick(),
					l => l.Controls.Find("_message", true).Any(m => m.Text == LicenseUi.SR.MessageServiceErrorOrUnreachable));
				Ui.When<Form>(w => { title = w.Text; w.Close(); }, w => w.GetType().Name == "MainWindow");
			});
			Assert.Equal(0, Workstation.Program.Main(new string[0]));
			Assert.Equal("Jane Roe/Reader/0", prefilled);
			Assert.Equal(ProductInformation.Name, title);
			// A fresh AimSettings instance reads the stored values rather than the in-memory
			// Default.
			var saved = new AimSettings();
			Assert.Equal("jroe", saved.UserLoginName);
			Assert.Equal(3, saved.UserNumberWitinRoleOfClinicalTrial);
		}

		[Fact]
		public void CancelledSessionDialogLeavesNoSession()
		{
			AimSettings.Default.UserName = "Before";
			AimSettings.Default.Save();
			Ui.When<BelrerioLoginDialog>(d =>
			{
				d.UserName = "Changed";
				Ui.Find<Button>(d, "_cancelButton").PerformClick();
			});
			Assert.False(SessionManager.Initiate());
			Assert.Null(SessionManager.Current);
			// Cancelling the dialog discards the edited name, so the stored value is unchanged.
			Assert.Equal("Before", new AimSettings().UserName);
		}

		[Fact]
		public void MissingDialogExtensionIsShownAndStartsNoSession()
		{
			var extensions = (IDictionary)typeof(ExtensionPoint).GetProperty("Extensions", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			var dialogs = extensions[typeof(BelrerioLoginDialogExtensionPoint)];
			// Removes the dialog extension from the private static registry so that SessionManager
			// finds none. The finally block puts it back so that later tests still have it.
			extensions.Remove(typeof(BelrerioLoginDialogExtensionPoint));
			try
			{
				string message = null;
				Ui.AnswerMessageBox("OK", t => message = t);
				Assert.False(SessionManager.Initiate());
				Assert.Contains(typeof(BelrerioLoginDialogExtensionPoint).FullName, message);
			}
			finally
			{
				extensions[typeof(BelrerioLoginDialogExtensionPoint)] = dialogs;
			}
		}
	}
}
