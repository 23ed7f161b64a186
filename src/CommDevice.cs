using System;
using System.Text;

namespace SelnoMex
{
	/// <summary>
	/// The link to a controller. A derived class moves single packets (WritePacket, ReadPacket);
	/// this class speaks the controller's protocol over them: each call is one or more
	/// transactions of one request and one reply, run under one lock, because the forms'
	/// connection watchers use the link from background threads while the UI uses it too.
	/// Every failure is raised as CommException.
	/// </summary>
	public abstract class CommDevice
	{
		private readonly object _transactionLock = new object();

		protected abstract void WritePacket(Packet p);
		protected abstract Packet ReadPacket();
		public abstract void Flush();
		public abstract void Close();
		public abstract void Open();
		public abstract string GetName();
		protected abstract bool AbsIsValid();

		/// <summary>
		/// Sends one request and returns the reply, which must carry the same command and a
		/// status of 0.
		/// </summary>
		protected Packet Transact(PacketTypes type, int block, byte[] data, int start)
		{
			Packet request = new Packet(type);
			request.Block = block;
			if (data != null)
			{
				request.Data[4] = Packet.DataLength;
				Array.Copy(data, start, request.Data, Packet.DataStart, Packet.DataLength);
			}
			lock (_transactionLock)
			{
				WritePacket(request);
				Packet reply = ReadPacket();
				if (reply.Type != type || reply.Data[1] != 0)
					throw new CommException("The controller refused " + type);
				return reply;
			}
		}

		/// <summary>
		/// Reads a text the controller keeps, eight characters a block, up to the first block
		/// that holds fewer.
		/// </summary>
		private string GetText(PacketTypes type)
		{
			StringBuilder text = new StringBuilder();
			for (int block = 0; ; block++)
			{
				Packet reply = Transact(type, block, null, 0);
				int count = reply.Data[4];
				text.Append(Encoding.ASCII.GetString(reply.Data, Packet.DataStart, count));
				if (count < Packet.DataLength)
					return text.ToString();
			}
		}

		private byte[] GetBlock(PacketTypes type, int block)
		{
			byte[] values = new byte[Packet.DataLength];
			Array.Copy(Transact(type, block, null, 0).Data, Packet.DataStart, values, 0, Packet.DataLength);
			return values;
		}

		/// <summary>
		/// True when the controller answers a ping within the given number of tries.
		/// </summary>
		public bool IsConnected(int tries)
		{
			for (int i = 0; i < tries; i++)
			{
				lock (_transactionLock)
				{
					if (AbsIsValid())
						return true;
				}
			}
			return false;
		}

		/// <summary>The 4-character type and 3-digit version, e.g. "R2TM276".</summary>
		public string GetBootloaderVersion()
		{
			return GetText(PacketTypes.getBootloaderVersion);
		}

		public string GetSerialNumber()
		{
			return GetText(PacketTypes.getSerialNumber);
		}

		public string GetOnTime()
		{
			return GetText(PacketTypes.getOnTime);
		}

		public string GetDateStamp()
		{
			return GetText(PacketTypes.getDateStamp);
		}

		/// <summary>Eight bytes of the settings image, block 0 holding bytes 0-7.</summary>
		public byte[] GetProgramValues(int block)
		{
			return GetBlock(PacketTypes.getProgramValues, block);
		}

		public void SetProgramValues(int block, byte[] values, int start)
		{
			Transact(PacketTypes.setProgramValues, block, values, start);
		}

		public void EraseProgramValues()
		{
			Transact(PacketTypes.eraseProgramValues, 0, null, 0);
		}

		/// <summary>Eight bytes of the throttle tables, block 0 holding bytes 0-7.</summary>
		public byte[] GetThrottleValues(int block)
		{
			return GetBlock(PacketTypes.getThrottleValues, block);
		}

		public void SetThrottleValues(int block, byte[] values, int start)
		{
			Transact(PacketTypes.setThrottleValues, block, values, start);
		}

		public void EraseThrottleValues()
		{
			Transact(PacketTypes.eraseThrottleValues, 0, null, 0);
		}

		#region Flash: erase, write firmware images, restart

		/// <summary>Clears the controller's whole flash memory (every byte becomes 0xFF).</summary>
		public void EraseFlash()
		{
			Transact(PacketTypes.eraseFlash, 0, null, 0);
		}

		/// <summary>
		/// Writes a firmware image into the flash: each data record as writeFlash packets that
		/// carry the flash address in the block field and eight bytes, the end of a record padded
		/// with 0xFF (programming 0xFF leaves a flash byte as it is); the end-of-file record as a
		/// writeFlash packet without data, which tells the controller that the image is complete.
		/// Other records need no packet. An address beyond the block field's 16 bits throws
		/// CommException.
		/// </summary>
		public void UploadHexRecords(HexRecord[] records)
		{
			foreach (HexRecord record in records)
			{
				if (record.Type == HexRecord.EndOfFileRecord)
					Transact(PacketTypes.writeFlash, 0, null, 0);
				if (record.Type != HexRecord.DataRecord)
					continue;
				for (int offset = 0; offset < record.Data.Length; offset += Packet.DataLength)
				{
					int address = record.Address + offset;
					if (address > 0xFFFF)
						throw new CommException("Flash address " + address.ToString("X") + " is out of reach");
					byte[] chunk = new byte[Packet.DataLength];
					for (int i = 0; i < chunk.Length; i++)
						chunk[i] = offset + i < record.Data.Length ? record.Data[offset + i] : (byte)0xFF;
					Transact(PacketTypes.writeFlash, address, chunk, 0);
				}
			}
		}

		/// <summary>
		/// Restarts the controller with its data line held low, so that it stays in its
		/// bootloader; it answers again once restarted.
		/// </summary>
		public void RebootHoldDataLow()
		{
			Transact(PacketTypes.rebootHoldDataLow, 0, null, 0);
		}

		#endregion

		/// <summary>Bytes in the controller's data log, 0 when it is empty.</summary>
		public int GetLoggedDataLength()
		{
			byte[] reply = Transact(PacketTypes.getLoggedDataLength, 0, null, 0).Data;
			int at = Packet.DataStart;
			return reply[at] | (reply[at + 1] << 8) | (reply[at + 2] << 16) | (reply[at + 3] << 24);
		}

		/// <summary>
		/// Reads the first length bytes of the data log, eight a block. After each block
		/// currentStep holds the bytes read so far and progress is called; when progress is a
		/// control's method it runs on that control's thread, as it updates controls.
		/// </summary>
		public byte[] GetLoggedData(int length, System.Windows.Forms.MethodInvoker progress, ref int currentStep)
		{
			byte[] data = new byte[length];
			System.Windows.Forms.Control owner = progress.Target as System.Windows.Forms.Control;
			for (int read = 0; read < length; read += Packet.DataLength)
			{
				Packet reply = Transact(PacketTypes.getLoggedData, read / Packet.DataLength, null, 0);
				Array.Copy(reply.Data, Packet.DataStart, data, read, Math.Min(Packet.DataLength, length - read));
				currentStep = Math.Min(read + Packet.DataLength, length);
				if (owner != null && owner.InvokeRequired)
					owner.Invoke(progress);
				else
					progress();
			}
			return data;
		}

		public void EraseLoggedData()
		{
			Transact(PacketTypes.eraseLoggedData, 0, null, 0);
		}
	}
}
