/*
 * Accumulates Kakadu's compressed output in a ByteBuffer, which CompressedData returns as a byte
 * array once encoding is done.
 */
using System;
using BrateRa.Common;
using BrateRa.Dicom.IO;
using kdu_mni;

namespace BrateRa.Dicom.Codec.Jpeg2000
{
	/// <summary>
	/// <c>MemoryCompressedTarget</c> is a custom implementation of <c>Ckdu_compressed_target_nonnative</c>,
	/// and is responsible for "outputting" a compressed JPEG 2000, by just accumulating the bytes
	/// in a byte buffer.
	/// </summary>
	public sealed class MemoryCompressedTarget : Ckdu_compressed_target_nonnative
	{
		#region Private Members

		private ByteBuffer _outputImage;

		#endregion Private Members

		public byte[] CompressedData
		{
			get { return _outputImage.ToBytes(); }
		}

		public MemoryCompressedTarget()
			: base()
		{
			_outputImage = new ByteBuffer();
		}

		#region Kakadu Mysteries

		/// <summary>
		/// Returning false from both rewrite calls refuses back-tracking, so this target never lets
		/// the library rewrite earlier output.
		/// </summary>
		public override bool start_rewrite(long backtrack)
		{
			return false;
		}

		public override bool end_rewrite()
		{
			return false;
		}

		public override void set_target_size(long numBytes)
		{
			// Replaces the buffer, dropping anything already written to it.
			_outputImage = new ByteBuffer(new byte[numBytes]);
		}

		/// <summary>
		/// Pulls up to numBytes from Kakadu and appends only the count actually delivered, logging
		/// a warning when fewer arrive. Any exception is logged and reported back as false.
		/// </summary>
		public override bool post_write(int numBytes)
		{
			try
			{
				byte[] buffer = new byte[numBytes];
				int fout = pull_data(buffer, 0, numBytes);
				_outputImage.Write(buffer, 0, fout);

				if (fout != numBytes)
				{
					Platform.Log(LogLevel.Warn, "Kakadu Library: received {0} bytes of compressed data, {1} were expected", fout, numBytes);
				}

				return true;
			}
			catch (Exception e)
			{
				Platform.Log(LogLevel.Error, e, "Kakadu Library: unable to write the compressed JPEG 2000 data");
				return false;
			}
		}

		#endregion Kakadu Mysteries
	}
}
