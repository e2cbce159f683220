/*
 * Drives the workstation's study explorer window against three DICOM studies written to a temp
 * folder. The constructor writes the studies, points LocalStudySettings at the folder and only
 * then creates and shows the main window; the tests expect that window to list all three studies
 * before any search. Search fills a named text field and clicks the search button. Rows flattens
 * the study grid into "Header=Value" strings, so assertions can look for a value without knowing
 * its column. xUnit builds a new instance for each test, so every test gets its own folder and
 * window, and Dispose removes both.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrateRa.Desktop.View.WinForms;
using BrateRa.Dicom;
using BrateRa.ImageViewer.StudyManagement;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Tests in the "UI" collection run one after another, never in parallel.
	/// </summary>
	[Collection("UI")]
	public class ExplorerTests : IDisposable
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		private readonly Form _window;

		public ExplorerTests()
		{
			Directory.CreateDirectory(_folder);
			Study("1.2.1", "20210305", "Rex", "Canine", "Beagle", "Dr Vet", "North Clinic");
			Study("1.2.2", "20190110", "Tom", "Feline", "Siamese", "Dr Cat", "South Clinic", "1.2.840.10008.1.2.4.50");
			Study("1.2.3", "20200720", "Fido", "Canine", "Collie", "Dr Vet", "North Clinic");
			LocalStudySettings.Default.StudyFolder = _folder;
			// The type is looked up by name in the workstation assembly, and nonPublic true lets a
			// non-public constructor be used.
			_window = (Form)Activator.CreateInstance(typeof(Workstation.Program).Assembly.GetType("Workstation.MainWindow"), true);
			_window.Show();
		}

		public void Dispose()
		{
			_window.Dispose();
			Directory.Delete(_folder, true);
		}

		/// <summary>
		/// The patient ID is the name upper-cased; only the second study overrides the default
		/// transfer syntax.
		/// </summary>
		private void Study(string uid, string date, string name, string species, string breed, string person, string organization, string syntax = "1.2.840.10008.1.2.1")
		{
			var file = new DicomFile();
			file.MetaInfo.SetString(DicomTags.TransferSyntaxUid, "UI", syntax);
			var data = file.DataSet;
			data.SetString(DicomTags.StudyInstanceUid, "UI", uid);
			data.SetString(DicomTags.StudyDate, "DA", date);
			data.SetString(DicomTags.PatientsName, "PN", name);
			data.SetString(DicomTags.PatientId, "LO", name.ToUpper());
			data.SetString(DicomTags.PatientSpeciesDescription, "LO", species);
			data.SetString(DicomTags.PatientBreedDescription, "LO", breed);
			data.SetString(DicomTags.ResponsiblePerson, "PN", person);
			data.SetString(DicomTags.ResponsibleOrganization, "LO", organization);
			file.Save(Path.Combine(_folder, uid + ".dcm"));
		}

		private void Search(string field, string value)
		{
			Ui.Find<TextField>(_window, field).Value = value;
			Ui.Find<Button>(_window, "_searchButton").PerformClick();
		}

		private string[][] Rows()
		{
			var grid = Ui.Find<TableView>(_window, "_studyTable").Grid;
			return grid.Rows.Cast<DataGridViewRow>().Select(r => grid.Columns.Cast<DataGridViewColumn>().Select(c => string.Format("{0}={1}", c.HeaderText, r.Cells[c.Index].Value)).ToArray()).ToArray();
		}

		[Fact]
		public void SpeciesAndBreedSearchesShowTheVeterinaryColumnsByStudyDate()
		{
			// Lower-case "canine" must still match "Canine", and rows come in ascending study
			// date, so Fido precedes Rex.
			Search("_Species", "canine");
			var rows = Rows();
			Assert.Equal(2, rows.Length);
			Assert.Contains("Name=Fido", rows[0]);
			Assert.Contains("Name=Rex", rows[1]);
			Assert.Contains("Species=Canine", rows[1]);
			Assert.Contains("Breed=Beagle", rows[1]);
			Assert.Contains("Responsible Person=Dr Vet", rows[1]);
			Assert.Contains("Responsible Organization=North Clinic", rows[1]);
			// A trailing asterisk works as a prefix wildcard, leaving only the Beagle study.
			Search("_Breed", "Beag*");
			Assert.Contains("Name=Rex", Assert.Single(Rows()));
		}

		[Fact]
		public void ClearEmptiesEveryField()
		{
			var fields = new[] { "_PatientId", "_PatientsName", "_Species", "_Breed", "_ResponsiblePerson", "_ResponsibleOrganization" };
			foreach (var field in fields)
				Ui.Find<TextField>(_window, field).Value = "x";
			Ui.Find<Button>(_window, "_clearButton").PerformClick();
			Assert.All(fields, f => Assert.Equal("", Ui.Find<TextField>(_window, f).Value));
		}

		[Fact]
		public void EmptySearchShowsEveryStudyAndAMissShowsNone()
		{
			Assert.Equal(3, Rows().Length);
			Search("_Species", "Equine");
			Assert.Empty(Rows());
			Search("_Species", "");
			// Index 1 is the Name column; an empty field brings back all three studies, earliest
			// study date first.
			Assert.Equal(new[] { "Name=Tom", "Name=Fido", "Name=Rex" }, Rows().Select(r => r[1]));
		}
	}
}
