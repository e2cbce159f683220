/*
 * These UI tests drive the licence activation screen by arming window answers with Ui.When before
 * each blocking call, because Launch, ShowDialog and Show only return once the modal window
 * closes, and the timers armed earlier fire inside its message loop. Most tests host the local
 * licence service for their duration and read its console output afterwards, to show which keys it
 * was asked to validate. The tests check which message and cancel label the screen shows for each
 * outcome, and whether the application is marked as shutting down.
 */
using System;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using BrateRa.Desktop;
using BrateRa.Standalone.Desktop.License;
using Credentials;
using LicenseUi;
using Xunit;

namespace Tests
{
	[Collection("UI")]
	public class LicenseTests
	{
		/// <summary>
		/// Endpoint on which WithStandIn hosts the local licence service for these tests.
		/// </summary>
		private const string Address = "http://127.0.0.1:8093/LicenseValidation";

		private static string Text(Control form, string name)
		{
			return Ui.Find<Control>(form, name).Text;
		}

		private static ApplicationComponentExitCode Launch()
		{
			// The first test leaves IsShuttingDown true, so the static flag is reset before each
			// launch to keep tests independent. SetValue works here even if the setter is not
			// public.
			typeof(BrateRa.Desktop.Application).GetProperty("IsShuttingDown").SetValue(null, false);
			return ApplicationComponent.LaunchAsDialog(new LicenseActivationComponent(), "Licence");
		}

		private static void WhenMessage(string message, Action<Form> answer)
		{
			// The answer runs only once a "Licence" window shows this exact message, so a nested
			// WhenMessage waits for the screen to reach its next state rather than acting on the
			// current one.
			Ui.When<Form>(answer, f => f.Text == "Licence" && Text(f, "_message") == message);
		}

		/// <summary>
		/// Runs a test with the refusing stand-in listening, and hands it what the stand-in logged.
		/// </summary>
		private static void WithStandIn(Action<Func<string>> test)
		{
			var log = new StringWriter();
			var console = Console.Out;
			// Console output is redirected before the host starts, so anything the service writes
			// lands in the log.
			Console.SetOut(log);
			ServiceHost host = LicenseServer.Program.Start(Address);
			try
			{
				// The test receives log.ToString as a delegate, so it reads the log when it
				// asserts after the dialog has closed, not when it starts.
				test(log.ToString);
			}
			finally
			{
				// Runs even when an assertion fails, so the next test can host on the same
				// endpoint and console output goes back to the test runner.
				host.Close();
				Console.SetOut(console);
			}
		}

		[Fact]
		public void TypedKeyIsRefusedAndCloseAsksToExit()
		{
			WithStandIn(log =>
			{
				string question = null;
				WhenMessage(SR.MessageEnterLicenseKey, f =>
				{
					Ui.Find<TextBox>(f, "_licenseKey").Text = "ABCD-1234";
					Ui.Find<Button>(f, "_acceptButton").PerformClick();
					WhenMessage(SR.MessageLicenseKeyInvalid, g =>
					{
						Assert.Equal(SR.LabelActionExit, Text(g, "_cancelButton"));
						// Armed before the click because PerformClick opens the exit confirmation
						// modally and returns only after that box is answered.
						Ui.AnswerMessageBox("Yes", t => question = t);
						Ui.Find<Button>(g, "_cancelButton").PerformClick();
					});
				});
				Launch();
				Assert.True(BrateRa.Desktop.Application.IsShuttingDown);
				Assert.Contains(string.Format(SR.MessageConfirmExitApplication, BrateRa.Common.ProductInformation.Name), question);
				Assert.Contains("refused licence key 'ABCD-1234'", log());
			});
		}

