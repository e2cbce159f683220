/*
 * These are the components for configuring DICOM printers and for picking the printer a print set
 * goes to; each view is found through one of the extension points declared here. The printer list
 * and the print dialog each build their own table from the printers loaded from user settings. In
 * the printer list, Add and Edit open a printer editor as a dialog, and whenever a printer is kept
 * the whole table is written back. The editor, the configuration editor and the advanced component
 * are nested in child hosts, and all three edit one DicomPrinter object in place. That is why Edit
 * works on a clone. Validity travels upward through property change notices until it reaches the
 * editor's AcceptEnabled.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BrateRa.Common;
using BrateRa.Desktop;
using BrateRa.Desktop.Actions;
using BrateRa.Desktop.Tables;
using BrateRa.Desktop.Validation;

namespace BrateRa.ImageViewer.Utilities.Print.Dicom
{
	/// <summary>
	/// Each extension point is named by the AssociateView attribute of one component below, which
	/// is how that component and its view are paired.
	/// </summary>
	[ExtensionPoint] public sealed class DicomPrintComponentViewExtensionPoint : ExtensionPoint<IApplicationComponentView> { }
	[ExtensionPoint] public sealed class DicomPrinterSummaryComponentViewExtensionPoint : ExtensionPoint<IApplicationComponentView> { }
	[ExtensionPoint] public sealed class DicomPrinterEditorComponentViewExtensionPoint : ExtensionPoint<IApplicationComponentView> { }
	[ExtensionPoint] public sealed class DicomPrinterConfigurationEditorComponentViewExtensionPoint : ExtensionPoint<IApplicationComponentView> { }
	[ExtensionPoint] public sealed class DicomPrinterAdvancedConfigurationComponentViewExtensionPoint : ExtensionPoint<IApplicationComponentView> { }

	public interface IDicomPrinterSummaryComponent : IApplicationComponent
	{
		Table<DicomPrinter> Table { get; }
		/// <summary>
		/// Setting the selection is how the view reports which rows are chosen; the implementation
		/// enables or disables Edit and Delete from it.
		/// </summary>
		ISelection SelectedItems { get; set; }
		ActionModel ActionModel { get; }
	}

	public interface IDicomPrinterEditorComponent : IApplicationComponent
	{
		string Name { get; set; }
		string AETitle { get; set; }
		string HostName { get; set; }
		string PortName { get; set; }
		int Port { get; set; }
		int TimeoutSeconds { get; set; }
		bool AcceptEnabled { get; }
		/// <summary>
		/// Hosts the configuration editor, which edits the same printer object as this editor.
		/// </summary>
		ChildComponentHost PrinterConfigureComponent { get; }
		void Accept();
		void Apply();
		void Cancel();
	}

	public interface IDicomPrinterConfigurationEditorComponent : IApplicationComponent
	{
		bool EditingEnabled { get; }
		string Name { get; }
		int Quantity { get; set; }
		bool IsAutomaticOrientation { get; set; }
		/// <summary>
		/// The three orientation flags work like radio buttons: setting one to true selects it, and
		/// setting one to false does nothing.
		/// </summary>
		bool IsPortraitOrientation { get; set; }
		bool IsLandscapeOrientation { get; set; }
		bool IsCommonPaperSizes { get; set; }
		bool IsCustomPaperSize { get; set; }
		IList<string> MediumTypeChoices { get; }
		string MediumType { get; set; }
		IList<string> FilmDestinationChoices { get; }
		string FilmDestination { get; set; }
		IList<string> PriorityChoices { get; }
		string Priority { get; set; }
		IList<string> FilmSizeChoices { get; }
		string FilmSize { get; set; }
		IList<string> FilmLayoutChoices { get; }
		string FilmLayout { get; set; }
		IList<string> MagnificationTypeChoices { get; }
		string MagnificationType { get; set; }
		IList<string> SmoothingTypeChoices { get; }
		string SmoothingType { get; set; }
		IList<string> DensityChoices { get; }
		string BorderDensity { get; set; }
		string EmptyImageDensity { get; set; }
		IList<string> TrimChoices { get; }
		string Trim { get; set; }
		ChildComponentHost AdvancedConfigurationComponent { get; }
	}

	public interface IDicomPrinterAdvancedConfigurationComponent : IApplicationComponent
	{
		IEnumerable ImageBoxHeadersPersonComponentOptions { get; }
		/// <summary>
		/// The selected elements, as opposed to the options offered in the property above; the view
		/// edits this list in place.
		/// </summary>
		IList SelectedImageBoxHeaderElements { get; }
		float VerticalMargins { get; set; }
		float HorizontalMargins { get; set; }
	}

	public interface IDicomPrintComponent : IApplicationComponent
	{
		Table<DicomPrinter> Table { get; }
		ISelection SelectedItems { get; set; }
		bool Enabled { get; }
		string NoChanges { get; }
		bool AcceptEnabled { get; }
		string Messages { get; }
		string Title { get; }
		ChildComponentHost ImageViewerComponent { get; }
		void Accept();
		void Cancel();
	}

	/// <summary>
	/// Builds a table with Name, AE Title, Host and Port columns and one row per printer, in the
	/// given order. The rows are the printer objects themselves, so replacing or removing a row
	/// acts on those objects.
	/// </summary>
	internal static class PrinterTable
	{
		public static Table<DicomPrinter> Create(IEnumerable<DicomPrinter> printers)
		{
			var table = new Table<DicomPrinter>();
			table.Columns.Add(new TableColumn<DicomPrinter, string>("Name", p => p.Name));
			table.Columns.Add(new TableColumn<DicomPrinter, string>("AE Title", p => p.AETitle));
			table.Columns.Add(new TableColumn<DicomPrinter, string>("Host", p => p.Host));
			table.Columns.Add(new TableColumn<DicomPrinter, int>("Port", p => p.Port));
			foreach (var printer in printers)
				table.Items.Add(printer);
			return table;
		}
	}

	/// <summary>
	/// The list of configured printers, with the actions that add, edit and delete them.
	/// </summary>
	[AssociateView(typeof(DicomPrinterSummaryComponentViewExtensionPoint))]
	public class DicomPrinterSummaryComponent : ApplicationComponent, IDicomPrinterSummaryComponent
	{
		/// <summary>
		/// Printers are loaded when the component is constructed, and LoadPrinters reloads the
		/// settings first; later saves made elsewhere do not show until a new component is made.
		/// </summary>
		private readonly Table<DicomPrinter> _table = PrinterTable.Create(DicomPrintSettings.Default.LoadPrinters());
		private readonly ActionModel _actionModel = new ActionModel();
		private readonly ClickAction _edit;
		private readonly ClickAction _delete;
		private ISelection _selection = Selection.Empty;

		public DicomPrinterSummaryComponent()
		{
			_actionModel.Add("Add", Add);
			_edit = _actionModel.Add("Edit", Edit);
			_delete = _actionModel.Add("Delete", Delete);
			// Edit and Delete start disabled because nothing is selected yet; the SelectedItems
			// setter turns them on again.
			_edit.Enabled = _delete.Enabled = false;
		}

		public Table<DicomPrinter> Table
		{
			get { return _table; }
		}

		public ActionModel ActionModel
		{
			get { return _actionModel; }
		}

		public ISelection SelectedItems
		{
			get { return _selection; }
			set
			{
				// A null selection becomes Selection.Empty, so the rest of the class can read
				// _selection.Item without a null check; Edit and Delete are enabled only while
				// there is a primary item.
				_selection = value ?? Selection.Empty;
				_edit.Enabled = _delete.Enabled = _selection.Item != null;
				NotifyPropertyChanged("SelectedItems");
			}
		}

		public void Add()
		{
			var editor = new DicomPrinterEditorComponent(new DicomPrinter());
			// A printer counts as kept if the dialog was accepted or if Apply succeeded at some
			// point. A printer that was applied and then cancelled is still added, with whatever
			// edits it holds at exit.
			if (ApplicationComponent.LaunchAsDialog(editor, "Add Printer") == ApplicationComponentExitCode.Accepted || editor.Applied)
			{
				_table.Items.Add(editor.Printer);
				Save();
			}
		}

		public void Edit()
		{
			// Only the primary selected item is edited, even when several rows are selected.
			var printer = (DicomPrinter)_selection.Item;
			if (printer == null)
				return;
			// The editor works on a clone, so cancelling without Apply leaves the row untouched.
			// Because the original object is still in the table, its index finds the row that the
			// edited clone replaces.
			var editor = new DicomPrinterEditorComponent(printer.Clone());
			if (ApplicationComponent.LaunchAsDialog(editor, "Edit Printer") == ApplicationComponentExitCode.Accepted || editor.Applied)
			{
				_table.Items[_table.Items.IndexOf(printer)] = editor.Printer;
				Save();
				// The old selected object is no longer in the table, so the replacement is
				// selected to keep Edit and Delete pointing at a real row.
				SelectedItems = new Selection(editor.Printer);
			}
		}

		public void Delete()
		{
			// Every selected printer is removed, not just the primary one. The table is then saved
			// once, and clearing the selection disables Edit and Delete.
			foreach (DicomPrinter printer in _selection.Items)
				_table.Items.Remove(printer);
			Save();
			SelectedItems = Selection.Empty;
		}

		private void Save()
		{
			// Writes the whole table as one XML string, replacing the list that was stored before.
			DicomPrintSettings.Default.SavePrinters(_table.Items);
		}
	}

	/// <summary>
	/// Edits one printer: its name, AE title, address, time-out and its film configuration.
	/// </summary>
	[AssociateView(typeof(DicomPrinterEditorComponentViewExtensionPoint))]
	public class DicomPrinterEditorComponent : ApplicationComponent, IDicomPrinterEditorComponent
	{
		private readonly ChildComponentHost _configuration;

		public DicomPrinterEditorComponent(DicomPrinter printer)
		{
			Printer = printer;
			_configuration = new ChildComponentHost(new DicomPrinterConfigurationEditorComponent(printer));
			// Any property change in the configuration editor, including the one its advanced
			// child forwards, re-raises AcceptEnabled, so the dialog's buttons follow the validity
			// of the inner components.
			_configuration.Component.PropertyChanged += delegate { NotifyPropertyChanged("AcceptEnabled"); };
		}

		/// <summary>
		/// The printer edited in place; the caller decides from the exit code and Applied whether
		/// to keep it.
		/// </summary>
		public DicomPrinter Printer { get; }

		/// <summary>
		/// Set by a successful Apply and never cleared, so it stays true even if later edits make
		/// the printer invalid or the dialog is cancelled.
		/// </summary>
		public bool Applied { get; private set; }

		public override void Start()
		{
			// The child host is started before this component's own Start.
			_configuration.StartComponent();
			base.Start();
		}

		public string Name
		{
			get { return Printer.Name; }
			// Null becomes an empty string, so the Trim calls in AcceptEnabled never meet a null;
			// the same holds for AETitle and HostName.
			set { Printer.Name = value ?? ""; Changed("Name"); }
		}

		public string AETitle
		{
			get { return Printer.AETitle; }
			set { Printer.AETitle = value ?? ""; Changed("AETitle"); }
		}

		public string HostName
		{
			get { return Printer.Host; }
			set { Printer.Host = value ?? ""; Changed("HostName"); }
		}

		public string PortName
		{
			get { return Printer.Port.ToString(); }
			set
			{
				int port;
				// Text that does not parse as an integer is ignored and Port keeps its value:
				// "10a4" leaves 104. A parsed value out of range, such as "70000", is stored, but
				// AcceptEnabled then reports false.
				if (int.TryParse(value, out port))
					Port = port;
			}
		}

		public int Port
		{
			get { return Printer.Port; }
			// PortName is raised too, so a text box bound to it shows the new number.
			set { Printer.Port = value; Changed("Port"); NotifyPropertyChanged("PortName"); }
		}

		public int TimeoutSeconds
		{
			get { return Printer.TimeoutSeconds; }
			set { Printer.TimeoutSeconds = value; Changed("TimeoutSeconds"); }
		}

		/// <summary>
		/// A printer needs a name, an AE title of 1 to 16 characters, a host and a port.
		/// </summary>
		public bool AcceptEnabled
		{
			get
			{
				// Example: an AE title of "  PRN1  " trims to 4 characters and passes, while 17
				// characters fail; the port must be between 1 and 65535. TimeoutSeconds is not
				// checked here.
				return Printer.Name.Trim().Length > 0 && Printer.AETitle.Trim().Length > 0 && Printer.AETitle.Trim().Length <= 16
					&& Printer.Host.Trim().Length > 0 && Printer.Port > 0 && Printer.Port < 65536 && !_configuration.Component.HasValidationErrors;
			}
		}

		public ChildComponentHost PrinterConfigureComponent
		{
			get { return _configuration; }
		}

		public void Accept()
		{
			// While the printer is invalid, Accept does nothing and the dialog stays open.
			if (!AcceptEnabled)
				return;
			Exit(ApplicationComponentExitCode.Accepted);
		}

		public void Apply()
		{
			// Apply does not close the dialog; it only records that the caller should keep the
			// edited printer.
			if (AcceptEnabled)
				Applied = true;
		}

		public void Cancel()
		{
			// Cancel exits with None, and whether the edits survive then depends on Applied alone.
			Exit(ApplicationComponentExitCode.None);
		}

		private void Changed(string property)
		{
			// Every field edit also raises AcceptEnabled, since any of these fields can change it.
			NotifyPropertyChanged(property);
			NotifyPropertyChanged("AcceptEnabled");
		}
	}

	/// <summary>
	/// Edits a printer's film configuration, with its advanced configuration beneath it.
	/// </summary>
	[AssociateView(typeof(DicomPrinterConfigurationEditorComponentViewExtensionPoint))]
	public class DicomPrinterConfigurationEditorComponent : ApplicationComponent, IDicomPrinterConfigurationEditorComponent
	{
		private static readonly string[] CommonFilmSizes = { "8INX10IN", "10INX12IN", "10INX14IN", "11INX14IN", "14INX14IN", "14INX17IN", "24CMX24CM", "24CMX30CM" };
		/// <summary>
		/// Neither list shares an entry with the other; FilmSizeChoices picks one of them from
		/// UseCustomFilmSize.
		/// </summary>
		private static readonly string[] CustomFilmSizes = { "8_5INX11IN", "11INX17IN", "A4", "A3" };
		private readonly DicomPrinter _printer;
		private readonly ChildComponentHost _advanced;

		public DicomPrinterConfigurationEditorComponent(DicomPrinter printer)
		{
			_printer = printer;
			// The advanced component is given this printer's own configuration object, so its
			// edits land on the same printer.
			_advanced = new ChildComponentHost(new DicomPrinterAdvancedConfigurationComponent(printer.Configuration));
			// A change in the advanced component is raised here as "AdvancedConfiguration". That
			// is the property the rule below is keyed on, and the notice also reaches the editor's
			// handler, which re-raises AcceptEnabled.
			_advanced.Component.PropertyChanged += delegate { NotifyPropertyChanged("AdvancedConfiguration"); };
			// The rule passes only while the advanced component has no validation errors, which
			// ties this component's validity to that of the margins.
			Validation.Add(new ValidationRule("AdvancedConfiguration", c => new ValidationResult(!_advanced.Component.HasValidationErrors, "The advanced configuration is not valid.")));
		}

		private DicomPrinterConfiguration Configuration
		{
			get { return _printer.Configuration; }
		}

		public override void Start()
		{
			_advanced.StartComponent();
			base.Start();
		}

		public bool EditingEnabled
		{
			// Always true; editing is never locked here.
			get { return true; }
		}

		public string Name
		{
			get { return _printer.Name; }
		}

		public int Quantity
		{
			get { return Configuration.Quantity; }
			set { Configuration.Quantity = value; NotifyPropertyChanged("Quantity"); }
		}

		public bool IsAutomaticOrientation
		{
			get { return Configuration.FilmOrientation == FilmOrientation.Automatic; }
			set { if (value) SetOrientation(FilmOrientation.Automatic); }
		}

		public bool IsPortraitOrientation
		{
			get { return Configuration.FilmOrientation == FilmOrientation.Portrait; }
			set { if (value) SetOrientation(FilmOrientation.Portrait); }
		}

		public bool IsLandscapeOrientation
		{
			get { return Configuration.FilmOrientation == FilmOrientation.Landscape; }
			set { if (value) SetOrientation(FilmOrientation.Landscape); }
		}

		private void SetOrientation(FilmOrientation orientation)
		{
			Configuration.FilmOrientation = orientation;
			// All three flags are raised because one change flips two of them.
			NotifyPropertyChanged("IsAutomaticOrientation");
			NotifyPropertyChanged("IsPortraitOrientation");
			NotifyPropertyChanged("IsLandscapeOrientation");
		}

		public bool IsCommonPaperSizes
		{
			get { return !Configuration.UseCustomFilmSize; }
			set { if (value) SetCustomFilmSize(false); }
		}

		public bool IsCustomPaperSize
		{
			get { return Configuration.UseCustomFilmSize; }
			set { if (value) SetCustomFilmSize(true); }
		}

		private void SetCustomFilmSize(bool custom)
		{
			Configuration.UseCustomFilmSize = custom;
			// Because the two lists never overlap, switching lists resets the size to the first
			// entry of the new list. Switching to custom from "14INX17IN" gives "8_5INX11IN", and
			// switching back from "A4" gives "8INX10IN". Selecting the list already in use keeps
			// the size.
			if (!FilmSizeChoices.Contains(Configuration.FilmSize))
				Configuration.FilmSize = FilmSizeChoices[0];
			NotifyPropertyChanged("IsCommonPaperSizes");
			NotifyPropertyChanged("IsCustomPaperSize");
			// The list of choices changes with the flag, so it is raised along with FilmSize.
			NotifyPropertyChanged("FilmSizeChoices");
			NotifyPropertyChanged("FilmSize");
		}

		/// <summary>
		/// Each choices getter returns a fresh array on every call.
		/// </summary>
		public IList<string> MediumTypeChoices { get { return new[] { "PAPER", "CLEAR FILM", "BLUE FILM", "MAMMO CLEAR FILM", "MAMMO BLUE FILM" }; } }
		public IList<string> FilmDestinationChoices { get { return new[] { "MAGAZINE", "PROCESSOR" }; } }
		public IList<string> PriorityChoices { get { return new[] { "HIGH", "MED", "LOW" }; } }
		public IList<string> FilmSizeChoices { get { return Configuration.UseCustomFilmSize ? CustomFilmSizes : CommonFilmSizes; } }
		public IList<string> FilmLayoutChoices { get { return new[] { @"STANDARD\1,1", @"STANDARD\1,2", @"STANDARD\2,2", @"STANDARD\2,3", @"STANDARD\3,3", @"STANDARD\3,4", @"STANDARD\4,4" }; } }
		public IList<string> MagnificationTypeChoices { get { return new[] { "NONE", "REPLICATE", "BILINEAR", "CUBIC" }; } }
		public IList<string> SmoothingTypeChoices { get { return new[] { "", "SMOOTH", "MEDIUM", "SHARP" }; } }
		public IList<string> DensityChoices { get { return new[] { "BLACK", "WHITE" }; } }
		public IList<string> TrimChoices { get { return new[] { "NO", "YES" }; } }

		/// <summary>
		/// These string setters store any value as given; nothing checks it against the choices
		/// lists.
		/// </summary>
		public string MediumType { get { return Configuration.MediumType; } set { Configuration.MediumType = value; NotifyPropertyChanged("MediumType"); } }
		public string FilmDestination { get { return Configuration.FilmDestination; } set { Configuration.FilmDestination = value; NotifyPropertyChanged("FilmDestination"); } }
		public string Priority { get { return Configuration.Priority; } set { Configuration.Priority = value; NotifyPropertyChanged("Priority"); } }
		public string FilmSize { get { return Configuration.FilmSize; } set { Configuration.FilmSize = value; NotifyPropertyChanged("FilmSize"); } }
		public string FilmLayout { get { return Configuration.FilmLayout; } set { Configuration.FilmLayout = value; NotifyPropertyChanged("FilmLayout"); } }
		public string MagnificationType { get { return Configuration.MagnificationType; } set { Configuration.MagnificationType = value; NotifyPropertyChanged("MagnificationType"); } }
		public string SmoothingType { get { return Configuration.SmoothingType; } set { Configuration.SmoothingType = value; NotifyPropertyChanged("SmoothingType"); } }
		public string BorderDensity { get { return Configuration.BorderDensity; } set { Configuration.BorderDensity = value; NotifyPropertyChanged("BorderDensity"); } }
		public string EmptyImageDensity { get { return Configuration.EmptyImageDensity; } set { Configuration.EmptyImageDensity = value; NotifyPropertyChanged("EmptyImageDensity"); } }
		public string Trim { get { return Configuration.Trim; } set { Configuration.Trim = value; NotifyPropertyChanged("Trim"); } }

		public ChildComponentHost AdvancedConfigurationComponent
		{
			get { return _advanced; }
		}
	}

	/// <summary>
	/// The image box header elements and the film margins of a printer's configuration.
	/// </summary>
	[AssociateView(typeof(DicomPrinterAdvancedConfigurationComponentViewExtensionPoint))]
	public class DicomPrinterAdvancedConfigurationComponent : ApplicationComponent, IDicomPrinterAdvancedConfigurationComponent
	{
		private readonly DicomPrinterConfiguration _configuration;

		public DicomPrinterAdvancedConfigurationComponent(DicomPrinterConfiguration configuration)
		{
			_configuration = configuration;
			// There is one rule per margin, keyed to the property name, so the view can attach
			// each error to its own field.
			Validation.Add(new ValidationRule("VerticalMargins", c => MarginResult(_configuration.VerticalMargins)));
			Validation.Add(new ValidationRule("HorizontalMargins", c => MarginResult(_configuration.HorizontalMargins)));
		}

		private static ValidationResult MarginResult(float margin)
		{
			// Both bounds are inclusive: 0 and 50 pass, while -1 and 50.5 fail.
			return new ValidationResult(margin >= 0 && margin <= 50, "A margin is a width from 0 to 50 mm.");
		}

		public IEnumerable ImageBoxHeadersPersonComponentOptions
		{
			get { return new[] { "Family Name", "Given Name", "Middle Name", "Prefix", "Suffix" }; }
		}

		public IList SelectedImageBoxHeaderElements
		{
			// Returns the configuration's own list, so selections made in the view change the
			// printer directly.
			get { return _configuration.ImageBoxHeaderElements; }
		}

		public float VerticalMargins
		{
			get { return _configuration.VerticalMargins; }
			// An out-of-range value is still stored. Validation is then shown for the new state,
			// and the property notice is forwarded by the configuration editor up to the printer
			// editor's AcceptEnabled.
			set { _configuration.VerticalMargins = value; ShowValidation(HasValidationErrors); NotifyPropertyChanged("VerticalMargins"); }
		}

		public float HorizontalMargins
		{
			get { return _configuration.HorizontalMargins; }
			set { _configuration.HorizontalMargins = value; ShowValidation(HasValidationErrors); NotifyPropertyChanged("HorizontalMargins"); }
		}
	}

	/// <summary>
	/// Chooses the printer that a print set goes to, beside a view of the images.
	/// </summary>
	[AssociateView(typeof(DicomPrintComponentViewExtensionPoint))]
	public class DicomPrintComponent : ApplicationComponent, IDicomPrintComponent
	{
		/// <summary>
		/// A separate load builds new printer objects, so this table shares no objects with a
		/// printer list's table.
		/// </summary>
		private readonly Table<DicomPrinter> _table = PrinterTable.Create(DicomPrintSettings.Default.LoadPrinters());
		private readonly ChildComponentHost _imageViewer = new ChildComponentHost(new ImageViewerComponent());
		private ISelection _selection = Selection.Empty;

		public Table<DicomPrinter> Table
		{
			get { return _table; }
		}

		public ISelection SelectedItems
		{
			get { return _selection; }
			set
			{
				_selection = value ?? Selection.Empty;
				// A selection change also changes AcceptEnabled and Messages, so both are raised
				// with it.
				foreach (var property in new[] { "SelectedItems", "AcceptEnabled", "Messages" })
					NotifyPropertyChanged(property);
			}
		}

		public DicomPrinter SelectedPrinter
		{
			// Null when nothing is selected.
			get { return (DicomPrinter)_selection.Item; }
		}

		public bool Enabled
		{
			// False when no printer is configured.
			get { return _table.Items.Count > 0; }
		}

		public string NoChanges
		{
			get { return "Print set"; }
		}

		public bool AcceptEnabled
		{
			get { return SelectedPrinter != null; }
		}

		public string Messages
		{
			get
			{
				if (_table.Items.Count == 0)
					return "No DICOM printer is configured.";
				// Example: printer "Film" with AE title "PRN" on host "printhost", port 104, gives
				// "Print to Film (PRN@printhost:104)."
				return SelectedPrinter == null ? "Select a printer." : string.Format("Print to {0} ({1}@{2}:{3}).", SelectedPrinter.Name, SelectedPrinter.AETitle, SelectedPrinter.Host, SelectedPrinter.Port);
			}
		}

		public string Title
		{
			get { return "DICOM Print"; }
		}

		public ChildComponentHost ImageViewerComponent
		{
			get { return _imageViewer; }
		}

		public void Accept()
		{
			// Without a selected printer, Accept does nothing.
			if (AcceptEnabled)
				Exit(ApplicationComponentExitCode.Accepted);
		}

		public void Cancel()
		{
			// Cancel exits with None.
			Exit(ApplicationComponentExitCode.None);
		}
	}
}
