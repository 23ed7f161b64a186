using System;
using SelnoMex;
using SelnoMex.HIDDevice;
using System.Threading;


namespace SelnoMex
{
	/// <summary>
	/// Adapts a USB HID controller to the CommDevice packet interface. WritePacket clears the last
	/// reply and sends 13 bytes. The device's DataReceived handler builds the next Packet under
	/// _waitLock and pulses it, and ReadPacket waits on that lock for at most _readTimeout
	/// milliseconds. Writes and reads therefore pair up: a read returns only a reply that arrived
	/// after the previous write.
	/// </summary>
	public class UsbHidCommDevice : CommDevice
	{
		protected SelnoMexHIDDevice _usbDevice;
		/// <summary>
		/// Gets a list of Connected Rssp ESCs
		/// </summary>
		/// <returns>An array of UsbHidCommDevices</returns>
		public static UsbHidCommDevice[] GetHIDDevices()
		{
			SelnoMexHIDDevice tempDevice;
			// The device search returns at most one device, so the array always holds either zero
			// or one entry.
			if ((tempDevice = SelnoMexHIDDevice.FindHotWire()) != null)
			{
				UsbHidCommDevice[] tempArray = new UsbHidCommDevice[1];
				tempArray[0] = new UsbHidCommDevice(tempDevice);
				return tempArray;
			}
			return new UsbHidCommDevice[0];
		}
		private int _readTimeout = 300;
		private int writeTimeout = 300;
		private object _waitLock = new object();
		private Packet newPacket = null;

		public UsbHidCommDevice(SelnoMexHIDDevice d)
		{
			_usbDevice = d;
			_usbDevice.DataReceived +=new SelnoMexHIDDevice.DataHandler(_usbDevice_DataReceived);
		}

		protected override void WritePacket(Packet p)
		{
			try
			{
				// Cleared before sending so a stale reply can't satisfy the following ReadPacket.
				newPacket = null;
				_usbDevice.WritePacket(p.Data, 0, 13);
			}
			catch (Exception e)
			{
				throw new CommException(e.Message);
			}
		}

		protected override Packet ReadPacket()
		{
			if (newPacket==null)
			{
				lock(_waitLock)
				{
					// Wait releases the lock while blocking, which lets the receive handler take
					// it and pulse. After 300 ms without a reply, the null check below throws.
					Monitor.Wait(_waitLock, _readTimeout);
				}
			}
			if (newPacket==null)
				throw new CommException("Timeout while waiting for Packet");
			return newPacket;
		}

		public override void Flush()
		{
		}

		public override void Close()
		{
			try
			{
				_usbDevice.Dispose();
			}
			catch (Exception e)
			{
				throw new CommException(e.Message);
			}
		}

		public override void Open()
		{
		}

		public override string GetName()
		{
			return _usbDevice.Name();
		}

		protected override bool AbsIsValid()
		{
			try
			{
				Packet p = new Packet(PacketTypes.pingDevice);
				// Any reply counts as valid; the packet's contents are not checked.
				WritePacket(p);
				p = ReadPacket();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private void _usbDevice_DataReceived(SelnoMex.HIDDevice.InputReport inRep)
		{
			byte[] tempData = new byte[13];
			lock (_waitLock)
			{
				for (int i=0; i<13; i++)
				{
					// Copies buffer bytes 1 to 13, skipping the first byte of the input report.
					tempData[i]=inRep.Buffer[i+1];
				}
				// The packet is whole before it is seen: the next WritePacket may clear newPacket at once.
				Packet received = new Packet();
				received.Data = tempData;
				newPacket = received;
				Monitor.PulseAll(_waitLock);
			}
		}
	}
}
