/*
 * Edits one DICOM printer: its name, AE title, host, port name, port and timeout, with OK, Cancel
 * and Apply buttons. The constructor binds each field to the matching component property, routing
 * the name through custom Format and Parse handlers. It ties OK's enabled state to AcceptEnabled
 * and hosts the printer configuration component's WinForms view in the editor panel.
 */
using System.ComponentModel;
using System.Windows.Forms;

using BrateRa.Desktop.View.WinForms;
using BrateRa.ImageViewer.Utilities.Print.Dicom;

namespace DicomPrintUi
{
    /// <summary>
    /// Defines a Windows Forms user-control for <see cref="IDicomPrinterEditorComponent"/>.
    /// </summary>
    internal sealed partial class DicomPrinterEditorControl : ApplicationComponentUserControl
    {
        private readonly IDicomPrinterEditorComponent _component;
        private IContainer components;
        private TextField _portNameField;
        private TextField _hostNameField;
        private TextField _printerAETitleField;
        private TextField _nameField;
        private Button _okButton;
        private Button _cancelButton;
        private Panel _editorPanel;
        private Label _portLabel;
        private NonEmptyNumericUpDown _portField;
        private GroupBox _connectionGroupBox;
        private Label _timeoutLabel;
        private NonEmptyNumericUpDown _timeoutField;
        private GroupBox _configurationGroupBox;
        private Panel _buttonPanel;
        private Button _applyButton;

		/// <summary>
		/// Constructor.
		/// </summary>
        public DicomPrinterEditorControl(IDicomPrinterEditorComponent component)
            :base(component)
        {
            _component = component;
            InitializeComponent();

            //Handle regular data bindings for things that are fairly static
            _portNameField.DataBindings.Add("Value", _component, "PortName", true, DataSourceUpdateMode.OnPropertyChanged);
            _printerAETitleField.DataBindings.Add("Value", _component, "AETitle", true, DataSourceUpdateMode.OnPropertyChanged);
            _hostNameField.DataBindings.Add("Value", _component, "HostName", true, DataSourceUpdateMode.OnPropertyChanged);

            // Built as a Binding object, rather than through DataBindings.Add, so that OnFormat
            // can adjust the name on its way from the component to the field and OnParse on its
            // way back, before the binding is attached.
            Binding binding = new Binding("Value", _component, "Name", true, DataSourceUpdateMode.OnPropertyChanged);
            binding.Format += OnFormat;
            binding.Parse += OnParse;


            this._nameField.DataBindings.Add(binding);

            // Port and timeout use numeric spin boxes that write to the component on every value
            // change.
            _portField.DataBindings.Add("Value", _component, "Port", true, DataSourceUpdateMode.OnPropertyChanged);
            _timeoutField.DataBindings.Add("Value", _component, "TimeoutSeconds", true, DataSourceUpdateMode.OnPropertyChanged);

            // OK follows AcceptEnabled, so the component alone decides when the entries can be
            // accepted.
            _okButton.DataBindings.Add("Enabled", _component, "AcceptEnabled", true, DataSourceUpdateMode.OnPropertyChanged);

            //Replace our panel with the custom view from the component
            Control control = (Control)_component.PrinterConfigureComponent.ComponentView.GuiElement;
            // The hosted configuration view must be a WinForms Control for the cast above; filling
            // the editor panel lets it resize with that panel.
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
