/*
 * Links a study search panel to a table of local studies within the desktop framework.
 * SearchPanelComponent gathers five text fields into QueryParameters and raises SearchRequested. A
 * StudyBrowserComponent subscribed through OnSearchRequested runs that query against
 * LocalStudyStore and refills its table. SearchResult builds the table and its columns lazily on
 * first access, and the WinForms view binds a TableView to that table. WildcardMatcher supplies
 * the * and ? matching that the store applies to each value.
 */
using System;
using System.Linq;
using BrateRa.Common;
using BrateRa.Desktop;
using BrateRa.Desktop.Tables;
using BrateRa.ImageViewer.StudyManagement;

namespace BrateRa.ImageViewer.Explorer.Dicom
{
	[ExtensionPoint]
	public sealed class SearchPanelComponentExtensionPoint : ExtensionPoint<SearchPanelComponent>
	{
	}

	[ExtensionPoint]
	public sealed class StudyBrowserComponentExtensionPoint : ExtensionPoint<StudyBrowserComponent>
	{
	}

	[ExtensionPoint]
	public sealed class StudyBrowserComponentViewExtensionPoint : ExtensionPoint<IApplicationComponentView>
	{
	}

	public class SearchRequestedEventArgs : EventArgs
	{
		public SearchRequestedEventArgs(QueryParameters queryParameters)
		{
			QueryParameters = queryParameters;
		}

		public QueryParameters QueryParameters { get; }
	}

	/// <summary>
	/// The fields of a study search; a search raises <see cref="SearchRequested"/> with their query.
	/// </summary>
	public abstract class SearchPanelComponent : ApplicationComponent
	{
		/// <summary>
		/// Fields start empty and the setters turn null into empty, so queries from this panel
		/// never carry null values.
		/// </summary>
		private string _patientId = "", _patientsName = "", _accessionNumber = "", _studyDescription = "", _referringPhysiciansName = "";

		public event EventHandler<SearchRequestedEventArgs> SearchRequested;

		public string PatientId
		{
			get { return _patientId; }
			set { _patientId = value ?? ""; NotifyPropertyChanged("PatientId"); }
		}

		public string PatientsName
		{
			get { return _patientsName; }
			set { _patientsName = value ?? ""; NotifyPropertyChanged("PatientsName"); }
		}

		public string AccessionNumber
		{
			get { return _accessionNumber; }
			set { _accessionNumber = value ?? ""; NotifyPropertyChanged("AccessionNumber"); }
		}

		public string StudyDescription
		{
			get { return _studyDescription; }
			set { _studyDescription = value ?? ""; NotifyPropertyChanged("StudyDescription"); }
		}

		public string ReferringPhysiciansName
		{
			get { return _referringPhysiciansName; }
			set { _referringPhysiciansName = value ?? ""; NotifyPropertyChanged("ReferringPhysiciansName"); }
		}

		public virtual void Clear()
		{
			// The assignments go through the properties, so each field raises its own change
			// notification.
			PatientId = PatientsName = AccessionNumber = StudyDescription = ReferringPhysiciansName = "";
		}

		public virtual void Search()
		{
			OnSearchRequested(new SearchRequestedEventArgs(GetQueryParameters()));
		}

		public virtual QueryParameters GetQueryParameters()
		{
			var query = new QueryParameters();
			query.Add("PatientId", PatientId);
			query.Add("PatientsName", PatientsName);
			query.Add("AccessionNumber", AccessionNumber);
			query.Add("StudyDescription", StudyDescription);
			// The referring physician goes under the key ReferringName, which is the key
			// LocalStudyStore maps to that field; any other key name would match no study once a
			// value is typed.
			query.Add("ReferringName", ReferringPhysiciansName);
			return query;
		}

		protected void OnSearchRequested(SearchRequestedEventArgs args)
		{
			// With no subscribers, the search request is dropped.
			if (SearchRequested != null)
				SearchRequested(this, args);
		}
	}

	/// <summary>
	/// The table of the studies a search finds; its columns are set by <see cref="InitializeTable"/>.
	/// </summary>
	public class SearchResult
	{
		private Table<StudyItem> _table;

		public Table<StudyItem> StudyTable
		{
			get
			{
				// Columns are added once, when the table is first read. AddColumn and FindColumn
				// use _table directly, so they work only from InitializeTable or after StudyTable
				// has been read.
				if (_table == null)
				{
					_table = new Table<StudyItem>();
					InitializeTable();
				}
				return _table;
			}
		}

