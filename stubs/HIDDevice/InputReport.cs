// Stand-in for the USB HID library's input report: one report as the HotWire sends it.
namespace SelnoMex.HIDDevice
{
	public class InputReport
	{
		/// <summary>Byte 0 is the report id, the packet follows.</summary>
		public byte[] Buffer;

		public InputReport(byte[] buffer)
		{
			Buffer = buffer;
		}
	}
}
