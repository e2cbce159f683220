/*
 * Holds the Kakadu decompression state for one frame (a memory source, a codestream and a stripe
 * decompressor) and tears it down in Dispose. Jpeg2000Codec creates one instance per frame and
 * disposes it after decoding.
 */
using System;
using kdu_mni;

namespace BrateRa.Dicom.Codec.Jpeg2000
{
	internal sealed partial class Jpeg2000Decompressor : IDisposable
	{
		private MemoryCompressedSource _compressedSource;
		private Ckdu_thread_env _threadEnv = null;
		private Ckdu_codestream _codestream = new Ckdu_codestream();
		private Ckdu_stripe_decompressor _decompressor = new Ckdu_stripe_decompressor();

		public void Dispose()
		{
			// Manually engage the destructor on all the kakadu components in the reverse order of their instantiation.
			if (_decompressor != null)
			{
				if (!_decompressor.finish())
					System.Diagnostics.Trace.WriteLine("Kakadu Library: _decompressor.finish() returned false for some reason");
				_decompressor.Dispose();
				_decompressor = null;
			}
			if (_codestream != null)
			{
				// Only a codestream that was actually created is destroyed, so Dispose also works
				// when decoding never created one.
				if (_codestream.exists())
					_codestream.destroy();
				_codestream = null;
			}
			if (_compressedSource != null)
			{
				_compressedSource.close();
				_compressedSource = null;
			}
		}
	}
}
