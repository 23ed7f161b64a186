/*
 * A setup profile file (*.car): the Setup tab's text (ten '~'-joined fields, the last the device
 * type) and the controller's settings bytes. The file is text:
 *     HotWire setup
 *     settings=<two hex digits per byte>
 *     setup=<setup text>
 * and by default it is saved encoded: the line "HotWire setup, encoded" followed by that text in
 * UTF-8, each byte XORed with a running key, in Base64. Loading reads either form.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SelnoMex
{
	public class UserProfile
	{
		private const string Header = "HotWire setup";
		private const string EncodedHeader = "HotWire setup, encoded";
		private const string Filter = "HotWire setups (*.car)|*.car|All files (*.*)|*.*";

		private string setup;
		private byte[] settings;
		private string deviceType;
		private bool encode = true;

		/// <summary>
		/// settings is the array a load copies the file's bytes into, and the bytes a save writes.
		/// </summary>
		public UserProfile(string setupText, byte[] settings, string deviceType)
		{
			this.setup = setupText;
			this.settings = settings;
			this.deviceType = deviceType;
		}

		/// <summary>
		/// The setup text last loaded, or the one given when nothing was loaded.
		/// </summary>
		public string GetSetup
		{
			get { return setup; }
		}

		public void SetSaveUserProfileDataEncryption(bool encrypt)
		{
			encode = encrypt;
		}

		/// <summary>
		/// Asks for a file name and writes the profile there; an export or backup starts in the
		/// user's documents folder. A cancelled dialog writes nothing.
		/// </summary>
		public void SaveUserProfileData(bool exportOrBackup)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Title = "Save Setup";
				dialog.Filter = Filter;
				dialog.DefaultExt = "car";
				dialog.FileName = deviceType + " " + DateTime.Now.ToString("yyyy-MM-dd") + ".car";
				if (exportOrBackup)
				{
					dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
				}
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				try
				{
					File.WriteAllText(dialog.FileName, encode ? Encode(Format()) : Format());
				}
				catch (Exception e)
				{
					CustomMessageBox.MyMessageBox.ShowBox(5, "The setup could not be saved:\n" + e.Message, 255, 0, 0);
				}
			}
		}

		/// <summary>
		/// Asks for a profile file and loads it: its bytes go into the array given to the constructor
		/// and its setup text into GetSetup. A cancelled dialog or an unreadable file changes nothing.
		/// </summary>
		public void GetUserProfileData()
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Title = "Load Setup";
				dialog.Filter = Filter;
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				try
				{
					Read(File.ReadAllText(dialog.FileName));
				}
				catch (Exception e)
				{
					CustomMessageBox.MyMessageBox.ShowBox(5, "The setup could not be read:\n" + e.Message, 255, 0, 0);
				}
			}
		}

		private string Format()
		{
			return Header + "\nsettings=" + BitConverter.ToString(settings ?? new byte[0]).Replace("-", "") + "\nsetup=" + setup;
		}

		private void Read(string text)
		{
			string[] parts = text.Split(new char[] { '\n' }, 3);
			if (parts[0].TrimEnd('\r') == EncodedHeader && parts.Length > 1)
			{
				parts = Decode(parts[1].Trim()).Split(new char[] { '\n' }, 3);
			}
			if (parts.Length < 3 || parts[0].TrimEnd('\r') != Header || !parts[1].StartsWith("settings=") || !parts[2].StartsWith("setup="))
			{
				throw new InvalidDataException("This is not a HotWire setup file.");
			}
			string hex = parts[1].Substring("settings=".Length).Trim();
			byte[] bytes = new byte[hex.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
			}
			if (settings != null)
			{
				Array.Copy(bytes, settings, Math.Min(bytes.Length, settings.Length));
			}
			setup = parts[2].Substring("setup=".Length);
		}

		private static string Encode(string plain)
		{
			return EncodedHeader + "\n" + Convert.ToBase64String(Scramble(Encoding.UTF8.GetBytes(plain))) + "\n";
		}

		private static string Decode(string base64)
		{
			return Encoding.UTF8.GetString(Scramble(Convert.FromBase64String(base64)));
		}

		/// <summary>
		/// XORs each byte with a running key; doing it twice gives the bytes back.
		/// </summary>
		private static byte[] Scramble(byte[] data)
		{
			for (int i = 0; i < data.Length; i++)
			{
				data[i] ^= (byte)(0xA5 + 7 * i);
			}
			return data;
		}
	}
}
