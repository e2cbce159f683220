/*
 * Supplies the WinForms control for the licence activation component. The view extension keeps the
 * component it is given and builds a LicenseActivationControl on the first request. The control
 * binds a text box, a message label, a progress bar and two buttons to the component's properties.
 * The component drives what is shown by raising property changes, while the key text flows back to
 * it on each edit.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrateRa.Common;
using BrateRa.Desktop;
using BrateRa.Desktop.View.WinForms;
using BrateRa.Standalone.Desktop;

namespace LicenseUi
{
	[ExtensionOf(typeof(LicenseActivationComponentViewExtensionPoint))]
	internal sealed class LicenseActivationComponentView : WinFormsView, IApplicationComponentView
	{
		private IViewLicenseKeyComponent _component;
		private LicenseActivationControl _control;

		/// <summary>
		/// This needs to be called before GuiElement is first read, since the control is built once
		/// with whatever component is held at that time.
		/// </summary>
		public void SetComponent(IApplicationComponent component)
		{
			_component = (IViewLicenseKeyComponent)component;
		}

		public override object GuiElement
		{
			get { return _control ?? (_control = new LicenseActivationControl(_component)); }
		}
	}

	/// <summary>
	/// The licence screen: the key, the service's answer, and the accept and close buttons.
	/// </summary>
	internal sealed class LicenseActivationControl : ApplicationComponentUserControl
	{
		public LicenseActivationControl(IViewLicenseKeyComponent component)
			: base(component)
		{
			var licenseKey = new TextBox { Name = "_licenseKey", Width = 360 };
			var message = new Label { Name = "_message", AutoSize = false, Size = new Size(360, 40) };
			var progress = new ProgressBar { Name = "_progress", Style = ProgressBarStyle.Marquee, Width = 360, Height = 14 };
			var accept = new Button { Name = "_acceptButton", AutoSize = true };
			var cancel = new Button { Name = "_cancelButton", AutoSize = true };
			// OnPropertyChanged writes the key to the component on each edit; every other binding
			// uses Never, so it only reads from the component.
			licenseKey.DataBindings.Add("Text", component, "LicenseKey", true, DataSourceUpdateMode.OnPropertyChanged);
			licenseKey.DataBindings.Add("ReadOnly", component, "LicenseKeyReadOnly", true, DataSourceUpdateMode.Never);
			message.DataBindings.Add("Text", component, "Message", true, DataSourceUpdateMode.Never);
			message.DataBindings.Add("Visible", component, "MessageVisible", true, DataSourceUpdateMode.Never);
			progress.DataBindings.Add("Visible", component, "ShowProgress", true, DataSourceUpdateMode.Never);
			accept.DataBindings.Add("Text", component, "AcceptButtonLabel", true, DataSourceUpdateMode.Never);
			accept.DataBindings.Add("Enabled", component, "ButtonsEnabled", true, DataSourceUpdateMode.Never);
			cancel.DataBindings.Add("Text", component, "CancelButtonLabel", true, DataSourceUpdateMode.Never);
			cancel.DataBindings.Add("Enabled", component, "ButtonsEnabled", true, DataSourceUpdateMode.Never);
			accept.Click += delegate { component.Accept(); };
			cancel.Click += delegate { component.Close(); };
			// While validation is shown, the label's text is replaced by the messages of the
			// failing rules, joined by spaces. Hiding validation does not change the text here.
			component.ValidationVisibleChanged += delegate
			{
				if (component.ValidationVisible)
					message.Text = string.Join(" ", ((ApplicationComponent)component).Validation.GetResults(component).Where(r => !r.Success).Select(r => r.Message));
			};

			// With right-to-left flow, the first control added, cancel, sits rightmost and accept
			// sits to its left.
			var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
			buttons.Controls.AddRange(new Control[] { cancel, accept });
			// There is a single column, so the controls stack top to bottom in the order they are
			// added below.
			var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, Padding = new Padding(10), AutoSize = true };
			layout.Controls.Add(new Label { Text = "Licence key:", AutoSize = true });
			layout.Controls.Add(licenseKey);
			layout.Controls.Add(message);
			layout.Controls.Add(progress);
			layout.Controls.Add(buttons);
			Controls.Add(layout);
			Size = new Size(400, 200);
		}
	}
}
