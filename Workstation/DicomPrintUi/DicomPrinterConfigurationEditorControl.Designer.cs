using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrateRa.Desktop.View.WinForms;

namespace DicomPrintUi
{
    internal sealed partial class DicomPrinterConfigurationEditorControl
    {
        private bool _updating;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._topPanel = new Panel();
            this._nameField = new TextField();
            this._filmSessionGroupBox = new GroupBox();
            this._mediumTypeField = new ComboBoxField();
            this._filmDestinationField = new ComboBoxField();
            this._priorityField = new ComboBoxField();
            this._quantityLabel = new Label();
            this._quantityField = new NonEmptyNumericUpDown();
            this._middlePanel = new Panel();
            this._orientationGroupBox = new GroupBox();
            this._autoRadioButton = new RadioButton();
            this._portraitRadioButton = new RadioButton();
            this._landscapeRadioButton = new RadioButton();
            this._layoutGroupBox = new GroupBox();
            this._commonRadioButton = new RadioButton();
            this._customRadioButton = new RadioButton();
            this._filmSizeField = new ComboBoxField();
            this._filmLayoutField = new ComboBoxField();
            this._filmBoxGroupBox = new GroupBox();
            this._magnificationTypeField = new ComboBoxField();
            this._smoothingTypeField = new ComboBoxField();
            this._borderDensityField = new ComboBoxField();
            this._emptyImageDensityField = new ComboBoxField();
            this._trimField = new ComboBoxField();
            this._imageBoxGroupBox = new GroupBox();
            this._advancedGroupBox = new GroupBox();
            this._editorPanel = new Panel();
            this.SuspendLayout();
            // 
            // _topPanel: the printer's name and its film session
            // 
            this._nameField.Name = "_nameField";
            this._nameField.LabelText = "Printer";
            this._nameField.Enabled = false;
            this._nameField.SetBounds(8, 4, 240, 40);
            Place(this._mediumTypeField, "_mediumTypeField", "Medium type", 8, 18);
            Place(this._filmDestinationField, "_filmDestinationField", "Film destination", 180, 18);
            Place(this._priorityField, "_priorityField", "Priority", 352, 18);
            this._quantityLabel.Name = "_quantityLabel";
            this._quantityLabel.Text = "Copies";
            this._quantityLabel.SetBounds(8, 66, 60, 20);
            this._quantityField.Name = "_quantityField";
            this._quantityField.Minimum = 1;
            this._quantityField.Maximum = 99;
            this._quantityField.SetBounds(70, 64, 60, 24);
            this._filmSessionGroupBox.Name = "_filmSessionGroupBox";
            this._filmSessionGroupBox.Text = "Film session";
            this._filmSessionGroupBox.SetBounds(4, 46, 530, 96);
            this._filmSessionGroupBox.Controls.AddRange(new Control[] { this._mediumTypeField, this._filmDestinationField, this._priorityField, this._quantityLabel, this._quantityField });
            this._topPanel.Name = "_topPanel";
            this._topPanel.Dock = DockStyle.Top;
            this._topPanel.Height = 146;
            this._topPanel.Controls.AddRange(new Control[] { this._nameField, this._filmSessionGroupBox });
            // 
            // _middlePanel: orientation, layout and film box
            // 
            Radio(this._autoRadioButton, "_autoRadioButton", "Automatic", 20);
            Radio(this._portraitRadioButton, "_portraitRadioButton", "Portrait", 44);
            Radio(this._landscapeRadioButton, "_landscapeRadioButton", "Landscape", 68);
            this._orientationGroupBox.Name = "_orientationGroupBox";
            this._orientationGroupBox.Text = "Orientation";
            this._orientationGroupBox.SetBounds(4, 0, 130, 96);
            this._orientationGroupBox.Controls.AddRange(new Control[] { this._autoRadioButton, this._portraitRadioButton, this._landscapeRadioButton });
            Radio(this._commonRadioButton, "_commonRadioButton", "Common sizes", 20);
            Radio(this._customRadioButton, "_customRadioButton", "Custom size", 44);
            this._commonRadioButton.Width = this._customRadioButton.Width = 110;
            Place(this._filmSizeField, "_filmSizeField", "Film size", 124, 14);
            Place(this._filmLayoutField, "_filmLayoutField", "Layout", 124, 54);
            this._layoutGroupBox.Name = "_layoutGroupBox";
            this._layoutGroupBox.Text = "Film";
            this._layoutGroupBox.SetBounds(140, 0, 394, 96);
            this._layoutGroupBox.Controls.AddRange(new Control[] { this._commonRadioButton, this._customRadioButton, this._filmSizeField, this._filmLayoutField });
            Place(this._magnificationTypeField, "_magnificationTypeField", "Magnification", 8, 18);
            Place(this._smoothingTypeField, "_smoothingTypeField", "Smoothing", 180, 18);
            Place(this._trimField, "_trimField", "Trim", 352, 18);
            Place(this._borderDensityField, "_borderDensityField", "Border density", 8, 60);
            Place(this._emptyImageDensityField, "_emptyImageDensityField", "Empty image density", 180, 60);
            this._filmBoxGroupBox.Name = "_filmBoxGroupBox";
            this._filmBoxGroupBox.Text = "Film box";
            this._filmBoxGroupBox.SetBounds(4, 100, 530, 106);
            this._filmBoxGroupBox.Controls.AddRange(new Control[] { this._magnificationTypeField, this._smoothingTypeField, this._trimField, this._borderDensityField, this._emptyImageDensityField });
            this._middlePanel.Name = "_middlePanel";
            this._middlePanel.Dock = DockStyle.Top;
            this._middlePanel.Height = 210;
            this._middlePanel.Controls.AddRange(new Control[] { this._orientationGroupBox, this._layoutGroupBox, this._filmBoxGroupBox });
            // 
            // _advancedGroupBox: the advanced configuration's view
            // 
            this._editorPanel.Name = "_editorPanel";
            this._editorPanel.Dock = DockStyle.Fill;
            Control advanced = (Control)_component.AdvancedConfigurationComponent.ComponentView.GuiElement;
            advanced.Dock = DockStyle.Fill;
            this._editorPanel.Controls.Add(advanced);
            this._advancedGroupBox.Name = "_advancedGroupBox";
            this._advancedGroupBox.Text = "Advanced";
            this._advancedGroupBox.Dock = DockStyle.Fill;
            this._advancedGroupBox.Controls.Add(this._editorPanel);
            this._imageBoxGroupBox.Name = "_imageBoxGroupBox";
            this._imageBoxGroupBox.Visible = false;
            // 
            // DicomPrinterConfigurationEditorControl
            // 
            this.Controls.Add(this._advancedGroupBox);
            this.Controls.Add(this._middlePanel);
            this.Controls.Add(this._topPanel);
            this.Controls.Add(this._imageBoxGroupBox);
            this.Name = "DicomPrinterConfigurationEditorControl";
            this.Size = new Size(540, 520);
            this.ResumeLayout(false);
        }

