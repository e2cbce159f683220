/*
 * Checks a licence key against the licence service and, when the key is registered to another
 * machine, offers to move it to this one. RunValidation and RunReassignment each compute this
 * machine's identifier, build a BackgroundTask that calls the service through CallService, and
 * hand it to RunTask. RunTask's Terminated handler turns the task's result or error into a
 * LicenseStatus and passes it to ValidateLicenseKey. ValidateLicenseKey sets the message, stores a
 * valid key and raises change notifications for the view's bound properties. A
 * ValidWithDifferentMachineIdentifier status leads straight into RunReassignment.
 */
using System;
using System.ServiceModel;
using BrateRa.Common;
using BrateRa.Common.Utilities;
using BrateRa.Desktop;
using BrateRa.Desktop.Validation;
using BrateRa.Standalone.Desktop.License;
using BrateRa.Standalone.Desktop.LicenseValidationServiceReference;
using Credentials;

namespace LicenseUi
{
	[ExtensionPoint]
	public sealed class LicenseActivationComponentViewExtensionPoint : ExtensionPoint<IApplicationComponentView>
	{
	}

	internal sealed partial class LicenseActivationComponent
	{
		private bool IsWorking
		{
			// True while either background call is still running; a task that has finished or was
			// never created does not count.
			get { return (_validationTask != null && _validationTask.IsRunning) || (_reassignmentTask != null && _reassignmentTask.IsRunning); }
		}

		private ValidationResult ValidateLicenseKeyInput(IApplicationComponent component)
		{
			// The rule fails for a null, empty or whitespace-only key such as "   ", and its
			// message is the same prompt that the New status shows.
			return new ValidationResult(!string.IsNullOrWhiteSpace(this.LicenseKey), SR.MessageEnterLicenseKey);
		}

		/// <summary>
		/// Sends the key typed to the licence service in the background; a key that fails the input rule is not sent.
		/// </summary>
		private void RunValidation()
		{
			// A key failing the input rule resets the status to New, and no service call is made.
			if (this.HasValidationErrors)
			{
				this.ValidateLicenseKey(LicenseStatus.New);
				return;
			}

			string licenseKey = this.LicenseKey.Trim();
			string machineIdentifier;
			if (!TryComputeMachineIdentifier(out machineIdentifier))
				return;

			// The lambda captures the trimmed key and identifier, so edits to LicenseKey during
			// the call do not change the request. A valid response maps to Valid only when the
			// registered identifier equals this machine's identifier.
			_validationTask = new BackgroundTask(() => CallService(client =>
			{
				var response = client.ValidateLicense(new ValidateLicenseRequest { LicenseKey = licenseKey, MachineIdentifier = machineIdentifier });
				if (!response.IsValid)
					return LicenseStatus.Invalid;
				return response.RegisteredMachineIdentifier == machineIdentifier ? LicenseStatus.Valid : LicenseStatus.ValidWithDifferentMachineIdentifier;
			}));
			RunTask(_validationTask);
		}

		/// <summary>
		/// Moves the licence to this machine once an administrator has approved it.
		/// </summary>
		private void RunReassignment()
		{
			string licenseKey = this.LicenseKey.Trim();
			string machineIdentifier;
			if (!TryComputeMachineIdentifier(out machineIdentifier))
				return;

			string approvalCode;
			// The prompt is given the identifier's first six characters in upper case. Closing it
			// without confirming returns with no task and leaves the status as it was.
			using (var prompt = new PasswordPromptView(machineIdentifier.Substring(0, 6).ToUpperInvariant(), true, null))
			{
				if (!prompt.Show(null))
					return;
				approvalCode = prompt.Password;
			}

			_reassignmentTask = new BackgroundTask(() => CallService(client =>
				client.ReassignMachineIdentifier(new ReassignMachineIdentifierRequest { LicenseKey = licenseKey, MachineIdentifier = machineIdentifier, ApprovalCode = approvalCode }).IsReassigned
					? LicenseStatus.Valid : LicenseStatus.Invalid));
			RunTask(_reassignmentTask);
		}

		private bool TryComputeMachineIdentifier(out string machineIdentifier)
		{
			try
			{
				machineIdentifier = MachineIdentifier.Compute();
				return true;
			}
			catch (Exception e)
			{
				Platform.Log(LogLevel.Error, e, "The machine identifier could not be computed.");
				machineIdentifier = null;
				this.ValidateLicenseKey(LicenseStatus.MachineIdentifierComputationError);
				return false;
			}
		}

		/// <summary>
		/// Only the service's request-validation fault is turned into Invalid here. Any other
		/// exception leaves the task and reaches RunTask's handler as an error, which gives
		/// ServiceErrorOrUnreachable. The client is aborted on every path.
		/// </summary>
		private static object CallService(Func<Service, LicenseStatus> call)
		{
			var client = new ServiceClient();
			try
			{
				return call(client);
			}
			catch (FaultException<RequestValidationFault> e)
			{
				Platform.Log(LogLevel.Warn, "The licence service refused the request: {0}", e.Detail.Message);
				return LicenseStatus.Invalid;
			}
			finally
			{
				client.Abort();
			}
		}

		private void RunTask(BackgroundTask task)
		{
			// With no error, the object returned by CallService is unboxed back to a
			// LicenseStatus.
			task.Terminated += (result, error) =>
			{
				if (error != null)
					Platform.Log(LogLevel.Warn, error, "The licence service could not be reached.");
				this.ValidateLicenseKey(error != null ? LicenseStatus.ServiceErrorOrUnreachable : (LicenseStatus)result);
			};
			this.Message = SR.MessageValidating;
			this.ShowProgress = true;
			task.Run();
			this.NotifyViewChanged();
		}

		/// <summary>
		/// Takes the status of the key processed and shows it; a valid key is stored.
		/// </summary>
		private void ValidateLicenseKey(LicenseStatus status)
		{
			_validationStatus = status;
			this.ShowProgress = false;
			switch (status)
			{
				case LicenseStatus.New:
					this.Message = SR.MessageEnterLicenseKey;
					break;
				case LicenseStatus.MachineIdentifierComputationError:
					this.Message = SR.MessageMachineIdentifierComputationError;
					break;
				case LicenseStatus.Invalid:
					this.Message = SR.MessageLicenseKeyInvalid;
					break;
				case LicenseStatus.ServiceErrorOrUnreachable:
					this.Message = SR.MessageServiceErrorOrUnreachable;
					break;
				case LicenseStatus.ValidWithDifferentMachineIdentifier:
					this.Message = SR.MessageLicenseKeyOnAnotherMachine;
					break;
				case LicenseStatus.Valid:
					// Only a Valid status persists the key and records it as the last one
					// processed.
					LicenseSettings.SetLicenseKey(this.LicenseKey.Trim());
					_lastProcessedLicenseKey = this.LicenseKey.Trim();
					this.Message = SR.MessageLicenseKeyValid;
					break;
			}
			this.NotifyViewChanged();
			// This runs after the notification, so the view's bound properties already carry the
			// another-machine message when the reassignment prompt opens.
			if (status == LicenseStatus.ValidWithDifferentMachineIdentifier)
				this.RunReassignment();
		}

		private void NotifyViewChanged()
		{
			// Each name matches a property the view binds to, so every bound control re-reads its
			// value.
			foreach (var property in new[] { "LicenseKey", "LicenseKeyReadOnly", "Message", "MessageVisible", "ShowProgress", "AcceptButtonLabel", "CancelButtonLabel", "ButtonsEnabled" })
				this.NotifyPropertyChanged(property);
		}
	}
}
