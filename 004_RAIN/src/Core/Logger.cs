namespace RAIN.Core
{
	using System;
	using System.IO;
	using UnityEngine;

	/// <summary>
	/// Single shared logger reached through Instance; the constructor is private.
	/// </summary>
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

		static Logger() {}

		public static Logger Instance
		{
			get {return instance;}
		}

		public void Restart()
		{
		}

		public void Log(string message)
		{
		}
		
		/// <summary>
		/// Stops writing to the log; Restart opens it again.
		/// </summary>
		public void Stop()
		{
		}

		#region IDisposable implementation
		void IDisposable.Dispose()
		{
		}
		#endregion
	}
}
