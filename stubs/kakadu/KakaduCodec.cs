// Stand-in for the native Kakadu library: the functions that the JPEG 2000 codec reaches. Code-stream creation from
// parameters, stripe compression and decompression, the non-native compressed source and target and the disposal of
// these objects do the real work, handing the coding to the OpenJPEG port of the PdfPig.Filters.Jpx.OpenJpeg package.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using kdu_mni;
using OpenJpeg;
using OpenJpeg.Internal;

/// <summary>
/// The managed objects that stand for native Kakadu objects; a native pointer holds the index of its object here. The
/// slot of a freed object is taken again by the next new one.
/// </summary>
internal static unsafe class KakaduObjects
{
	private static readonly List<object> _objects = new List<object> { null };
	private static readonly Stack<int> _freeSlots = new Stack<int>();

	public static T* New<T>(object value) where T : unmanaged
	{
		var pointer = (int*)Marshal.AllocHGlobal(sizeof(int));
		lock (_objects)
		{
			*pointer = _freeSlots.Count > 0 ? _freeSlots.Pop() : _objects.Count;
			if (*pointer == _objects.Count)
				_objects.Add(value);
			else
				_objects[*pointer] = value;
		}
		return (T*)pointer;
	}

	public static TValue Get<TValue>(void* pointer) where TValue : class
	{
		if (pointer == null)
			throw new ArgumentNullException("pointer", "Kakadu object used after it was destroyed.");
		lock (_objects)
			return (TValue)_objects[*(int*)pointer];
	}

	public static void Free(void* pointer)
	{
		if (pointer == null)
			return;
		lock (_objects)
		{
			_objects[*(int*)pointer] = null;
			_freeSlots.Push(*(int*)pointer);
		}
		Marshal.FreeHGlobal((IntPtr)pointer);
	}
}

internal sealed class KakaduParams
{
	public readonly Dictionary<string, int> Values = new Dictionary<string, int>();

	public int Get(string name, int record, int comp, int fallback)
	{
		int value;
		return Values.TryGetValue(name + ":" + record + ":" + comp, out value) || Values.TryGetValue(name + ":" + record + ":0", out value) ? value : fallback;
	}
}

internal sealed class KakaduCodestream
{
	public KakaduParams Siz;
	public KakaduIo Target;
	public JPXImage Image;
	public int Components, Rows, Columns;
}

/// <summary>
/// A non-native compressed source or target: the bytes it exchanges with the managed object that it stands for.
/// </summary>
internal sealed class KakaduIo
{
	public object Managed;
	public MemoryStream Received = new MemoryStream();
	public byte[] Pending;
	public int PendingOffset;
}

internal sealed class KakaduStripeCoder
{
	public KakaduCodestream Codestream;
	public long[] LayerSizes;
	public int[][] Samples;
	public int Row;
	public bool Finished;
}

internal unsafe partial class Module1
{
	private static Ckdu_message _warningHandler;
	private static Ckdu_message _errorHandler;

	internal static void KduCustomizeWarnings(Ckdu_message handler) { _warningHandler = handler; }
	internal static void KduCustomizeErrors(Ckdu_message handler) { _errorHandler = handler; }

	/// <summary>
	/// Reports an error through the error handler, as Kakadu does, then ends the operation.
	/// </summary>
	private static Exception KduError(string text)
	{
		if (_errorHandler != null)
		{
			_errorHandler.put_text(text);
			_errorHandler.flush(true);
		}
		return new InvalidOperationException(text);
	}

	internal static siz_params* SizParamsCreate() { return KakaduObjects.New<siz_params>(new KakaduParams()); }

	internal static void KduParamsSet(kdu_params* self, string name, int record, int comp, int value)
	{
		KakaduObjects.Get<KakaduParams>(self).Values[name + ":" + record + ":" + comp] = value;
	}

	internal static void KduParamsFinalize(kdu_params* self)
	{
		var siz = KakaduObjects.Get<KakaduParams>(self);
		// Kakadu's finalize also works out defaults and checks many more attributes. This stub
		// only rejects a missing component count, height or width.
		if (siz.Get("Scomponents", 0, 0, 0) < 1 || siz.Get("Ssize", 0, 0, 0) < 1 || siz.Get("Ssize", 0, 1, 0) < 1)
			throw KduError("The SIZ parameters name no image size or components.");
	}

