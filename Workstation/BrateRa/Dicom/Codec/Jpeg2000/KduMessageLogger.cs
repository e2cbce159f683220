/*
 * Receives Kakadu message text piece by piece and buffers it until flush. Flush writes the
 * collected text to the log at the configured level and, for the error instance, throws
 * DicomCodecException when the message ends.
 */
using BrateRa.Common;
using kdu_mni;
using text=System.String;

namespace BrateRa.Dicom.Codec.Jpeg2000
{
	internal sealed class KduMessageLogger : Ckdu_message
	{
		private readonly LogLevel _logLevel;
		private readonly bool _throwIfError;
		[System.ThreadStatic]
		private System.Text.StringBuilder _sb = new System.Text.StringBuilder();
		
		public KduMessageLogger(bool throwIfError, LogLevel logLevel)
		{
			_throwIfError = throwIfError;
			_logLevel = logLevel;
		}
		
		public override void put_text(string text)
		{
			// Null or empty text clears the buffer instead of appending to it.
			if (string.IsNullOrEmpty(text))
				_sb.Length = 0;
			else
				_sb.Append(text);
		}
		
		public override void flush(bool endOfMessage)
		{
			text s = _sb.ToString();
			_sb = new System.Text.StringBuilder();
			
			Platform.Log(_logLevel, s);
			if (endOfMessage && _throwIfError)
				throw new DicomCodecException(s);
		}
	}
}
