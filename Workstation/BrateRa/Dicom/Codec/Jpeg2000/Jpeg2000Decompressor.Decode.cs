/*
 * Decodes one frame by wrapping the bytes in a memory source kept in a field, creating the
 * code-stream, starting the decompressor and pulling the whole image as one stripe. Frames of 8
 * bits or fewer come out as bytes. Wider frames come out as 16-bit samples and are written to
 * bytes in the order that ReverseByteOrder selects.
 */
using System;

namespace BrateRa.Dicom.Codec.Jpeg2000
{
	internal sealed partial class Jpeg2000Decompressor
	{
		/// <summary>
		/// Decodes one frame's code-stream into pixel-interleaved samples of the frame's bit allocation.
		/// </summary>
		public byte[] Decode(byte[] data, DicomCompressedPixelData pd, Jpeg2000CodecParameters p)
		{
			_compressedSource = new MemoryCompressedSource(data);
			_codestream.create(_compressedSource);
			_decompressor.start(_codestream);

			// The component count comes from the code-stream, not from pd, and it sizes every
			// buffer below.
			int components = _codestream.get_num_components();
			int samples = pd.ImageHeight * pd.ImageWidth * components;
			int[] stripeHeights = { pd.ImageHeight };
			if (pd.BitsAllocated <= 8)
			{
				byte[] frame = new byte[samples];
				_decompressor.pull_stripe(frame, stripeHeights);
				return frame;
			}

			short[] buffer = new short[samples];
			int[] precisions = new int[components];
			bool[] signs = new bool[components];
			for (int c = 0; c < components; c++)
			{
				precisions[c] = _codestream.get_bit_depth(c);
				signs[c] = _codestream.get_signed(c);
			}
			_decompressor.pull_stripe(buffer, stripeHeights, precisions, signs);
			byte[] result = new byte[samples * 2];
			for (int i = 0; i < samples; i++)
			{
				// A sample of 258 (0x0102) is written as 0x01, 0x02 when reversed, and as 0x02,
				// 0x01 otherwise.
				result[2 * i] = (byte)(p.ReverseByteOrder ? buffer[i] >> 8 : buffer[i]);
				result[2 * i + 1] = (byte)(p.ReverseByteOrder ? buffer[i] : buffer[i] >> 8);
			}
			return result;
		}
	}
}