	internal static kdu_codestream* KduCodestreamCreateOutput(siz_params* siz, kdu_compressed_target* target)
	{
		var parameters = KakaduObjects.Get<KakaduParams>(siz);
		return KakaduObjects.New<kdu_codestream>(new KakaduCodestream
		{
			Siz = parameters,
			Target = KakaduObjects.Get<KakaduIo>(target),
			Components = parameters.Get("Scomponents", 0, 0, 1),
			Rows = parameters.Get("Ssize", 0, 0, 0),
			Columns = parameters.Get("Ssize", 0, 1, 0)
		});
	}

	/// <summary>
	/// Reads the whole code-stream from the source, through its post_read, and decodes it.
	/// </summary>
	internal static kdu_codestream* KduCodestreamCreateInput(kdu_compressed_source* source)
	{
		var io = KakaduObjects.Get<KakaduIo>(source);
		var managed = (Ckdu_compressed_source_nonnative)io.Managed;
		// Kakadu's codestream create reads only the main header and decodes later, on demand. This
		// stub instead calls post_read in 16384-byte requests until it returns 0, then decodes
		// every sample here, so a decode error shows up when the codestream is created.
		while (managed.post_read(16384) > 0)
		{
		}
		JPXImage image;
		try
		{
			var decoder = new CompressionInfo(true, CodecFormat.Jpeg2K);
			var cio = decoder.OpenCIO(new MemoryStream(io.Received.ToArray()), true);
			decoder.SetupDecoder(cio, new DecompressionParameters());
			if (!decoder.ReadHeader(out image) || !decoder.Decode(image))
				throw KduError("The JPEG 2000 code-stream could not be decoded.");
			decoder.EndDecompress();
		}
		catch (Exception e) when (!(e is InvalidOperationException))
		{
			throw KduError("The JPEG 2000 code-stream could not be decoded: " + e.Message);
		}
		return KakaduObjects.New<kdu_codestream>(new KakaduCodestream { Image = image, Components = image.NumberOfComponents, Rows = image.Height, Columns = image.Width });
	}

	internal static void KduCodestreamDestroy(kdu_codestream* self) { KakaduObjects.Free(self); }
	internal static int KduCodestreamGetNumComponents(kdu_codestream* self) { return KakaduObjects.Get<KakaduCodestream>(self).Components; }
	internal static int KduCodestreamGetBitDepth(kdu_codestream* self, int comp) { return KakaduObjects.Get<KakaduCodestream>(self).Image.Components[comp].Prec; }
	internal static bool KduCodestreamGetSigned(kdu_codestream* self, int comp) { return KakaduObjects.Get<KakaduCodestream>(self).Image.Components[comp].Signed; }

	internal static kdu_compressed_source_nonnative* KduCompressedSourceNonnativeCreate() { return KakaduObjects.New<kdu_compressed_source_nonnative>(new KakaduIo()); }
	internal static kdu_compressed_target_nonnative* KduCompressedTargetNonnativeCreate() { return KakaduObjects.New<kdu_compressed_target_nonnative>(new KakaduIo()); }
	internal static void KduBindNonnative(kdu_compressed_source* self, object managed) { KakaduObjects.Get<KakaduIo>(self).Managed = managed; }
	internal static void KduBindNonnative(kdu_compressed_target* self, object managed) { KakaduObjects.Get<KakaduIo>(self).Managed = managed; }
	internal static bool KduCompressedIoClose(kdu_compressed_source* self) { KakaduObjects.Free(self); return self != null; }
	internal static bool KduCompressedIoClose(kdu_compressed_target* self) { KakaduObjects.Free(self); return self != null; }

	internal static void KduSourcePushData(kdu_compressed_source_nonnative* self, byte[] data, int offset, int count)
	{
		KakaduObjects.Get<KakaduIo>(self).Received.Write(data, offset, count);
	}

