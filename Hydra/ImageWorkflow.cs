/*
 * Reads a stored image's DICOM file and records its study, series and SOP instance UIDs and its
 * transfer syntax as DICOM-dir XML on the image's database row. If the file cannot be read, the
 * row is marked as not DICOM instead. Either outcome is saved through a context that this call
 * creates and disposes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using BrateRa.Dicom;
using Hydra.IX.Common;
using Hydra.IX.Database.Common;
using Hydra.IX.Storage;
using Hydra.Log;

namespace Hydra.IX.Core
{
	/// <summary>
	/// The processing of stored images.
	/// </summary>
	public static class ImageWorkflow
	{
		private static readonly Logger _Logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Built once and shared by every call, since constructing an XmlSerializer for a type is
		/// costly.
		/// </summary>
		private static readonly XmlSerializer _DicomDirSerializer = new XmlSerializer(typeof(DicomDirFolder));

		/// <summary>
		/// Fills the image's DICOM-dir XML from its DICOM file: its study folder, series folder and file entry. A file that
		/// is no DICOM file is marked so.
		/// </summary>
		public static void UpdateImage(IHixDbContextFactory factory, string imageUid, CancellationToken token)
		{
			using (var context = factory.Create())
			{
				var image = context.Images.FirstOrDefault(i => i.ImageUid == imageUid);
				// An unknown UID or a cancelled token returns before anything changes, so nothing
				// is saved.
				if (image == null || token.IsCancellationRequested)
					return;
				// A null FilePath is treated as empty, which leaves only the store folder as the
				// path.
				var path = Path.Combine(StorageManager.Instance.ImageStore.Path, image.FilePath ?? "");
				try
				{
					var file = new DicomFile(path);
					// This option keeps pixel data as references; only header tags are read here.
					file.Load(DicomReadOptions.StorePixelDataReferences);
					var folder = new DicomDirFolder
					{
						FolderName = file.DataSet.GetString(DicomTags.StudyInstanceUid, ""),
						FileList = new List<DicomDirFile>(),
						FolderList = new List<DicomDirFolder>
						{
							new DicomDirFolder
							{
								FolderName = file.DataSet.GetString(DicomTags.SeriesInstanceUid, ""),
								FolderList = new List<DicomDirFolder>(),
								FileList = new List<DicomDirFile>
								{
									new DicomDirFile { FileName = Path.GetFileName(path), SopInstanceUid = file.DataSet.GetString(DicomTags.SopInstanceUid, ""), TransferSyntaxUid = file.TransferSyntax.UidString }
								}
							}
						}
					};
					var xml = new StringWriter();
					_DicomDirSerializer.Serialize(xml, folder);
					// Set only on success. IsDicom is not set to true here and keeps its earlier
					// value.
					image.DicomDirXml = xml.ToString();
				}
				catch (Exception e)
				{
					_Logger.Error("Error reading the DICOM file of an image.", "ImageUid", imageUid, "Exception", e.Message);
					// DicomDirXml keeps whatever value it had before.
					image.IsDicom = false;
				}
				context.SaveChanges();
			}
		}
	}
}
