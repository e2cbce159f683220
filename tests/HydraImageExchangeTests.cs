/*
 * Tests the image exchange's storage side: the SQLite database context, the migration worker that
 * fills DicomDirXml for queued images, and thumbnail creation. SaveDicom writes a small synthetic
 * DICOM image that serves both as migration input and as a thumbnail source. Database tests run
 * their bodies through OnOwnThread. The migration test deletes the configured database file,
 * starts the process-wide image exchange and stops it again in finally.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using BrateRa.Dicom;
using Hydra.Dicom;
using Hydra.IX.Core;
using Hydra.IX.Database;
using Hydra.IX.Database.Common;
using Hydra.IX.Storage;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Tests in the "Hydra" collection share the Hydra program's process-wide state and run one at
	/// a time.
	/// </summary>
	[Collection("Hydra")]
	public class HydraImageExchangeTests
	{
		/// <summary>
		/// Runs a test's database work on a thread of its own: Mono's WCF, which other tests use, leaves a completed
		/// ambient transaction on the threads it ran on, and SQLite refuses to open a connection there.
		/// </summary>
		private static void OnOwnThread(Action action)
		{
			Exception error = null;
			var thread = new Thread(() =>
			{
				// The exception is captured here instead of escaping the thread, where it would
				// end the process rather than fail the test.
				try { action(); }
				catch (Exception e) { error = e; }
			});
			thread.Start();
			thread.Join();
			if (error != null)
				throw new Exception(error.Message, error);
		}

		private static string TempPath(string extension)
		{
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
		}

		private static void SaveDicom(string path)
		{
			var file = new DicomFile();
			file.TransferSyntax = TransferSyntax.ExplicitVrLittleEndian;
			var data = file.DataSet;
			data.SetString(DicomTags.StudyInstanceUid, "UI", "1.2.7");
			data.SetString(DicomTags.SeriesInstanceUid, "UI", "1.2.7.1");
			data.SetString(DicomTags.SopInstanceUid, "UI", "1.2.7.1.1");
			// A 16×16 monochrome ramp: pixel i holds i × 16, so values climb from 0 to 255 × 16 =
			// 4080, within the 12 stored bits (max 4095), and the bottom-right pixel is the
			// brightest.
			data.SetUInt16(DicomTags.Rows, 16);
			data.SetUInt16(DicomTags.Columns, 16);
			data.SetUInt16(DicomTags.SamplesPerPixel, 1);
			data.SetUInt16(DicomTags.BitsAllocated, 16);
			data.SetUInt16(DicomTags.BitsStored, 12);
			data.SetString(DicomTags.PhotometricInterpretation, "CS", "MONOCHROME2");
			data[DicomTags.PixelData] = new DicomAttribute(DicomTags.PixelData, "OW", Enumerable.Range(0, 256).SelectMany(i => BitConverter.GetBytes((ushort)(i * 16))).ToArray());
			file.Save(path);
		}

		[Fact]
		public void DatabaseIsCreatedAndKeepsImageRows()
		{
			OnOwnThread(DatabaseIsCreatedAndKeepsImageRowsOnThisThread);
		}

		private static void DatabaseIsCreatedAndKeepsImageRowsOnThisThread()
		{
			var path = TempPath(".db");
			try
			{
				using (var context = new HixDbContextSqlite(path))
				{
					// sqlite_sequence is excluded because SQLite adds it for AUTOINCREMENT tables,
					// so 16 counts only the schema's own tables.
					Assert.Equal(16, context.Database.SqlQuery<int>("SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name <> 'sqlite_sequence'").Single());
					context.Images.Add(new ImageFile { ImageUid = "1.2.3", GroupUid = "g1", IsDicom = true });
					context.SaveChanges();
				}
				// A second context on the same file shows the row was written to disk, not just
				// held by the first context.
				using (IHixDbContext context = new HixDbContextSqlite(path))
				{
					Assert.Equal("g1", context.Images.Single(i => i.ImageUid == "1.2.3").GroupUid);
					Assert.Equal(new FileInfo(path).Length.ToString(), context.GetSpaceUsed().DatabaseSize);
					context.Reset();
					Assert.Empty(context.Images);
				}
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void MigrationFillsTheDicomDirXmlOfQueuedImagesAndStops()
		{
			OnOwnThread(MigrationFillsTheDicomDirXmlOfQueuedImagesAndStopsOnThisThread);
		}

		private static void MigrationFillsTheDicomDirXmlOfQueuedImagesAndStopsOnThisThread()
		{
			// With the database file gone, the factory starts from an empty database, so only the
			// three rows below are queued.
			File.Delete(HydraSectionPath());
			Directory.CreateDirectory(StorageManager.Instance.ImageStore.Path);
			SaveDicom(Path.Combine(StorageManager.Instance.ImageStore.Path, "a.dcm"));
			using (var context = new HixDbContextFactory().Create())
			{
				// One readable DICOM file, one whose file does not exist and one not marked as
				// DICOM, each with a different expected outcome.
				context.Images.Add(new ImageFile { ImageUid = "1.2.7.1.1", GroupUid = "g", FilePath = "a.dcm", IsDicom = true });
				context.Images.Add(new ImageFile { ImageUid = "9.9", GroupUid = "g", FilePath = "missing.dcm", IsDicom = true });
				context.Images.Add(new ImageFile { ImageUid = "8.8", GroupUid = "g", FilePath = "a.dcm", IsDicom = false });
				context.SaveChanges();
			}
			Hydra.Program.StartImageExchange();
			try
			{
				ImageFile migrated = null, missing = null, other = null;
				// Polls up to 100 times at 100 ms, about ten seconds. Short-circuiting means
				// missing is read only once migrated is set, and the same pass sets both.
				for (int i = 0; i < 100 && (migrated == null || missing.IsDicom == true); i++)
				{
					Thread.Sleep(100);
					using (var context = new HixDbContextFactory().Create())
					{
						migrated = context.Images.Single(x => x.ImageUid == "1.2.7.1.1");
						missing = context.Images.Single(x => x.ImageUid == "9.9");
						other = context.Images.Single(x => x.ImageUid == "8.8");
						// A row counts as migrated only once its DicomDirXml has been written.
						if (migrated.DicomDirXml == null)
							migrated = null;
					}
				}
				Assert.Contains("1.2.7.1.1", migrated.DicomDirXml);
				Assert.Contains("<FolderName>1.2.7.1</FolderName>", migrated.DicomDirXml);
				Assert.False(missing.IsDicom);
				Assert.Null(other.DicomDirXml);
				Assert.Equal(new[] { TimeSpan.FromHours(2), new TimeSpan(14, 30, 0) }, StorageManager.Instance.CacheImageStore.PurgeTimes);
			}
			finally
			{
				Hydra.Program.StopImageExchange();
			}
			// Reads the migrator's private task queue by reflection to confirm that
			// StopImageExchange halted it.
			var queue = typeof(DataMigrator).GetField("_TaskQueue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(DataMigrator.Instance);
			Assert.False((bool)queue.GetType().GetProperty("IsRunning").GetValue(queue));
		}

		private static string HydraSectionPath()
		{
			return Hydra.HydraSection.Current.Database.Path;
		}

		private static void AssertThumbnail(string source)
		{
			var destination = TempPath(".jpg");
			try
			{
				ThumbnailMaker.CreateThumbnail(source, destination);
				using (var thumbnail = new Bitmap(destination))
				{
					Assert.Equal(ImageFormat.Jpeg.Guid, thumbnail.RawFormat.Guid);
					Assert.Equal(new Size(120, 120), thumbnail.Size);
				}
			}
			finally
			{
				File.Delete(destination);
			}
		}

		[Fact]
		public void ThumbnailsOfDicomJpegAndTgaFilesAre120SquareJpegs()
		{
			var dicom = TempPath(".dcm");
			var jpeg = TempPath(".jpg");
			var tga = TempPath(".tga");
			var broken = TempPath(".dcm");
			try
			{
				SaveDicom(dicom);
				using (var bitmap = new Bitmap(40, 30))
					bitmap.Save(jpeg, ImageFormat.Jpeg);
				var header = new byte[18];
				// TGA header: image type 2 (uncompressed true colour), width 4 at offset 12,
				// height 2 at offset 14 and 24 bits per pixel, so the pixel data is 4 × 2 × 3 = 24
				// bytes.
				header[2] = 2;
				header[12] = 4;
				header[14] = 2;
				header[16] = 24;
				File.WriteAllBytes(tga, header.Concat(Enumerable.Range(0, 24).Select(i => (byte)(i * 10))).ToArray());
				// Even content that is no image at all is expected to yield a 120×120 JPEG.
				File.WriteAllText(broken, "not an image");
				foreach (var source in new[] { dicom, jpeg, tga, broken })
					AssertThumbnail(source);
				var rendered = TempPath(".jpg");
				ThumbnailMaker.CreateThumbnail(dicom, rendered);
				using (var thumbnail = new Bitmap(rendered))
					Assert.True(thumbnail.GetPixel(119, 119).R > thumbnail.GetPixel(0, 0).R);
				File.Delete(rendered);
			}
			finally
			{
				foreach (var path in new[] { dicom, jpeg, tga, broken })
					File.Delete(path);
			}
		}
	}
}
