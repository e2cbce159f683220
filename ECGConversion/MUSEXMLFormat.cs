using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Schemas;

namespace ECGConversion.MUSEXML
{
	/// <summary>
	/// A GE MUSE resting ECG XML document, read with the schema classes.
	/// </summary>
	public class MUSEXMLFormat : IECGFormat
	{
		private static readonly XmlSerializer _serializer = new XmlSerializer(typeof(RestingECG));

		/// <summary>
		/// What was read; null until a MUSE document has been read.
		/// </summary>
		public RestingECG RestingECG { get; private set; }

		private static XmlReader CreateReader(Stream input)
		{
			return XmlReader.Create(input, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null, IgnoreWhitespace = true });
		}

		/// <summary>
		/// A MUSE document is XML whose root element is RestingECG; the stream is left where it was.
		/// </summary>
		public override bool CheckFormat(Stream input, int offset)
		{
			long position = input.CanSeek ? input.Position : 0;
			try
			{
				if (input.CanSeek)
					input.Position = offset;
				using (var reader = CreateReader(new NonClosingStream(input)))
					return reader.MoveToContent() == XmlNodeType.Element && reader.LocalName == "RestingECG";
			}
			catch (XmlException)
			{
				return false;
			}
			finally
			{
				if (input.CanSeek)
					input.Position = position;
			}
		}

		public override bool CheckFormat(byte[] buffer, int offset)
		{
			return CheckFormat(new MemoryStream(buffer, offset, buffer.Length - offset), 0);
		}

		/// <summary>
		/// Reads the document; 0 where it succeeded, 1 where it could not be read.
		/// </summary>
		public override int Read(Stream input, int offset)
		{
			try
			{
				if (input.CanSeek)
					input.Position = offset;
				using (var reader = CreateReader(new NonClosingStream(input)))
					RestingECG = (RestingECG)_serializer.Deserialize(reader);
				return 0;
			}
			catch (InvalidOperationException)
			{
				RestingECG = null;
				return 1;
			}
		}

		public override int Read(byte[] buffer, int offset)
		{
			return Read(new MemoryStream(buffer, offset, buffer.Length - offset), 0);
		}

		public override bool Works()
		{
			return RestingECG != null;
		}

		/// <summary>
		/// The samples of a lead in its amplitude units: the base64 16-bit little-endian values times the units per bit.
		/// </summary>
		public static double[] GetLeadSamples(LeadData lead)
		{
			var bytes = Convert.FromBase64String(lead.WaveFormData ?? "");
			return Enumerable.Range(0, bytes.Length / 2).Select(i => BitConverter.ToInt16(bytes, i * 2) * (double)lead.LeadAmplitudeUnitsPerBit).ToArray();
		}

		/// <summary>
		/// Lets the XML reader read a stream that the caller goes on using.
		/// </summary>
		private sealed class NonClosingStream : Stream
		{
			private readonly Stream _inner;

			public NonClosingStream(Stream inner)
			{
				_inner = inner;
			}

			public override bool CanRead { get { return _inner.CanRead; } }
			public override bool CanSeek { get { return false; } }
			public override bool CanWrite { get { return false; } }
			public override long Length { get { throw new NotSupportedException(); } }
			public override long Position { get { return _inner.Position; } set { throw new NotSupportedException(); } }
			public override void Flush() { }
			public override int Read(byte[] buffer, int offset, int count) { return _inner.Read(buffer, offset, count); }
			public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
			public override void SetLength(long value) { throw new NotSupportedException(); }
			public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
		}
	}
}
