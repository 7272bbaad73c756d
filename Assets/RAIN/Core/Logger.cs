/*
 * Process-wide logger with a single instance created by the static constructor. Restart opens the
 * file, Log writes to it and optionally to the Unity console, and Stop closes it.
 */
namespace RAIN.Core
{
	using System;
	using System.IO;
	using UnityEngine;

	public class Logger : IDisposable
	{
		public bool loggingEnabled;
		public bool logToUnityConsole;
		public string logFilePath;

		//Instance members
		private StreamWriter writer;
		private static Logger instance;
		
		private Logger() {}


		/******** STATIC MEMBERS ********/

		static Logger()
		{
			instance = new Logger();
		}

		public static Logger Instance
		{
			get {return instance;}
		}

		/// <summary>
		/// Starts the log file at logFilePath anew when logging is enabled.
		/// </summary>
		public void Restart()
		{
			Stop();
			if (loggingEnabled)
			{
				// false overwrites any existing file; AutoFlush writes each line to disk as soon
				// as it is logged.
				writer = new StreamWriter(logFilePath, false);
				writer.AutoFlush = true;
			}
		}

		public void Log(string message)
		{
			// loggingEnabled gates both outputs; with it on but no Restart, only the console can
			// receive messages.
			if (!loggingEnabled) return;
			if (writer != null) writer.WriteLine(message);
			if (logToUnityConsole) Debug.Log(message);
		}
		
		public void Stop()
		{
			// Stop does nothing when no file is open, which lets Restart call it first.
			if (writer == null) return;
			writer.Close();
			writer = null;
		}

		#region IDisposable implementation
		void IDisposable.Dispose()
		{
			Stop();
		}
		#endregion
	}
}
