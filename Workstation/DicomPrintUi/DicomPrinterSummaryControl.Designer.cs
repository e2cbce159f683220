using System.Drawing;
using System.Windows.Forms;
using BrateRa.Desktop.View.WinForms;

namespace DicomPrintUi
{
    internal sealed partial class DicomPrinterSummaryControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._dataGridView = new TableView();
            this.SuspendLayout();
            // 
            // _dataGridView
            // 
            this._dataGridView.Name = "_dataGridView";
            this._dataGridView.Dock = DockStyle.Fill;
            // 
            // DicomPrinterSummaryControl
            // 
            this.Controls.Add(this._dataGridView);
            this.Name = "DicomPrinterSummaryControl";
            this.Size = new Size(560, 300);
            this.ResumeLayout(false);
        }
    }
}
