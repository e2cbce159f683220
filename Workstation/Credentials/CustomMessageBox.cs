/*
 * Builds a credential prompt whose layout depends on which constructor runs. One variant shows
 * only a message; the others show a user name field and, in one case, a password field, both using
 * a masked box for six alphanumeric characters split by a hyphen. Each constructor calls
 * InitializeComponent first and only then sets texts and panel visibility, because the
 * designer-created controls must exist before they are touched. After the dialog closes, callers
 * read EnteredPassword to get the password box's text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Security;
using BrateRa.Desktop;
using BrateRa.Desktop.View;

namespace Credentials
{
    internal sealed partial class PasswordDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private Button _acceptButton;
        private Button _cancelButton;
        private PasswordTextBox _passwordTextBox;
        private Label _usernameLabel;
        private Label _message;
        private Label _passwordLabel;
        private PasswordTextBox _username;
        private TableLayoutPanel _layoutTable;
        private Panel _messagePanel;
        private Panel _usernamePanel;
        private Panel _buttonPanel;
        private Panel _passwordPanel;
        private RadioButton _typed;
        private RadioButton _canned;
        private ErrorProvider _errorProvider;

        /// <summary>
        /// Picks one of three layouts: a null or empty prompt shows a confirmation message built
        /// from errorMessage and hides both input panels; otherwise errorChallenge decides whether
        /// the password panel appears alongside the user name.
        /// </summary>
        public PasswordDialog(string prompt, bool errorChallenge, string errorMessage)
        {
            InitializeComponent();

            Text = BrateRa.Desktop.Application.Name;

            if (string.IsNullOrEmpty(prompt))
            {
                _message.Text = string.Format(FormatStrings.HeadingAdministratorUserConfirmationRequired(), errorMessage);
                _passwordPanel.Visible = false;
                _usernamePanel.Visible = false;
            }
            else if (errorChallenge)
            {
                _message.Text = DialogTexts.HeadingAdministratorApprovalRequired();
                _passwordPanel.Visible = true;
                _usernamePanel.Visible = true;
                _username.Text = prompt;
                // When the canned option is checked, the password box is made read-only and filled
                // with the user name text; otherwise it starts empty and editable.
                _passwordTextBox.ReadOnly = _canned.Checked;
                _passwordTextBox.Text = _canned.Checked ? _username.Text : string.Empty;
            }
            else
            {
                _message.Text = PromptTexts.HeadingUserApprovalRequired();
                _passwordPanel.Visible = false;
                _usernamePanel.Visible = true;
                _username.Text = prompt;
                _messagePanel.Focus();
            }
        }

        /// <summary>
        /// Message-only variant: the prompt becomes the message text, and the accept button is
        /// hidden, so there is nothing to confirm.
        /// </summary>
        public PasswordDialog(string prompt)
        {
            InitializeComponent();

            Text = BrateRa.Desktop.Application.Name;
            _message.Text = prompt;
            _passwordPanel.Visible = false;
            _messagePanel.Visible = true;
            _usernamePanel.Visible = false;
            _acceptButton.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public string EnteredPassword
        {
            get { return _passwordTextBox.Text; }
        }
    }

    internal sealed class PasswordTextBox : MaskedTextBox
	{
        public PasswordTextBox()
        {
            // Each A in the mask requires one alphanumeric character and the hyphen is a literal,
            // so a complete value is two groups of three characters.
            Mask = @"AAA-AAA";
            TextAlign = HorizontalAlignment.Center;
            Font = new Font("Lucida Sans Typewriter", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Text = string.Empty;
        }

        protected override void OnEnter(EventArgs e)
        {
            SelectAll();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(Text))
                SelectAll();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            SelectAll();
        }
    }
}
