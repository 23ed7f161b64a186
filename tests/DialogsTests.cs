/*
 * Tests two helpers in isolation, without the controller windows. The first test runs
 * LEDValueChooser over each pairing of a menu list with a step table and checks the ends, the
 * range and some single entries. The second test saves a UserProfile, encoded or not, and reads it
 * back. UI.AnswerFileDialog queues the path that the next file dialog returns, and null makes that
 * dialog cancel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using static SelnoMex.Tests.UI;

namespace SelnoMex.Tests
{
	[TestFixture, Apartment(ApartmentState.STA)]
	public class DialogsTests
	{
		[Test]
		public void LEDValueChooserMapsEveryListEntryIntoTheStepTable()
		{
			// FormR1.Constructor.cs's tables with FormR1's bounds, and the lists of
			// FormR1.InitializeComponentPart2.cs and FormR1.InitializeComponentPart3.cs.
			string[] oneOrTwo = { "LED 7", "LED 6&7", "LED 6", "LED 5&6", "LED 5", "LED 4&5", "LED 4", "LED 3&4", "LED 3", "LED 2&3", "LED 2", "LED 1&2", "LED 1" };
			string[] single = { "LED 7", "LED 6", "LED 5", "LED 4", "LED 3", "LED 2", "LED 1" };
			// The timing menu lists its presets lowest first; turned over here like the LED lists.
			string[] timing = { "Neutral", "2.5T", "3.5T", "4.5T", "5.5T", "6.5T", "7.5T", "8.5T", "9.5T", "10.5T", "13.5T", "17.5T", "21.5T" };
			// After the reverse, "21.5T" comes first, like "LED 7" in the LED lists, so index 0 is
			// the top entry in every list.
			Array.Reverse(timing);
			int[] dbVals = { 1, 8, 17, 25, 33, 42, 50, 58, 67, 75, 83, 92, 100 };
			int[] nwVals = { 0, 8, 16, 24, 32, 40, 48, 54, 62, 70, 78, 86, 94, 100 };
			int[] pcVals = { 0, 5, 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 };
			int[] clVals = { 1, 2, 3, 4, 5, 5, 7, 8, 9, 10 };
			int[] taVals = { 0, 8, 16, 24, 32, 40, 48, 56, 64, 72, 80, 88, 30 };
			var cases = new[]
			{
				Tuple.Create("oneortwo", dbVals, oneOrTwo), Tuple.Create("oneortwo", nwVals, oneOrTwo),
				Tuple.Create("oneortwo", pcVals, oneOrTwo), Tuple.Create("singlestep", clVals, single),
				Tuple.Create("timing", taVals, timing),
			};
			// With 13 entries and 13 values, entry i lands on value 12 − i. The nwVals and clVals
			// cases have other lengths, so only the two ends and the range are checked for every
			// case.
			foreach (var c in cases)
			{
				int[] got = c.Item3.Select(s => new LEDValueChooser(c.Item1, c.Item2, s).GetArrayValueCorrespondingToSelection()).ToArray();
				Assert.AreEqual(c.Item2.Last(), got.First(), c.Item1 + ": top entry");
				Assert.AreEqual(c.Item2.First(), got.Last(), c.Item1 + ": bottom entry");
				for (int i = 0; i < got.Length; i++)
					Assert.That(got[i], Is.InRange(c.Item2.First(), c.Item2.Last()), c.Item1 + " " + c.Item3[i]);
			}
			// "LED 4" is entry 6 of 13, so it gets dbVals[12 − 6] = dbVals[6] = 50. "LED 3&4" is
			// entry 7, so it gets dbVals[5] = 42.
			Assert.AreEqual(50, new LEDValueChooser("oneortwo", dbVals, "LED 4").GetArrayValueCorrespondingToSelection());
			Assert.AreEqual(42, new LEDValueChooser("oneortwo", dbVals, "LED 3&4").GetArrayValueCorrespondingToSelection());
			Assert.AreEqual(4, new LEDValueChooser("singlestep", clVals, "LED 3").GetArrayValueCorrespondingToSelection());
			// "3.5T" is entry 10 of the reversed list, so it gets taVals[12 − 10] = taVals[2] =
			// 16.
			Assert.AreEqual(16, new LEDValueChooser("timing", taVals, "3.5T").GetArrayValueCorrespondingToSelection());
			Assert.AreEqual(12, new LEDValueChooser("oneortwo", new[] { 12 }, "LED 7").GetArrayValueCorrespondingToSelection(), "FormB1's one-value tables");
			// A selection that is in none of the lists yields 1.
			Assert.AreEqual(1, new LEDValueChooser("oneortwo", dbVals, "On Board DB LEDs").GetArrayValueCorrespondingToSelection());
		}

		[TestCase(true)]
		[TestCase(false)]
		public void UserProfileSavesAndLoadsBack(bool encoded)
		{
			// A fresh folder named by a GUID per run, so runs never read each other's files and
			// the finally block can delete it whole.
			string dir = Path.Combine(Path.GetTempPath(), "selnomex-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string path = Path.Combine(dir, "club race.car");
			string setup = "notes~Pat~Buggy~Clay~2S~13.5T~30~12.5~86/22~R2TM";
			// The cast keeps only the low byte of i × 37. For example, i = 7 gives 259, which is
			// stored as 3, so all 256 byte values can appear.
			byte[] settings = Enumerable.Range(0, 100).Select(i => (byte)(i * 37)).ToArray();
			try
			{
				var saved = new UserProfile(setup, settings, "R2TM");
				saved.SetSaveUserProfileDataEncryption(encoded);
				AnswerFileDialog(path);
				saved.SaveUserProfileData(false);
				// An unencoded file shows the setup text, which includes "R2TM". An encoded file
				// doesn't.
				Assert.AreEqual(!encoded, File.ReadAllText(path).Contains("R2TM"), "encoded files don't show the setup");

				byte[] into = new byte[100];
				var loaded = new UserProfile("before", into, "R2TM");
				// The cancelled dialog must leave the profile's setup as it was.
				AnswerFileDialog(null);
				loaded.GetUserProfileData();
				Assert.AreEqual("before", loaded.GetSetup, "cancelled");
				AnswerFileDialog(path);
				loaded.GetUserProfileData();
				Assert.AreEqual(setup, loaded.GetSetup);
				// The loaded settings land in the array given to the constructor, not in a copy.
				CollectionAssert.AreEqual(settings, into);
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}
	}
}
