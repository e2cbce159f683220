/*
 * Lists configured printers in a table view whose rows, selection, toolbar and context menu all
 * come from the component.
 */
using System.ComponentModel;
using System.Windows.Forms;

using BrateRa.Desktop.View.WinForms;
using BrateRa.ImageViewer.Utilities.Print.Dicom;

namespace DicomPrintUi
{
    /// <summary>
    /// Defines a Windows Forms user-control for <see cref="IDicomPrinterSummaryComponent"/>.
    /// </summary>
    internal sealed partial class DicomPrinterSummaryControl : ApplicationComponentUserControl
    {
        private readonly IDicomPrinterSummaryComponent _component;
        private IContainer components;
        private TableView _dataGridView;

		/// <summary>
		/// Constructor.
		/// </summary>
        public DicomPrinterSummaryControl(IDicomPrinterSummaryComponent component)
            :base(component)
        {
            _component = component;
            InitializeComponent();

            _dataGridView.Table = _component.Table;
            
            // The selection is pushed to the component's SelectedItems as soon as it changes.
            _dataGridView.DataBindings.Add("Selection", _component, "SelectedItems", true, DataSourceUpdateMode.OnPropertyChanged);
            // The toolbar and the context menu share one action model, so both offer the same
            // actions.
            _dataGridView.ToolbarModel = _component.ActionModel;
            _dataGridView.MenuModel = _component.ActionModel;

        }

        /// <summary>
        /// The designer container is disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
