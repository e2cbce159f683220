using System.Drawing;
using System.Windows.Forms;

namespace Credentials
{
    internal sealed partial class PasswordDialog
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._layoutTable = new TableLayoutPanel();
            this._messagePanel = new Panel();
            this._message = new Label();
            this._usernamePanel = new Panel();
            this._usernameLabel = new Label();
            this._username = new PasswordTextBox();
            this._passwordPanel = new Panel();
            this._passwordLabel = new Label();
            this._passwordTextBox = new PasswordTextBox();
            this._typed = new RadioButton();
            this._canned = new RadioButton();
            this._buttonPanel = new Panel();
            this._acceptButton = new Button();
            this._cancelButton = new Button();
            this._errorProvider = new ErrorProvider(this.components);
            this.SuspendLayout();
            // 
            // _message
            // 
            this._message.Name = "_message";
            this._message.Dock = DockStyle.Fill;
            this._messagePanel.Name = "_messagePanel";
            this._messagePanel.Size = new Size(360, 48);
            this._messagePanel.Controls.Add(this._message);
            // 
            // _usernamePanel
            // 
            this._usernameLabel.Name = "_usernameLabel";
            this._usernameLabel.Text = "User:";
            this._usernameLabel.Location = new Point(0, 6);
            this._usernameLabel.Size = new Size(90, 20);
            this._username.Name = "_username";
            this._username.Location = new Point(96, 3);
            this._username.Size = new Size(120, 23);
            this._usernamePanel.Name = "_usernamePanel";
            this._usernamePanel.Size = new Size(360, 30);
            this._usernamePanel.Controls.Add(this._usernameLabel);
            this._usernamePanel.Controls.Add(this._username);
            // 
            // _passwordPanel
            // 
            this._passwordLabel.Name = "_passwordLabel";
            this._passwordLabel.Text = "Approval code:";
            this._passwordLabel.Location = new Point(0, 6);
            this._passwordLabel.Size = new Size(90, 20);
            this._passwordTextBox.Name = "_passwordTextBox";
            this._passwordTextBox.Location = new Point(96, 3);
            this._passwordTextBox.Size = new Size(120, 23);
            this._typed.Name = "_typed";
            this._typed.Text = "Typed";
            this._typed.Checked = true;
            this._typed.Location = new Point(224, 4);
            this._typed.Size = new Size(64, 22);
            this._canned.Name = "_canned";
            this._canned.Text = "Canned";
            this._canned.Location = new Point(290, 4);
            this._canned.Size = new Size(70, 22);
            this._passwordPanel.Name = "_passwordPanel";
            this._passwordPanel.Size = new Size(360, 30);
            this._passwordPanel.Controls.Add(this._passwordLabel);
            this._passwordPanel.Controls.Add(this._passwordTextBox);
            this._passwordPanel.Controls.Add(this._typed);
            this._passwordPanel.Controls.Add(this._canned);
            // 
            // _buttonPanel
            // 
            this._acceptButton.Name = "_acceptButton";
            this._acceptButton.Text = "Accept";
            this._acceptButton.DialogResult = DialogResult.OK;
            this._acceptButton.Location = new Point(196, 4);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Text = "Cancel";
            this._cancelButton.DialogResult = DialogResult.Cancel;
            this._cancelButton.Location = new Point(280, 4);
            this._buttonPanel.Name = "_buttonPanel";
            this._buttonPanel.Size = new Size(360, 34);
            this._buttonPanel.Controls.Add(this._acceptButton);
            this._buttonPanel.Controls.Add(this._cancelButton);
            // 
            // _layoutTable
            // 
            this._layoutTable.Name = "_layoutTable";
            this._layoutTable.Dock = DockStyle.Fill;
            this._layoutTable.Padding = new Padding(8);
            this._layoutTable.ColumnCount = 1;
            this._layoutTable.RowCount = 4;
            this._layoutTable.Controls.Add(this._messagePanel, 0, 0);
            this._layoutTable.Controls.Add(this._usernamePanel, 0, 1);
            this._layoutTable.Controls.Add(this._passwordPanel, 0, 2);
            this._layoutTable.Controls.Add(this._buttonPanel, 0, 3);
            // 
            // PasswordDialog
            // 
            this.AcceptButton = this._acceptButton;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new Size(380, 170);
            this.Controls.Add(this._layoutTable);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "PasswordDialog";
            this.ResumeLayout(false);
        }
    }
}
