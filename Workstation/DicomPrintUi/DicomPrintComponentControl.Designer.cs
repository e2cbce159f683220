using System;
using System.Drawing;
using System.Windows.Forms;
using BrateRa.Desktop.View.WinForms;

namespace DicomPrintUi
{
    internal sealed partial class DicomPrintComponentControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._mainTableLayoutPanel = new TableLayoutPanel();
            this._headerPanel = new Panel();
            this._headerTableLayoutPanel = new TableLayoutPanel();
            this._descriptionLabel = new Label();
            this._titleCaptionLabel = new Label();
            this._titleLabel = new Label();
            this._titleDescriptionLabel = new Label();
            this._messageCaptionLabel = new Label();
            this._messageLabel = new Label();
            this._messageDescriptionLabel = new Label();
            this._dataGridView = new TableView();
            this._editorPanel = new Panel();
            this._okButton = new Button();
            this._cancelButton = new Button();
            this.SuspendLayout();
            // 
            // header
            // 
            this._descriptionLabel.Name = "_descriptionLabel";
            this._descriptionLabel.Text = "Choose the printer to send the print set to.";
            this._descriptionLabel.AutoSize = true;
            this._titleCaptionLabel.Name = "_titleCaptionLabel";
            this._titleCaptionLabel.Text = "Title:";
            this._titleCaptionLabel.AutoSize = true;
            this._titleLabel.Name = "_titleLabel";
            this._titleLabel.AutoSize = true;
            this._titleDescriptionLabel.Name = "_titleDescriptionLabel";
            this._titleDescriptionLabel.AutoSize = true;
            this._messageCaptionLabel.Name = "_messageCaptionLabel";
            this._messageCaptionLabel.Text = "Messages:";
            this._messageCaptionLabel.AutoSize = true;
            this._messageLabel.Name = "_messageLabel";
            this._messageLabel.AutoSize = true;
            this._messageDescriptionLabel.Name = "_messageDescriptionLabel";
            this._messageDescriptionLabel.AutoSize = true;
            this._headerTableLayoutPanel.Name = "_headerTableLayoutPanel";
            this._headerTableLayoutPanel.Dock = DockStyle.Fill;
            this._headerTableLayoutPanel.ColumnCount = 3;
            this._headerTableLayoutPanel.RowCount = 3;
            this._headerTableLayoutPanel.Controls.Add(this._descriptionLabel, 0, 0);
            this._headerTableLayoutPanel.SetColumnSpan(this._descriptionLabel, 3);
            this._headerTableLayoutPanel.Controls.Add(this._titleCaptionLabel, 0, 1);
            this._headerTableLayoutPanel.Controls.Add(this._titleLabel, 1, 1);
            this._headerTableLayoutPanel.Controls.Add(this._titleDescriptionLabel, 2, 1);
            this._headerTableLayoutPanel.Controls.Add(this._messageCaptionLabel, 0, 2);
            this._headerTableLayoutPanel.Controls.Add(this._messageLabel, 1, 2);
            this._headerTableLayoutPanel.Controls.Add(this._messageDescriptionLabel, 2, 2);
            this._headerPanel.Name = "_headerPanel";
            this._headerPanel.Dock = DockStyle.Fill;
            this._headerPanel.Height = 70;
            this._headerPanel.Controls.Add(this._headerTableLayoutPanel);
            // 
            // _dataGridView, _editorPanel
            // 
            this._dataGridView.Name = "_dataGridView";
            this._dataGridView.Dock = DockStyle.Fill;
            this._editorPanel.Name = "_editorPanel";
            this._editorPanel.Dock = DockStyle.Fill;
            // 
            // buttons
            // 
            this._okButton.Name = "_okButton";
            this._okButton.Text = "OK";
            this._okButton.Anchor = AnchorStyles.Right;
            this._okButton.Click += new EventHandler(this._okButton_Click);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Text = "Cancel";
            this._cancelButton.Anchor = AnchorStyles.Right;
            this._cancelButton.Click += new EventHandler(this._cancelButton_Click);
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.Add(this._cancelButton);
            buttons.Controls.Add(this._okButton);
            // 
            // _mainTableLayoutPanel
            // 
            this._mainTableLayoutPanel.Name = "_mainTableLayoutPanel";
            this._mainTableLayoutPanel.Dock = DockStyle.Fill;
            this._mainTableLayoutPanel.ColumnCount = 2;
            this._mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55f));
            this._mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45f));
            this._mainTableLayoutPanel.RowCount = 2;
            this._mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 76f));
            this._mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this._mainTableLayoutPanel.Controls.Add(this._headerPanel, 0, 0);
            this._mainTableLayoutPanel.SetColumnSpan(this._headerPanel, 2);
            this._mainTableLayoutPanel.Controls.Add(this._dataGridView, 0, 1);
            this._mainTableLayoutPanel.Controls.Add(this._editorPanel, 1, 1);
            // 
            // DicomPrintComponentControl
            // 
            this.Controls.Add(this._mainTableLayoutPanel);
            this.Controls.Add(buttons);
            this.Name = "DicomPrintComponentControl";
            this.Size = new Size(720, 420);
            this.ResumeLayout(false);
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            _component.Accept();
        }

        private void _cancelButton_Click(object sender, EventArgs e)
        {
            _component.Cancel();
        }
    }
}