		[Fact]
		public void EmptyKeyFailsTheInputRuleAndIsNotSent()
		{
			WithStandIn(log =>
			{
				LicenseActivationComponent component = null;
				string shown = null;
				WhenMessage(SR.MessageEnterLicenseKey, f =>
				{
					// The component is taken from the hosted user control so that its
					// HasValidationErrors can be read after the dialog closes.
					component = (LicenseActivationComponent)((BrateRa.Desktop.View.WinForms.ApplicationComponentUserControl)f.Controls[0]).Component;
					Ui.Find<TextBox>(f, "_licenseKey").Text = "ABCD-1234";
					Ui.Find<Button>(f, "_acceptButton").PerformClick();
					WhenMessage(SR.MessageLicenseKeyInvalid, g =>
					{
						Ui.Find<TextBox>(g, "_licenseKey").Text = "  ";
						Ui.Find<Button>(g, "_acceptButton").PerformClick();
						shown = Text(g, "_message");
						// Answering "No" to the exit confirmation keeps the screen open, so it is
						// then closed through the private Exit method.
						Ui.AnswerMessageBox("No");
						Ui.Find<Button>(g, "_cancelButton").PerformClick();
						typeof(LicenseActivationComponent).GetMethod("Exit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(component, new object[] { ApplicationComponentExitCode.None });
					});
				});
				Launch();
				Assert.True(component.HasValidationErrors);
				Assert.Equal(SR.MessageEnterLicenseKey, shown);
				// The whitespace key never appears in the service log, which shows that the input
				// rule stops it before any request is sent.
				Assert.DoesNotContain("refused licence key '  '", log());
			});
		}

		[Fact]
		public void UnreachableServiceLetsTheScreenClose()
		{
			// No service is hosted here, so the request fails and the screen reports the service
			// as unreachable.
			WhenMessage(SR.MessageEnterLicenseKey, f =>
			{
				Ui.Find<TextBox>(f, "_licenseKey").Text = "ABCD-1234";
				Ui.Find<Button>(f, "_acceptButton").PerformClick();
				WhenMessage(SR.MessageServiceErrorOrUnreachable, g =>
				{
					Assert.Equal(SR.LabelActionCancelStartup, Text(g, "_cancelButton"));
					Ui.Find<Button>(g, "_cancelButton").PerformClick();
				});
			});
			// Cancelling from this state returns None and, unlike the refused-key case, does not
			// mark the application as shutting down.
			Assert.Equal(ApplicationComponentExitCode.None, Launch());
			Assert.False(BrateRa.Desktop.Application.IsShuttingDown);
		}

		[Fact]
		public void ApprovalPromptShowsEachLayoutAndGivesThePasswordOnlyAfterAnswer()
		{
			using (var heading = new PasswordPromptView("", false, "licence moved"))
			{
				// Password throws before the prompt has been answered, and it still throws after a
				// cancel.
				Assert.Throws<InvalidOperationException>(() => heading.Password);
				Ui.When<PasswordDialog>(d =>
				{
					Assert.Contains("licence moved", Text(d, "_message"));
					Assert.False(Ui.Find<Panel>(d, "_usernamePanel").Visible || Ui.Find<Panel>(d, "_passwordPanel").Visible);
					Ui.Find<Button>(d, "_cancelButton").PerformClick();
				});
				Assert.False(heading.Show(null));
				Assert.Throws<InvalidOperationException>(() => heading.Password);
			}
			using (var challenge = new PasswordPromptView("ABC123", true, null))
			{
				Ui.When<PasswordDialog>(d =>
				{
					Assert.True(Ui.Find<Panel>(d, "_usernamePanel").Visible && Ui.Find<Panel>(d, "_passwordPanel").Visible);
					// The stored "ABC123" is displayed as "ABC-123", and the typed "XY9876" is
					// read back as "XY9-876", so both fields format their values with a separator.
					Assert.Equal("ABC-123", Text(d, "_username"));
					Ui.Find<MaskedTextBox>(d, "_passwordTextBox").Text = "XY9876";
					Ui.Find<Button>(d, "_acceptButton").PerformClick();
				});
				Assert.True(challenge.Show(null));
				Assert.Equal("XY9-876", challenge.Password);
			}
			using (var user = new PasswordPromptView("ABC123", false, null))
			{
				Ui.When<PasswordDialog>(d =>
				{
					Assert.True(Ui.Find<Panel>(d, "_usernamePanel").Visible);
					Assert.False(Ui.Find<Panel>(d, "_passwordPanel").Visible);
					Ui.Find<Button>(d, "_acceptButton").PerformClick();
				});
				Assert.True(user.Show(null));
			}
			// The single-argument constructor builds a message-only prompt with no accept button,
			// so it can only be cancelled and Show returns false.
			using (var promptOnly = new PasswordPromptView("Wait for the administrator."))
			{
				Ui.When<PasswordDialog>(d =>
				{
					Assert.False(Ui.Find<Button>(d, "_acceptButton").Visible);
					Assert.True(Ui.Find<Panel>(d, "_messagePanel").Visible);
					Ui.Find<Button>(d, "_cancelButton").PerformClick();
				});
				Assert.False(promptOnly.Show(null));
			}
		}

		[Fact]
		public void MovingTheLicenceAsksForApprovalAndIsRefused()
		{
			WithStandIn(log =>
			{
				var component = new LicenseActivationComponent { LicenseKey = "ABCD-1234" };
				string requestCode = null;
				Ui.When<PasswordDialog>(d =>
				{
					requestCode = Text(d, "_username");
					Ui.Find<MaskedTextBox>(d, "_passwordTextBox").Text = "XY9876";
					Ui.Find<Button>(d, "_acceptButton").PerformClick();
				});
				// Once the refusal message appears, the dialog is closed through the private Exit
				// method so that ShowDialog returns.
				WhenMessage(SR.MessageLicenseKeyInvalid, f => typeof(LicenseActivationComponent).GetMethod("Exit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(component, new object[] { ApplicationComponentExitCode.None }));
				using (var dialog = new BrateRa.Desktop.View.WinForms.DialogComponentHost(component, "Licence"))
				{
					// The status is pushed in from Shown, so the approval prompt opens over a
					// visible licence dialog. DialogComponentHost is used instead of Launch
					// because it exposes the form for this hook.
					dialog.Form.Shown += delegate { typeof(LicenseActivationComponent).GetMethod("ValidateLicenseKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(component, new object[] { LicenseStatus.ValidWithDifferentMachineIdentifier }); };
					dialog.Form.ShowDialog();
				}
				Assert.Equal(7, requestCode.Length);
				Assert.Equal(SR.MessageLicenseKeyInvalid, component.Message);
				// The service logs the move request separately from a plain key check.
				Assert.Contains("refused moving licence key 'ABCD-1234'", log());
			});
		}
	}
}
