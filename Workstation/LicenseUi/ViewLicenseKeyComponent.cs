/*
 * Drives the startup license key screen, which the framework cannot close on its own. On Start it
 * loads the saved key, attaches an input rule to the LicenseKey property and validates at once.
 * The current LicenseStatus and whether background work is running decide whether the key is
 * read-only, what the buttons say and whether they are enabled. Accept reports input errors, or
 * clears a valid key so a new one can be entered, or validates again. Close either exits the
 * component or asks the user whether to shut down the whole application.
 */
using BrateRa.Desktop;
using BrateRa.Standalone.Desktop;

namespace LicenseUi
{
	[AssociateView(typeof(LicenseActivationComponentViewExtensionPoint))]
	internal sealed partial class LicenseActivationComponent : ApplicationComponent, IViewLicenseKeyComponent
	{
		private string _lastProcessedLicenseKey;
		/// <summary>
		/// Read by LicenseKeyReadOnly, both button labels and CanCloseWithoutShutdown, so a change
		/// here changes all of them.
		/// </summary>
		private BrateRa.Standalone.Desktop.License.LicenseStatus _validationStatus;
		private BrateRa.Common.Utilities.BackgroundTask _validationTask;
		private BrateRa.Common.Utilities.BackgroundTask _reassignmentTask;
		private string _licenseKey;
		private string _message;
		private bool _showProgress;

		#region Constructors
		public LicenseActivationComponent()
		{
		}
		#endregion

		#region IApplicationComponent overrides

		public override void Start()
		{
			// Ties the LicenseKey property to ValidateLicenseKeyInput through the component's
			// validation list, which HasValidationErrors in Accept depends on.
			this.Validation.Add(new BrateRa.Desktop.Validation.ValidationRule("LicenseKey", new BrateRa.Desktop.Validation.ValidationRule.ValidationDelegate(this.ValidateLicenseKeyInput)));
			this.LicenseKey = LicenseSettings.GetLicenseKey();
			// Checks the stored key right away rather than waiting for the user to press Accept.
			this.RunValidation();
			base.Start();
		}

		///<summary>This is not a dialog, the component is "non-closeable" (as far as the framework is concerned).</summary>
		public override bool CanExit()
		{
			// Along with PrepareExit, this forces every exit to go through Close.
			return false;
		}

		///<summary>This is not a dialog, the component is "non-closeable" (as far as the framework is concerned).</summary>
		public override bool PrepareExit()
		{
			return false;
		}
		#endregion

		#region IViewLicenseKeyComponent members

		public string LicenseKey
		{
			get { return this._licenseKey; }
			set { this._licenseKey = value; }
		}

		public bool LicenseKeyReadOnly
		{
			get
			{
				// Once the license is Valid the key stays locked; otherwise it is locked only
				// while IsWorking.
				if (this._validationStatus != BrateRa.Standalone.Desktop.License.LicenseStatus.Valid)
					return this.IsWorking;
				else
					return true;
			}
		}

		public string Message
		{
			get { return this._message; }
			private set { this._message = value; }
		}

		public bool MessageVisible
		{
			// Both null and empty messages hide the message area.
			get { return !string.IsNullOrEmpty(this.Message); }
		}

		public bool ShowProgress
		{
			get { return this._showProgress; }
			private set { this._showProgress = value; }
		}

		public string AcceptButtonLabel
		{
			get
			{
				if (this._validationStatus != BrateRa.Standalone.Desktop.License.LicenseStatus.Valid) return SR.LabelActionAccept;
				return SR.LabelActionSaveLicenseKey;
			}
		}

		public string CancelButtonLabel
		{
			get
			{
				// Example: the status is Invalid and no key has been processed yet, so the label
				// reads Exit, because Close would shut down the application.
				if (!this.CanCloseWithoutShutdown) return SR.LabelActionExit;
				return SR.LabelActionCancelStartup;
			}
		}

		public bool ButtonsEnabled
		{
			// Disabling both buttons while working stops Accept and Close from overlapping a
			// running task.
			get { return !this.IsWorking; }
		}

		public void Accept()
		{
			// Input errors only bring up validation feedback; the status stays unchanged.
			if (this.HasValidationErrors)
			{
				this.ShowValidation(true);
				return;
			}

			if (this._validationStatus == BrateRa.Standalone.Desktop.License.LicenseStatus.Valid)
			{
				// A valid license is cleared and marked New so that a replacement key can be typed
				// in.
				this.LicenseKey = string.Empty;

				// to apply new key changes
				this.ValidateLicenseKey(BrateRa.Standalone.Desktop.License.LicenseStatus.New);
				return;
			}

			// Every status other than Valid, ServiceErrorOrUnreachable included, leads to a fresh
			// validation of the current key.
			this.RunValidation(); //revalidate just in case.
		}

		public void Close()
		{
			if (this.CanCloseWithoutShutdown)
			{
				this.Exit(ApplicationComponentExitCode.None);
				return;
			}

			// The application shuts down only on Yes; any other answer leaves the component open.
			var confirmResult = this.Host.ShowMessageBox(string.Format(SR.MessageConfirmExitApplication, BrateRa.Common.ProductInformation.Name), BrateRa.Common.MessageBoxActions.YesNo);
			if (confirmResult == BrateRa.Desktop.DialogBoxAction.Yes)
				BrateRa.Desktop.Application.Shutdown();
		}

		private bool CanCloseWithoutShutdown
		{
			get
			{
				if (this._validationStatus == BrateRa.Standalone.Desktop.License.LicenseStatus.Valid)
					return true;

				// We were unable to determine the status of the license and would like to continue running.
				if (this._validationStatus == BrateRa.Standalone.Desktop.License.LicenseStatus.ServiceErrorOrUnreachable)
					return true;

				// If the status is anything else, closing is allowed only once some key has been
				// processed.
				return !string.IsNullOrEmpty(this._lastProcessedLicenseKey);
			}
		}

		#endregion
	}
}

namespace BrateRa.Standalone.Desktop
{
	/// <summary>
	/// The view binds to these members and sends its two buttons to Accept and Close.
	/// </summary>
	public interface IViewLicenseKeyComponent : IApplicationComponent
	{
		string LicenseKey { get; set; }
		bool LicenseKeyReadOnly { get; }
		string Message { get; }
		bool MessageVisible { get; }
		bool ShowProgress { get; }
		string AcceptButtonLabel { get; }
		string CancelButtonLabel { get; }
		bool ButtonsEnabled { get; }
		void Accept();
		void Close();
	}
}
