using System;
using System.IO;
using NUnit.Framework;
using SelnoMex.HIDDevice;

namespace SelnoMex.Tests
{
	/// <summary>The controller link (UsbHidCommDevice over CommDevice) against the controller stand-in.</summary>
	[TestFixture]
	public class CommDeviceTests
	{
		public static string NewFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "selnomex-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}

		public static UsbHidCommDevice Connect(string identity)
		{
			SimulatedController.Answering = true;
			SimulatedController.Plug(identity, NewFolder());
			return UsbHidCommDevice.GetHIDDevices()[0];
		}

		[TearDown]
		public void Resume()
		{
			SimulatedController.Answering = true;
		}

		[Test]
		public void IdentityAndTextsAreRead()
		{
			CommDevice link = Connect("R2TM276");
			Assert.AreEqual("R2TM276", link.GetBootloaderVersion());
			Assert.AreEqual(SimulatedController.Instance.DateStamp, link.GetDateStamp());
			Assert.AreEqual(SimulatedController.Instance.SerialNumber, link.GetSerialNumber());
		}

		[Test]
		public void SettingsBlockWrittenIsReadBackAndErased()
		{
			CommDevice link = Connect("R2TM276");
			byte[] values = { 9, 1, 2, 3, 4, 5, 6, 7, 8, 10 };
			link.SetProgramValues(3, values, 2);
			CollectionAssert.AreEqual(new byte[] { 2, 3, 4, 5, 6, 7, 8, 10 }, link.GetProgramValues(3));
			link.SetThrottleValues(40, values, 0);
			CollectionAssert.AreEqual(new byte[] { 9, 1, 2, 3, 4, 5, 6, 7 }, link.GetThrottleValues(40));

			link.EraseProgramValues();
			CollectionAssert.AreEqual(new byte[] { 255, 255, 255, 255, 255, 255, 255, 255 }, link.GetProgramValues(3));
			Assert.Throws<CommException>(() => link.GetProgramValues(8));
		}

		[Test]
		public void SilentControllerIsNotConnectedAndReadsFail()
		{
			CommDevice link = Connect("R2TM276");
			Assert.IsTrue(link.IsConnected(5));
			SimulatedController.Answering = false;
			Assert.IsFalse(link.IsConnected(5));
			Assert.Throws<CommException>(() => link.GetProgramValues(0));
			SimulatedController.Answering = true;
			Assert.IsTrue(link.IsConnected(1));
		}
	}
}
