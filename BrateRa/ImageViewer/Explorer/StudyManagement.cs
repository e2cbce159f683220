/*
 * Finds studies by loading every file under the local study folder as DICOM, grouping the loaded
 * files by study instance UID into StudyItem rows, and filtering those rows with QueryParameters.
 * Query reads the folder path from LocalStudySettings on every call, and a study is kept only if
 * every query pair matches. Files that fail to load are logged at debug level and skipped. A
 * non-empty value under a key that LocalStudyStore does not map excludes every study.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using BrateRa.Common;
using BrateRa.Dicom;

namespace BrateRa.ImageViewer.StudyManagement
{
	/// <summary>
	/// The keys and values of a study query; a key added again keeps one entry, with the last value.
	/// </summary>
	public class QueryParameters : IEnumerable<KeyValuePair<string, string>>
	{
		private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

		public QueryParameters()
		{
		}

		/// <summary>
		/// Copies the pairs into a separate dictionary, so later changes to either instance leave
		/// the other unchanged.
		/// </summary>
		public QueryParameters(QueryParameters other)
		{
			foreach (var pair in other)
				_values[pair.Key] = pair.Value;
		}

		public void Add(string key, string value)
		{
			// A duplicate key overwrites the earlier value instead of throwing.
			_values[key] = value;
		}

		public string this[string key]
		{
			get
			{
				string value;
				// A missing key gives null.
				return _values.TryGetValue(key, out value) ? value : null;
			}
			set { _values[key] = value; }
		}

		public bool ContainsKey(string key)
		{
			return _values.ContainsKey(key);
		}

		public int Count
		{
			get { return _values.Count; }
		}

		public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
		{
			return _values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// A study found by a query, with the attributes of its instances.
	/// </summary>
	public class StudyItem
	{
		public string StudyInstanceUid { get; set; }
		public string PatientId { get; set; }
		public string PatientsName { get; set; }
		public string StudyDate { get; set; }
		public string StudyDescription { get; set; }
		public string AccessionNumber { get; set; }
		public string ModalitiesInStudy { get; set; }
		public string ReferringPhysiciansName { get; set; }
		public string ResponsibleOrganization { get; set; }
		public string ResponsiblePerson { get; set; }
		public string PatientSpeciesDescription { get; set; }
		public string PatientBreedDescription { get; set; }
		public int NumberOfStudyRelatedInstances { get; set; }
		public string Server { get; set; }
	}

	[SettingsProvider(typeof(LocalFileSettingsProvider))]
	public sealed class LocalStudySettings : ApplicationSettingsBase
	{
		/// <summary>
		/// One synchronized instance is shared by all callers.
		/// </summary>
		public static readonly LocalStudySettings Default = (LocalStudySettings)Synchronized(new LocalStudySettings());

		/// <summary>
		/// The folder whose DICOM files are the local studies; empty means the DICOM folder of the user's home.
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string StudyFolder
		{
			get { return (string)this["StudyFolder"]; }
			set { this["StudyFolder"] = value; }
		}

		public string StudyFolderPath
		{
			// An empty setting falls back to a DICOM folder inside the Personal special folder.
			get { return string.IsNullOrEmpty(StudyFolder) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DICOM") : StudyFolder; }
		}
	}

	/// <summary>
	/// The studies of the DICOM files in the local study folder.
	/// </summary>
	public static class LocalStudyStore
	{
		/// <summary>
		/// Maps each query key to the StudyItem field it matches. It holds every key that
		/// SearchPanelComponent and OpenSearchQueryParams send.
		/// </summary>
		private static readonly Dictionary<string, Func<StudyItem, string>> Keys = new Dictionary<string, Func<StudyItem, string>>
		{
			{ "PatientId", s => s.PatientId },
			{ "PatientsName", s => s.PatientsName },
			{ "AccessionNumber", s => s.AccessionNumber },
			{ "StudyDescription", s => s.StudyDescription },
			{ "StudyDate", s => s.StudyDate },
			{ "ReferringName", s => s.ReferringPhysiciansName },
			{ "Modality", s => s.ModalitiesInStudy },
			{ "ResponsibleOrganization", s => s.ResponsibleOrganization },
			{ "ResponsiblePerson", s => s.ResponsiblePerson },
			{ "Species", s => s.PatientSpeciesDescription },
			{ "Breed", s => s.PatientBreedDescription }
		};

		public static IList<StudyItem> Query(QueryParameters query)
		{
			// Every file is reloaded on each query, and all pairs must match, so an empty query
			// matches every study.
			return Studies(LocalStudySettings.Default.StudyFolderPath).Where(s => query.All(k => Matches(s, k.Key, k.Value))).ToList();
		}

		public static IEnumerable<StudyItem> Studies(string folder)
		{
			// A missing folder yields no studies rather than an error.
			if (!Directory.Exists(folder))
				return new StudyItem[0];
			var files = new List<DicomFile>();
			// Every file in every subfolder is tried, whatever its extension.
			foreach (var path in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
			{
				var file = new DicomFile(path);
				try
				{
					file.Load(DicomReadOptions.StorePixelDataReferences);
					files.Add(file);
				}
				catch (Exception e)
				{
					Platform.Log(LogLevel.Debug, e, "{0} is not a DICOM file", path);
				}
			}
			// Files without a study instance UID all fall into one group whose key is empty.
			return files.GroupBy(f => f.DataSet.GetString(DicomTags.StudyInstanceUid, "")).Select(g =>
			{
				var data = g.First().DataSet;
				// Patient and study fields come from the first file of the group, while modalities
				// and the instance count use all of its files. Modalities are distinct non-empty
				// values joined with a backslash, so files with CT, CT and MR give "CT\MR".
				return new StudyItem
				{
					StudyInstanceUid = g.Key,
					PatientId = data.GetString(DicomTags.PatientId, ""),
					PatientsName = data.GetString(DicomTags.PatientsName, ""),
					StudyDate = data.GetString(DicomTags.StudyDate, ""),
					StudyDescription = data.GetString(DicomTags.StudyDescription, ""),
					AccessionNumber = data.GetString(DicomTags.AccessionNumber, ""),
					ModalitiesInStudy = string.Join("\\", g.Select(f => f.DataSet.GetString(DicomTags.Modality, "")).Where(m => m != "").Distinct()),
					ReferringPhysiciansName = data.GetString(DicomTags.ReferringPhysiciansName, ""),
					ResponsibleOrganization = data.GetString(DicomTags.ResponsibleOrganization, ""),
					ResponsiblePerson = data.GetString(DicomTags.ResponsiblePerson, ""),
					PatientSpeciesDescription = data.GetString(DicomTags.PatientSpeciesDescription, ""),
					PatientBreedDescription = data.GetString(DicomTags.PatientBreedDescription, ""),
					NumberOfStudyRelatedInstances = g.Count(),
					Server = "Local"
				};
			});
		}

		/// <summary>
		/// An empty value matches every study; otherwise the value matches as DICOM matching does, * and ? being
		/// wildcards, without regard to case. A key the store does not know matches nothing.
		/// </summary>
		private static bool Matches(StudyItem study, string key, string value)
		{
			if (string.IsNullOrEmpty(value))
				return true;
			Func<StudyItem, string> field;
			if (!Keys.TryGetValue(key, out field))
				return false;
			// Fields are split on backslash and match if any part does, so a query for "MR"
			// matches a study whose modalities are "CT\MR".
			return (field(study) ?? "").Split('\\').Any(v => BrateRa.Dicom.Utilities.WildcardMatcher.Matches(v, value));
		}
	}
}
