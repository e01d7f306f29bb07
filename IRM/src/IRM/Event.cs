using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace IRM
{
	/// <summary>
	/// Event class is the default interface to Error/Event Logging.
	/// </summary>
	public class Event
	{
		/// <summary>
		/// Compared against "Event.Log.Level" (default 0). Error messages need level 1 or more, and
		/// Debug messages need 2 or more.
		/// </summary>
		public enum MsgType { Error = 1, Debug = 2};

		private const string folderIBM = @"\IBM";
		private const string folderIRM = @"\IBM DB2 Records Manager";
		private const string caption = "IBM DB2 Records Manager";

		private static string logFilename = "";

		/// <summary>
		/// Failures are swallowed and logFilename stays "". Later Log calls then fail to open the
		/// file and drop the message silently.
		/// </summary>
		static Event()
		{
			// Create the Event log file if it doesn't exist and enable writing!
			try
			{
				string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + folderIBM;
				if ( !Directory.Exists( folder))
				{
					Directory.CreateDirectory( folder);
				}

				folder += folderIRM;
				if ( !Directory.Exists( folder))
				{
					Directory.CreateDirectory( folder);
				}

				logFilename = folder + @"\IRMClient.log";
				if ( !File.Exists( logFilename))
				{
					StreamWriter stream = File.CreateText( logFilename);
					stream.Close();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The exception header is written at any level. The stack trace is added only at level 3
		/// or more.
		/// </summary>
		public static void Log(Exception ex, bool ShowError)
		{
			try
			{
				// Write to the log file:
				StreamWriter logFile = File.AppendText(logFilename);
				logFile.WriteLine( "{0} - [{1}] {2}", DateTime.Now.ToString("s"), ex.GetType().ToString(), ex.Message);

				// Check if we're logging the stack trace:
				if ( Convert.ToInt32( Config.GetValue("Event.Log.Level", "0"))  >= 3)
				{
					logFile.WriteLine( "   Stack Trace:");
					logFile.WriteLine( ex.StackTrace);
				}

				logFile.Close();

				if ( ShowError)
				{
					// Show the exception :
					MessageBox.Show( Translate( ex.Message), caption);
				}
			}
			catch( Exception)
			{
				// if we can't log it, do nothing
			}
		}

		public static void Log(string msg, MsgType msgType)
		{
			try
			{
				if ( Convert.ToInt32( Config.GetValue("Event.Log.Level", "0"))  >= (int) msgType)
				{
					StreamWriter logFile = File.AppendText(logFilename);
					logFile.WriteLine( "{0} - {1}", DateTime.Now.ToString("s"), msg);
					logFile.Close();
				}
			}
			catch( Exception)
			{
				// if we can't log it, do nothing
			}
		}

		// Translates IRM Server XML-based error msgs into human readable msgs
		private static string Translate( string msg)
		{
			// Each Error element yields one formatted string, concatenated with no separator. For
			// example, Parameter "X", Description "Not found" and Source "S" give "'X' - Not found
			// [Source: S]". Non-XML input, or XML without Error elements, returns msg unchanged.
			string retVal = "";

			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml( msg);
				XmlNodeList errorNodes = xmlDoc.GetElementsByTagName( "Error");

				for ( int count = 0; count < errorNodes.Count; count++)
				{
					string desc = "";
					string source = "";
					string formatMsg = Config.GetValue( "Exception.Message.Format", "{0} [Source: {1}]");

					// get error description and parameter
					XmlNode node = errorNodes.Item( count).SelectSingleNode( "Parameters/Parameter");
					if ( (node != null) && (node.InnerText.Length > 0))
					{
						desc = "'" + node.InnerText + "' - ";
					}

					node = errorNodes.Item( count).SelectSingleNode( "Description");
					if ( (node != null) && (node.InnerText.Length > 0))
					{
						desc += node.InnerText;
					}

					// get error source
					node = errorNodes.Item( count).SelectSingleNode( "Source");
					if ( (node != null) && (node.InnerText.Length > 0))
					{
						source = node.InnerText;
					}

					retVal += string.Format( formatMsg, desc, source);
				}
			}
			catch( Exception)
			{
				retVal = msg;
			}

			if ( retVal.Length > 0)
				return retVal;
			else
				return msg;
		}
	}
}
