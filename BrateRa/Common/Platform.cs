/*
 * Writes log lines to standard error and drops those below a minimum level. Every overload ends in
 * the object overload, which does the filtering.
 */
using System;

namespace BrateRa.Common
{
	public enum LogLevel
	{
		Debug,
		Info,
		Warn,
		Error,
		Fatal
	}

	public enum MessageBoxActions
	{
		Ok,
		OkCancel,
		YesNo,
		YesNoCancel
	}

	public static class ProductInformation
	{
		public const string Name = "AIM on BrateRa";
	}

	/// <summary>
	/// Platform services: the log, written to standard error.
	/// </summary>
	public static class Platform
	{
		public static LogLevel MinimumLogLevel = LogLevel.Info;

		public static void Log(LogLevel level, object message)
		{
			// The comparison follows the enum's declaration order, so with the default Info, Debug
			// lines are dropped and Info through Fatal are written.
			if (level >= MinimumLogLevel)
				Console.Error.WriteLine("{0:s} {1}: {2}", DateTime.Now, level, message);
		}

		public static void Log(LogLevel level, string message, params object[] args)
		{
			// With no arguments the message is used as it is, so braces in it can't make
			// string.Format throw.
			Log(level, (object)(args == null || args.Length == 0 ? message : string.Format(message, args)));
		}

		public static void Log(LogLevel level, Exception exception, string message, params object[] args)
		{
			Log(level, (object)((args == null || args.Length == 0 ? message : string.Format(message, args)) + Environment.NewLine + exception));
		}
	}
}
