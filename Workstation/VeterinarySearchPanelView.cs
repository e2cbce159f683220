/*
 * Supplies the WinForms view for the veterinary search component. The host calls SetComponent
 * first and then reads GuiElement, which builds the control on the first read and returns that
 * same instance afterwards. Nine labelled text fields are bound to same-named component
 * properties, and Search and Clear buttons call the component.
 */
using System.Drawing;
using System.Windows.Forms;
using BrateRa.Common;
using BrateRa.Desktop;
using BrateRa.Desktop.View.WinForms;

namespace Workstation
{
	/// <summary>
	/// The search panel of the veterinary explorer: the study fields, the veterinary fields, Search and Clear.
	/// </summary>
	[ExtensionOf(typeof(ApplicationComponentViewExtensionPoint))]
	internal sealed class VeterinarySearchPanelView : WinFormsView, IApplicationComponentView
	{
		private VeterinarySearchPanelComponent _component;
		private ApplicationComponentUserControl _control;

		public void SetComponent(IApplicationComponent component)
		{
			// Must run before GuiElement is first read, since the bindings are made against this
			// field when the control is built.
			_component = (VeterinarySearchPanelComponent)component;
		}

		public override object GuiElement
		{
			get
			{
				if (_control != null)
					return _control;
				_control = new ApplicationComponentUserControl(_component) { Size = new Size(960, 150) };
				var fields = new FlowLayoutPanel { Dock = DockStyle.Fill };
				// Each entry is a property name, a colon and a label, so "PatientId:Patient ID"
				// gives a field named _PatientId, labelled Patient ID and bound to PatientId.
				foreach (var entry in new[] { "PatientId:Patient ID", "PatientsName:Name", "AccessionNumber:Accession Number", "StudyDescription:Description", "ReferringPhysiciansName:Referring Physician",
					"ResponsibleOrganization:Responsible Organization", "ResponsiblePerson:Responsible Person", "Species:Species", "Breed:Breed" })
				{
					var parts = entry.Split(':');
					var textField = new TextField { Name = "_" + parts[0], LabelText = parts[1], Width = 180 };
					// OnPropertyChanged sends each edit to the component as the text changes, not
					// when the field loses focus.
					textField.DataBindings.Add("Value", _component, parts[0], true, DataSourceUpdateMode.OnPropertyChanged);
					fields.Controls.Add(textField);
				}
				var search = new Button { Name = "_searchButton", Text = "Search" };
				var clear = new Button { Name = "_clearButton", Text = "Clear" };
				search.Click += delegate { _component.Search(); };
				clear.Click += delegate { _component.Clear(); };
				fields.Controls.Add(search);
				fields.Controls.Add(clear);
				_control.Controls.Add(fields);
				return _control;
			}
		}
	}
}
