// Stand-in for the speed control behind the USB HotWire. It answers the packets of the
// controller protocol (see Packet) from its own memory: its identity (4-character type +
// 3-digit version), serial number, on-time and date stamp, a 64-byte settings image and 512
// bytes of throttle tables. The memory is kept in a file, so it outlasts a restart of the
// program as a real controller's would.
// Settings (environment variables):
//   SELNOMEX_HOTWIRE      the identity of a new controller, e.g. R2TM276 (the default) or BX1T210;
//                         "none" means no HotWire is attached.
//   SELNOMEX_HOTWIRE_DIR  the folder of the memory files (default: <temp>/selnomex-hotwire); one
//                         file per identity setting. While a file named "unplugged" is in that
//                         folder the controller is not attached and does not answer.
using System;
using System.IO;
using System.Text;

namespace SelnoMex.HIDDevice
{
	public class SimulatedController
	{
		public const string DefaultIdentity = "R2TM276";

		private static SimulatedController _instance;

		/// <summary>False makes the controller stop answering (a test's way to unplug it).</summary>
		public static bool Answering = true;

		private readonly string _folder;
		private readonly string _file;
		private readonly bool _none;
		public string Identity;
		public string SerialNumber;
		public string OnTime;
		public string DateStamp;
		public byte[] Settings = new byte[64];
		public byte[] Throttle = new byte[512];

		public static SimulatedController Instance
		{
			get
			{
				lock (typeof(SimulatedController))
				{
					if (_instance == null)
						_instance = new SimulatedController(Environment.GetEnvironmentVariable("SELNOMEX_HOTWIRE"),
							Environment.GetEnvironmentVariable("SELNOMEX_HOTWIRE_DIR"));
					return _instance;
				}
			}
		}

		/// <summary>Replaces the controller by the one the settings give (a test's way to plug another in).</summary>
		public static SimulatedController Plug(string identity, string folder)
		{
			lock (typeof(SimulatedController))
			{
				_instance = new SimulatedController(identity, folder);
				return _instance;
			}
		}

		private SimulatedController(string identity, string folder)
		{
			if (string.IsNullOrEmpty(identity))
				identity = DefaultIdentity;
			_none = identity.Equals("none", StringComparison.OrdinalIgnoreCase);
			_folder = string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "selnomex-hotwire") : folder;
			_file = Path.Combine(_folder, identity + ".hotwire");
			Identity = identity.ToUpperInvariant();
			if (!_none && !Load())
				Seed();
		}

		public bool Attached
		{
			get { return !_none && !File.Exists(Path.Combine(_folder, "unplugged")); }
		}

		private void Seed()
		{
			SerialNumber = "SM" + Math.Abs(Identity.GetHashCode() % 1000000).ToString("000000");
			OnTime = "0:00";
			DateStamp = DateTime.Today.ToString("yyyy-MM-dd");
			// The settings windows' own defaults: FormR1's defaultvalues, FormB1's DEF_ bytes.
			byte[] defaults = Identity.StartsWith("B1R") || Identity.StartsWith("BX1T")
				? new byte[] { 85, 1, 51, 51, 1, 2, 230, 0, 40, 3, 3, 0, 6, 148, 8, 248, 11, 93, 67, 7, 252, 241, 230, 219 }
				: new byte[] { 85, 0, 99, 128, 3, 0, 0, 9, 128, 11, 204, 0, 178, 4, 2, 1, 255, 3, 3, 8, 91, 15, 61, 85, 0, 1, 0, 1, 1, 175, 10, 253, 11, 0, 25, 1, 44, 0, 175, 10, 253, 11, 0, 25, 1, 200, 25, 10, 60, 192, 237, 7, 252, 241, 230, 219 };
			defaults.CopyTo(Settings, 0);
			// Every table starts as the straight profile (RSprofile3): 0, 3, 7, 11 … 251.
			for (int i = 0; i < Throttle.Length; i++)
				Throttle[i] = (byte)(i % 64 == 0 ? 0 : 4 * (i % 64) - 1);
		}

		private bool Load()
		{
			if (!File.Exists(_file))
				return false;
			foreach (string line in File.ReadAllLines(_file))
			{
				int eq = line.IndexOf('=');
				if (eq < 0)
					continue;
				string value = line.Substring(eq + 1);
				switch (line.Substring(0, eq))
				{
					case "identity": Identity = value; break;
					case "serial": SerialNumber = value; break;
					case "ontime": OnTime = value; break;
					case "datestamp": DateStamp = value; break;
					case "settings": Settings = FromHex(value); break;
					case "throttle": Throttle = FromHex(value); break;
				}
			}
			return true;
		}

