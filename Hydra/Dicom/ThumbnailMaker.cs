/*
 * Writes a 120x120 thumbnail image for a medical image file at a destination path. CreateThumbnail
 * picks a converter by file extension and sends JPEG and Targa files to their own writers.
 * Everything else goes to ConvertDicomToJpeg. That method writes stock pictures for PDF, ECG and
 * SR objects, and for other objects it renders the first frame.
 */
namespace Hydra.Dicom
{
    using BrateRa.Dicom;
    using BrateRa.ImageViewer;
    using BrateRa.ImageViewer.StudyManagement;
    using Hydra.Common;
    using Hydra.Log;
    using ImageResizer;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;

    public static class ThumbnailMaker
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        private static readonly ILogger _Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The same width and height are passed to all three converters, so every thumbnail is the
        /// same size.
        /// </summary>
        private static readonly int ThumbnailWidth = 120;
        private static readonly int ThumbnailHeight = 120;
        private static readonly Brush ThumbnailBGBrush = new SolidBrush(Color.Black);

        public static void CreateThumbnail(string imageFilePath, string destinationFilePath)
        {
            // Runs before the try block, so a null path throws to the caller. Lower-casing lets
            // ".JPG" or ".Tga" match.
            string ext = Path.GetExtension(imageFilePath).ToLower();

            try
            {
                if (ext.Equals(".jpeg") || ext.Equals(".jpg"))
                {
                    JpegWriter.ConvertToJpeg(imageFilePath, destinationFilePath, ThumbnailWidth, ThumbnailHeight);
                }
                else if (ext.Equals(".tga"))
                {
                    TargaImage.ConvertToJpeg(imageFilePath, destinationFilePath, ThumbnailWidth, ThumbnailHeight);
                }
                else
                {
                    // Any other extension, or none at all, is read as DICOM.
                    Hydra.Dicom.ThumbnailMaker.ConvertDicomToJpeg(imageFilePath, destinationFilePath);
                }
            }
            catch (Exception ex)
            {
                // A failure in any branch, including a bad DICOM load, is logged and replaced by
                // the stock error image, so the destination still gets a file. If that save fails
                // too, the exception reaches the caller.
                _Logger.Error("Error creating thumbnail.", "Exception", ex.Message);
                Resource.error.Save(destinationFilePath);
            }
        }

        public static void ConvertDicomToJpeg(string imageFilePath, string destinationFilePath)
        {
            _Logger.Debug("Loading dicom file", "FilePath", imageFilePath);
            DicomFile dicomFile = new DicomFile(imageFilePath);
            dicomFile.Load(DicomReadOptions.StorePixelDataReferences);
            // The checks run in this order, and only objects that are none of the three kinds get
            // rendered.
            if (Utility.IsPdf(dicomFile))
            {
                _Logger.Debug("Creating canned pdf thumbnail");
                Resource.pdf.Save(destinationFilePath);
            }
            else if (Utility.IsECG(dicomFile))
            {
                _Logger.Debug("Creating canned ecg thumbnail");
                Resource.ecg.Save(destinationFilePath);
            }
            else if (Utility.IsSR(dicomFile))
            {
                _Logger.Debug("Creating canned sr thumbnail");
                Resource.sr.Save(destinationFilePath);
            }
            else
            {
                LocalSopDataSource dicomDataSource = new LocalSopDataSource(dicomFile);
                _Logger.Debug("Created dicom datas source");
                ImageSop imageSop = new ImageSop(dicomDataSource);
                _Logger.Debug("Created image sop");
                // BrateRa numbers frames from 1, so Frames[1] is the first frame; a
                // multi-frame file is previewed by its first frame only.
                IPresentationImage presentationImage = PresentationImageFactory.Create(imageSop.Frames[1]);
                _Logger.Debug("Created presentation");
                Bitmap bitmap = presentationImage.DrawToBitmap(ThumbnailWidth, ThumbnailHeight);
                _Logger.Debug("Created bitmap");
                // The bitmap is already drawn at thumbnail size, and no width or height is set
                // here, so the builder's job is to encode it as JPEG.
                var s = new ResizeSettings { Format = "JPG", Mode = FitMode.Stretch };
                ImageBuilder.Current.Build(bitmap, destinationFilePath, s);
                _Logger.Debug("Created jpeg image from bitmap");
            }
        }
    }
}
