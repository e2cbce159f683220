/*
 * Plugs JPEG 2000 into the DICOM codec framework. Two factories, registered as extensions, hand
 * out a lossy or lossless Jpeg2000Codec and build Jpeg2000CodecParameters from a dataset or from
 * XML attributes. The codec compresses or decompresses pixel data one frame at a time, creating
 * and disposing a Jpeg2000Compressor or Jpeg2000Decompressor for each frame. Around that loop it
 * adjusts the photometric interpretation and the lossy-compression attributes. Its static
 * constructor sends Kakadu warnings to the log and turns Kakadu errors into DicomCodecException.
 */
using System;
using System.Globalization;
using BrateRa.Common;
using kdu_mni;

namespace BrateRa.Dicom.Codec.Jpeg2000
{
	/// <summary>
	/// Registered as a codec factory extension; Name and CodecTransferSyntax both come from the
	/// lossy JPEG 2000 transfer syntax.
	/// </summary>
	[ExtensionOf(typeof(DicomCodecFactoryExtensionPoint))]
	public sealed class Jpeg2000CodecFactory : IDicomCodecFactory
	{
		private readonly TransferSyntax _transferSyntax = TransferSyntax.Jpeg2000ImageCompression;

		public string Name
		{
			get
			{
				return _transferSyntax.ToString();
			}
		}

		public TransferSyntax CodecTransferSyntax
		{
			get
			{
				return _transferSyntax;
			}
		}

		/// <summary>
		/// Ignores the dataset and returns defaults: ratio 5, palette conversion on, and a thread
		/// count derived from the processor count.
		/// </summary>
		public DicomCodecParameters GetCodecParameters(DicomAttributeCollection dataSet)
		{
			return new Jpeg2000CodecParameters();
		}

		public IDicomCodec GetDicomCodec()
		{
			return new Jpeg2000Codec(false);
		}

		/// <summary>
		/// Reads optional ratio, flip-pixel-data and threads attributes from the document element;
		/// a missing attribute keeps the default and a malformed one throws. For example,
		/// ratio="10" and threads="4" yield Ratio 10 and Threads 4, with ConvertPaletteToRGB left
		/// true.
		/// </summary>
		public DicomCodecParameters GetCodecParameters(System.Xml.XmlDocument parms)
		{
			Jpeg2000CodecParameters p = new Jpeg2000CodecParameters();
			System.Xml.XmlElement element = parms.DocumentElement;
			if (element != null && element.Attributes["ratio"] != null)
			{
				string value = element.Attributes["ratio"].Value;
				float ratio;
				// Parsing uses the invariant culture, so a ratio such as "7.5" is read the same on
				// every machine.
				if (!float.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out ratio))
					throw new ApplicationException("Invalid compression ratio for the JPEG 2000 lossy codec: " + value);
				p.Ratio = ratio;
			}

			// flip-pixel-data maps onto ConvertPaletteToRGB, which stays true when the element or
			// the attribute is absent.
			if (element != null)
			{
				if (element.Attributes["flip-pixel-data"] != null)
				{
					string value = element.Attributes["flip-pixel-data"].Value;
					bool flipPixelData;
					if (!bool.TryParse(value, out flipPixelData))
						throw new DicomCodecException("Invalid flip-pixel-data value for the JPEG 2000 lossy codec: " + value);
					p.ConvertPaletteToRGB = flipPixelData;
				}
				else
					p.ConvertPaletteToRGB = true;
			}
			else
				p.ConvertPaletteToRGB = true;

