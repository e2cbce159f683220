using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Xml;

namespace gov.va.med.imaging.exchange.VixInstaller.business
{
	public enum NativeType
	{
		x86,
		x64
	}

	public delegate void InfoDelegate(string infoMessage);

	public delegate void AppEventsDelegate();

	public static class BusinessFacade
	{
		public static bool Is64BitOperatingSystem()
		{
			return Environment.Is64BitOperatingSystem;
		}
	}

	public static class ZipUtilities
	{
		/// <summary>
		/// Extracts a zip file into a folder, replacing files of the same name.
		/// </summary>
		public static void UnZip(string zipFileSpec, string folderSpec)
		{
			using (var archive = ZipFile.OpenRead(zipFileSpec))
				foreach (var entry in archive.Entries)
				{
					var path = System.IO.Path.Combine(folderSpec, entry.FullName);
					System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
					if (entry.Name.Length > 0)
						entry.ExtractToFile(path, true);
				}
		}
	}

	/// <summary>
	/// The VIX installation manifest: its patch number and its SQL Server prerequisites, the active one and those it
	/// replaces.
	/// </summary>
	public class VixManifest
	{
		public VixManifest(string manifestFilespec, string payloadPath)
		{
			var document = new XmlDocument();
			document.Load(manifestFilespec);
			var root = document.DocumentElement;
			MajorPatchNumber = int.Parse(root.Attributes["majorPatchNumber"].Value);
			ActiveSQLServerPrerequisite = new SQLServerPrerequisite(root.SelectSingleNode("SQLServerPrerequisite"), payloadPath);
			DeprecatedSQLServerPrerequisites = root.SelectNodes("DeprecatedSQLServerPrerequisite").Cast<XmlNode>().Select(n => new SQLServerPrerequisite(n, payloadPath)).ToList();
		}

		public int MajorPatchNumber { get; }
		public SQLServerPrerequisite ActiveSQLServerPrerequisite { get; }
		public IEnumerable<SQLServerPrerequisite> DeprecatedSQLServerPrerequisites { get; }
	}
}
