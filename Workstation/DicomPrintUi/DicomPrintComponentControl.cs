/*
 * Shows the component's table in a grid beside an embedded image viewer, with OK and Cancel
 * buttons and labels for the title and messages. The constructor first creates the designer
 * controls. It then binds grid selection, enabled states and label texts to component properties,
 * and finally places the viewer component's WinForms control inside the editor panel.
 */
using System.ComponentModel;
using System.Windows.Forms;

using BrateRa.Desktop.View.WinForms;
using BrateRa.ImageViewer.Utilities.Print.Dicom;

namespace DicomPrintUi
{
    /// <summary>
    /// Defines a Windows Forms user-control for <see cref="IDicomPrintComponent"/>.
    /// </summary>
    internal sealed partial class DicomPrintComponentControl : ApplicationComponentUserControl
    {
        private readonly IDicomPrintComponent _component;
        private IContainer components;
        private TableView _dataGridView;
        private Panel _editorPanel;
        private Button _cancelButton;
        private Button _okButton;
        private Label _messageLabel;
        private Label _titleLabel;
        private Label _titleCaptionLabel;
        private TableLayoutPanel _mainTableLayoutPanel;
        private Panel _headerPanel;
        private TableLayoutPanel _headerTableLayoutPanel;
        private Label _messageCaptionLabel;
        private Label _descriptionLabel;
        private Label _titleDescriptionLabel;
        private Label _messageDescriptionLabel;

		/// <summary>
		/// Constructor.
		/// </summary>
        public DicomPrintComponentControl(IDicomPrintComponent component)
            :base(component)
        {
            _component = component;
            // Must run before any of the bindings below, because it creates every control those
            // lines touch.
            InitializeComponent();

            _dataGridView.Table = _component.Table;
            // Changes to the grid selection reach the component's SelectedItems at once. The
            // binding also re-reads SelectedItems whenever the component reports that it changed.
            _dataGridView.DataBindings.Add("Selection", _component, "SelectedItems", true, DataSourceUpdateMode.OnPropertyChanged);

            // Disabling the main layout panel greys out the grid and the embedded viewer together;
            // the buttons sit outside it, so Cancel stays available.
            _mainTableLayoutPanel.DataBindings.Add("Enabled", _component, "Enabled", true, DataSourceUpdateMode.OnPropertyChanged);
            // The title label's text is read from the property named NoChanges, converted to a
            // string because formatting is enabled.
            _titleLabel.DataBindings.Add("Text", _component, "NoChanges", true, DataSourceUpdateMode.OnPropertyChanged);

            _okButton.DataBindings.Add("Enabled", _component, "AcceptEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
            _messageDescriptionLabel.DataBindings.Add("Text", _component, "Messages", true, DataSourceUpdateMode.OnPropertyChanged);
            _titleDescriptionLabel.DataBindings.Add("Text", _component, "Title", true, DataSourceUpdateMode.OnPropertyChanged);

            // The viewer's view must return a WinForms Control here, or the cast throws. Fill
            // docking makes the viewer take up the whole editor panel and resize with it.
            Control control = (Control)_component.ImageViewerComponent.ComponentView.GuiElement;
            control.Dock = DockStyle.Fill;
            this._editorPanel.Controls.Add(control);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