        private void Place(ComboBoxField field, string name, string label, int x, int y)
        {
            field.Name = name;
            field.LabelText = label;
            field.SetBounds(x, y, 160, 42);
            field.ValueChanged += new EventHandler(this.OnFieldValueChanged);
        }

        private static void Radio(RadioButton button, string name, string text, int y)
        {
            button.Name = name;
            button.Text = text;
            button.SetBounds(10, y, 110, 22);
        }

        private void OnComponentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateControls(e.PropertyName);
        }

        /// <summary>
        /// Shows the component's choices and values in the drop-down fields; null stands for all properties.
        /// </summary>
        private void UpdateControls(string propertyName)
        {
            _updating = true;
            Update(_mediumTypeField, propertyName, "MediumType", _component.MediumTypeChoices, _component.MediumType);
            Update(_filmDestinationField, propertyName, "FilmDestination", _component.FilmDestinationChoices, _component.FilmDestination);
            Update(_priorityField, propertyName, "Priority", _component.PriorityChoices, _component.Priority);
            Update(_filmSizeField, propertyName, "FilmSize", _component.FilmSizeChoices, _component.FilmSize);
            Update(_filmLayoutField, propertyName, "FilmLayout", _component.FilmLayoutChoices, _component.FilmLayout);
            Update(_magnificationTypeField, propertyName, "MagnificationType", _component.MagnificationTypeChoices, _component.MagnificationType);
            Update(_smoothingTypeField, propertyName, "SmoothingType", _component.SmoothingTypeChoices, _component.SmoothingType);
            Update(_borderDensityField, propertyName, "BorderDensity", _component.DensityChoices, _component.BorderDensity);
            Update(_emptyImageDensityField, propertyName, "EmptyImageDensity", _component.DensityChoices, _component.EmptyImageDensity);
            Update(_trimField, propertyName, "Trim", _component.TrimChoices, _component.Trim);
            _updating = false;
        }

        private static void Update(ComboBoxField field, string propertyName, string property, object choices, string value)
        {
            if (propertyName == null || propertyName == property + "Choices")
                field.DataSource = (System.Collections.IEnumerable)choices;
            if (propertyName == null || propertyName == property + "Choices" || propertyName == property)
                field.Value = value;
        }

        private void OnFieldValueChanged(object sender, EventArgs e)
        {
            if (_updating)
                return;
            var value = (string)((ComboBoxField)sender).Value;
            if (sender == _mediumTypeField) _component.MediumType = value;
            else if (sender == _filmDestinationField) _component.FilmDestination = value;
            else if (sender == _priorityField) _component.Priority = value;
            else if (sender == _filmSizeField) _component.FilmSize = value;
            else if (sender == _filmLayoutField) _component.FilmLayout = value;
            else if (sender == _magnificationTypeField) _component.MagnificationType = value;
            else if (sender == _smoothingTypeField) _component.SmoothingType = value;
            else if (sender == _borderDensityField) _component.BorderDensity = value;
            else if (sender == _emptyImageDensityField) _component.EmptyImageDensity = value;
            else if (sender == _trimField) _component.Trim = value;
        }
    }
}
