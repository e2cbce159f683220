/*
 * Reads and writes DICOM Part 10 files as two tag-sorted attribute maps, and changes their
 * transfer syntax through codecs. Load skips the 128-byte preamble and checks the "DICM" marker.
 * It then reads the leading group 0002 attributes as explicit VR into MetaInfo, and reads the rest
 * into DataSet in the VR mode of the transfer syntax that MetaInfo names. Save writes the same
 * layout back and puts a freshly computed group length ahead of the other meta attributes.
 * DicomStreamReader and DicomStreamWriter share one set of long-length VRs, so both lay out
 * headers alike. Encapsulated pixel data is held as an offset table plus a list of fragments
 * rather than as one value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace BrateRa.Dicom
{
	public enum Endian
	{
		Little,
		Big
	}

	public sealed class TransferSyntax
	{
		/// <summary>
		/// Of the four listed syntaxes, only the two JPEG 2000 ones are encapsulated, and only
		/// implicit VR little endian lacks explicit VR.
		/// </summary>
		public static readonly TransferSyntax ImplicitVrLittleEndian = new TransferSyntax("Implicit VR Little Endian", "1.2.840.10008.1.2", false, false);
		public static readonly TransferSyntax ExplicitVrLittleEndian = new TransferSyntax("Explicit VR Little Endian", "1.2.840.10008.1.2.1", true, false);
		public static readonly TransferSyntax Jpeg2000ImageCompressionLosslessOnly = new TransferSyntax("JPEG 2000 Image Compression (Lossless Only)", "1.2.840.10008.1.2.4.90", true, true);
		public static readonly TransferSyntax Jpeg2000ImageCompression = new TransferSyntax("JPEG 2000 Image Compression", "1.2.840.10008.1.2.4.91", true, true);
		/// <summary>
		/// Static initializers run in text order, so _all must stay below the four fields; placed
		/// above them it would hold nulls.
		/// </summary>
		private static readonly TransferSyntax[] _all = { ImplicitVrLittleEndian, ExplicitVrLittleEndian, Jpeg2000ImageCompressionLosslessOnly, Jpeg2000ImageCompression };

		private TransferSyntax(string name, string uid, bool explicitVr, bool encapsulated)
		{
			Name = name;
			UidString = uid;
			ExplicitVr = explicitVr;
			Encapsulated = encapsulated;
		}

		public string Name { get; }
		public string UidString { get; }
		public bool ExplicitVr { get; }
		public bool Encapsulated { get; }

		/// <summary>
		/// A syntax that is not listed is taken as an explicit VR little endian one with encapsulated pixel data.
		/// </summary>
		public static TransferSyntax GetTransferSyntax(string uid)
		{
			// Trailing NULs and spaces are the padding of an even-length UI value, so
			// "1.2.840.10008.1.2\0" still finds implicit VR little endian. A null UID becomes
			// empty and falls through to an unlisted syntax.
			uid = (uid ?? "").TrimEnd('\0', ' ');
			// A listed UID returns its shared instance, so comparing those with == works by
			// reference. An unlisted UID gets a new instance on each call.
			return _all.FirstOrDefault(t => t.UidString == uid) ?? new TransferSyntax(uid, uid, true, true);
		}

		public override string ToString()
		{
			return Name;
		}
	}

	public class DicomException : Exception
	{
		public DicomException(string message)
			: base(message)
		{
		}
	}

	public enum DicomReadOptions
	{
		Default,
		StorePixelDataReferences
	}

	/// <summary>
	/// Tags of the attributes the code reads and writes, as (group &lt;&lt; 16) | element.
	/// </summary>
	public static class DicomTags
	{
		public const uint TransferSyntaxUid = 0x00020010;
		public const uint MediaStorageSopClassUid = 0x00020002;
		public const uint MediaStorageSopInstanceUid = 0x00020003;
		public const uint SopClassUid = 0x00080016;
		public const uint SopInstanceUid = 0x00080018;
		public const uint StudyDate = 0x00080020;
		public const uint AccessionNumber = 0x00080050;
		public const uint Modality = 0x00080060;
		public const uint ReferringPhysiciansName = 0x00080090;
		public const uint StudyDescription = 0x00081030;
		public const uint DerivationDescription = 0x00082111;
		public const uint PatientsName = 0x00100010;
		public const uint PatientId = 0x00100020;
		public const uint PatientsBirthDate = 0x00100030;
		public const uint PatientsSex = 0x00100040;
		public const uint PatientSpeciesDescription = 0x00102201;
		public const uint PatientBreedDescription = 0x00102292;
		public const uint ResponsiblePerson = 0x00102297;
		public const uint ResponsibleOrganization = 0x00102299;
		public const uint StudyInstanceUid = 0x0020000D;
		public const uint SeriesInstanceUid = 0x0020000E;
		public const uint StudyId = 0x00200010;
		public const uint SamplesPerPixel = 0x00280002;
		public const uint PhotometricInterpretation = 0x00280004;
		public const uint PlanarConfiguration = 0x00280006;
		public const uint NumberOfFrames = 0x00280008;
		public const uint Rows = 0x00280010;
		public const uint Columns = 0x00280011;
		public const uint BitsAllocated = 0x00280100;
		public const uint BitsStored = 0x00280101;
		public const uint HighBit = 0x00280102;
		public const uint PixelRepresentation = 0x00280103;
		public const uint LossyImageCompression = 0x00282110;
		public const uint LossyImageCompressionRatio = 0x00282112;
		public const uint LossyImageCompressionMethod = 0x00282114;
		public const uint RedPaletteColorLookupTableDescriptor = 0x00281101;
		public const uint GreenPaletteColorLookupTableDescriptor = 0x00281102;
		public const uint BluePaletteColorLookupTableDescriptor = 0x00281103;
		public const uint RedPaletteColorLookupTableData = 0x00281201;
		public const uint GreenPaletteColorLookupTableData = 0x00281202;
		public const uint BluePaletteColorLookupTableData = 0x00281203;
		public const uint PixelData = 0x7FE00010;
	}

	/// <summary>
	/// One attribute: its value representation and raw value bytes (little endian), or the basic offset table and
	/// the fragments of encapsulated pixel data.
	/// </summary>
	public sealed class DicomAttribute
	{
		public DicomAttribute(uint tag, string vr, byte[] value)
		{
			Tag = tag;
			Vr = vr;
			// A null value is stored as an empty array, so Value.Length and ToString need no null
			// checks; encapsulated pixel data is built this way, with Fragments set instead.
			Value = value ?? new byte[0];
		}

		public uint Tag { get; }
		public string Vr { get; }
		public byte[] Value { get; set; }
		/// <summary>
		/// A non-null Fragments marks the attribute as encapsulated for DicomStreamWriter, which
		/// then writes OffsetTable and Fragments and ignores Value.
		/// </summary>
		public List<byte[]> Fragments { get; set; }
		public byte[] OffsetTable { get; set; }

		public override string ToString()
		{
			// The value is decoded as ASCII with trailing padding removed, so a text value stored
			// as "512 " comes back as "512".
			return Encoding.ASCII.GetString(Value).TrimEnd('\0', ' ');
		}
	}

	/// <summary>
	/// The attributes of a data set or of the file meta information, in tag order.
	/// </summary>
	public class DicomAttributeCollection
	{
		/// <summary>
		/// SortedDictionary keeps attributes in ascending tag order, which is the order Save writes
		/// them in; setting a tag that is already present replaces its attribute.
		/// </summary>
		private readonly SortedDictionary<uint, DicomAttribute> _attributes = new SortedDictionary<uint, DicomAttribute>();

		public IEnumerable<DicomAttribute> Attributes
		{
			get { return _attributes.Values; }
		}

		public bool Contains(uint tag)
		{
			return _attributes.ContainsKey(tag);
		}

		public DicomAttribute this[uint tag]
		{
			get
			{
				DicomAttribute attribute;
				// A missing tag yields null rather than throwing, and GetString and GetUInt16 turn
				// that null into their defaults.
				return _attributes.TryGetValue(tag, out attribute) ? attribute : null;
			}
			set { _attributes[tag] = value; }
		}

		public void Remove(uint tag)
		{
			_attributes.Remove(tag);
		}

		public string GetString(uint tag, string defaultValue)
		{
			var attribute = this[tag];
			return attribute == null ? defaultValue : attribute.ToString();
		}

		public void SetString(uint tag, string vr, string value)
		{
			var bytes = Encoding.ASCII.GetBytes(value ?? "");
			// Values must have even length, so an odd string gets one pad byte: NUL for UI and a
			// space otherwise. For example, "1.2.3" (5 bytes) becomes 6 bytes ending in 0.
			if (bytes.Length % 2 == 1)
				bytes = bytes.Concat(new[] { vr == "UI" ? (byte)0 : (byte)' ' }).ToArray();
			this[tag] = new DicomAttribute(tag, vr, bytes);
		}

		public ushort GetUInt16(uint tag, ushort defaultValue)
		{
			var attribute = this[tag];
			if (attribute == null || attribute.Value.Length < 2)
				return defaultValue;
			// Only the first two bytes are read, so a value holding several US entries yields the
			// first of them.
			return BitConverter.ToUInt16(attribute.Value, 0);
		}

		public void SetUInt16(uint tag, ushort value)
		{
			this[tag] = new DicomAttribute(tag, "US", BitConverter.GetBytes(value));
		}

		public int GetInt(uint tag, int defaultValue)
		{
			int value;
			// The value is parsed from its text, so this suits IS strings such as "12" and not
			// binary US values; an absent or non-numeric value gives defaultValue.
			return int.TryParse(GetString(tag, ""), out value) ? value : defaultValue;
		}
	}

	/// <summary>
	/// A DICOM Part 10 file: the preamble, the file meta information and the data set.
	/// </summary>
	public class DicomFile
	{
		public DicomFile(string filename)
		{
			Filename = filename;
		}

		public DicomFile()
			: this(null)
		{
		}

		public string Filename { get; set; }
		public DicomAttributeCollection MetaInfo { get; } = new DicomAttributeCollection();
		public DicomAttributeCollection DataSet { get; } = new DicomAttributeCollection();

		public TransferSyntax TransferSyntax
		{
			// When the meta information has no transfer syntax UID, explicit VR little endian is
			// assumed.
			get { return TransferSyntax.GetTransferSyntax(MetaInfo.GetString(DicomTags.TransferSyntaxUid, TransferSyntax.ExplicitVrLittleEndian.UidString)); }
			set { MetaInfo.SetString(DicomTags.TransferSyntaxUid, "UI", value.UidString); }
		}

		public void Load()
		{
			Load(DicomReadOptions.Default);
		}

		public void Load(DicomReadOptions options)
		{
			// Attributes are stored as they are read, so an exception part way, such as
			// EndOfStreamException from a truncated file, leaves the attributes read so far in
			// place.
			using (var reader = new BinaryReader(File.OpenRead(Filename)))
			{
				// Bytes 0 to 127 are the preamble and are skipped unread; the marker sits at
				// offset 128.
				reader.BaseStream.Position = 128;
				if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "DICM")
					throw new DicomException(Filename + " is not a DICOM Part 10 file.");
				// Meta information is the run of leading group 0002 attributes, always read as
				// explicit VR. PeekGroup stops the loop at the first tag of another group without
				// consuming that tag.
				while (reader.BaseStream.Position < reader.BaseStream.Length && PeekGroup(reader) == 0x0002)
				{
					var attribute = DicomStreamReader.Read(reader, true);
					MetaInfo[attribute.Tag] = attribute;
				}
				// The syntax is taken once from the meta information just loaded, and its VR mode
				// then holds for the whole data set.
				var syntax = TransferSyntax;
				while (reader.BaseStream.Position < reader.BaseStream.Length)
				{
					var attribute = DicomStreamReader.Read(reader, syntax.ExplicitVr);
					// Read returns null for an undefined-length attribute other than pixel data
					// after skipping past it, so such sequences are left out of DataSet.
					if (attribute != null)
						DataSet[attribute.Tag] = attribute;
				}
			}
		}

		/// <summary>
		/// Reads the next group number, then steps the stream back two bytes so the following Read
		/// sees the whole tag.
		/// </summary>
		private static ushort PeekGroup(BinaryReader reader)
		{
			var group = reader.ReadUInt16();
			reader.BaseStream.Position -= 2;
			return group;
		}

		public void Save(string filename)
		{
			Filename = filename;
			using (var writer = new BinaryWriter(File.Create(filename)))
			{
				// Writes an all-zero preamble and the marker, matching what Load skips and then
				// checks.
				writer.Write(new byte[128]);
				writer.Write(Encoding.ASCII.GetBytes("DICM"));
				// The meta attributes go to memory first so their byte count is known before the
				// group length, which has to come ahead of them.
				var meta = new MemoryStream();
				var metaWriter = new BinaryWriter(meta);
				// Any stored group length is left out here so that it is neither written twice nor
				// written with a stale value.
				foreach (var attribute in MetaInfo.Attributes.Where(a => a.Tag != 0x00020000))
					DicomStreamWriter.Write(metaWriter, attribute, true);
				// The group length counts the bytes after its own element; for example, meta
				// attributes totalling 180 bytes give a UL value of 180.
				DicomStreamWriter.Write(writer, new DicomAttribute(0x00020000, "UL", BitConverter.GetBytes((uint)meta.Length)), true);
				writer.Write(meta.ToArray());
				foreach (var attribute in DataSet.Attributes)
					DicomStreamWriter.Write(writer, attribute, TransferSyntax.ExplicitVr);
			}
		}

		/// <summary>
		/// Re-encodes the pixel data in the given transfer syntax, through the codec the registry holds for the
		/// compressed syntax.
		/// </summary>
		public void ChangeTransferSyntax(TransferSyntax syntax)
		{
			ChangeTransferSyntax(syntax, null);
		}

		/// <summary>
		/// Conversion goes through uncompressed pixel data. An encapsulated current syntax is first
		/// decoded into DataSet, and an encapsulated target is then encoded from it, so a JPEG 2000
		/// to JPEG 2000 change decodes and re-encodes. With null parameters, each step asks the
		/// registry for defaults for its own syntax and the data set.
		/// </summary>
		public void ChangeTransferSyntax(TransferSyntax syntax, Codec.DicomCodecParameters parameters)
		{
			var current = TransferSyntax;
			// This is reference equality; listed syntaxes are shared instances, so asking for the
			// current listed syntax does nothing.
			if (current == syntax)
				return;
			if (current.Encapsulated)
			{
				var codec = Codec.DicomCodecRegistry.GetCodec(current);
				var compressed = new Codec.DicomCompressedPixelData(this);
				var uncompressed = new Codec.DicomUncompressedPixelData(DataSet) { TransferSyntax = syntax };
				codec.Decode(compressed, uncompressed, parameters ?? Codec.DicomCodecRegistry.GetCodecParameters(current, DataSet));
				uncompressed.UpdateAttributeCollection(DataSet);
			}
			if (syntax.Encapsulated)
			{
				var codec = Codec.DicomCodecRegistry.GetCodec(syntax);
				var uncompressed = new Codec.DicomUncompressedPixelData(DataSet);
				var compressed = new Codec.DicomCompressedPixelData(uncompressed) { TransferSyntax = syntax };
				codec.Encode(uncompressed, compressed, parameters ?? Codec.DicomCodecRegistry.GetCodecParameters(syntax, DataSet));
				compressed.UpdateAttributeCollection(DataSet);
			}
			// The meta UID is updated only after both pixel data steps have succeeded.
			TransferSyntax = syntax;
		}
	}

	internal static class DicomStreamReader
	{
		/// <summary>
		/// In explicit VR, these VRs have two reserved bytes and a 4-byte length in their header,
		/// while every other VR has a 2-byte length; the writer uses the same set.
		/// </summary>
		internal static readonly HashSet<string> LongVrs = new HashSet<string> { "OB", "OW", "OF", "SQ", "UT", "UN", "OD", "OL", "UC", "UR", "OV" };

		public static DicomAttribute Read(BinaryReader reader, bool explicitVr)
		{
			// The tag is group then element, each a little endian UInt16. For example, bytes 28 00
			// 10 00 give 0x00280010, Rows.
			uint tag = ((uint)reader.ReadUInt16() << 16) | reader.ReadUInt16();
			// Implicit VR carries no VR in the stream, so attributes read that way are labelled
			// UN.
			string vr = "UN";
			uint length;
			if (explicitVr)
			{
				vr = Encoding.ASCII.GetString(reader.ReadBytes(2));
				if (LongVrs.Contains(vr))
				{
					// Skips the two reserved bytes.
					reader.ReadUInt16();
					length = reader.ReadUInt32();
				}
				else
					length = reader.ReadUInt16();
			}
			else
				length = reader.ReadUInt32();
			// 0xFFFFFFFF is the undefined length. Only pixel data is kept, split into items;
			// anything else is skipped.
			if (length == 0xFFFFFFFF)
			{
				if (tag == DicomTags.PixelData)
				{
					var items = ReadFragments(reader);
					// The first item is the basic offset table and the rest are fragments; with no
					// items, OffsetTable is null and Fragments is empty.
					return new DicomAttribute(tag, vr, null) { OffsetTable = items.FirstOrDefault(), Fragments = items.Skip(1).ToList() };
				}
				SkipUndefinedLength(reader);
				return null;
			}
			return new DicomAttribute(tag, vr, reader.ReadBytes((int)length));
		}

		/// <summary>
		/// Reads item headers until the sequence delimitation tag (FFFE,E0DD); that tag's length is
		/// read but no data follows it.
		/// </summary>
		private static List<byte[]> ReadFragments(BinaryReader reader)
		{
			var fragments = new List<byte[]>();
			while (true)
			{
				uint tag = ((uint)reader.ReadUInt16() << 16) | reader.ReadUInt16();
				uint length = reader.ReadUInt32();
				if (tag == 0xFFFEE0DD)
					return fragments;
				fragments.Add(reader.ReadBytes((int)length));
			}
		}

		/// <summary>
		/// Tracks nesting: each undefined-length element or item opens a level, and each sequence
		/// (FFFE,E0DD) or item (FFFE,E00D) delimitation closes one, while defined-length entries
		/// are jumped over by their length. For example, an undefined sequence holding one
		/// undefined item goes 1, 2, 1, 0.
		/// </summary>
		private static void SkipUndefinedLength(BinaryReader reader)
		{
			int depth = 1;
			while (depth > 0)
			{
				uint tag = ((uint)reader.ReadUInt16() << 16) | reader.ReadUInt16();
				uint length = reader.ReadUInt32();
				if (tag == 0xFFFEE0DD || tag == 0xFFFEE00D)
					depth--;
				else if (length == 0xFFFFFFFF)
					depth++;
				else
					reader.BaseStream.Position += length;
			}
		}
	}

	internal static class DicomStreamWriter
	{
		public static void Write(BinaryWriter writer, DicomAttribute attribute, bool explicitVr)
		{
			writer.Write((ushort)(attribute.Tag >> 16));
			writer.Write((ushort)(attribute.Tag & 0xFFFF));
			bool encapsulated = attribute.Fragments != null;
			// Encapsulated attributes get the undefined length 0xFFFFFFFF, and their end is marked
			// by the delimitation item written last.
			uint length = encapsulated ? 0xFFFFFFFF : (uint)attribute.Value.Length;
			if (explicitVr)
			{
				writer.Write(Encoding.ASCII.GetBytes(attribute.Vr));
				if (DicomStreamReader.LongVrs.Contains(attribute.Vr))
				{
					writer.Write((ushort)0);
					writer.Write(length);
				}
				else
					writer.Write((ushort)length);
			}
			else
				writer.Write(length);
			if (!encapsulated)
			{
				writer.Write(attribute.Value);
				return;
			}
			// The offset table is always written as the first item, empty when absent, because the
			// reader takes the first item as the table.
			WriteItem(writer, 0xFFFEE000, attribute.OffsetTable ?? new byte[0]);
			foreach (var fragment in attribute.Fragments)
				WriteItem(writer, 0xFFFEE000, fragment.Length % 2 == 0 ? fragment : fragment.Concat(new byte[1]).ToArray());
			// A zero-length sequence delimitation item closes the pixel data.
			WriteItem(writer, 0xFFFEE0DD, new byte[0]);
		}

		private static void WriteItem(BinaryWriter writer, uint tag, byte[] data)
		{
			writer.Write((ushort)(tag >> 16));
			writer.Write((ushort)(tag & 0xFFFF));
			writer.Write((uint)data.Length);
			writer.Write(data);
		}
	}
}

namespace BrateRa.Dicom.IO
{
	/// <summary>
	/// A growable byte buffer with a write position; a buffer made from bytes starts at their beginning.
	/// </summary>
	public class ByteBuffer
	{
		private readonly MemoryStream _stream;

		public ByteBuffer()
		{
			_stream = new MemoryStream();
		}

		public ByteBuffer(byte[] data)
		{
			_stream = new MemoryStream();
			_stream.Write(data, 0, data.Length);
			// The buffer holds its own copy of data and rewinds to 0, so a later Write overwrites
			// from the start instead of appending. Writing 2 bytes into a 4-byte buffer changes
			// the first two bytes and Length stays 4.
			_stream.Position = 0;
		}

		public static Endian LocalMachineEndian
		{
			// This is the byte order BitConverter uses on this machine.
			get { return BitConverter.IsLittleEndian ? Endian.Little : Endian.Big; }
		}

		public int Length
		{
			get { return (int)_stream.Length; }
		}

		public void Write(byte[] data, int offset, int count)
		{
			_stream.Write(data, offset, count);
		}

		public byte[] ToBytes()
		{
			return _stream.ToArray();
		}
	}
}
