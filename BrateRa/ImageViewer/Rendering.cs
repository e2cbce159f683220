// Image SOPs and their frames, and a plain stand-in for the image viewer's renderer that draws a frame into a bitmap.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BrateRa.Dicom;
using BrateRa.Dicom.Codec;

namespace BrateRa.ImageViewer.StudyManagement
{
	/// <summary>
	/// A SOP instance read from a local DICOM file.
	/// </summary>
	public class LocalSopDataSource
	{
		public LocalSopDataSource(DicomFile file)
		{
			File = file;
		}

		public DicomFile File { get; }
	}
}

namespace BrateRa.ImageViewer
{
	using BrateRa.ImageViewer.StudyManagement;

	/// <summary>
	/// An image SOP instance and its frames, numbered from 1.
	/// </summary>
	public class ImageSop
	{
		private readonly DicomUncompressedPixelData _pixelData;

		public ImageSop(LocalSopDataSource dataSource)
		{
			var file = dataSource.File;
			if (file.TransferSyntax.Encapsulated)
				file.ChangeTransferSyntax(TransferSyntax.ExplicitVrLittleEndian);
			_pixelData = new DicomUncompressedPixelData(file);
			if (_pixelData.NumberOfFrames == 0)
				throw new DicomException("The image holds no pixel data.");
			Frames = new FrameCollection(this);
		}

		public FrameCollection Frames { get; }

		public class FrameCollection
		{
			private readonly ImageSop _sop;

			internal FrameCollection(ImageSop sop)
			{
				_sop = sop;
			}

			public Frame this[int number]
			{
				get { return new Frame(_sop._pixelData, number); }
			}
		}
	}

	public class Frame
	{
		internal Frame(DicomUncompressedPixelData pixelData, int number)
		{
			PixelData = pixelData;
			Pixels = pixelData.GetFrame(number - 1);
		}

		internal DicomUncompressedPixelData PixelData { get; }
		internal byte[] Pixels { get; }
	}

	public interface IPresentationImage
	{
		Bitmap DrawToBitmap(int width, int height);
	}

	public static class PresentationImageFactory
	{
		public static IPresentationImage Create(Frame frame)
		{
			return new PlainPresentationImage(frame);
		}
	}

	/// <summary>
	/// Stand-in for the image viewer's renderer: grey images drawn between their lowest and highest values, colour
	/// images as they are, stretched to the size asked; no presentation state, overlay or annotation is drawn.
	/// </summary>
	internal sealed class PlainPresentationImage : IPresentationImage
	{
		private readonly Frame _frame;

		public PlainPresentationImage(Frame frame)
		{
			_frame = frame;
		}

		public Bitmap DrawToBitmap(int width, int height)
		{
			var pd = _frame.PixelData;
			int columns = pd.ImageWidth, rows = pd.ImageHeight, samples = pd.SamplesPerPixel, bytes = (pd.BitsAllocated + 7) / 8;
			Func<int, int> sample = i => bytes == 1 ? _frame.Pixels[i] : pd.PixelRepresentation == 1 ? BitConverter.ToInt16(_frame.Pixels, i * 2) : BitConverter.ToUInt16(_frame.Pixels, i * 2);
			var values = Enumerable.Range(0, columns * rows * samples).Select(sample).ToArray();
			int min = values.Min(), max = Math.Max(values.Max(), min + 1);
			bool invert = pd.PhotometricInterpretation == "MONOCHROME1";
			using (var image = new Bitmap(columns, rows))
			{
				for (int p = 0; p < columns * rows; p++)
				{
					Color color;
					if (samples == 3)
						color = Color.FromArgb(values[p * 3], values[p * 3 + 1], values[p * 3 + 2]);
					else
					{
						int grey = (values[p] - min) * 255 / (max - min);
						grey = invert ? 255 - grey : grey;
						color = Color.FromArgb(grey, grey, grey);
					}
					image.SetPixel(p % columns, p / columns, color);
				}
				var result = new Bitmap(width, height);
				using (var graphics = Graphics.FromImage(result))
					graphics.DrawImage(image, 0, 0, width, height);
				return result;
			}
		}
	}
}
