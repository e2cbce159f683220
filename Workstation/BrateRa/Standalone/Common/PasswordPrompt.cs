using System;
using System.Windows.Forms;
using Credentials;

namespace BrateRa.Standalone.Common
{
    /// <summary>
    /// A prompt shown in a <see cref="PasswordDialog"/>; it has a value once the user accepts it.
    /// </summary>
    internal abstract class PasswordPrompt : IDisposable
    {
        protected PasswordPrompt(PasswordDialog dialog)
        {
            Dialog = dialog;
        }

        public PasswordDialog Dialog { get; }

        public bool HasValue { get; private set; }

        public bool Show(IWin32Window owner)
        {
            HasValue = Dialog.ShowDialog(owner) == DialogResult.OK;
            return HasValue;
        }

        public void Dispose()
        {
            Dialog.Dispose();
        }
    }
}
