using System;
using System.Drawing;
using System.Windows.Forms;
using BrateRa.Desktop.View.WinForms;

namespace DicomPrintUi
{
    internal sealed partial class DicomPrinterEditorControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._connectionGroupBox = new GroupBox();
            this._nameField = new TextField();
            this._printerAETitleField = new TextField();
            this._hostNameField = new TextField();
            this._portNameField = new TextField();
            this._portLabel = new Label();
            this._portField = new NonEmptyNumericUpDown();
            this._timeoutLabel = new Label();
            this._timeoutField = new NonEmptyNumericUpDown();
            this._configurationGroupBox = new GroupBox();
            this._editorPanel = new Panel();
            this._buttonPanel = new Panel();
            this._okButton = new Button();
            this._cancelButton = new Button();
            this._applyButton = new Button();
            this.SuspendLayout();
            // 
            // _connectionGroupBox
            // 
            this._nameField.Name = "_nameField";
            this._nameField.LabelText = "Name";
            this._nameField.SetBounds(10, 20, 220, 40);
            this._printerAETitleField.Name = "_printerAETitleField";
            this._printerAETitleField.LabelText = "AE Title";
            this._printerAETitleField.SetBounds(240, 20, 220, 40);
            this._hostNameField.Name = "_hostNameField";
            this._hostNameField.LabelText = "Host";
            this._hostNameField.SetBounds(10, 64, 220, 40);
            this._portNameField.Name = "_portNameField";
            this._portNameField.LabelText = "Port name";
            this._portNameField.SetBounds(240, 64, 100, 40);
            this._portLabel.Name = "_portLabel";
            this._portLabel.Text = "Port";
            this._portLabel.SetBounds(10, 110, 60, 20);
            this._portField.Name = "_portField";
            this._portField.Minimum = 1;
            this._portField.Maximum = 65535;
            this._portField.SetBounds(70, 108, 90, 24);
            this._timeoutLabel.Name = "_timeoutLabel";
            this._timeoutLabel.Text = "Time-out (s)";
            this._timeoutLabel.SetBounds(240, 110, 80, 20);
            this._timeoutField.Name = "_timeoutField";
            this._timeoutField.Minimum = 1;
            this._timeoutField.Maximum = 600;
            this._timeoutField.SetBounds(330, 108, 80, 24);
            this._connectionGroupBox.Name = "_connectionGroupBox";
            this._connectionGroupBox.Text = "Connection";
            this._connectionGroupBox.Dock = DockStyle.Top;
            this._connectionGroupBox.Height = 142;
            this._connectionGroupBox.Controls.AddRange(new Control[] { this._nameField, this._printerAETitleField, this._hostNameField, this._portNameField, this._portLabel, this._portField, this._timeoutLabel, this._timeoutField });
            // 
            // _configurationGroupBox
            // 
            this._editorPanel.Name = "_editorPanel";
            this._editorPanel.Dock = DockStyle.Fill;
            this._editorPanel.AutoScroll = true;
            this._configurationGroupBox.Name = "_configurationGroupBox";
            this._configurationGroupBox.Text = "Film configuration";
            this._configurationGroupBox.Dock = DockStyle.Fill;
            this._configurationGroupBox.Controls.Add(this._editorPanel);
            // 
            // _buttonPanel
            // 
            this._okButton.Name = "_okButton";
            this._okButton.Text = "OK";
            this._okButton.SetBounds(300, 6, 75, 24);
            this._okButton.Click += new EventHandler(this._okButton_Click);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Text = "Cancel";
            this._cancelButton.SetBounds(380, 6, 75, 24);
            this._cancelButton.Click += new EventHandler(this._cancelButton_Click);
            this._applyButton.Name = "_applyButton";
            this._applyButton.Text = "Apply";
            this._applyButton.SetBounds(460, 6, 75, 24);
            this._applyButton.Click += new EventHandler(this._applyButton_Click);
            this._buttonPanel.Name = "_buttonPanel";
            this._buttonPanel.Dock = DockStyle.Bottom;
            this._buttonPanel.Height = 36;
            this._buttonPanel.Controls.AddRange(new Control[] { this._okButton, this._cancelButton, this._applyButton });
            // 
            // DicomPrinterEditorControl
            // 
            this.Controls.Add(this._configurationGroupBox);
            this.Controls.Add(this._connectionGroupBox);
            this.Controls.Add(this._buttonPanel);
            this.Name = "DicomPrinterEditorControl";
            this.Size = new Size(560, 720);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A printer with no name yet shows an empty field.
        /// </summary>
        private void OnFormat(object sender, ConvertEventArgs e)
        {
            if (e.DesiredType == typeof(string))
                e.Value = e.Value ?? "";
        }

        /// <summary>
        /// An emptied field stores an empty name, not null.
        /// </summary>
        private void OnParse(object sender, ConvertEventArgs e)
        {
            e.Value = e.Value ?? "";
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            _component.Accept();
        }

        private void _cancelButton_Click(object sender, EventArgs e)
        {
            _component.Cancel();
        }

        private void _applyButton_Click(object sender, EventArgs e)
        {
            _component.Apply();
        }
    }
}
