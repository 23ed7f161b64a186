using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using SelnoMex.HIDDevice;
using static SelnoMex.Tests.UI;

namespace SelnoMex.Tests
{
	/// <summary>FormR1 as the program opens it from FormHW, over the controller stand-in.</summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class FormR1Tests
	{
		[TearDown]
		public void Close()
		{
			CloseAll();
		}

		[Test]
		public void OpensFilledWithTheControllersValues()
		{
			FormR1 form = Start<FormR1>("R2TM276");
			Assert.AreEqual("276", Find<TextBox>(form, "textBoxCurrentVersion").Text);
		}
	}
}
