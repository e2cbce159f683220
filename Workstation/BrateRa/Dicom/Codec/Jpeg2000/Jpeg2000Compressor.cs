/*
 * Encodes one DICOM frame to a JPEG 2000 code-stream with the Kakadu wrapper, using the class's
 * code-stream, compressor and compressed-target fields. The steps must run in order: finalize the
 * SIZ parameters, create the code-stream on the target, start the compressor, push the whole
 * image, finish, then read the target's bytes.
 */
using System;
using kdu_mni;

namespace BrateRa.Dicom.Codec.Jpeg2000
{
	internal sealed partial class Jpeg2000Compressor
	{
		/// <summary>
		/// Encodes one frame: its samples go to the stripe compressor in one stripe, pixel-interleaved; a lossy
		/// code-stream is given the byte budget that the ratio asks for.
		/// </summary>
		public byte[] Encode(byte[] frame, DicomUncompressedPixelData pd, Jpeg2000CodecParameters p)
		{
			int rows = pd.ImageHeight, columns = pd.ImageWidth, components = pd.SamplesPerPixel;
			bool isSigned = pd.PixelRepresentation == 1;
			// Only the lossless-only syntax is reversible, and only then is no byte budget passed.
			bool lossless = _transferSyntax.Equals(TransferSyntax.Jpeg2000ImageCompressionLosslessOnly);

			Csiz_params siz = new Csiz_params();
			siz.set("Scomponents", 0, 0, components);
			siz.set("Ssize", 0, 0, rows);
			siz.set("Ssize", 0, 1, columns);
			siz.set("Sprecision", 0, 0, pd.BitsStored);
			siz.set("Ssigned", 0, 0, isSigned);
			siz.set("Creversible", 0, 0, lossless);
			// The colour transform is switched on only for three-component images.
			siz.set("Cycc", 0, 0, components == 3);
			siz.set("Clayers", 0, 0, 1);
			siz.finalize();
			_codestream.create(siz, _compressedTarget);
			siz.Dispose();

			// For example, a 524288-byte frame at ratio 10 gets a single-layer budget of 52428
			// bytes.
			long[] layerSizes = lossless ? null : new[] { (long)(pd.UncompressedFrameSize / p.Ratio) };
			_compressor.start(_codestream, layerSizes == null ? 0 : 1, layerSizes);

			// Only planar multi-component data (PlanarConfiguration 1) is reordered; every other
			// frame is pushed as it is.
			byte[] interleaved = components > 1 && pd.PlanarConfiguration == 1 ? Interleave(frame, rows * columns, components, pd.BitsAllocated / 8) : frame;
			int[] stripeHeights = { rows };
			if (pd.BitsAllocated <= 8)
				_compressor.push_stripe(interleaved, stripeHeights);
			else
			{
				short[] samples = new short[interleaved.Length / 2];
				for (int i = 0; i < samples.Length; i++)
					samples[i] = p.ReverseByteOrder ? (short)((interleaved[2 * i] << 8) | interleaved[2 * i + 1]) : BitConverter.ToInt16(interleaved, 2 * i);
				int[] precisions = new int[components];
				bool[] signs = new bool[components];
				for (int c = 0; c < components; c++)
				{
					precisions[c] = pd.BitsStored;
					signs[c] = isSigned;
				}
				_compressor.push_stripe(samples, stripeHeights, precisions, signs);
			}
			_compressor.finish();
			return _compressedTarget.CompressedData;
		}

		/// <summary>
		/// Sample i of component c moves from (c*pixels + i) to (i*components + c). For example,
		/// with 2 pixels and 3 one-byte components, R0 R1 G0 G1 B0 B1 becomes R0 G0 B0 R1 G1 B1.
		/// </summary>
		private static byte[] Interleave(byte[] planar, int pixels, int components, int bytesPerSample)
		{
			byte[] result = new byte[planar.Length];
			for (int c = 0; c < components; c++)
				for (int i = 0; i < pixels; i++)
					Buffer.BlockCopy(planar, (c * pixels + i) * bytesPerSample, result, (i * components + c) * bytesPerSample, bytesPerSample);
			return result;
		}
	}
}
