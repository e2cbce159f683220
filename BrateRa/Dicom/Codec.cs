/*
 * Finds codecs by transfer syntax and holds a DICOM data set's pixel data in native and
 * encapsulated form. DicomCodecRegistry builds, on first use, a map from each transfer syntax to
 * the first factory the extension point yields for it, and hands out codecs and their parameters.
 * DicomPixelData reads the image pixel module with defaults. The uncompressed subclass slices the
 * pixel data value into frames of UncompressedFrameSize, and the compressed one groups fragments
 * into frames. A codec reads one form and fills the other, made from it by a copy constructor, and
 * UpdateAttributeCollection writes the result back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using BrateRa.Common;

namespace BrateRa.Dicom.Codec
{
	public class DicomCodecParameters
	{
		public bool ConvertPaletteToRGB { get; set; }
	}

	public interface IDicomCodec
	{
		string Name { get; }
		TransferSyntax CodecTransferSyntax { get; }
		void Encode(DicomUncompressedPixelData oldPixelData, DicomCompressedPixelData newPixelData, DicomCodecParameters parameters);
		void Decode(DicomCompressedPixelData oldPixelData, DicomUncompressedPixelData newPixelData, DicomCodecParameters parameters);
		void DecodeFrame(int frame, DicomCompressedPixelData oldPixelData, DicomUncompressedPixelData newPixelData, DicomCodecParameters parameters);
	}

	public interface IDicomCodecFactory
	{
		string Name { get; }
		TransferSyntax CodecTransferSyntax { get; }
		DicomCodecParameters GetCodecParameters(DicomAttributeCollection dataSet);
		DicomCodecParameters GetCodecParameters(XmlDocument parms);
		IDicomCodec GetDicomCodec();
	}

	[ExtensionPoint]
	public sealed class DicomCodecFactoryExtensionPoint : ExtensionPoint<IDicomCodecFactory>
	{
	}

	public class DicomCodecException : Exception
	{
		public DicomCodecException(string message)
			: base(message)
		{
		}
	}

	public class DicomCodecUnsupportedSopException : DicomCodecException
	{
		public DicomCodecUnsupportedSopException(string message)
			: base(message)
		{
		}
	}

	/// <summary>
	/// The codec factories of the installed plug-ins, one per transfer syntax: the first registered for it.
	/// </summary>
	public static class DicomCodecRegistry
	{
		private static Dictionary<TransferSyntax, IDicomCodecFactory> _factories;

		private static Dictionary<TransferSyntax, IDicomCodecFactory> Factories
		{
			get
			{
				// Built once, on first use. A second factory for a transfer syntax already present
				// is ignored, so extension order decides which factory wins.
				if (_factories == null)
				{
					_factories = new Dictionary<TransferSyntax, IDicomCodecFactory>();
					foreach (IDicomCodecFactory factory in new DicomCodecFactoryExtensionPoint().CreateExtensions())
						if (!_factories.ContainsKey(factory.CodecTransferSyntax))
							_factories.Add(factory.CodecTransferSyntax, factory);
				}
				return _factories;
			}
		}

		public static IDicomCodecFactory GetCodecFactory(TransferSyntax syntax)
		{
			IDicomCodecFactory factory;
			// A syntax with no installed codec throws DicomCodecException instead of returning
			// null.
			if (!Factories.TryGetValue(syntax, out factory))
				throw new DicomCodecException("No codec is installed for " + syntax.Name);
			return factory;
		}

		public static IDicomCodec GetCodec(TransferSyntax syntax)
		{
			return GetCodecFactory(syntax).GetDicomCodec();
		}

		public static DicomCodecParameters GetCodecParameters(TransferSyntax syntax, DicomAttributeCollection dataSet)
		{
			return GetCodecFactory(syntax).GetCodecParameters(dataSet);
		}
	}

	/// <summary>
	/// The image pixel module of a data set.
	/// </summary>
	public abstract class DicomPixelData
	{
		private readonly DicomAttributeCollection _attributes;

		protected DicomPixelData(DicomAttributeCollection dataSet)
		{
			_attributes = dataSet;
			ImageWidth = dataSet.GetUInt16(DicomTags.Columns, 0);
			ImageHeight = dataSet.GetUInt16(DicomTags.Rows, 0);
			// The defaults chain: BitsStored falls back to BitsAllocated, and HighBit to
			// BitsStored minus one. A data set with only 16 bits allocated therefore gets 16 bits
			// stored and high bit 15.
			BitsAllocated = dataSet.GetUInt16(DicomTags.BitsAllocated, 8);
			BitsStored = dataSet.GetUInt16(DicomTags.BitsStored, BitsAllocated);
			HighBit = dataSet.GetUInt16(DicomTags.HighBit, (ushort)(BitsStored - 1));
			SamplesPerPixel = dataSet.GetUInt16(DicomTags.SamplesPerPixel, 1);
			PixelRepresentation = dataSet.GetUInt16(DicomTags.PixelRepresentation, 0);
			PlanarConfiguration = dataSet.GetUInt16(DicomTags.PlanarConfiguration, 0);
			PhotometricInterpretation = dataSet.GetString(DicomTags.PhotometricInterpretation, "MONOCHROME2");
			// A missing or zero frame count still gives at least one frame.
			NumberOfFrames = Math.Max(1, dataSet.GetInt(DicomTags.NumberOfFrames, 1));
		}

		protected DicomPixelData(DicomPixelData other)
		{
			// NumberOfFrames and TransferSyntax are not copied; the derived copy constructors
			// start the frame count at zero.
			_attributes = other._attributes;
			ImageWidth = other.ImageWidth;
			ImageHeight = other.ImageHeight;
			BitsAllocated = other.BitsAllocated;
			BitsStored = other.BitsStored;
			HighBit = other.HighBit;
			SamplesPerPixel = other.SamplesPerPixel;
			PixelRepresentation = other.PixelRepresentation;
			PlanarConfiguration = other.PlanarConfiguration;
			PhotometricInterpretation = other.PhotometricInterpretation;
		}

		protected DicomAttributeCollection Attributes
		{
			get { return _attributes; }
		}

		public ushort ImageWidth { get; set; }
		public ushort ImageHeight { get; set; }
		public ushort BitsAllocated { get; set; }
		public ushort BitsStored { get; set; }
		public ushort HighBit { get; set; }
		public ushort SamplesPerPixel { get; set; }
		public ushort PixelRepresentation { get; set; }
		public ushort PlanarConfiguration { get; set; }
		public string PhotometricInterpretation { get; set; }
		public int NumberOfFrames { get; protected set; }
		public TransferSyntax TransferSyntax { get; set; }

		public bool IsPaletteColor
		{
			get { return PhotometricInterpretation == "PALETTE COLOR"; }
		}

		public int UncompressedFrameSize
		{
			// Bytes per frame, with bits rounded up to whole bytes: 512 by 512 with one sample of
			// 16 bits is 512*512*1*2 = 524288.
			get { return ImageWidth * ImageHeight * SamplesPerPixel * ((BitsAllocated + 7) / 8); }
		}

		/// <summary>
		/// Writes the image pixel module back to the data set.
		/// </summary>
		public virtual void UpdateAttributeCollection(DicomAttributeCollection dataSet)
		{
			dataSet.SetUInt16(DicomTags.Columns, ImageWidth);
			dataSet.SetUInt16(DicomTags.Rows, ImageHeight);
			dataSet.SetUInt16(DicomTags.BitsAllocated, BitsAllocated);
			dataSet.SetUInt16(DicomTags.BitsStored, BitsStored);
			dataSet.SetUInt16(DicomTags.HighBit, HighBit);
			dataSet.SetUInt16(DicomTags.SamplesPerPixel, SamplesPerPixel);
			dataSet.SetUInt16(DicomTags.PixelRepresentation, PixelRepresentation);
			// Planar configuration is written only for images with more than one sample per pixel.
			if (SamplesPerPixel > 1)
				dataSet.SetUInt16(DicomTags.PlanarConfiguration, PlanarConfiguration);
			dataSet.SetString(DicomTags.PhotometricInterpretation, "CS", PhotometricInterpretation);
			// The frame count is always written, even for a single frame, as invariant-culture IS
			// text.
			dataSet.SetString(DicomTags.NumberOfFrames, "IS", NumberOfFrames.ToString(CultureInfo.InvariantCulture));
		}
	}

	/// <summary>
	/// Native pixel data: its frames lie one after the other in the pixel data value.
	/// </summary>
	public class DicomUncompressedPixelData : DicomPixelData
	{
		private readonly List<byte[]> _frames = new List<byte[]>();

		public DicomUncompressedPixelData(DicomAttributeCollection dataSet)
			: base(dataSet)
		{
			var pixelData = dataSet[DicomTags.PixelData];
			// Only native data (no fragments) is sliced, and only whole frames are taken. A
			// 524289-byte value with 524288-byte frames gives one frame, and the extra pad byte is
			// dropped.
			if (pixelData != null && pixelData.Fragments == null && UncompressedFrameSize > 0)
				for (int i = 0; i + UncompressedFrameSize <= pixelData.Value.Length; i += UncompressedFrameSize)
					_frames.Add(pixelData.Value.Skip(i).Take(UncompressedFrameSize).ToArray());
			// The count comes from the slices found, not from the header; a data set with no pixel
			// data gives zero frames.
			NumberOfFrames = _frames.Count;
		}

		public DicomUncompressedPixelData(DicomFile file)
			: this(file.DataSet)
		{
			TransferSyntax = file.TransferSyntax;
		}

		public DicomUncompressedPixelData(DicomCompressedPixelData compressed)
			: base(compressed)
		{
			// Starts with no frames; AddFrame adds them.
			NumberOfFrames = 0;
		}

		public byte[] GetFrame(int frame)
		{
			return _frames[frame];
		}

		public void AddFrame(byte[] frame)
		{
			_frames.Add(frame);
			NumberOfFrames = _frames.Count;
		}

		/// <summary>
		/// Replaces palette indices with the red, green and blue values of the palette colour lookup tables.
		/// </summary>
		public void ConvertPaletteColorToRgb()
		{
			var lut = new[] { DicomTags.RedPaletteColorLookupTableData, DicomTags.GreenPaletteColorLookupTableData, DicomTags.BluePaletteColorLookupTableData }
				.Select(t => Attributes[t]).ToArray();
			// Only the red descriptor is read, and its values are used for all three tables. Its
			// first three 16-bit values are the entry count, the first mapped pixel value and the
			// bits per entry.
			var descriptor = Attributes[DicomTags.RedPaletteColorLookupTableDescriptor];
			if (lut.Any(l => l == null) || descriptor == null || descriptor.Value.Length < 6)
				throw new DicomException("The palette colour lookup tables are missing.");
			int entries = BitConverter.ToUInt16(descriptor.Value, 0);
			int first = BitConverter.ToUInt16(descriptor.Value, 2);
			bool lut16 = BitConverter.ToUInt16(descriptor.Value, 4) > 8;
			// In DICOM, an entry count of 0 stands for 65536 entries.
			if (entries == 0)
				entries = 65536;
			for (int f = 0; f < _frames.Count; f++)
			{
				var indices = _frames[f];
				int pixels = ImageWidth * ImageHeight;
				var rgb = new byte[pixels * 3];
				for (int p = 0; p < pixels; p++)
				{
					// Indices are read as bytes when 8 bits are allocated, and otherwise as 16-bit
					// values in BitConverter's machine byte order.
					int index = BitsAllocated == 8 ? indices[p] : BitConverter.ToUInt16(indices, p * 2);
					// Indices are shifted by the first mapped value and clamped to the table. With
					// first 16 and 256 entries, index 10 maps to 0 and index 300 to 255.
					index = Math.Min(Math.Max(index - first, 0), entries - 1);
					// With entries of more than 8 bits, byte index*2+1 is taken, which is the high
					// byte of a little-endian 16-bit entry, so each channel comes out as 8 bits.
					for (int c = 0; c < 3; c++)
						rgb[p * 3 + c] = lut16 ? lut[c].Value[index * 2 + 1] : lut[c].Value[index];
				}
				_frames[f] = rgb;
			}
			// The module now describes 8-bit interleaved RGB, which UpdateAttributeCollection
			// writes back.
			SamplesPerPixel = 3;
			BitsAllocated = BitsStored = 8;
			HighBit = 7;
			PlanarConfiguration = 0;
			PhotometricInterpretation = "RGB";
		}

		public override void UpdateAttributeCollection(DicomAttributeCollection dataSet)
		{
			base.UpdateAttributeCollection(dataSet);
			var value = _frames.SelectMany(f => f).ToArray();
			// The frames are joined end to end and written as OW above 8 bits, OB otherwise. An
			// odd total length is padded with one zero byte to make it even.
			dataSet[DicomTags.PixelData] = new DicomAttribute(DicomTags.PixelData, BitsAllocated > 8 ? "OW" : "OB", value.Length % 2 == 0 ? value : value.Concat(new byte[1]).ToArray());
		}
	}

	/// <summary>
	/// Encapsulated pixel data, with the lossy compression history of the data set. A frame takes the fragments that
	/// the basic offset table puts in it; without a table, one fragment is a frame, or all are where the image has one.
	/// </summary>
	public class DicomCompressedPixelData : DicomPixelData
	{
		private readonly List<byte[]> _frames = new List<byte[]>();
		private readonly List<string> _lossyMethods = new List<string>();
		private readonly List<float> _lossyRatios = new List<float>();

		public DicomCompressedPixelData(DicomFile file)
			: base(file.DataSet)
		{
			TransferSyntax = file.TransferSyntax;
			var pixelData = file.DataSet[DicomTags.PixelData];
			if (pixelData != null && pixelData.Fragments != null)
			{
				var table = pixelData.OffsetTable ?? new byte[0];
				// The basic offset table is read as 32-bit byte offsets, one per frame, measured
				// from the first fragment's item.
				var offsets = Enumerable.Range(0, table.Length / 4).Select(i => BitConverter.ToUInt32(table, i * 4)).ToList();
				long position = 0;
				foreach (var fragment in pixelData.Fragments)
				{
					// With a table, a fragment belongs to the last frame whose offset is at or
					// before the fragment's position. Without a table, all fragments form one
					// frame when the header says there is one frame; otherwise each fragment is
					// its own frame. Example: offsets 0 and 1000 with fragments of 500, 484 and
					// 300 bytes place the first two, at positions 0 and 508, in frame 0, and the
					// third, at 1000, in frame 1.
					int frame = offsets.Count > 0 ? offsets.Count(o => o <= position) - 1 : NumberOfFrames == 1 ? 0 : _frames.Count;
					if (frame < _frames.Count)
						_frames[frame] = _frames[frame].Concat(fragment).ToArray();
					else
						_frames.Add(fragment);
					// Each fragment is preceded by an 8-byte item header, which the offsets count.
					position += 8 + fragment.Length;
				}
			}
			// The header's frame count is replaced by the number of frames assembled.
			NumberOfFrames = _frames.Count;
			LossyImageCompression = file.DataSet.GetString(DicomTags.LossyImageCompression, null);
		}

		public DicomCompressedPixelData(DicomUncompressedPixelData uncompressed)
			: base(uncompressed)
		{
			NumberOfFrames = 0;
			LossyImageCompression = Attributes.GetString(DicomTags.LossyImageCompression, null);
			var methods = Attributes.GetString(DicomTags.LossyImageCompressionMethod, "");
			// The existing backslash-separated history is loaded so that methods and ratios added
			// later are appended to it.
			_lossyMethods.AddRange(methods.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries));
			// A ratio that is not a number makes float.Parse throw FormatException.
			foreach (var ratio in Attributes.GetString(DicomTags.LossyImageCompressionRatio, "").Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries))
				_lossyRatios.Add(float.Parse(ratio, CultureInfo.InvariantCulture));
		}

		public bool HasPaletteColorLut { get; set; }
		public string LossyImageCompression { get; set; }
		public string DerivationDescription { get; set; }

		public byte[] GetFrame(int frame)
		{
			return _frames[frame];
		}

		public int GetFrameSize(int frame)
		{
			return _frames[frame].Length;
		}

		public void AddFrame(byte[] frame)
		{
			_frames.Add(frame);
			NumberOfFrames = _frames.Count;
		}

		public void AddLossyImageCompressionHistory(string method)
		{
			_lossyMethods.Add(method);
		}

		public void SetLossyCompressionRatio(float ratio)
		{
			_lossyRatios.Add(ratio);
		}

		public override void UpdateAttributeCollection(DicomAttributeCollection dataSet)
		{
			base.UpdateAttributeCollection(dataSet);
			// The fragments written are the frames, one list entry per frame.
			dataSet[DicomTags.PixelData] = new DicomAttribute(DicomTags.PixelData, "OB", null) { Fragments = _frames.ToList() };
			if (LossyImageCompression != null)
				dataSet.SetString(DicomTags.LossyImageCompression, "CS", LossyImageCompression);
			if (_lossyMethods.Count > 0)
				dataSet.SetString(DicomTags.LossyImageCompressionMethod, "CS", string.Join("\\", _lossyMethods));
			// Multiple values are joined with the DICOM backslash separator, and ratios keep at
			// most three decimals, so 10.12345 becomes "10.123".
			if (_lossyRatios.Count > 0)
				dataSet.SetString(DicomTags.LossyImageCompressionRatio, "DS", string.Join("\\", _lossyRatios.Select(r => r.ToString("0.###", CultureInfo.InvariantCulture))));
			if (DerivationDescription != null)
				dataSet.SetString(DicomTags.DerivationDescription, "ST", DerivationDescription);
			// Unless HasPaletteColorLut is set, all six palette descriptor and data attributes are
			// removed from the data set.
			if (!HasPaletteColorLut)
				foreach (var tag in new[] { DicomTags.RedPaletteColorLookupTableDescriptor, DicomTags.GreenPaletteColorLookupTableDescriptor, DicomTags.BluePaletteColorLookupTableDescriptor, DicomTags.RedPaletteColorLookupTableData, DicomTags.GreenPaletteColorLookupTableData, DicomTags.BluePaletteColorLookupTableData })
					dataSet.Remove(tag);
		}
	}
}
