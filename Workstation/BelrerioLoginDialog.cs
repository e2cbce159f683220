/*
 * A modal WinForms dialog that collects four user details, with properties that read and write its
 * controls directly and a Show method that reports whether OK was pressed. The constructor fills a
 * two-column table one row per field and puts the buttons in a fifth row spanning both columns.
 * Callers set the properties to prefill, call Show, and read them back only when it returns true.
 */
using System;
using System.Windows.Forms;
using BrateRa.Common;

namespace BELRERIO
{
	public interface IBelrerioLoginDialog : IDisposable
	{
		string UserName { get; set; }
		string LoginName { get; set; }
		string RoleInTrial { get; set; }
		int NumberWithinRoleOfClinicalTrial { get; set; }
		bool Show();
	}

	/// <summary>
	/// The dialog that asks for the AIM user's details when the session starts.
	/// </summary>
	[ExtensionOf(typeof(BelrerioLoginDialogExtensionPoint))]
	internal sealed class BelrerioLoginDialog : Form, IBelrerioLoginDialog
	{
		private readonly TextBox _userName = new TextBox { Name = "_userName", Dock = DockStyle.Fill };
		private readonly TextBox _loginName = new TextBox { Name = "_loginName", Dock = DockStyle.Fill };
		private readonly TextBox _roleInTrial = new TextBox { Name = "_roleInTrial", Dock = DockStyle.Fill };
		/// <summary>
		/// Minimum stays at the control's default of 0, so the range is 0 to 9999, and the getter
		/// below clamps typed text to the same range.
		/// </summary>
		private readonly NumericUpDown _numberWithinRole = new NumericUpDown { Name = "_numberWithinRole", Dock = DockStyle.Fill, Maximum = 9999 };

		public BelrerioLoginDialog()
		{
			Text = BrateRa.Desktop.Application.Name + " - AIM User";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = MaximizeBox = false;
			// With two columns and AddRow adding a label and then a control, each AddRow call
			// fills one row, so the four calls take rows 0 to 3 and leave row 4 for the buttons.
			var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
			AddRow(layout, "User name:", _userName);
			AddRow(layout, "Login name:", _loginName);
			AddRow(layout, "Role in trial:", _roleInTrial);
			AddRow(layout, "Number within role:", _numberWithinRole);
			var ok = new Button { Name = "_okButton", Text = "OK", DialogResult = DialogResult.OK };
			var cancel = new Button { Name = "_cancelButton", Text = "Cancel", DialogResult = DialogResult.Cancel };
			var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, AutoSize = true };
			// The flow runs right to left, so cancel, added first, sits rightmost and OK sits to
			// its left.
			buttons.Controls.AddRange(new Control[] { cancel, ok });
			layout.Controls.Add(buttons, 0, 4);
			layout.SetColumnSpan(buttons, 2);
			Controls.Add(layout);
			// Enter and Esc press these buttons, and their DialogResult values close the modal
			// dialog.
			AcceptButton = ok;
			CancelButton = cancel;
			ClientSize = new System.Drawing.Size(380, 190);
		}

		private static void AddRow(TableLayoutPanel layout, string label, Control control)
		{
			// No cell is given, so the table puts each control in the next free cell; the label
			// must be added before its control.
			layout.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
			layout.Controls.Add(control);
		}

		public string UserName
		{
			get { return _userName.Text; }
			set { _userName.Text = value; }
		}

		public string LoginName
		{
			get { return _loginName.Text; }
			set { _loginName.Text = value; }
		}

		public string RoleInTrial
		{
			get { return _roleInTrial.Text; }
			set { _roleInTrial.Text = value; }
		}

		/// <summary>
		/// The number as typed: under Mono the box's value takes typed text only once the focus leaves the box.
		/// </summary>
		public int NumberWithinRoleOfClinicalTrial
		{
			get
			{
				decimal typed;
				// If the text parses, it is clamped: "12345" gives Min(9999, 12345) = 9999, then
				// Max(0, 9999) = 9999. If it does not parse ("abc"), Value is used. The int cast
				// truncates, so "3.7" gives 3.
				return (int)(decimal.TryParse(_numberWithinRole.Text, out typed) ? Math.Max(_numberWithinRole.Minimum, Math.Min(_numberWithinRole.Maximum, typed)) : _numberWithinRole.Value);
			}
			// Assigning a value outside Minimum..Maximum makes NumericUpDown throw
			// ArgumentOutOfRangeException.
			set { _numberWithinRole.Value = value; }
		}

		/// <summary>
		/// The new keyword hides Form.Show: calls through the interface or this class get the modal
		/// version, but a call through a Form reference still gets the modeless one.
		/// </summary>
		public new bool Show()
		{
			return ShowDialog() == DialogResult.OK;
		}
	}
}
