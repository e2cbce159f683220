using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrateRa.Desktop.View.WinForms;
using BrateRa.ImageViewer.Utilities.Print.Dicom.View.WinForms;

namespace DicomPrintUi
{
    public sealed partial class DicomPrinterAdvancedConfigurationControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._personNameComponentOptionsCheckBoxList = new CheckedListBox();
            this._marginsGroupBox = new GroupBox();
            this._marginsLabel = new Label();
            this._horizontalMarginField = new TextField();
            this._verticalMarginField = new TextField();
            this.SuspendLayout();
            this.ErrorProvider.Icon = StringResources.warning;
            // 
            // _personNameComponentOptionsCheckBoxList
            // 
            this._personNameComponentOptionsCheckBoxList.Name = "_personNameComponentOptionsCheckBoxList";
            this._personNameComponentOptionsCheckBoxList.CheckOnClick = true;
            this._personNameComponentOptionsCheckBoxList.SetBounds(8, 8, 200, 100);
            this._personNameComponentOptionsCheckBoxList.ItemCheck += new ItemCheckEventHandler(this._personNameComponentOptionsCheckBoxList_ItemCheck);
            // 
            // _marginsGroupBox
            // 
            this._marginsLabel.Name = "_marginsLabel";
            this._marginsLabel.Text = "Film margins (mm)";
            this._marginsLabel.SetBounds(8, 18, 140, 20);
            this._horizontalMarginField.Name = "_horizontalMarginField";
            this._horizontalMarginField.LabelText = "Horizontal";
            this._horizontalMarginField.SetBounds(8, 40, 120, 40);
            this._verticalMarginField.Name = "_verticalMarginField";
            this._verticalMarginField.LabelText = "Vertical";
            this._verticalMarginField.SetBounds(140, 40, 120, 40);
            this._marginsGroupBox.Name = "_marginsGroupBox";
            this._marginsGroupBox.Text = "Margins";
            this._marginsGroupBox.SetBounds(220, 0, 290, 96);
            this._marginsGroupBox.Controls.AddRange(new Control[] { this._marginsLabel, this._horizontalMarginField, this._verticalMarginField });
            // 
            // DicomPrinterAdvancedConfigurationControl
            // 
            this.Controls.Add(this._personNameComponentOptionsCheckBoxList);
            this.Controls.Add(this._marginsGroupBox);
            this.Name = "DicomPrinterAdvancedConfigurationControl";
            this.Size = new Size(520, 116);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows beside the margins the messages of the margin rules that fail, while validation is shown.
        /// </summary>
        private void _component_ValidationVisibleChanged(object sender, EventArgs e)
        {
            var component = (BrateRa.Desktop.ApplicationComponent)_component;
            var failed = component.Validation.GetResults(_component).Where(r => !r.Success).Select(r => r.Message).Distinct();
            this.ErrorProvider.SetError(_marginsLabel, _component.ValidationVisible ? string.Join(" ", failed) : string.Empty);
        }

        private void _personNameComponentOptionsCheckBoxList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_eventsWired)
                return;
            object option = _personNameComponentOptionsCheckBoxList.Items[e.Index];
            if (e.NewValue == CheckState.Checked && !_component.SelectedImageBoxHeaderElements.Contains(option))
                _component.SelectedImageBoxHeaderElements.Add(option);
            else if (e.NewValue != CheckState.Checked)
                _component.SelectedImageBoxHeaderElements.Remove(option);
        }
    }
}
