namespace SelnoMex
{
	/// <summary>
	/// One 13-byte packet of the controller's protocol:
	/// byte 0 the command (PacketTypes), byte 1 the status of a reply (0 = done),
	/// bytes 2-3 the block number (low, high), byte 4 the count of data bytes,
	/// bytes 5-12 up to eight data bytes.
	/// </summary>
	public class Packet
	{
		public const int Size = 13;
		public const int DataStart = 5;
		public const int DataLength = 8;

		public byte[] Data = new byte[Size];

		public Packet()
		{
		}

		public Packet(PacketTypes type)
		{
			Data[0] = (byte)type;
		}

		public PacketTypes Type
		{
			get { return (PacketTypes)Data[0]; }
		}

		public int Block
		{
			get { return Data[2] | (Data[3] << 8); }
			set { Data[2] = (byte)value; Data[3] = (byte)(value >> 8); }
		}
	}
}
