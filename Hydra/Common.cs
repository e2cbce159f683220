/*
 * Runs queued jobs on a fixed number of background threads, and turns TGA and other image files
 * into stretched JPEGs. BackgroundWorker hands each job to one action, together with the thread
 * id, the worker's index and a cancellation token. Exceptions from the action go to an error
 * callback, so a worker keeps taking jobs after a failure. TargaImage decodes pixel data into a
 * Bitmap and passes it to the same resizer call that JpegWriter uses. Utility sorts DICOM files by
 * their SOP class UID, and each Resource property builds a new black 120 by 120 bitmap.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using BrateRa.Dicom;

namespace Hydra.Common
{
	/// <summary>
	/// A queue of jobs that a number of worker threads take in turn.
	/// </summary>
	public class BackgroundWorker<T>
	{
		private readonly int _workers;
		private readonly Action<T, int, int, CancellationToken> _action;
		private readonly Action<T, Exception> _onError;
		/// <summary>
		/// Jobs queued before Start, or while paused, wait here. Nothing here completes the
		/// collection, so idle workers block until their token is cancelled.
		/// </summary>
		private BlockingCollection<T> _queue = new BlockingCollection<T>();
		/// <summary>
		/// A new source is made on each Start. Stop cancels only the latest one, and each worker
		/// keeps the token it was given when it started.
		/// </summary>
		private CancellationTokenSource _cancellation;
		private readonly List<Thread> _threads = new List<Thread>();

		public BackgroundWorker(int workers, Action<T, int, int, CancellationToken> action, Action<T, Exception> onError)
		{
			_workers = workers;
			_action = action;
			_onError = onError;
		}

		public int Pending
		{
			get { return _queue.Count; }
		}

		public bool IsRunning
		{
			// Takes the same lock as Start and Stop. Stop joins threads while holding that lock,
			// so during a Stop this property waits until every join ends.
			get { lock (_threads) return _threads.Any(t => t.IsAlive); }
		}

		/// <summary>
		/// Starts the workers; a paused worker queues jobs without taking them.
		/// </summary>
		public void Start(bool paused)
		{
			lock (_threads)
			{
				_cancellation = new CancellationTokenSource();
				// When paused is true, a token is made but no thread starts, so Pending only
				// grows. A later Start(false) starts the workers.
				if (paused)
					return;
				for (int i = 0; i < _workers; i++)
				{
					// Copies the loop variable so each thread's lambda captures its own index,
					// from 0 to workers-1.
					int index = i;
					var token = _cancellation.Token;
					var thread = new Thread(() => Work(index, token)) { IsBackground = true, Name = "BackgroundWorker " + index };
					_threads.Add(thread);
					thread.Start();
				}
			}
		}

		public void Stop()
		{
			lock (_threads)
			{
				// Cancelling makes GetConsumingEnumerable throw in each worker, which ends its
				// loop. Join then waits for any job in progress, since the action learns of
				// cancellation only through its token. Jobs still queued stay in the queue.
				if (_cancellation != null)
					_cancellation.Cancel();
				foreach (var thread in _threads)
					thread.Join();
				_threads.Clear();
			}
		}

		public void QueueJob(T job)
		{
			_queue.Add(job);
		}

		private void Work(int index, CancellationToken token)
		{
			try
			{
				// Blocks while the queue is empty, and each job goes to exactly one worker.
				foreach (var job in _queue.GetConsumingEnumerable(token))
				{
					try
					{
						_action(job, Thread.CurrentThread.ManagedThreadId, index, token);
					}
					catch (Exception e)
					{
						// With no error callback the exception is dropped and the worker moves on
						// to the next job.
						if (_onError != null)
							_onError(job, e);
					}
				}
			}
			catch (OperationCanceledException)
			{
			}
		}
	}

	/// <summary>
	/// Writes an image file as a JPEG stretched to a width and height.
	/// </summary>
	public static class JpegWriter
	{
		public static void ConvertToJpeg(string sourcePath, string destinationPath, int width, int height)
		{
			using (var source = new Bitmap(sourcePath))
				Save(source, destinationPath, width, height);
		}

		internal static void Save(Bitmap source, string destinationPath, int width, int height)
		{
			// Stretch mode fills exactly width by height and ignores the aspect ratio. For
			// example, a 200x100 source at 120x120 is squeezed horizontally.
			ImageResizer.ImageBuilder.Current.Build(source, destinationPath, new ImageResizer.ResizeSettings { Format = "JPG", Mode = ImageResizer.FitMode.Stretch, Width = width, Height = height });
		}
	}

	/// <summary>
	/// Reads Truevision TGA images: uncompressed or run-length encoded, grey or 24- and 32-bit colour.
	/// </summary>
	public static class TargaImage
	{
		public static void ConvertToJpeg(string sourcePath, string destinationPath, int width, int height)
		{
			using (var image = Read(sourcePath))
				JpegWriter.Save(image, destinationPath, width, height);
		}

		public static Bitmap Read(string path)
		{
			var data = File.ReadAllBytes(path);
			int idLength = data[0], colorMapType = data[1], type = data[2];
			// Width and height are little-endian 16-bit values at offsets 12 and 14. The pixel
			// depth is at byte 16 and the descriptor at byte 17.
			int width = BitConverter.ToUInt16(data, 12), height = BitConverter.ToUInt16(data, 14), depth = data[16], descriptor = data[17];
			if (colorMapType != 0 || !new[] { 2, 3, 10, 11 }.Contains(type) || !new[] { 8, 24, 32 }.Contains(depth))
				throw new NotSupportedException("Unsupported TGA image.");
			// Pixel data starts after the 18-byte header and the image id field of idLength bytes.
			int bytesPerPixel = depth / 8, pixels = width * height, position = 18 + idLength;
			var raw = new byte[pixels * bytesPerPixel];
			// Types 2 and 3 are stored raw, and types 10 and 11 are run-length encoded.
			if (type < 9)
				Array.Copy(data, position, raw, 0, raw.Length);
			else
				for (int written = 0; written < raw.Length;)
				{
					// The low seven bits of a packet header give count minus one. With the top bit
					// set, one pixel follows and is repeated count times; otherwise count literal
					// pixels follow. At 3 bytes per pixel, header 0x83 writes one pixel four times
					// and advances 3 bytes past the header, while 0x02 copies three pixels and
					// advances 9 bytes.
					int header = data[position++], count = (header & 0x7F) + 1;
					for (int i = 0; i < count; i++, written += bytesPerPixel)
						Array.Copy(data, (header & 0x80) != 0 ? position : position + i * bytesPerPixel, raw, written, bytesPerPixel);
					position += (header & 0x80) != 0 ? bytesPerPixel : count * bytesPerPixel;
				}
			var bitmap = new Bitmap(width, height);
			bool topDown = (descriptor & 0x20) != 0;
			for (int i = 0; i < pixels; i++)
			{
				int o = i * bytesPerPixel;
				// A grey byte is repeated into R, G and B. Colour pixels are stored blue, green,
				// red, so the bytes are reversed, and any alpha byte is dropped, giving opaque
				// colours.
				var color = bytesPerPixel == 1 ? Color.FromArgb(raw[o], raw[o], raw[o]) : Color.FromArgb(raw[o + 2], raw[o + 1], raw[o]);
				// Descriptor bit 0x20 marks top-to-bottom rows; without it the first row is the
				// bottom one. For example, with height 4, pixel 0 lands at y=3.
				bitmap.SetPixel(i % width, topDown ? i / width : height - 1 - i / width, color);
			}
			return bitmap;
		}
	}

	/// <summary>
	/// What a DICOM object holds, from its SOP class.
	/// </summary>
	public static class Utility
	{
		private static string SopClass(DicomFile file)
		{
			// Uses the data set's SOP class UID, falling back to the meta info's media storage UID
			// and then to "".
			return file.DataSet.GetString(DicomTags.SopClassUid, file.MetaInfo.GetString(DicomTags.MediaStorageSopClassUid, ""));
		}

		public static bool IsPdf(DicomFile file)
		{
			return SopClass(file) == "1.2.840.10008.5.1.4.1.1.104.1";
		}

		public static bool IsECG(DicomFile file)
		{
			// This is a prefix match, so any class under that root counts; IsPdf needs an exact
			// match.
			return SopClass(file).StartsWith("1.2.840.10008.5.1.4.1.1.9.1.");
		}

		public static bool IsSR(DicomFile file)
		{
			return SopClass(file).StartsWith("1.2.840.10008.5.1.4.1.1.88.");
		}
	}

	/// <summary>
	/// The placeholder thumbnails: blank images.
	/// </summary>
	public static class Resource
	{
		private static Bitmap Blank()
		{
			// The stream is left open because a Bitmap made from a stream needs that stream for
			// its lifetime.
			var stream = new MemoryStream();
			using (var bitmap = new Bitmap(120, 120))
			{
				using (var graphics = Graphics.FromImage(bitmap))
					graphics.Clear(Color.Black);
				bitmap.Save(stream, ImageFormat.Jpeg);
			}
			return new Bitmap(stream);
		}

		/// <summary>
		/// Each read builds a new bitmap, and the caller owns the bitmap it gets.
		/// </summary>
		public static Bitmap error { get { return Blank(); } }
		public static Bitmap pdf { get { return Blank(); } }
		public static Bitmap ecg { get { return Blank(); } }
		public static Bitmap sr { get { return Blank(); } }
	}
}
