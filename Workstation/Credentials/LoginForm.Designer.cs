using System;
using System.Drawing;
using System.Security;
using System.Windows.Forms;

namespace Credentials
{
    internal sealed partial class LoginForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._layoutTable = new TableLayoutPanel();
            this._banner = new PictureBox();
            this._logo = new PictureBox();
            this._errorIcon = new PictureBox();
            this._errorMessage = new TextBox();
            this._userName = new TextBox();
            this._password = new TextBox();
            this._statusLabel = new Label();
            this._okButton = new Button();
            this._cancelButton = new Button();
            this.SuspendLayout();
            // 
            // _banner
            // 
            this._banner.Name = "_banner";
            this._banner.Dock = DockStyle.Top;
            this._banner.Height = 60;
            this._banner.Image = new Bitmap(400, 60);
            this._banner.BackColor = Color.SteelBlue;
            // 
            // _logo
            // 
            this._logo.Name = "_logo";
            this._logo.Size = new Size(64, 64);
            this._logo.Image = new Bitmap(64, 64);
            // 
            // _errorIcon
            // 
            this._errorIcon.Name = "_errorIcon";
            this._errorIcon.Size = new Size(16, 16);
            this._errorIcon.Image = new Bitmap(16, 16);
            // 
            // _errorMessage
            // 
            this._errorMessage.Name = "_errorMessage";
            this._errorMessage.Dock = DockStyle.Fill;
            this._errorMessage.ReadOnly = true;
            this._errorMessage.BorderStyle = BorderStyle.None;
            this._errorMessage.ForeColor = Color.DarkRed;
            // 
            // _userName
            // 
            this._userName.Name = "_userName";
            this._userName.Dock = DockStyle.Fill;
            this._userName.TabIndex = 0;
            // 
            // _password
            // 
            this._password.Name = "_password";
            this._password.Dock = DockStyle.Fill;
            this._password.UseSystemPasswordChar = true;
            this._password.TabIndex = 1;
            // 
            // _statusLabel
            // 
            this._statusLabel.Name = "_statusLabel";
            this._statusLabel.AutoSize = true;
            this._statusLabel.Text = "Please sign in.";
            // 
            // _okButton
            // 
            this._okButton.Name = "_okButton";
            this._okButton.Text = "OK";
            this._okButton.TabIndex = 2;
            this._okButton.Click += new EventHandler(this.OnOkClick);
            // 
            // _cancelButton
            // 
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Text = "Cancel";
            this._cancelButton.TabIndex = 3;
            this._cancelButton.Click += new EventHandler(this.OnCancelClick);
            // 
            // _layoutTable
            // 
            this._layoutTable.Name = "_layoutTable";
            this._layoutTable.Dock = DockStyle.Fill;
            this._layoutTable.Padding = new Padding(8);
            this._layoutTable.ColumnCount = 3;
            this._layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
            this._layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this._layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._layoutTable.RowCount = 5;
            for (int i = 0; i < 5; i++)
                this._layoutTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this._layoutTable.Controls.Add(this._errorIcon, 1, 0);
            this._layoutTable.Controls.Add(this._errorMessage, 2, 0);
            this._layoutTable.Controls.Add(this._logo, 0, 1);
            this._layoutTable.SetRowSpan(this._logo, 2);
            this._layoutTable.Controls.Add(new Label { Text = "User name:", AutoSize = true, Anchor = AnchorStyles.Left }, 1, 1);
            this._layoutTable.Controls.Add(this._userName, 2, 1);
            this._layoutTable.Controls.Add(new Label { Text = "Password:", AutoSize = true, Anchor = AnchorStyles.Left }, 1, 2);
            this._layoutTable.Controls.Add(this._password, 2, 2);
            this._layoutTable.Controls.Add(this._statusLabel, 1, 3);
            this._layoutTable.SetColumnSpan(this._statusLabel, 2);
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, AutoSize = true };
            buttons.Controls.Add(this._cancelButton);
            buttons.Controls.Add(this._okButton);
            this._layoutTable.Controls.Add(buttons, 0, 4);
            this._layoutTable.SetColumnSpan(buttons, 3);
            // 
            // LoginForm
            // 
            this.AcceptButton = this._okButton;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new Size(400, 260);
            this.Controls.Add(this._layoutTable);
            this.Controls.Add(this._banner);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "LoginForm";
            this.ResumeLayout(false);
        }

        private void InitializeControls()
        {
            this.Text = BrateRa.Desktop.Application.Name;
            this.ErrorMessage = null;
            // The form has no title bar; it is dragged by its banner.
            this._banner.MouseDown += OnDragStart;
            this._banner.MouseMove += OnDrag;
        }

        /// <summary>
        /// A read-only copy of the password typed; the caller disposes it.
        /// </summary>
        public SecureString GetSecurePassword()
        {
            var password = new SecureString();
            foreach (char c in _password.Text)
                password.AppendChar(c);
            password.MakeReadOnly();
            return password;
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void OnDragStart(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                _dragOrigin = e.Location;
        }

        private void OnDrag(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Location = new Point(this.Left + e.X - _dragOrigin.X, this.Top + e.Y - _dragOrigin.Y);
        }
    }
}
