// Stand-in for the core of the ECG conversion toolkit that the MUSE-XML plug-in implements (not served by any
// registry): the plug-in entry, the reader and format bases, and the format configuration.
using System;
using System.IO;

namespace ECGConversion
{
	/// <summary>
	/// One format a plug-in brings: its name, file extension, format and reader types.
	/// </summary>
	public class ECGPlugin
	{
		public ECGPlugin(string name, string extension, Type format, Type reader, bool canConvert)
		{
			Name = name;
			Extension = extension;
			Format = format;
			Reader = reader;
			CanConvert = canConvert;
		}

		public string Name { get; }
		public string Extension { get; }
		public Type Format { get; }
		public Type Reader { get; }
		public bool CanConvert { get; }
	}

	/// <summary>
	/// The options of a format; a format with none has no configuration.
	/// </summary>
	public class ECGConfig
	{
		public virtual void Set(ECGConfig other)
		{
		}

		public virtual bool ConfigurationWorks()
		{
			return true;
		}
	}

	public abstract class IECGReader
	{
		/// <summary>
		/// The code of the last read's error; 0 where it succeeded.
		/// </summary>
		public int LastError { get; protected set; }

		public abstract IECGFormat Read(string file, int offset, ECGConfig cfg);
		public abstract IECGFormat Read(Stream input, int offset, ECGConfig cfg);
		public abstract IECGFormat Read(byte[] buffer, int offset, ECGConfig cfg);
		public abstract string getErrorMessage();
	}

	public abstract class IECGFormat
	{
		public ECGConfig Config { get; protected set; }

		public abstract bool CheckFormat(Stream input, int offset);
		public abstract bool CheckFormat(byte[] buffer, int offset);
		public abstract int Read(Stream input, int offset);
		public abstract int Read(byte[] buffer, int offset);
		public abstract bool Works();
	}
}
