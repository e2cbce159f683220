/*
 * Backs a login window whose properties read and toggle its controls: input can be locked, the
 * status line hidden, and an error row shown or collapsed. The constructor dismisses the splash
 * screen before the designer setup and the custom control setup run.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrateRa.Desktop.View.WinForms;

namespace Credentials
{
    internal sealed partial class LoginForm : Form
    {
        private Point _dragOrigin;
        private IContainer components;
        private Button _okButton;
        private Button _cancelButton;
        private TextBox _userName;
        private TextBox _password;
        private PictureBox _logo;
        private PictureBox _banner;
        private Label _statusLabel;
        private PictureBox _errorIcon;
        private TextBox _errorMessage;
        private TableLayoutPanel _layoutTable;

        public LoginForm()
        {
            SplashScreenManager.DismissSplashScreen(this);
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// The getter reads Enabled, and the setter changes Enabled on the user name and password
        /// boxes, so setting this alters what the getter returns.
        /// </summary>
        public bool IsInputLocked
        {
            get { return !_userName.Enabled; }
            set
            {
                // Enabled is flipped on both input boxes, while ReadOnly is set on the user name
                // and error message boxes and left unchanged on the password box.
                _userName.Enabled = _password.Enabled = !value;
                _userName.ReadOnly = _errorMessage.ReadOnly = value;
            }
        }

        public bool IsStatusHidden
        {
            get { return !_statusLabel.Visible; }
            set { _statusLabel.Visible = !value; }
        }

        public string ErrorMessage
        {
            get { return _errorMessage.Text; }
            set
            {
                // A null value is stored as an empty string, and the visibility test below treats
                // null and empty alike.
                _errorMessage.Text = value ?? "";
                bool visible = !string.IsNullOrEmpty(value);
                // The first layout row sizes to its content when there is a message; when there is
                // none, for example a null value, it is pinned to an absolute height of 0, so it
                // takes no space while the icon and text are hidden.
                RowStyle row = _layoutTable.RowStyles[0];
                if (visible)
                {
                    row.SizeType = SizeType.AutoSize;
                }
                else
                {
                    row.SizeType = SizeType.Absolute;
                    row.Height = 0f;
                }
                _errorIcon.Visible = _errorMessage.Visible = visible;
            }
        }

        public string UserName
        {
            get { return _userName.Text; }
            set { _userName.Text = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