	internal static int KduTargetPullData(kdu_compressed_target_nonnative* self, byte[] buffer, int offset, int count)
	{
		var io = KakaduObjects.Get<KakaduIo>(self);
		int n = Math.Min(count, io.Pending == null ? 0 : io.Pending.Length - io.PendingOffset);
		Array.Copy(io.Pending, io.PendingOffset, buffer, offset, n);
		io.PendingOffset += n;
		return n;
	}

	internal static int KduCompressedSourceGetCapabilities(kdu_compressed_source* self) { throw new NotSupportedException("Kakadu native compressed sources are not available in this build."); }
	internal static bool KduCompressedSourceSeek(kdu_compressed_source* self, long offset) { throw new NotSupportedException("Kakadu native compressed sources are not available in this build."); }
	internal static long KduCompressedSourceGetPos(kdu_compressed_source* self) { throw new NotSupportedException("Kakadu native compressed sources are not available in this build."); }

	internal static kdu_stripe_compressor* KduStripeCompressorCreate() { return KakaduObjects.New<kdu_stripe_compressor>(new KakaduStripeCoder()); }
	internal static kdu_stripe_decompressor* KduStripeDecompressorCreate() { return KakaduObjects.New<kdu_stripe_decompressor>(new KakaduStripeCoder()); }
	internal static void bwq(kdu_stripe_compressor* self, int numLayerSpecs, long layerSizes, long layerSlopes) { }
	internal static void bur(kdu_stripe_decompressor* self) { }
	internal static void delete(kdu_stripe_compressor* self) { KakaduObjects.Free(self); }
	internal static void delete(kdu_stripe_decompressor* self) { KakaduObjects.Free(self); }

	internal static void KduStripeCompressorStart(kdu_stripe_compressor* self, kdu_codestream* codestream, int numLayerSpecs, long[] layerSizes)
	{
		var coder = KakaduObjects.Get<KakaduStripeCoder>(self);
		coder.Codestream = KakaduObjects.Get<KakaduCodestream>(codestream);
		coder.LayerSizes = numLayerSpecs > 0 ? layerSizes : null;
		coder.Samples = Enumerable.Range(0, coder.Codestream.Components).Select(c => new int[coder.Codestream.Rows * coder.Codestream.Columns]).ToArray();
	}

	internal static void KduStripeDecompressorStart(kdu_stripe_decompressor* self, kdu_codestream* codestream)
	{
		var coder = KakaduObjects.Get<KakaduStripeCoder>(self);
		coder.Codestream = KakaduObjects.Get<KakaduCodestream>(codestream);
		coder.Samples = coder.Codestream.Image.Components.Select(c => c.Data).ToArray();
	}

	/// <summary>
	/// Takes rows of pixel-interleaved samples, 8-bit from bytes or up to 16-bit from shorts.
	/// </summary>
	internal static bool KduStripeCompressorPush(kdu_stripe_compressor* self, byte[] bytes, short[] shorts, int[] heights, int[] precisions, bool[] isSigned)
	{
		var coder = KakaduObjects.Get<KakaduStripeCoder>(self);
		var cs = coder.Codestream;
		// Kakadu takes one stripe height, precision and sign flag for each component. This stub
		// uses only the first height and the first sign flag and ignores the precisions. It treats
		// the samples as pixel-interleaved: with 3 components, sample i goes to component i % 3,
		// in column i / 3 of the stripe.
		int rows = heights[0], n = cs.Components;
		bool signed = isSigned != null ? isSigned[0] : cs.Siz.Get("Ssigned", 0, 0, 0) != 0;
		for (int i = 0; i < rows * cs.Columns * n; i++)
		{
			int value = bytes != null ? bytes[i] : signed ? shorts[i] : (ushort)shorts[i];
			coder.Samples[i % n][coder.Row * cs.Columns + i / n] = value;
		}
		coder.Row += rows;
		return coder.Row < cs.Rows;
	}

