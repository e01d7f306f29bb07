/*
 * Stores settings as key/value "add" elements under /configuration/appSettings in an XML file in
 * the user's application data folder, and creates the folders and seeds the file from an embedded
 * resource the first time it is needed. Reads are served from a static Hashtable, which is filled
 * by successful reads and writes and cleared by Reset. Encrypted values use a key and IV derived
 * from the resolved local host name and a fixed salt, with Rijndael over UTF-16 text, stored as
 * Base64. The static constructor must set filename before it calls Reset, because Reset tests and
 * writes that path.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Security.Cryptography;
using System.Text;
using System.Net;

namespace IRM
{
	/// <summary>
	/// Configuration Class An interface to the IRMClient.config file.
	/// </summary>
	public class Config
	{
		/// <summary>
		/// Each segment starts with a backslash so plain concatenation onto the folder path builds
		/// a valid path.
		/// </summary>
		private const string folderIBM = @"\IBM";
		private const string folderIRM = @"\IBM DB2 Records Manager";
		private const string fileConfig = @"\IRMClient.config";
		/// <summary>
		/// Holds values already read or written; nothing here notices later edits to the file until
		/// Reset replaces the table.
		/// </summary>
		private static Hashtable cache = null;

		/// <summary>
		/// Set to the resolved host name of "localhost" and shared by Encrypt and Decrypt, so
		/// stored values only decrypt where that name resolves the same way.
		/// </summary>
		static string password = "";
		static string filename = "";

		/// <summary>
		/// Encrypt and Decrypt both use these bytes; changing them makes every stored encrypted
		/// value unreadable.
		/// </summary>
		private static readonly byte[] salt = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");

		static Config()
		{
			password = Dns.Resolve( "localhost").HostName;
			filename = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + folderIBM + folderIRM + fileConfig;

			Reset();
		}

		public static void Reset()
		{
			// Creates the two folder levels one at a time, outer folder first.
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

			// An existing file is never overwritten; the embedded resource is parsed as XML before
			// saving, so it must be well-formed.
			if ( !File.Exists( filename))
			{
				StreamReader default_file = new StreamReader( Assembly.GetExecutingAssembly().GetManifestResourceStream("IRM.Config.xml"));
				XmlDocument config_doc = new XmlDocument();
				config_doc.LoadXml( default_file.ReadToEnd());
				default_file.Close();
				config_doc.Save( filename);
			}

			cache = new Hashtable();
		}

		/// <summary>
		/// Returns the cached value if present; otherwise loads the whole file on each miss, and
		/// any failure (missing file, missing node, missing value attribute) returns defaultValue
		/// without caching it, so the next call reads the file again.
		/// </summary>
		public static string GetValue( string Key, string defaultValue)
		{
			// See if we've cached this value already:
			if ( cache.ContainsKey( Key))
			{
				return cache[Key].ToString();
			}

			// Get the value from the config file:
			string value = defaultValue;
			try
			{
				XmlDocument config_doc = new XmlDocument();
				config_doc.Load( filename);
				// Key is placed inside single quotes in the XPath, so a key containing an
				// apostrophe fails to parse and falls through to the default.
				XmlNode node = config_doc.SelectSingleNode("/configuration/appSettings/add[@key='" + Key + "']");
				value = node.Attributes.GetNamedItem("value").Value;

				cache[Key] = value;	// cache
			}
			catch( Exception)
			{
				// for key misses on event and description keys, we won't log the missing key
				if ( ( Key.IndexOf("Event.") == -1) && 
					( Key.IndexOf("Desc.") == -1))
				{
					Event.Log("[IRM.Config.GetValue()] Failed to fetch key: '" + Key + "'", Event.MsgType.Debug);
				}
			}				

			return value;
		}

		/// <summary>
		/// Updates the value attribute of a matching element or appends a new one, then saves the
		/// whole file; errors are swallowed after logging.
		/// </summary>
		public static void SetValue( string Key, string Value)
		{
			try
			{
				XmlDocument config_doc = new XmlDocument();
				config_doc.Load( filename);

				XmlNode node = config_doc.SelectSingleNode("/configuration/appSettings/add[@key='" + Key + "']");
				if ( node != null)
				{
					node.Attributes.GetNamedItem("value").Value = Value;
				}
				else
				{
					// Add a new appSetting:
					node = config_doc.SelectSingleNode("/configuration/appSettings");
					XmlElement newElem = config_doc.CreateElement("","add","");
					XmlAttribute newAttr = newElem.SetAttributeNode("key","");
					newAttr.Value = Key;
					newAttr = newElem.SetAttributeNode("value","");
					newAttr.Value = Value;
					node.AppendChild(newElem);
				}

				config_doc.Save( filename);
				// The cache is updated only after Save succeeds, so a failed write leaves the
				// cached value unchanged.
				cache[Key] = Value;	// cache
			}
			catch( Exception)
			{
				if ( Key.IndexOf("Event.") == -1)
				{
					Event.Log("[IRM.Config.SetValue()] Failed to set key: '" + Key + "'", Event.MsgType.Debug);
				}
			}
		}

		public static string GetDecryptedValue( string Key)
		{
			string value = GetValue( Key, "");
			// An empty or missing stored value returns "" without attempting to decrypt.
			return ( value.Length > 0 ? Decrypt( value) : "");
		}

		public static void SetEncryptedValue( string Key, string Value)
		{
			SetValue( Key, Encrypt( Value));
		}

		/// <summary>
		/// Derives the 32-byte key first and the 16-byte IV second from one PasswordDeriveBytes
		/// instance; Decrypt must request the same sizes in the same order to get the same bytes.
		/// </summary>
		public static string Encrypt(string clearText)
		{
			byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, salt);
			byte[] encryptedData = Encrypt(clearBytes, 
				pdb.GetBytes(32), pdb.GetBytes(16));
			return Convert.ToBase64String(encryptedData);
		}
		private static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
		{
			MemoryStream ms = new MemoryStream();
			Rijndael alg = Rijndael.Create();
			alg.Key = Key;
			alg.IV = IV;
			CryptoStream cs = new CryptoStream(ms, 
				alg.CreateEncryptor(), CryptoStreamMode.Write);
			cs.Write(clearData, 0, clearData.Length);
			// Closing the CryptoStream writes the final padded block; reading ms before this would
			// miss it.
			cs.Close();
			byte[] encryptedData = ms.ToArray();
			return encryptedData;
		}

		/// <summary>
		/// Any exception from Base64 decoding or decryption propagates to the caller, including
		/// through GetDecryptedValue.
		/// </summary>
		public static string Decrypt(string cipherText)
		{
			byte[] cipherBytes = Convert.FromBase64String(cipherText);
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, salt);
			byte[] decryptedData = Decrypt(cipherBytes, 
				pdb.GetBytes(32), pdb.GetBytes(16));
			return System.Text.Encoding.Unicode.GetString(decryptedData);
		}
		private static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
		{
			MemoryStream ms = new MemoryStream();
			Rijndael alg = Rijndael.Create();
			alg.Key = Key;
			alg.IV = IV;
			CryptoStream cs = new CryptoStream(ms, 
				alg.CreateDecryptor(), CryptoStreamMode.Write);
			cs.Write(cipherData, 0, cipherData.Length);
			cs.Close();
			byte[] decryptedData = ms.ToArray();
			return decryptedData;
		}
	}
}
