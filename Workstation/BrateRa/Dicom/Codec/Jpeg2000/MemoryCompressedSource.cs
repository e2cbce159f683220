/*
 * Serves a compressed frame from a byte array to Kakadu, tracking a read offset that seek moves
 * and post_read advances.
 */
using kdu_mni;

namespace BrateRa.Dicom.Codec.Jpeg2000
{
	internal sealed class MemoryCompressedSource : Ckdu_compressed_source_nonnative
	{
		private readonly byte[] byteData;
		private long readOffset;

		public MemoryCompressedSource(byte[] data)
		{
			readOffset = 0;
			byteData = data;
		}

		#region Kakadu Mysteries

		public override int get_capabilities()
		{
			return 8;
		}

		public override bool seek(long offset)
		{
			// Seeking exactly to the end is allowed; seeking beyond it fails and leaves the offset
			// unchanged.
			if (offset > byteData.Length)
				return false;
			readOffset = offset;
			return true;
		}

		public override long get_pos()
		{
			return readOffset;
		}

		public override int post_read(int numBytes)
		{
			// Read the data into the kakadu buffer...
			int sz = numBytes;
			// Reads are clamped at the end of the array: with 1000 bytes, offset 900 and 256
			// requested, 100 bytes are pushed and returned.
			if (numBytes + readOffset > byteData.Length)
			{
				sz = byteData.Length - (int) readOffset; //Number of bytes remaining.
			}

			push_data(byteData, (int) readOffset, sz);
			readOffset += sz;
			return sz;
		}

		#endregion Kakadu Mysteries
	}
}