		protected void Save()
		{
			Directory.CreateDirectory(_folder);
			File.WriteAllText(_file, "identity=" + Identity + "\nserial=" + SerialNumber + "\nontime=" + OnTime +
				"\ndatestamp=" + DateStamp + "\nsettings=" + BitConverter.ToString(Settings).Replace("-", "") +
				"\nthrottle=" + BitConverter.ToString(Throttle).Replace("-", "") + "\n");
		}

		private static byte[] FromHex(string hex)
		{
			byte[] bytes = new byte[hex.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
				bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
			return bytes;
		}

		/// <summary>
		/// The reply to one 13-byte request, or null when the controller does not answer.
		/// </summary>
		public byte[] Answer(byte[] request)
		{
			if (!Answering || !Attached)
				return null;
			lock (this)
			{
				byte[] reply = new byte[Packet.Size];
				reply[0] = request[0];
				reply[1] = Execute((PacketTypes)request[0], request[2] | (request[3] << 8), request, reply) ? (byte)0 : (byte)1;
				return reply;
			}
		}

		private bool Execute(PacketTypes command, int block, byte[] request, byte[] reply)
		{
			switch (command)
			{
				case PacketTypes.eraseFlash:
					return EraseFlash();
				case PacketTypes.writeFlash:
					return WriteFlash(block, request);
				case PacketTypes.rebootHoldDataLow:
					return Restart();
				case PacketTypes.pingDevice:
					return true;
				case PacketTypes.getBootloaderVersion:
					return ReadText(Identity, block, reply);
				case PacketTypes.getSerialNumber:
					return ReadText(SerialNumber, block, reply);
				case PacketTypes.getOnTime:
					return ReadText(OnTime, block, reply);
				case PacketTypes.getDateStamp:
					return ReadText(DateStamp, block, reply);
				case PacketTypes.getProgramValues:
					return ReadBlock(Settings, block, reply);
				case PacketTypes.getThrottleValues:
					return ReadBlock(Throttle, block, reply);
				case PacketTypes.setProgramValues:
					return WriteBlock(Settings, block, request);
				case PacketTypes.setThrottleValues:
					return WriteBlock(Throttle, block, request);
				case PacketTypes.eraseProgramValues:
					return Erase(Settings);
				case PacketTypes.eraseThrottleValues:
					return Erase(Throttle);
				case PacketTypes.getLoggedDataLength:
				case PacketTypes.getLoggedData:
				case PacketTypes.eraseLoggedData:
					return DataLog(command, block, reply);
			}
			return false;
		}

		#region Flash memory: erase, write, restart into the firmware it holds

		/// <summary>Size of the flash memory, 8 KB.</summary>
		public const int FlashSize = 0x2000;

		/// <summary>
		/// Where a main firmware image carries the identity it makes the controller report: 7
		/// ASCII characters, a 4-character type and a 3-digit version, e.g. "R2TM278".
		/// </summary>
		public const int IdentityAddress = 0x1FF8;

		private byte[] _flash;

		private string FlashFile
		{
			get { return Path.ChangeExtension(_file, ".flash"); }
		}

		/// <summary>The flash memory, kept in a file beside the memory file.</summary>
		public byte[] Flash
		{
			get
			{
				if (_flash == null && File.Exists(FlashFile))
					_flash = File.ReadAllBytes(FlashFile);
				else if (_flash == null)
				{
					_flash = new byte[FlashSize];
					for (int i = 0; i < FlashSize; i++)
						_flash[i] = 0xFF;
				}
				return _flash;
			}
		}

		private bool EraseFlash()
		{
			for (int i = 0; i < Flash.Length; i++)
				Flash[i] = 0xFF;
			SaveFlash();
			return true;
		}

		/// <summary>
		/// Eight bytes programmed at the address in the block field: as in real flash,
		/// programming only clears bits, so a 0xFF leaves a byte as it was, and bytes past the end
		/// of the memory must be 0xFF. A request without data marks the end of an image, and the
		/// controller restarts, into the new firmware when the image was a main one.
		/// </summary>
		private bool WriteFlash(int address, byte[] request)
		{
			if (request[4] == 0)
				return Restart();
			if (address >= FlashSize)
				return false;
			for (int i = 0; i < Packet.DataLength; i++)
			{
				byte value = request[Packet.DataStart + i];
				if (address + i < FlashSize)
					Flash[address + i] &= value;
				else if (value != 0xFF)
					return false;
			}
			SaveFlash();
			return true;
		}

		/// <summary>
		/// The controller restarts: when its flash holds a main firmware image, it reports the
		/// identity that image carries from then on; otherwise it keeps the one it had.
		/// </summary>
		private bool Restart()
		{
			if (HasFirmwareIdentity())
			{
				Identity = Encoding.ASCII.GetString(Flash, IdentityAddress, 7);
				Save();
			}
			return true;
		}

		private bool HasFirmwareIdentity()
		{
			string text = Encoding.ASCII.GetString(Flash, IdentityAddress, 7);
			for (int i = 0; i < text.Length; i++)
				if (!(i < 4 ? char.IsUpper(text[i]) || char.IsDigit(text[i]) : char.IsDigit(text[i])))
					return false;
			return true;
		}

		private void SaveFlash()
		{
			Directory.CreateDirectory(_folder);
			File.WriteAllBytes(FlashFile, Flash);
		}

		#endregion

		private static bool ReadText(string text, int block, byte[] reply)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			int start = block * Packet.DataLength;
			if (start > bytes.Length)
				return false;
			int count = Math.Min(Packet.DataLength, bytes.Length - start);
			Array.Copy(bytes, start, reply, Packet.DataStart, count);
			reply[4] = (byte)count;
			return true;
		}

