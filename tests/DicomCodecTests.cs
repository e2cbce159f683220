/*
 * Exercises the JPEG 2000 codecs through ChangeTransferSyntax and the codec registry: lossless
 * round trips, planar and palette input, lossy ratio and history attributes, configuration
 * parsing, fragment handling after a save and reload, and refused input. Each test builds an
 * in-memory image with Image and the Gray12 or Rgb generators, converts it, then compares pixel
 * bytes or attributes with the original. Tests that write a file use a temporary GUID-named path
 * and delete it in a finally block.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using BrateRa.Dicom;
using BrateRa.Dicom.Codec;
using BrateRa.Dicom.Codec.Jpeg2000;
using Xunit;

namespace Tests
{
	public class DicomCodecTests
	{
		/// <summary>
		/// Builds an uncompressed explicit VR little endian image with matching SOP instance UIDs
		/// in meta and data set. BitsStored is 12 for 16-bit allocation and 8 otherwise, pixels are
		/// unsigned and stored as given (OW for 16-bit, OB otherwise), and PlanarConfiguration is
		/// set to interleaved only for multi-sample images.
		/// </summary>
		private static DicomFile Image(int rows, int columns, int samples, int bits, string photometric, byte[] pixels)
		{
			var file = new DicomFile();
			file.TransferSyntax = TransferSyntax.ExplicitVrLittleEndian;
			file.MetaInfo.SetString(DicomTags.MediaStorageSopInstanceUid, "UI", "1.2.3.4.5");
			var data = file.DataSet;
			data.SetString(DicomTags.SopInstanceUid, "UI", "1.2.3.4.5");
			data.SetUInt16(DicomTags.Rows, (ushort)rows);
			data.SetUInt16(DicomTags.Columns, (ushort)columns);
			data.SetUInt16(DicomTags.SamplesPerPixel, (ushort)samples);
			data.SetUInt16(DicomTags.BitsAllocated, (ushort)bits);
			data.SetUInt16(DicomTags.BitsStored, (ushort)(bits == 16 ? 12 : 8));
			data.SetUInt16(DicomTags.PixelRepresentation, 0);
			if (samples > 1)
				data.SetUInt16(DicomTags.PlanarConfiguration, 0);
			data.SetString(DicomTags.PhotometricInterpretation, "CS", photometric);
			data[DicomTags.PixelData] = new DicomAttribute(DicomTags.PixelData, bits == 16 ? "OW" : "OB", pixels);
			return file;
		}

		/// <summary>
		/// Little-endian 16-bit ramp with value = column*40 + row*25, so 40x56 peaks at 55*40 +
		/// 39*25 = 3175, inside the 12 stored bits.
		/// </summary>
		private static byte[] Gray12(int rows, int columns)
		{
			return Enumerable.Range(0, rows * columns).SelectMany(i => BitConverter.GetBytes((ushort)((i % columns) * 40 + (i / columns) * 25))).ToArray();
		}

		/// <summary>
		/// Interleaved RGB where byte i is channel i%3 of pixel i/3: value = channel*60 + column*3
		/// + row, cut to a byte. Example: green at row 1, column 2 is 60 + 6 + 1 = 67; larger sums
		/// wrap modulo 256.
		/// </summary>
		private static byte[] Rgb(int rows, int columns)
		{
			return Enumerable.Range(0, rows * columns * 3).Select(i => (byte)((i % 3) * 60 + (i / 3 % columns) * 3 + i / 3 / columns)).ToArray();
		}

		private static byte[] PixelData(DicomFile file)
		{
			return file.DataSet[DicomTags.PixelData].Value;
		}

		[Fact]
		public void LosslessFramesRoundTripThroughTheRegistryCodec()
		{
			// The lossless-only syntax must map to the lossless factory; each single-frame image
			// then compresses to one fragment and decompresses to identical bytes.
			Assert.IsType<Jpeg2000LosslessCodecFactory>(DicomCodecRegistry.GetCodecFactory(TransferSyntax.Jpeg2000ImageCompressionLosslessOnly));
			foreach (var original in new[] { Image(40, 56, 1, 16, "MONOCHROME2", Gray12(40, 56)), Image(32, 48, 3, 8, "RGB", Rgb(32, 48)) })
			{
				var pixels = PixelData(original);
				original.ChangeTransferSyntax(TransferSyntax.Jpeg2000ImageCompressionLosslessOnly);
				Assert.Equal(1, original.DataSet[DicomTags.PixelData].Fragments.Count);
				original.ChangeTransferSyntax(TransferSyntax.ExplicitVrLittleEndian);
				Assert.Equal(pixels, PixelData(original));
			}
		}

		[Fact]
		public void PlanarColourComesBackPixelByPixel()
		{
			var interleaved = Rgb(32, 48);
			// Reorders into three planes of N = 32*48 = 1536 samples: byte i is channel i/N of
			// pixel i%N, so planar[1536] is interleaved[1], the first pixel's green.
			var planar = Enumerable.Range(0, interleaved.Length).Select(i => interleaved[i % (32 * 48) * 3 + i / (32 * 48)]).ToArray();
			var file = Image(32, 48, 3, 8, "RGB", planar);
			file.DataSet.SetUInt16(DicomTags.PlanarConfiguration, 1);
			file.ChangeTransferSyntax(TransferSyntax.Jpeg2000ImageCompressionLosslessOnly);
			file.ChangeTransferSyntax(TransferSyntax.ExplicitVrLittleEndian);
			// The default of 1 makes a missing PlanarConfiguration fail, so the decoded pixels
			// must be explicitly interleaved.
			Assert.Equal(0, file.DataSet.GetUInt16(DicomTags.PlanarConfiguration, 1));
			Assert.Equal(interleaved, PixelData(file));
		}

		[Fact]
		public void TwelveBitLossyMeetsTheRatioAsked()
		{
			// A fixed seed keeps the noise, and so the achieved ratios, the same on every run.
			var random = new Random(7);
			foreach (var ratio in new[] { 5f, 10f, 20f })
			{
				var file = Image(64, 64, 1, 16, "MONOCHROME2", Enumerable.Range(0, 64 * 64).SelectMany(i => BitConverter.GetBytes((ushort)random.Next(4096))).ToArray());
				file.ChangeTransferSyntax(TransferSyntax.Jpeg2000ImageCompression, new Jpeg2000CodecParameters { Ratio = ratio });
				// The recorded ratio must lie within 20% of the request, e.g. 8 to 12 when 10 is
				// asked.
				Assert.InRange(float.Parse(file.DataSet.GetString(DicomTags.LossyImageCompressionRatio, null), CultureInfo.InvariantCulture), ratio * 0.8f, ratio * 1.2f);
			}
		}

		[Fact]
		public void LossyRecordsItsHistoryAndStaysClose()
		{
			var file = Image(64, 64, 3, 8, "RGB", Rgb(64, 64));
			var pixels = PixelData(file);
			var parameters = new Jpeg2000CodecParameters { Ratio = 4 };
			file.ChangeTransferSyntax(TransferSyntax.Jpeg2000ImageCompression, parameters);
			var data = file.DataSet;
			// Lossy colour encoding switches to the irreversible colour transform and records
			// flag, method, achieved ratio and derivation text.
			Assert.Equal("YBR_ICT", data.GetString(DicomTags.PhotometricInterpretation, null));
			Assert.Equal("01", data.GetString(DicomTags.LossyImageCompression, null));
			Assert.Equal("ISO_15444_1", data.GetString(DicomTags.LossyImageCompressionMethod, null));
			var ratio = float.Parse(data.GetString(DicomTags.LossyImageCompressionRatio, null), System.Globalization.CultureInfo.InvariantCulture);
			Assert.InRange(ratio, 2f, 8f);
			Assert.Contains("quality ratio", data.GetString(DicomTags.DerivationDescription, null));
			file.ChangeTransferSyntax(TransferSyntax.ExplicitVrLittleEndian, parameters);
			Assert.Equal("RGB", data.GetString(DicomTags.PhotometricInterpretation, null));
			var decoded = PixelData(file);
			// Decoding restores RGB, and the mean absolute error over all samples must be at most
			// 3.
			Assert.InRange(pixels.Zip(decoded, (a, b) => Math.Abs(a - b)).Average(), 0, 3);
		}

		[Fact]
		public void FactoryConfigurationReadsRatioAndPaletteFlag()
		{
			var factory = new Jpeg2000CodecFactory();
			var document = new XmlDocument();
			document.LoadXml("<codec ratio=\"12.5\" flip-pixel-data=\"false\" />");
			var culture = CultureInfo.CurrentCulture;
			// German culture uses a comma as decimal separator, so reading 12.5 shows the ratio is
			// parsed independently of the current culture; the finally block restores the culture.
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				var parameters = (Jpeg2000CodecParameters)factory.GetCodecParameters(document);
				Assert.Equal(12.5f, parameters.Ratio);
				// flip-pixel-data false must map to ConvertPaletteToRGB false, and the other lossy
				// factory must read the same ratio attribute as its Rate.
				Assert.False(parameters.ConvertPaletteToRGB);
				Assert.Equal(12.5f, ((DicomJpeg2000Parameters)new DicomJpeg2000LossyCodecFactory().GetCodecParameters(document)).Rate);
			}
			finally
			{
				CultureInfo.CurrentCulture = culture;
			}
			document.LoadXml("<codec ratio=\"twelve\" />");
			Assert.Equal("Invalid compression ratio for the JPEG 2000 lossy codec: twelve", Assert.Throws<ApplicationException>(() => factory.GetCodecParameters(document)).Message);
		}

		[Fact]
		public void SavedJpeg2000FileLoadsAndItsFrameDecodes()
		{
			var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dcm");
			try
			{
				var file = Image(30, 20, 1, 16, "MONOCHROME2", Gray12(30, 20));
				var pixels = PixelData(file);
				file.ChangeTransferSyntax(TransferSyntax.Jpeg2000ImageCompressionLosslessOnly);
				file.Save(path);
				var loaded = new DicomFile(path);
				loaded.Load();
				Assert.Equal(TransferSyntax.Jpeg2000ImageCompressionLosslessOnly, loaded.TransferSyntax);
				var compressed = new DicomCompressedPixelData(loaded);
				var frame = new DicomUncompressedPixelData(compressed);
				// Decodes frame 0 directly from the reloaded compressed data instead of converting
				// the whole file.
				DicomCodecRegistry.GetCodec(loaded.TransferSyntax).DecodeFrame(0, compressed, frame, null);
				Assert.Equal(pixels, frame.GetFrame(0));
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void FramesSplitOverFragmentsAreJoined()
		{
			var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dcm");
			try
			{
				foreach (var frames in new[] { 1, 2 })
				{
					var file = Image(30, 20, 1, 16, "MONOCHROME2", Enumerable.Repeat(Gray12(30, 20), frames).SelectMany(f => f).ToArray());
					var pixels = PixelData(file);
					file.ChangeTransferSyntax(TransferSyntax.Jpeg2000ImageCompressionLosslessOnly);
					var pixelData = file.DataSet[DicomTags.PixelData];
					var first = pixelData.Fragments[0];
					// Splits the first frame's fragment into 100 bytes and the rest, so the
					// decoder must join fragments into one frame.
					pixelData.Fragments = new[] { first.Take(100).ToArray(), first.Skip(100).ToArray() }.Concat(pixelData.Fragments.Skip(1)).ToList();
					if (frames == 2)
						pixelData.OffsetTable = new[] { 0, 16 + (first.Length + 1) / 2 * 2 }.SelectMany(o => BitConverter.GetBytes((uint)o)).ToArray();
					file.Save(path);
					var loaded = new DicomFile(path);
					loaded.Load();
					loaded.ChangeTransferSyntax(TransferSyntax.ExplicitVrLittleEndian);
					Assert.Equal(pixels, PixelData(loaded));
				}
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void AnUnlistedSyntaxHasNoCodec()
		{
			var file = Image(4, 4, 1, 8, "MONOCHROME2", new byte[16]);
			// Overrides the meta transfer syntax with a UID that has no registered codec, so
			// converting away from it must fail naming that UID.
			file.MetaInfo.SetString(DicomTags.TransferSyntaxUid, "UI", "1.2.840.10008.1.2.5");
			Assert.Equal("No codec is installed for 1.2.840.10008.1.2.5", Assert.Throws<DicomCodecException>(() => file.ChangeTransferSyntax(TransferSyntax.ExplicitVrLittleEndian)).Message);
		}

		[Fact]
		public void PaletteColourIsExpandedToRgbBeforeEncoding()
		{
			// Indices cycle 0 to 3 over the 16 pixels, and all three tables share one descriptor.
			var file = Image(4, 4, 1, 8, "PALETTE COLOR", Enumerable.Range(0, 16).Select(i => (byte)(i % 4)).ToArray());
			var descriptor = new byte[] { 4, 0, 0, 0, 8, 0 };
			foreach (var tag in new[] { DicomTags.RedPaletteColorLookupTableDescriptor, DicomTags.GreenPaletteColorLookupTableDescriptor, DicomTags.BluePaletteColorLookupTableDescriptor })
				file.DataSet[tag] = new DicomAttribute(tag, "US", descriptor);
			file.DataSet[DicomTags.RedPaletteColorLookupTableData] = new DicomAttribute(DicomTags.RedPaletteColorLookupTableData, "OW", new byte[] { 0, 255, 0, 0 });
			file.DataSet[DicomTags.GreenPaletteColorLookupTableData] = new DicomAttribute(DicomTags.GreenPaletteColorLookupTableData, "OW", new byte[] { 0, 0, 255, 0 });
			file.DataSet[DicomTags.BluePaletteColorLookupTableData] = new DicomAttribute(DicomTags.BluePaletteColorLookupTableData, "OW", new byte[] { 0, 0, 0, 255 });
			// Lossless encoding expands the palette to RGB, so the lookup tables are dropped.
			file.ChangeTransferSyntax(TransferSyntax.Jpeg2000ImageCompressionLosslessOnly);
			Assert.False(file.DataSet.Contains(DicomTags.RedPaletteColorLookupTableData));
			file.ChangeTransferSyntax(TransferSyntax.ExplicitVrLittleEndian);
			// The first four pixels follow from the tables: index 0 gives black, 1 red, 2 green
			// and 3 blue.
			Assert.Equal(new byte[] { 0, 0, 0, 255, 0, 0, 0, 255, 0, 0, 0, 255 }, PixelData(file).Take(12).ToArray());
		}

		[Fact]
		public void OpenJpegCodecEncodesThroughTheSameImplementation()
		{
			var file = Image(16, 24, 1, 16, "MONOCHROME2", Gray12(16, 24));
			var uncompressed = new DicomUncompressedPixelData(file);
			var compressed = new DicomCompressedPixelData(uncompressed) { TransferSyntax = TransferSyntax.Jpeg2000ImageCompressionLosslessOnly };
			// Encodes with the other lossless factory's codec and decodes with the registry codec,
			// so both must agree on the stream.
			new DicomJpeg2000LosslessCodecFactory().GetDicomCodec().Encode(uncompressed, compressed, null);
			var decoded = new DicomUncompressedPixelData(compressed);
			DicomCodecRegistry.GetCodec(TransferSyntax.Jpeg2000ImageCompressionLosslessOnly).Decode(compressed, decoded, null);
			Assert.Equal(uncompressed.GetFrame(0), decoded.GetFrame(0));
			var document = new XmlDocument();
			document.LoadXml("<codec ratio=\"x\" />");
			Assert.Throws<ApplicationException>(() => new DicomJpeg2000LossyCodecFactory().GetCodecParameters(document));
		}

		[Fact]
		public void YbrInputIsRefused()
		{
			var file = Image(8, 8, 3, 8, "YBR_FULL", Rgb(8, 8));
			// YBR_FULL colour input is refused for lossless encoding rather than converted.
			Assert.Throws<DicomCodecUnsupportedSopException>(() => file.ChangeTransferSyntax(TransferSyntax.Jpeg2000ImageCompressionLosslessOnly));
		}
	}
}