	internal static bool KduStripeDecompressorPull(kdu_stripe_decompressor* self, byte[] bytes, short[] shorts, int[] heights, int[] precisions, bool[] isSigned)
	{
		var coder = KakaduObjects.Get<KakaduStripeCoder>(self);
		var cs = coder.Codestream;
		int rows = heights[0], n = cs.Components;
		int length = bytes != null ? bytes.Length : shorts.Length;
		if (length < rows * cs.Columns * n)
			throw KduError("The stripe buffer is smaller than the decoded image.");
		// Each sample is cast straight to byte or short with no scaling. Kakadu, by contrast,
		// converts each component to the precision the caller asks for.
		for (int i = 0; i < rows * cs.Columns * n; i++)
		{
			int value = coder.Samples[i % n][coder.Row * cs.Columns + i / n];
			if (bytes != null)
				bytes[i] = (byte)value;
			else
				shorts[i] = (short)value;
		}
		coder.Row += rows;
		return coder.Row < cs.Rows;
	}

	/// <summary>
	/// Encodes the image pushed, as the SIZ and COD parameters and the layer size ask, and writes it to the target.
	/// </summary>
	internal static bool dll_import__ckdu_stripe_compressor_finish_1(kdu_stripe_compressor* self, int numLayerSpecs, void* layerSizes, void* layerSlopes)
	{
		var coder = KakaduObjects.Get<KakaduStripeCoder>(self);
		if (coder.Finished || coder.Codestream == null)
			return false;
		coder.Finished = true;
		var cs = coder.Codestream;
		int precision = cs.Siz.Get("Sprecision", 0, 0, 8);
		bool signed = cs.Siz.Get("Ssigned", 0, 0, 0) != 0;
		bool reversible = cs.Siz.Get("Creversible", 0, 0, 1) != 0;
		var components = coder.Samples.Select(data => new ImageComp(precision, precision, signed, 1, 1, cs.Columns, cs.Rows, data)).ToArray();
		var image = new JPXImage(0, cs.Columns, 0, cs.Rows, components, cs.Components == 3 ? COLOR_SPACE.sRGB : COLOR_SPACE.GRAY);
		// Kakadu builds one quality layer per layer spec. This stub builds a single layer and
		// honours only the first layer size, taken from the arguments given to start. The layer
		// arguments passed to this method are ignored.
		var parameters = new CompressionParameters { Irreversible = !reversible, NumberOfLayers = 1, DistroAlloc = true, MultipleComponentTransform = cs.Siz.Get("Cycc", 0, 0, 0) != 0 };
		// Kakadu's default of five decomposition levels, fewer where the image is too small for them.
		parameters.NumberOfResolutions = Math.Min(6, (int)Math.Floor(Math.Log(Math.Min(cs.Rows, cs.Columns), 2)) + 1);
		if (coder.LayerSizes != null && coder.LayerSizes[0] > 0)
			parameters.Rates[0] = (float)((double)cs.Rows * cs.Columns * cs.Components * precision / 8 / coder.LayerSizes[0]);
		var output = new MemoryStream();
		var encoder = new CompressionInfo(false, CodecFormat.Jpeg2K);
		if (!encoder.SetupEncoder(parameters, image) || !encoder.StartCompress(encoder.OpenCIO(output, false)) || !encoder.Encode() || !encoder.EndCompress())
			throw KduError("The JPEG 2000 code-stream could not be encoded.");
		var target = cs.Target;
		target.Pending = output.ToArray();
		target.PendingOffset = 0;
		return ((Ckdu_compressed_target_nonnative)target.Managed).post_write(target.Pending.Length);
	}

	internal static bool dll_import__ckdu_stripe_decompressor_finish_1(kdu_stripe_decompressor* self)
	{
		var coder = KakaduObjects.Get<KakaduStripeCoder>(self);
		return coder.Codestream != null && coder.Row >= coder.Codestream.Rows;
	}
}

namespace kdu_mni
{
	/// <summary>
	/// The disposal of the wrappers of the objects that the codec creates: an object the wrapper owns is freed.
	/// </summary>
	public unsafe partial class Ckdu_compressed_source
	{
		protected virtual void Do_dispose(bool in_dispose) { if (!_natively_owned) KakaduObjects.Free(_kref); _kref = null; }
	}

	public unsafe partial class Ckdu_compressed_target
	{
		protected virtual void Do_dispose(bool in_dispose) { if (!_natively_owned) KakaduObjects.Free(_kref); _kref = null; }
	}

	public unsafe partial class Ckdu_params
	{
		protected virtual void Do_dispose(bool in_dispose) { if (!_natively_owned) KakaduObjects.Free(_kref); _kref = null; }
	}
}
