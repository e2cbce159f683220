// Stand-in for the NBIA and AIM grid services: the patients, studies and series it answers from,
// read from studies.csv in the data folder, and the AIM annotations submitted to it, kept in its aim folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GridServer
{
	public class GridData
	{
		public class Row
		{
			public string PatientId, StudyInstanceUid, StudyDate, SeriesInstanceUid;
		}

		private readonly string _folder;

		public GridData(string folder)
		{
			_folder = folder;
			Rows = File.ReadAllLines(Path.Combine(folder, "studies.csv")).Skip(1)
				.Where(l => l.Trim().Length > 0)
				.Select(l => l.Split(','))
				.Select(f => new Row { PatientId = f[0], StudyInstanceUid = f[1], StudyDate = f[2], SeriesInstanceUid = f[3] })
				.ToList();
		}

		public List<Row> Rows { get; }

		public string AnnotationFolder
		{
			get { return Directory.CreateDirectory(Path.Combine(_folder, "aim")).FullName; }
		}

		public IEnumerable<Row> Match(string attribute, string value)
		{
			switch (attribute)
			{
				case "patientId": return Rows.Where(r => r.PatientId == value);
				case "studyInstanceUID": return Rows.Where(r => r.StudyInstanceUid == value);
				case "seriesInstanceUID": return Rows.Where(r => r.SeriesInstanceUid == value);
				default: throw new ArgumentException("Unknown attribute " + attribute);
			}
		}
	}
}
