/*
 * Edits advanced printer settings: which person-name components appear in image box headers, and
 * the horizontal and vertical margins. The constructor fills the checklist from the component's
 * offered options and then checks the ones already selected, holding _eventsWired true only during
 * that loop. The margin fields bind to this control's own string properties. Their setters parse
 * the text into floats for the component and report bad input through the ErrorProvider.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using BrateRa.Desktop.View.WinForms;
using BrateRa.ImageViewer.Utilities.Print.Dicom;
using BrateRa.ImageViewer.Utilities.Print.Dicom.View.WinForms;

namespace DicomPrintUi
{
    /// <summary>
    /// Defines a Windows Forms user-control for <see cref="IDicomPrinterAdvancedConfigurationComponent"/>.
    /// </summary>
    public sealed partial class DicomPrinterAdvancedConfigurationControl : ApplicationComponentUserControl
    {
        private IDicomPrinterAdvancedConfigurationComponent _component;
        private bool _eventsWired = false;
        private IContainer components;
        private CheckedListBox _personNameComponentOptionsCheckBoxList;
        private TextField _horizontalMarginField;
        private GroupBox _marginsGroupBox;
        private TextField _verticalMarginField;
        private Label _marginsLabel;

        /// <summary>
		/// Constructor.
		/// </summary>
        public DicomPrinterAdvancedConfigurationControl(IDicomPrinterAdvancedConfigurationComponent component)
            :base(component)
        {
            InitializeComponent();

            _component = component;

            _component.ValidationVisibleChanged += _component_ValidationVisibleChanged;

            // Every option must be in the list before the loop below checks the selected ones.
            _personNameComponentOptionsCheckBoxList.Items.Clear();

            foreach (object option in _component.ImageBoxHeadersPersonComponentOptions)
                _personNameComponentOptionsCheckBoxList.Items.Add(option);

            _eventsWired = true;
            // Each selected element must be one of the options added above, because IndexOf
            // returns -1 for anything else and SetItemChecked rejects -1.
            foreach (object option in _component.SelectedImageBoxHeaderElements)
            {
                _personNameComponentOptionsCheckBoxList.SetItemChecked(_personNameComponentOptionsCheckBoxList.Items.IndexOf(option), true);
            }
            _eventsWired = false;

            // These bindings target this control, not the component, so text entered in the fields
            // passes through the HorizontalMargins and VerticalMargins setters below.
            _horizontalMarginField.DataBindings.Add("Value", this, "HorizontalMargins", false);
            _verticalMarginField.DataBindings.Add("Value", this, "VerticalMargins", false);
            
        }

        public string VerticalMargins
        {
            get
            {
                return _component.VerticalMargins.ToString();
            }
            set
            {
                string errorText = String.Empty;

                float temp = 0;
                // Null or empty text counts as valid and sets the margin to 0. Text such as "2.5"
                // stores 2.5. Text that does not parse, such as "abc", leaves the margin unchanged
                // and shows the error. Parsing follows the current culture.
                if (String.IsNullOrEmpty(value) || float.TryParse(value, out temp))
                {
                    _component.VerticalMargins = temp;
                }
                else
                {
                    errorText = StringResources.MessageMustBeAValidDecimalNumber;
                }
                // Passing an empty string clears any earlier error on the field.
                this.ErrorProvider.SetError(this._verticalMarginField, errorText);
            }
        }

        public string HorizontalMargins
        {
            get
            {
                return _component.HorizontalMargins.ToString();
            }
            set
            {
                string errorText = String.Empty;

                float temp = 0;
                if (String.IsNullOrEmpty(value) || (float.TryParse(value, out temp)))
                {
                    _component.HorizontalMargins = temp;
                }
                else
                {
                    errorText = StringResources.MessageMustBeAValidDecimalNumber;
                }
                // Same rule as VerticalMargins: empty text gives 0, and text that does not parse
                // keeps the old value and marks this field.
                this.ErrorProvider.SetError(this._horizontalMarginField, errorText);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
