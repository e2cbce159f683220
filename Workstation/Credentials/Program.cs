/*
 * Wraps the login form as a credential provider and gives the password prompt view a guarded read
 * of the dialog's entered password. User name, error message and status visibility pass straight
 * through to the form, while the secure password is fetched again from the form on each read.
 */
using System;
using System.Windows.Forms;
using BrateRa.Desktop.View.WinForms;
using BrateRa.Desktop;
using BrateRa.Common;
using BrateRa.Standalone.Common;
using BrateRa.Standalone.Desktop;
using System.Security;

namespace Credentials
{
    internal sealed partial class PasswordPromptView : PasswordPrompt
    {
        public string Password
        {
            get
            {
                // Reading before the user has responded throws instead of returning the box's
                // current text.
                if (!HasValue)
                    throw new InvalidOperationException("No user response.");
                return Dialog.EnteredPassword;
            }
        }
    }

    internal sealed partial class CredentialService : CredentialProvider, IDisposable
    {
        public CredentialService()
        {
            _form = new LoginForm();
        }

        ~CredentialService()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            // Exceptions during disposal are logged at debug level and not rethrown, so a failed
            // Dispose(true) also skips SuppressFinalize.
            try
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
            catch (Exception e)
            {
                Platform.Log(LogLevel.Debug, e);
            }
        }

        public string UserName
        {
            get { return _form.UserName; }
        }

        public UserMessage ErrorMessage
        {
            get { return UserMessage.Create(_form.ErrorMessage); }
        }

        public SecureString SecurePassword
        {
            get
            {
                // Each read disposes the SecureString returned by the previous read before
                // replacing it, so callers must not keep using an earlier result.
                if (_securePassword != null)
                    _securePassword.Dispose();
                return _securePassword = _form.GetSecurePassword();
            }
        }

        public bool StatusHidden
        {
            get { return _form.IsStatusHidden; }
            set { _form.IsStatusHidden = value; }
        }
    }
}