		/// <summary>
		/// Column order follows the call order: study fields, then instance count, then server. An
		/// override can reorder or drop these groups.
		/// </summary>
		protected virtual void InitializeTable()
		{
			InitializeExtensionColumns();
			InitializeNumberOfInstancesColumn();
			InitializeServerColumns();
		}

		protected void AddColumn<TValue>(string heading, Func<StudyItem, TValue> value)
		{
			_table.Columns.Add(new TableColumn<StudyItem, TValue>(heading, value));
		}

		protected virtual void InitializeExtensionColumns()
		{
			AddColumn("Patient ID", s => s.PatientId);
			AddColumn("Name", s => s.PatientsName);
			AddColumn("Study Date", s => s.StudyDate);
			AddColumn("Description", s => s.StudyDescription);
			AddColumn("Accession Number", s => s.AccessionNumber);
			AddColumn("Modality", s => s.ModalitiesInStudy);
			AddColumn("Referring Physician", s => s.ReferringPhysiciansName);
		}

		protected virtual void InitializeNumberOfInstancesColumn()
		{
			AddColumn("Instances", s => s.NumberOfStudyRelatedInstances);
		}

		protected virtual void InitializeServerColumns()
		{
			AddColumn("Server", s => s.Server);
		}

		protected TableColumnBase<StudyItem> FindColumn(string heading)
		{
			// Returns null when no column has that heading.
			return _table.Columns.FirstOrDefault(c => c.Name == heading);
		}
	}

	/// <summary>
	/// Shows the studies that the searches of the search panel find.
	/// </summary>
	public abstract class StudyBrowserComponent : ApplicationComponent
	{
		private SearchResult _searchResult;

		public Table<StudyItem> StudyTable
		{
			// The search result is created on first use through the virtual CreateSearchResult, so
			// a subclass can supply its own columns.
			get { return (_searchResult ?? (_searchResult = CreateSearchResult())).StudyTable; }
		}

		public virtual SearchResult CreateSearchResult()
		{
			return new SearchResult();
		}

		/// <summary>
		/// The query of the search that shows every study.
		/// </summary>
		public virtual QueryParameters OpenSearchQueryParams
		{
			get
			{
				var query = new QueryParameters();
				// Every key has an empty value, and LocalStudyStore treats an empty value as
				// matching anything, so this search lists every local study.
				foreach (var key in new[] { "PatientId", "PatientsName", "AccessionNumber", "StudyDescription", "StudyDate" })
					query.Add(key, "");
				return query;
			}
		}

		public override void Start()
		{
			base.Start();
			// The browser searches as soon as it starts, so the table is filled before any search
			// from the panel.
			Search(OpenSearchQueryParams);
		}

		public void Search(QueryParameters query)
		{
			var items = StudyTable.Items;
			// Change events are paused while the list is refilled, and a single reset is raised at
			// the end, so a bound view redraws once rather than once per study.
			items.RaiseListChangedEvents = false;
			items.Clear();
			foreach (var study in LocalStudyStore.Query(query))
				items.Add(study);
			items.RaiseListChangedEvents = true;
			items.ResetBindings();
		}

		public void OnSearchRequested(object sender, SearchRequestedEventArgs e)
		{
			Search(e.QueryParameters);
		}
	}
}

namespace BrateRa.ImageViewer.Explorer.Dicom.View.WinForms
{
	using System.Windows.Forms;
	using BrateRa.Desktop.View.WinForms;

	[ExtensionOf(typeof(StudyBrowserComponentViewExtensionPoint))]
	public sealed class StudyBrowserComponentView : WinFormsView, IApplicationComponentView
	{
		private StudyBrowserComponent _component;
		private TableView _control;

		public void SetComponent(IApplicationComponent component)
		{
			_component = (StudyBrowserComponent)component;
		}

		public override object GuiElement
		{
			// The control is created on first request and bound to the component's table, so
			// SetComponent must be called before GuiElement.
			get { return _control ?? (_control = new TableView { Name = "_studyTable", Table = _component.StudyTable, Dock = DockStyle.Fill }); }
		}
	}
}

namespace BrateRa.Dicom.Utilities
{
	using System.Text.RegularExpressions;

	/// <summary>
	/// DICOM query matching of one value: * and ? are wildcards, and case does not count.
	/// </summary>
	public static class WildcardMatcher
	{
		public static bool Matches(string value, string pattern)
		{
			// The pattern is escaped so that only * and ? are special, and it is anchored at both
			// ends. For example, "SM*" becomes "^SM.*$", which matches "smith" but not "ASMITH"; a
			// null value is matched as empty.
			var expression = "^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$";
			return Regex.IsMatch(value ?? "", expression, RegexOptions.IgnoreCase);
		}
	}
}
