/*
 * These are plain data classes for one printer and its film settings, plus the XML serialization
 * that both the settings store and cloning use. The printer list is kept in a single user-scoped
 * setting holding the XML of a List<DicomPrinter>. Loading reloads the settings and deserializes
 * that XML, and saving serializes the whole list and writes it. Field initializers give a new
 * printer its defaults.
 */
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;

namespace BrateRa.ImageViewer.Utilities.Print.Dicom
{
	public enum FilmOrientation
	{
		Automatic,
		Portrait,
		Landscape
	}

	/// <summary>
	/// The film session, film box and image box values sent to a printer.
	/// </summary>
	public class DicomPrinterConfiguration
	{
		public string MediumType = "BLUE FILM";
		public string FilmDestination = "PROCESSOR";
		public string Priority = "MED";
		public int Quantity = 1;
		public FilmOrientation FilmOrientation = FilmOrientation.Automatic;
		public bool UseCustomFilmSize;
		public string FilmSize = "14INX17IN";
		public string FilmLayout = @"STANDARD\1,1";
		public string MagnificationType = "NONE";
		public string SmoothingType = "";
		public string BorderDensity = "BLACK";
		public string EmptyImageDensity = "BLACK";
		public string Trim = "NO";
		public float HorizontalMargins;
		public float VerticalMargins;
		public List<string> ImageBoxHeaderElements = new List<string>();
	}

	public class DicomPrinter
	{
		public string Name = "";
		public string AETitle = "";
		public string Host = "";
		public int Port = 104;
		public int TimeoutSeconds = 30;
		public DicomPrinterConfiguration Configuration = new DicomPrinterConfiguration();

		private static readonly XmlSerializer _serializer = new XmlSerializer(typeof(List<DicomPrinter>));

		public DicomPrinter Clone()
		{
			// Cloning round-trips through XML, so the copy gets its own configuration and its own
			// header list, and editing it leaves the original untouched.
			return FromXml(ToXml(new List<DicomPrinter> { this }))[0];
		}

		internal static string ToXml(List<DicomPrinter> printers)
		{
			var writer = new StringWriter();
			_serializer.Serialize(writer, printers);
			return writer.ToString();
		}

		internal static List<DicomPrinter> FromXml(string xml)
		{
			// A null or empty string, such as the setting's default, yields an empty list instead
			// of a parse.
			return string.IsNullOrEmpty(xml) ? new List<DicomPrinter>() : (List<DicomPrinter>)_serializer.Deserialize(new StringReader(xml));
		}
	}

	/// <summary>
	/// The DICOM printers of this user.
	/// </summary>
	[SettingsProvider(typeof(LocalFileSettingsProvider))]
	internal sealed class DicomPrintSettings : ApplicationSettingsBase
	{
		/// <summary>
		/// Synchronized wraps the settings object so that access to its values is synchronized.
		/// </summary>
		public static readonly DicomPrintSettings Default = (DicomPrintSettings)Synchronized(new DicomPrintSettings());

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string Printers
		{
			get { return (string)this["Printers"]; }
			set { this["Printers"] = value; }
		}

		public List<DicomPrinter> LoadPrinters()
		{
			// Reload re-reads the stored values, so each load sees the latest save.
			Reload();
			return DicomPrinter.FromXml(Printers);
		}

		public void SavePrinters(IEnumerable<DicomPrinter> printers)
		{
			Printers = DicomPrinter.ToXml(new List<DicomPrinter>(printers));
			// The whole list replaces the stored string, and Save persists it.
			Save();
		}
	}
}