		private static bool ReadBlock(byte[] memory, int block, byte[] reply)
		{
			if ((block + 1) * Packet.DataLength > memory.Length)
				return false;
			Array.Copy(memory, block * Packet.DataLength, reply, Packet.DataStart, Packet.DataLength);
			reply[4] = Packet.DataLength;
			return true;
		}

		private bool WriteBlock(byte[] memory, int block, byte[] request)
		{
			if ((block + 1) * Packet.DataLength > memory.Length)
				return false;
			Array.Copy(request, Packet.DataStart, memory, block * Packet.DataLength, Packet.DataLength);
			Save();
			return true;
		}

		private bool Erase(byte[] memory)
		{
			for (int i = 0; i < memory.Length; i++)
				memory[i] = 0xFF;
			Save();
			return true;
		}

		// The data log, in the layout Data.Session reads: sessions one after another, each an
		// 8-byte header and then 8 bytes a sample (16-bit values low byte first).
		//   header: 0xA5 0x5A, sample count (16 bits), sample interval in ms (16 bits), session number (16 bits)
		//   sample: throttle in % (signed byte), supply voltage reading, current reading (16 bits),
		//           ESC temperature reading, motor thermistor voltage (20 mV a step), RPM / 10 (16 bits)
		// A new controller holds three sessions; erasing empties the log, and the empty log is kept
		// in <identity>.datalog next to the memory file.
		private byte[] _loggedData;

		private string LogFile
		{
			get { return Path.ChangeExtension(_file, ".datalog"); }
		}

		public byte[] LoggedData
		{
			get
			{
				if (_loggedData == null)
					_loggedData = File.Exists(LogFile) ? File.ReadAllBytes(LogFile) : SeedLog();
				return _loggedData;
			}
		}

		private static byte[] SeedLog()
		{
			int[] counts = { 40, 24, 60 };
			MemoryStream log = new MemoryStream();
			for (int s = 0; s < counts.Length; s++)
			{
				log.Write(new byte[] { 0xA5, 0x5A, (byte)counts[s], 0, 100, 0, (byte)(s + 1), 0 }, 0, 8);
				for (int i = 0; i < counts[s]; i++)
				{
					// Full throttle and back, then braking; the pack sags and both sensors warm up.
					int throttle = (int)Math.Round(100 * Math.Sin(2 * Math.PI * i / counts[s]));
					int rpm = Math.Max(throttle, 0) * 30;
					log.Write(new byte[] { (byte)throttle, (byte)(130 - i / 4), (byte)Math.Abs(throttle / 2), 0,
						(byte)(30 + i / 3), (byte)(115 - i), (byte)rpm, (byte)(rpm >> 8) }, 0, 8);
				}
			}
			return log.ToArray();
		}

		private bool DataLog(PacketTypes command, int block, byte[] reply)
		{
			if (command == PacketTypes.getLoggedData)
				return ReadBlock(LoggedData, block, reply);
			if (command == PacketTypes.getLoggedDataLength)
			{
				for (int i = 0; i < 4; i++)
					reply[Packet.DataStart + i] = (byte)(LoggedData.Length >> (8 * i));
				reply[4] = 4;
				return true;
			}
			_loggedData = new byte[0];
			Directory.CreateDirectory(_folder);
			File.WriteAllBytes(LogFile, _loggedData);
			return true;
		}
	}
}