			if (element != null)
			{
				if (element.Attributes["threads"] != null)
				{
					string value = element.Attributes["threads"].Value;
					int threads;
					if (!int.TryParse(value, out threads))
						throw new DicomCodecException("Invalid number of threads for the JPEG 2000 codec: " + value);
					p.Threads = threads;
				}
			}
			return p;
		}
	}

	/// <summary>
	/// Same as the lossy factory but for the lossless-only transfer syntax, and its XML parsing
	/// reads no ratio attribute.
	/// </summary>
	[ExtensionOf(typeof(DicomCodecFactoryExtensionPoint))]
	public sealed class Jpeg2000LosslessCodecFactory : IDicomCodecFactory
	{
		private readonly TransferSyntax _transferSyntax = TransferSyntax.Jpeg2000ImageCompressionLosslessOnly;

		#region IDicomCodecFactory Members

		public string Name
		{
			get
			{
				return _transferSyntax.ToString();
			}
		}

		public TransferSyntax CodecTransferSyntax
		{
			get
			{
				return _transferSyntax;
			}
		}

		public DicomCodecParameters GetCodecParameters(DicomAttributeCollection dataSet)
		{
			return new Jpeg2000CodecParameters();
		}

		public IDicomCodec GetDicomCodec()
		{
			return new Jpeg2000Codec(true);			
		}

		public DicomCodecParameters GetCodecParameters(System.Xml.XmlDocument parms)
		{
			Jpeg2000CodecParameters p = new Jpeg2000CodecParameters();
			System.Xml.XmlElement element = parms.DocumentElement;
			
			if (element != null)
			{
				if (element.Attributes["flip-pixel-data"] != null)
				{
					string value = element.Attributes["flip-pixel-data"].Value;
					bool flipPixelData;
					if (!bool.TryParse(value, out flipPixelData))
						throw new DicomCodecException("Invalid flip-pixel-data value for the JPEG 2000 lossless codec: " + value);
					p.ConvertPaletteToRGB = flipPixelData;
				}
				else
					p.ConvertPaletteToRGB = true;
			}
			else
				p.ConvertPaletteToRGB = true;

			if (element != null)
			{
				if (element.Attributes["threads"] != null)
				{
					string value = element.Attributes["threads"].Value;
					int threads;
					if (!int.TryParse(value, out threads))
						throw new DicomCodecException("Invalid number of threads for the JPEG 2000 codec: " + value);
					p.Threads = threads;
				}
			}
			return p;

		}

		#endregion IDicomCodecFactory Members
	}


	internal sealed class Jpeg2000Codec : IDicomCodec
	{
		/// <summary>
		/// Kept in a static field so the error logger handed to Kakadu stays referenced for the
		/// life of the process, while the warning logger is only a local.
		/// </summary>
		private static readonly KduMessageLogger KduErrorLog;

		private readonly TransferSyntax _transferSyntax;

		/// <summary>
		/// Runs once before the first codec is used and installs process-wide handlers: warnings
		/// are only logged, while errors are logged and then thrown as DicomCodecException at the
		/// end of a message.
		/// </summary>
		static Jpeg2000Codec()
		{
			KduMessageLogger kduWarnLog = new KduMessageLogger(false, LogLevel.Warn);
			KduErrorLog = new KduMessageLogger(true, LogLevel.Error);
			Ckdu_global_funcs.kdu_customize_warnings(kduWarnLog);
			Ckdu_global_funcs.kdu_customize_errors(KduErrorLog);
		}

		public Jpeg2000Codec(bool isLossless)
		{
			_transferSyntax = isLossless ? TransferSyntax.Jpeg2000ImageCompressionLosslessOnly : TransferSyntax.Jpeg2000ImageCompression;
		}

		#region IDicomCodec Members

		public string Name
		{
			get
			{
				string comment = "JPEG 2000 ";
				comment += _transferSyntax == TransferSyntax.Jpeg2000ImageCompressionLosslessOnly ? "Lossless" : "Lossy";
				return comment;
			}
		}

		public TransferSyntax CodecTransferSyntax
		{
			get { return _transferSyntax; }
		}

		public void Encode(DicomUncompressedPixelData oldPixelData, DicomCompressedPixelData newPixelData, DicomCodecParameters parameters)
		{
			// YBR inputs are refused before any frame is touched, so newPixelData is left
			// unchanged.
			if (oldPixelData.PhotometricInterpretation == "YBR_FULL" ||
			    oldPixelData.PhotometricInterpretation == "YBR_FULL_422" ||
			    oldPixelData.PhotometricInterpretation == "YBR_PARTIAL_422" ||
			    oldPixelData.PhotometricInterpretation == "YBR_PARTIAL_420")
				throw new DicomCodecUnsupportedSopException(String.Format("Photometric interpretation {0} is not supported by the JPEG 2000 codec", oldPixelData.PhotometricInterpretation));

			// A null or foreign parameter object falls back to the defaults.
			Jpeg2000CodecParameters p = parameters as Jpeg2000CodecParameters ?? new Jpeg2000CodecParameters();

			// Palette images are expanded to RGB in place on oldPixelData, and the new pixel data
			// copies the resulting samples per pixel, planar configuration and interpretation.
			// With conversion turned off, palette images are refused instead.
			if (oldPixelData.IsPaletteColor)
			{
				if (p.ConvertPaletteToRGB)
				{
					oldPixelData.ConvertPaletteColorToRgb();
					newPixelData.HasPaletteColorLut = false;
					newPixelData.SamplesPerPixel = oldPixelData.SamplesPerPixel;
					newPixelData.PlanarConfiguration = oldPixelData.PlanarConfiguration;
					newPixelData.PhotometricInterpretation = oldPixelData.PhotometricInterpretation;
				}
				else
					throw new DicomCodecUnsupportedSopException(String.Format("Photometric interpretation {0} is not supported by the JPEG 2000 codec", oldPixelData.PhotometricInterpretation));
			}

			// Each frame gets its own compressor, released by the using block even when encoding
			// throws, so no Kakadu state carries over between frames.
			for (int nframe = 0; nframe < oldPixelData.NumberOfFrames; nframe++)
			{
				using (Jpeg2000Compressor codec = new Jpeg2000Compressor(CodecTransferSyntax))
				{
					var bb = codec.Encode(oldPixelData.GetFrame(nframe), oldPixelData, p);
					newPixelData.AddFrame(bb);
				}
			}
			// The compressor takes planar input pixel by pixel, so the frames are colour-by-pixel.
			newPixelData.PlanarConfiguration = 0;

			// RGB output is labelled YBR_RCT under the lossless syntax and YBR_ICT under the lossy
			// one, matching the reversible and irreversible JPEG 2000 colour transforms.
			if (oldPixelData.PhotometricInterpretation == "RGB")
				newPixelData.PhotometricInterpretation = newPixelData.TransferSyntax.Equals(TransferSyntax.Jpeg2000ImageCompressionLosslessOnly) ? "YBR_RCT" : "YBR_ICT";

			if (newPixelData.TransferSyntax.Equals(TransferSyntax.Jpeg2000ImageCompression))
			{
				newPixelData.AddLossyImageCompressionHistory("ISO_15444_1");
				// The ratio uses only the first compressed frame. For example, a 524288-byte frame
				// compressed to 52429 bytes gives about 10.0, which also goes into the derivation
				// description.
				double ratio = (double)oldPixelData.UncompressedFrameSize / newPixelData.GetFrameSize(0);
				newPixelData.SetLossyCompressionRatio((float)ratio);
				newPixelData.LossyImageCompression = "01";
				newPixelData.DerivationDescription = String.Format("Kakadu JPEG-2000 Lossy isomorphic transformation, quality ratio {0}", ratio);
			}
		}

		/// <summary>
		/// Decodes every frame in order, each with its own decompressor, and appends the results to
		/// newPixelData.
		/// </summary>
		public void Decode(DicomCompressedPixelData oldPixelData, DicomUncompressedPixelData newPixelData, DicomCodecParameters parameters)
		{
			Jpeg2000CodecParameters p = parameters as Jpeg2000CodecParameters;
			if (!(parameters is Jpeg2000CodecParameters))
				p = new Jpeg2000CodecParameters();

			for (int i = 0; i < oldPixelData.NumberOfFrames; i++)
			{
				using (Jpeg2000Decompressor codec = new Jpeg2000Decompressor())
				{
					byte[] b = oldPixelData.GetFrame(i);
					byte[] f = codec.Decode(b, oldPixelData, p);
					newPixelData.AddFrame(f);
				}
			}
			// YBR_RCT and YBR_ICT are relabelled RGB after decoding, the reverse of the labelling
			// done in Encode.
			if (newPixelData.PhotometricInterpretation == "YBR_RCT" ||
				newPixelData.PhotometricInterpretation == "YBR_ICT")
			{
				newPixelData.PhotometricInterpretation = "RGB";
			}
		}

		/// <summary>
		/// Decodes only the frame at the given index and appends it to newPixelData, then applies
		/// the same RGB relabelling as Decode.
		/// </summary>
		public void DecodeFrame(int frame, DicomCompressedPixelData oldPixelData, DicomUncompressedPixelData newPixelData, DicomCodecParameters parameters)
		{
			Jpeg2000CodecParameters p = parameters as Jpeg2000CodecParameters;
			if (!(parameters is Jpeg2000CodecParameters))
				p = new Jpeg2000CodecParameters();

			using (Jpeg2000Decompressor codec = new Jpeg2000Decompressor())
			{
				byte[] b = oldPixelData.GetFrame(frame);
				byte[] f = codec.Decode(b, oldPixelData, p);
				newPixelData.AddFrame(f);
			}
			if (newPixelData.PhotometricInterpretation == "YBR_RCT" ||
				newPixelData.PhotometricInterpretation == "YBR_ICT")
			{
				newPixelData.PhotometricInterpretation = "RGB";
			}
		}

		#endregion IDicomCodec Members
	}

	/// <summary>
	/// Settings shared by both codec directions; a new instance holds the defaults set in its
	/// constructor.
	/// </summary>
	public sealed class Jpeg2000CodecParameters : DicomCodecParameters
	{
		private bool _reverseByteOrder;
		private float _ratio;
		private int _threads;

		public Jpeg2000CodecParameters()
		{
			// Byte order is reversed only on machines that aren't little-endian.
			ReverseByteOrder = IO.ByteBuffer.LocalMachineEndian != Endian.Little;
			Ratio = 5f;
			ConvertPaletteToRGB = true;
			// One processor is left free when more than two exist: 8 processors give 7 threads,
			// while 2 give 2 and 1 gives 1.
			Threads = Environment.ProcessorCount;
			if (Threads > 2)
				Threads -= 1;
		}

		#region Kakadu Mysteries

		public bool ReverseByteOrder
		{
			get { return _reverseByteOrder; }
			set { _reverseByteOrder = value; }
		}
	
		/// <summary>
		/// Set from the XML ratio attribute; the default is 5.
		/// </summary>
		public float Ratio
		{
			get { return _ratio; }
			set { _ratio = value; }
		}
	
		public int Threads
		{
			get { return _threads; }
			set { _threads = value; }
		}

		#endregion Kakadu Mysteries
	}

	internal sealed partial class Jpeg2000Compressor : IDisposable
	{
		/// <summary>
		/// Stays null unless the encoding code creates a thread environment, and Dispose destroys
		/// it only when it is set.
		/// </summary>
		private Ckdu_thread_env _threadEnv = null;
		/// <summary>
		/// Collects the compressed bytes that Kakadu writes during encoding.
		/// </summary>
		private MemoryCompressedTarget _compressedTarget = new MemoryCompressedTarget();
		private Ckdu_codestream _codestream = new Ckdu_codestream();
		private Ckdu_stripe_compressor _compressor = new Ckdu_stripe_compressor();
		private readonly TransferSyntax _transferSyntax;

		public Jpeg2000Compressor(TransferSyntax ts)
		{
			_transferSyntax = ts;
		}

		/// <summary>
		/// Releases the compressor, codestream, target and thread environment in that order, and
		/// nulls each field after release so a second Dispose call does nothing.
		/// </summary>
		public void Dispose()
		{
			// Manually engage the destructor on all the kakadu components in the reverse order of their instantiation.
			if (_compressor != null)
			{
				bool result = _compressor.finish();
				_compressor = null;
			}
			if (_codestream != null)
			{
				if (_codestream.exists()) _codestream.destroy();
				_codestream = null;
			}

			if (_compressedTarget != null)
			{
				bool result = _compressedTarget.close();
				_compressedTarget.Dispose();
				_compressedTarget = null;
			}
			if (_threadEnv != null)
			{
				bool result = _threadEnv.destroy();
				_threadEnv.Dispose();
				_threadEnv = null;
			}
		}
	}
}
