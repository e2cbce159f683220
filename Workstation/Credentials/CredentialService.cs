/*
 * Shows the sign-in form modally and disposes what the service owns, which is the form and the
 * last secure password handed out.
 */
using System.Security;
using System.Windows.Forms;

namespace Credentials
{
    internal sealed partial class CredentialService
    {
        private readonly LoginForm _form;
        private SecureString _securePassword;

        /// <summary>
        /// Shows the sign-in form; false where the user cancels.
        /// </summary>
        public override bool Show()
        {
            return _form.ShowDialog() == DialogResult.OK;
        }

        private void Dispose(bool disposing)
        {
            // On the finalizer path (disposing is false), managed objects are left alone.
            if (!disposing)
                return;
            _form.Dispose();
            if (_securePassword != null)
                _securePassword.Dispose();
        }
    }
}
