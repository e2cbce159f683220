/*
 * Writes each message as one line on standard error, with the time, the level, the logger's name
 * and its key/value pairs. LogManager names each logger after the class whose code asked for it.
 * Debug lines appear only while the shared static DebugEnabled flag is set.
 */
using System;
using System.Linq;
using System.Web.Script.Serialization;

namespace Hydra.Log
{
	public interface ILogger
	{
		bool IsDebugEnabled { get; }
		void Debug(string message, params object[] keyValues);
		void Info(string message, params object[] keyValues);
		void Error(string message, params object[] keyValues);
	}

	/// <summary>
	/// Writes a message and its key/value pairs to standard error.
	/// </summary>
	public class Logger : ILogger
	{
		public static bool DebugEnabled;

		private readonly string _name;

		public Logger(string name)
		{
			_name = name;
		}

		public bool IsDebugEnabled
		{
			get { return DebugEnabled; }
		}

		public void Debug(string message, params object[] keyValues)
		{
			if (DebugEnabled)
				Write("DEBUG", message, keyValues);
		}

		public void Info(string message, params object[] keyValues)
		{
			Write("INFO", message, keyValues);
		}

		public void Error(string message, params object[] keyValues)
		{
			Write("ERROR", message, keyValues);
		}

		private void Write(string level, string message, object[] keyValues)
		{
			// Arguments are read in pairs, and with an odd count the last one is dropped. For
			// example, ("Id", 5, "x") gives "Id=5".
			var pairs = Enumerable.Range(0, keyValues.Length / 2).Select(i => keyValues[2 * i] + "=" + keyValues[2 * i + 1]);
			// The format "s" gives a sortable local timestamp with no time zone.
			Console.Error.WriteLine("{0:s} {1} {2}: {3} {4}", DateTime.Now, level, _name, message, string.Join(", ", pairs));
		}
	}

	public static class LogManager
	{
		public static Logger GetCurrentClassLogger()
		{
			// Frame 1 is the calling method. From a static field initializer that is the class's
			// static constructor, so DeclaringType is the calling class.
			return new Logger(new System.Diagnostics.StackFrame(1).GetMethod().DeclaringType.FullName);
		}
	}

	public static class LogExtensions
	{
		public static string ToJsonLog(this object value)
		{
			return new JavaScriptSerializer().Serialize(value);
		}
	}
}
