/*
 * Drives the WinForms DICOM print screens as a user would: the printer list, the printer editor
 * with its film and advanced settings, and the print dialog. Each test passes Ui.When an action on
 * a form and a predicate on its title before launching the dialog modally; values captured inside
 * the action are asserted after the dialog returns. Printers persist through
 * DicomPrintSettings.Default, so tests that depend on the list reset it first, and the UI
 * collection keeps these tests from running in parallel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BrateRa.Desktop;
using BrateRa.Desktop.View.WinForms;
using BrateRa.ImageViewer.Utilities.Print.Dicom;
using BrateRa.ImageViewer.Utilities.Print.Dicom.View.WinForms;
using Xunit;

namespace Tests
{
	[Collection("UI")]
	public class DicomPrintTests
	{
		private static void Toolbar(Control form, string action)
		{
			// Clicks the first item whose text equals action on the form's first ToolStrip.
			Ui.Find<ToolStrip>(form).First().Items.Cast<ToolStripItem>().First(i => i.Text == action).PerformClick();
		}

		private static void Type(Control form, string field, string value)
		{
			// Editor text fields are looked up by name inside the _connectionGroupBox group box.
			Ui.Find<TextField>(Ui.Find<GroupBox>(form, "_connectionGroupBox"), field).Value = value;
		}

		private static void Select(Control form, int row)
		{
			var grid = Ui.Find<TableView>(form, "_dataGridView").Grid;
			// Clearing first leaves exactly one selected row afterwards.
			grid.ClearSelection();
			grid.Rows[row].Selected = true;
		}

		/// <summary>
		/// Answers the printer editor: fills the name, AE title and host given, and clicks OK.
		/// </summary>
		private static void WhenEditor(string title, string name, string aeTitle, string host, Action then)
		{
			Ui.When<Form>(f =>
			{
				if (name != null) Type(f, "_nameField", name);
				if (aeTitle != null) Type(f, "_printerAETitleField", aeTitle);
				if (host != null) Type(f, "_hostNameField", host);
				// then runs before OK is clicked, so the next step's handler is set up before the
				// editor closes; null arguments leave a field untouched.
				then();
				Ui.Find<Button>(f, "_okButton").PerformClick();
			}, f => f.Text == title);
		}

		private static void SavePrinters(params DicomPrinter[] printers)
		{
			DicomPrintSettings.Default.SavePrinters(printers);
		}

		[Fact]
		public void PrinterListAddsEditsDeletesAndSurvivesRestart()
		{
			// Starts from an empty store so the row counts in the predicates below are 1 and then
			// 2.
			SavePrinters();
			Ui.When<Form>(list =>
			{
				// Nested handlers chain the steps: add Film One, add Film Two once one row shows,
				// edit row 0's AE title to FILM1B once two rows show, then delete row 1 and close
				// the list.
				WhenEditor("Add Printer", "Film One", "FILM1", "127.0.0.1", () =>
					WhenEditor("Add Printer", "Film Two", "FILM2", "127.0.0.1", () => Ui.When<Form>(l =>
					{
						Select(l, 0);
						WhenEditor("Edit Printer", null, "FILM1B", null, () => Ui.When<Form>(m =>
						{
							Select(m, 1);
							Toolbar(m, "Delete");
							m.Close();
						}, m => m.Text == "DICOM Printers" && m.Visible));
						Toolbar(l, "Edit");
					}, l => l.Text == "DICOM Printers" && Ui.Find<TableView>(l, "_dataGridView").Grid.Rows.Count == 2)));
				Toolbar(list, "Add");
				Ui.When<Form>(l => Toolbar(l, "Add"), l => l.Text == "DICOM Printers" && Ui.Find<TableView>(l, "_dataGridView").Grid.Rows.Count == 1);
			}, f => f.Text == "DICOM Printers");
			ApplicationComponent.LaunchAsDialog(new DicomPrinterSummaryComponent(), "DICOM Printers");
			// A new component reads the saved store, so only Film One with its edited AE title
			// must remain.
			var restarted = new DicomPrinterSummaryComponent().Table.Items;
			Assert.Equal("Film One", Assert.Single(restarted).Name);
			Assert.Equal("FILM1B", restarted[0].AETitle);
		}

		[Fact]
		public void EditorAcceptsOnlyANamedPrinterWithAnAETitle()
		{
			var editor = new DicomPrinterEditorComponent(new DicomPrinter());
			bool[] enabled = new bool[3];
			Ui.When<Form>(f =>
			{
				var ok = Ui.Find<Button>(f, "_okButton");
				Type(f, "_hostNameField", "127.0.0.1");
				Type(f, "_printerAETitleField", "FILM1");
				// OK must be disabled with a host and AE title but no name, disabled with a name
				// but an empty AE title, and enabled only once both are set.
				enabled[0] = ok.Enabled;
				Type(f, "_nameField", "Film One");
				Type(f, "_printerAETitleField", "");
				enabled[1] = ok.Enabled;
				Type(f, "_printerAETitleField", "FILM1");
				enabled[2] = ok.Enabled;
				ok.PerformClick();
			}, f => f.Text == "Printer");
			Assert.Equal(ApplicationComponentExitCode.Accepted, ApplicationComponent.LaunchAsDialog(editor, "Printer"));
			Assert.Equal(new[] { false, false, true }, enabled);
			Assert.Equal("Film One", editor.Printer.Name);
			Assert.Equal("FILM1", editor.Printer.AETitle);
		}

		[Fact]
		public void FilmAndAdvancedConfigurationReachThePrinter()
		{
			var printer = new DicomPrinter { Name = "Film One", AETitle = "FILM1", Host = "127.0.0.1" };
			printer.Configuration.ImageBoxHeaderElements.Add("Given Name");
			var editor = new DicomPrinterEditorComponent(printer);
			string shownMedium = null, shownHeader = null, notNumber = null, outOfRange = null;
			bool acceptWithBadMargin = true;
			Ui.When<Form>(f =>
			{
				var medium = Ui.Find<ComboBoxField>(f, "_mediumTypeField");
				shownMedium = (string)medium.Value;
				medium.Value = "PAPER";
				Ui.Find<NumericUpDown>(f, "_quantityField").Value = 3;
				Ui.Find<RadioButton>(f, "_landscapeRadioButton").Checked = true;
				var headers = Ui.Find<CheckedListBox>(f, "_personNameComponentOptionsCheckBoxList");
				shownHeader = string.Join(",", headers.CheckedItems.Cast<string>());
				headers.SetItemChecked(headers.Items.IndexOf("Family Name"), true);
				var advanced = Ui.Find<DicomPrintUi.DicomPrinterAdvancedConfigurationControl>(f).Single();
				var horizontal = Ui.Find<TextField>(f, "_horizontalMarginField");
				horizontal.Value = "abc";
				// WriteValue pushes the text through the binding at once so the error provider
				// reflects it before the next read.
				horizontal.DataBindings[0].WriteValue();
				notNumber = advanced.ErrorProvider.GetError(horizontal);
				horizontal.Value = "-5";
				horizontal.DataBindings[0].WriteValue();
				// A negative margin is a number but out of range; its error appears on the margins
				// label and OK stays disabled.
				outOfRange = advanced.ErrorProvider.GetError(Ui.Find<Label>(advanced, "_marginsLabel"));
				acceptWithBadMargin = Ui.Find<Button>(f, "_okButton").Enabled;
				horizontal.Value = "2.5";
				horizontal.DataBindings[0].WriteValue();
				Ui.Find<Button>(f, "_okButton").PerformClick();
			}, f => f.Text == "Printer");
			Assert.Equal(ApplicationComponentExitCode.Accepted, ApplicationComponent.LaunchAsDialog(editor, "Printer"));
			// Defaults shown before editing are BLUE FILM and only Given Name checked; the newly
			// checked Family Name is appended after it.
			Assert.Equal("BLUE FILM", shownMedium);
			Assert.Equal("Given Name", shownHeader);
			Assert.Equal(StringResources.MessageMustBeAValidDecimalNumber, notNumber);
			Assert.NotEqual("", outOfRange);
			Assert.False(acceptWithBadMargin);
			var configuration = editor.Printer.Configuration;
			Assert.Equal("PAPER", configuration.MediumType);
			Assert.Equal(3, configuration.Quantity);
			Assert.Equal(FilmOrientation.Landscape, configuration.FilmOrientation);
			Assert.Equal(2.5f, configuration.HorizontalMargins);
			Assert.Equal(new[] { "Given Name", "Family Name" }, configuration.ImageBoxHeaderElements);
		}

		[Fact]
		public void PrintScreenListsPrintersAndFollowsTheSelection()
		{
			// The second printer has an explicit port so the message can be checked for AE title,
			// host and port together.
			SavePrinters(new DicomPrinter { Name = "Film One", AETitle = "FILM1", Host = "127.0.0.1" }, new DicomPrinter { Name = "Film Two", AETitle = "FILM2", Host = "127.0.0.1", Port = 1040 });
			var print = new DicomPrintComponent();
			string message = null;
			Ui.When<Form>(f =>
			{
				var ok = Ui.Find<Button>(f, "_okButton");
				Select(f, 1);
				message = Ui.Find<Label>(f, "_messageDescriptionLabel").Text;
				ok.PerformClick();
			}, f => f.Text == "DICOM Print");
			Assert.Equal(ApplicationComponentExitCode.Accepted, ApplicationComponent.LaunchAsDialog(print, "DICOM Print"));
			Assert.Equal("Film Two", print.SelectedPrinter.Name);
			Assert.Contains("FILM2@127.0.0.1:1040", message);
		}

		[Fact]
		public void PrintScreenWithNoPrinterCanOnlyBeCancelled()
		{
			SavePrinters();
			bool[] enabled = null;
			Ui.When<Form>(f =>
			{
				var cancel = Ui.Find<Button>(f, "_cancelButton");
				// With no printer only Cancel may be enabled; closing the form directly still ends
				// the dialog if Cancel were disabled.
				enabled = new[] { cancel.Enabled, Ui.Find<Button>(f, "_okButton").Enabled };
				if (cancel.Enabled)
					cancel.PerformClick();
				else
					f.Close();
			}, f => f.Text == "DICOM Print" && Ui.Find<Label>(f, "_messageDescriptionLabel").Text == "No DICOM printer is configured.");
			// Cancelling leaves the exit code at None.
			Assert.Equal(ApplicationComponentExitCode.None, ApplicationComponent.LaunchAsDialog(new DicomPrintComponent(), "DICOM Print"));
			Assert.Equal(new[] { true, false }, enabled);
		}
	}
}
