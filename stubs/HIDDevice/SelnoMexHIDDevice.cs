// Stand-in for the USB HID driver of the HotWire. No USB device is reached: FindHotWire finds
// the simulated controller (SimulatedController), each packet written is answered by it, and the
// reply arrives from a background thread through DataReceived, as a HID input report would.
using System;
using System.Threading;

namespace SelnoMex.HIDDevice
{
	public class SelnoMexHIDDevice : IDisposable
	{
		public delegate void DataHandler(InputReport report);

		public event DataHandler DataReceived;

		private SimulatedController _controller;
		private bool _disposed;

		private SelnoMexHIDDevice(SimulatedController controller)
		{
			_controller = controller;
		}

		/// <summary>The attached HotWire, or null when none is plugged in.</summary>
		public static SelnoMexHIDDevice FindHotWire()
		{
			SimulatedController controller = SimulatedController.Instance;
			return controller.Attached ? new SelnoMexHIDDevice(controller) : null;
		}

		public void WritePacket(byte[] data, int offset, int length)
		{
			if (_disposed)
				throw new ObjectDisposedException("SelnoMexHIDDevice");
			byte[] request = new byte[length];
			Array.Copy(data, offset, request, 0, length);
			byte[] reply = _controller.Answer(request);
			if (reply == null)
				return;
			byte[] report = new byte[reply.Length + 1];
			Array.Copy(reply, 0, report, 1, reply.Length);
			ThreadPool.QueueUserWorkItem(delegate
			{
				DataHandler handler = DataReceived;
				if (handler != null && !_disposed)
					handler(new InputReport(report));
			});
		}

		public string Name()
		{
			return "HotWire";
		}

		public void Dispose()
		{
			_disposed = true;
		}
	}
}
