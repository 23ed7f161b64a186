/*
 * Reads firmware images from the lanravan3.esc database through OLE DB, parses them into hex
 * records and flashes them through CommDevice. The program's own OLE DB types come in through the
 * program alias. FlashedFirmwareChangesTheReportedVersion needs the calls in order: erase, upload
 * images 0 and 1, reboot holding data low, then erase and upload image 2.
 */
extern alias program;
using System.Data;
using System.IO;
using NUnit.Framework;
using OleDbCommand = program::System.Data.OleDb.OleDbCommand;
using OleDbConnection = program::System.Data.OleDb.OleDbConnection;
using OleDbDataReader = program::System.Data.OleDb.OleDbDataReader;

namespace SelnoMex.Tests
{
	/// <summary>The firmware images of the shipped database, read and flashed into the controller stand-in.</summary>
	[TestFixture]
	public class FlashTests
	{
		/// <summary>data1..data3 of one firmware, read from lanravan3.esc through the OLE DB replacement.</summary>
		private static string[] Images(string type, string version)
		{
			string file = Path.Combine(TestContext.CurrentContext.TestDirectory, "lanravan3.esc");
			// The controller type and firmware version pick a single row of the Firmware table.
			OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file);
			connection.Open();
			OleDbCommand command = new OleDbCommand();
			command.Connection = connection;
			// OLE DB binds the ? markers by position, so the two parameters must be added in this
			// order. Their names are not used for matching.
			command.CommandText = "SELECT data1, data2, data3 FROM Firmware WHERE esc_type = ? AND firmware_version = ?";
			command.Parameters.AddWithValue("@esc_type", type);
			command.Parameters.AddWithValue("@firmware_version", version);
			OleDbDataReader reader = command.ExecuteReader(CommandBehavior.SingleResult);
			// A missing row fails here, before the images are read.
			Assert.IsTrue(reader.Read(), type + version + " is in the database");
			string[] images = { reader.GetString(0), reader.GetString(1), reader.GetString(2) };
			reader.Close();
			connection.Close();
			return images;
		}

		[Test]
		public void MainImageIsReadIntoRecords()
		{
			// Image 2 is the main image, the one that carries the type and version text.
			HexRecord[] records = HexRecord.CreateHexRecords(Images("R2TM", "278")[2]);
			Assert.AreEqual(4, records.Length);
			Assert.AreEqual(HexRecord.DataRecord, records[1].Type);
			Assert.AreEqual(0x10, records[1].Address);
			// The record at 0x1FF8 holds the identity text, which is what GetBootloaderVersion
			// reports once the image is flashed.
			Assert.AreEqual(0x1FF8, records[2].Address);
			Assert.AreEqual("R2TM278", System.Text.Encoding.ASCII.GetString(records[2].Data, 0, 7));
			Assert.AreEqual(HexRecord.EndOfFileRecord, records[3].Type);
			// An Intel HEX end-of-file record checksums to FF, so FE must be refused with a
			// FormatException.
			Assert.Throws<System.FormatException>(() => HexRecord.CreateHexRecords(":00000001FE"));
		}

		[TestCase("R2TM276", "R2TM", "278")]
		[TestCase("BX1T210", "BX1T", "212")]
		public void FlashedFirmwareChangesTheReportedVersion(string identity, string type, string version)
		{
			string[] images = Images(type, version);
			// The controller starts as the older identity, so each step below shows whether the
			// reported version changed.
			CommDevice link = CommDeviceTests.Connect(identity);
			link.EraseFlash();
			link.UploadHexRecords(HexRecord.CreateHexRecords(images[0]));
			link.UploadHexRecords(HexRecord.CreateHexRecords(images[1]));
			// After images 0 and 1 and a reboot, the reported identity is still the starting one.
			link.RebootHoldDataLow();
			Assert.IsTrue(link.IsConnected(5));
			Assert.AreEqual(identity, link.GetBootloaderVersion());

			link.EraseFlash();
			link.UploadHexRecords(HexRecord.CreateHexRecords(images[2]));
			// The new identity shows right after the upload, and it is still there after the
			// reboot below.
			Assert.AreEqual(type + version, link.GetBootloaderVersion());
			link.RebootHoldDataLow();
			Assert.AreEqual(type + version, link.GetBootloaderVersion());
		}
	}
}
