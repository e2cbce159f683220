/*
 * Edits a printer's film session, film box and image box settings. The constructor creates the
 * designer controls, then binds the whole control's enabled state to EditingEnabled, so every
 * child field is disabled when editing is off. It also binds the quantity, the orientation and
 * paper-size radio buttons, and the name to component properties with immediate update. Finally it
 * calls UpdateControls once and only then subscribes to the component's PropertyChanged event.
 */
using System.ComponentModel;
using System.Windows.Forms;

using BrateRa.Desktop.View.WinForms;
using BrateRa.ImageViewer.Utilities.Print.Dicom;

namespace DicomPrintUi
{
    /// <summary>
    /// Defines a Windows Forms user-control for <see cref="IDicomPrinterConfigurationEditorComponent"/>.
    /// </summary>
    internal sealed partial class DicomPrinterConfigurationEditorControl : ApplicationComponentUserControl
    {
        private IDicomPrinterConfigurationEditorComponent _component;
        private IContainer components;
        private GroupBox _filmBoxGroupBox;
        private ComboBoxField _mediumTypeField;
        private ComboBoxField _filmDestinationField;
        private ComboBoxField _magnificationTypeField;
        private ComboBoxField _smoothingTypeField;
        private ComboBoxField _borderDensityField;
        private ComboBoxField _emptyImageDensityField;
        private ComboBoxField _trimField;
        private GroupBox _imageBoxGroupBox;
        private GroupBox _filmSessionGroupBox;
        private ComboBoxField _priorityField;
        private NonEmptyNumericUpDown _quantityField;
        private TextField _nameField;
        private Label _quantityLabel;
        private GroupBox _orientationGroupBox;
        private RadioButton _customRadioButton;
        private RadioButton _commonRadioButton;
        private RadioButton _landscapeRadioButton;
        private RadioButton _autoRadioButton;
        private RadioButton _portraitRadioButton;
        private GroupBox _layoutGroupBox;
        private ComboBoxField _filmSizeField;
        private ComboBoxField _filmLayoutField;
        private GroupBox _advancedGroupBox;
        private Panel _topPanel;
        private Panel _middlePanel;
        private Panel _editorPanel;

		/// <summary>
		/// Constructor.
		/// </summary>
        public DicomPrinterConfigurationEditorControl(IDicomPrinterConfigurationEditorComponent component)
            : base(component)
        {
            _component = component;
            InitializeComponent();

            //Handle regular data bindings for things that are fairly static
            this.DataBindings.Add("Enabled", _component, "EditingEnabled", true, DataSourceUpdateMode.OnPropertyChanged);

            // The quantity is written to the component as soon as the spin box value changes, not
            // when the field is validated.
            _quantityField.DataBindings.Add("Value", _component, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged);

            // Each radio button has its own boolean property. Choosing one pushes true for it, and
            // as its sibling in the same container unchecks, false is pushed for the button that
            // was checked before.
            _autoRadioButton.DataBindings.Add("Checked", _component, "IsAutomaticOrientation", true, DataSourceUpdateMode.OnPropertyChanged);
            _portraitRadioButton.DataBindings.Add("Checked", _component, "IsPortraitOrientation", true, DataSourceUpdateMode.OnPropertyChanged);
            _landscapeRadioButton.DataBindings.Add("Checked", _component, "IsLandscapeOrientation", true, DataSourceUpdateMode.OnPropertyChanged);
            // The paper-size pair, common and custom, follows the same pattern as the orientation
            // buttons.
            _commonRadioButton.DataBindings.Add("Checked", _component, "IsCommonPaperSizes", true, DataSourceUpdateMode.OnPropertyChanged);
            _customRadioButton.DataBindings.Add("Checked", _component, "IsCustomPaperSize", true, DataSourceUpdateMode.OnPropertyChanged);

            _nameField.DataBindings.Add("Value", _component, "Name", true, DataSourceUpdateMode.OnPropertyChanged);

            // Called with null before subscribing, so the initial state is set once without any
            // property-change event. The handler subscribed on the next line covers every later
            // change.
            UpdateControls(null);
            _component.PropertyChanged += OnComponentPropertyChanged;
        }

        /// <summary>
        /// Designer-created components are disposed only on an explicit Dispose, not from the
        /// finalizer; the base class then finishes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
