using System;
using System.Collections.Generic;
using System.Globalization;

namespace SelnoMex
{
	/// <summary>
	/// One record of a firmware image in Intel HEX text (":LLAAAATT" + data + checksum):
	/// its type (0 data, 1 end of file, 2 and 4 extended addresses, 3 and 5 start addresses),
	/// its address and its data. The address of a data record is the full flash address, the
	/// extended address records before it already added in. CommDevice.UploadHexRecords sends
	/// the records to the controller.
	/// </summary>
	public class HexRecord
	{
		public const byte DataRecord = 0;
		public const byte EndOfFileRecord = 1;

		public int Address;
		public byte Type;
		public byte[] Data;

		/// <summary>
		/// Reads every record of an Intel HEX text, in order. Each record starts at a colon;
		/// line breaks and other white space between records are skipped. A malformed record or
		/// a wrong checksum throws FormatException.
		/// </summary>
		public static HexRecord[] CreateHexRecords(string text)
		{
			List<HexRecord> records = new List<HexRecord>();
			int baseAddress = 0;
			int i = 0;
			while (i < text.Length)
			{
				if (char.IsWhiteSpace(text[i]))
				{
					i++;
					continue;
				}
				if (text[i] != ':' || i + 11 > text.Length)
					throw new FormatException("Not an Intel HEX record at character " + i);
				int count = ReadByte(text, i + 1);
				if (i + 11 + 2 * count > text.Length)
					throw new FormatException("Intel HEX record cut short at character " + i);
				byte[] raw = new byte[count + 5];
				for (int k = 0; k < raw.Length; k++)
					raw[k] = (byte)ReadByte(text, i + 1 + 2 * k);
				int sum = 0;
				foreach (byte b in raw)
					sum += b;
				if ((sum & 0xFF) != 0)
					throw new FormatException("Wrong Intel HEX checksum at character " + i);

				HexRecord record = new HexRecord();
				record.Type = raw[3];
				record.Address = (raw[1] << 8) | raw[2];
				record.Data = new byte[count];
				Array.Copy(raw, 4, record.Data, 0, count);
				if (record.Type == DataRecord)
					record.Address += baseAddress;
				else if (record.Type == 2 && count == 2)
					baseAddress = ((raw[4] << 8) | raw[5]) << 4;
				else if (record.Type == 4 && count == 2)
					baseAddress = ((raw[4] << 8) | raw[5]) << 16;
				records.Add(record);
				i += 11 + 2 * count;
			}
			return records.ToArray();
		}

		private static int ReadByte(string text, int at)
		{
			int value;
			if (!int.TryParse(text.Substring(at, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value))
				throw new FormatException("Not a hex digit pair at character " + at);
			return value;
		}
	}
}
