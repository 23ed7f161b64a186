// Stand-in for the DMSoft SkinCrafter skinning library, which can't be had here.
// It keeps the calls the forms make and draws no skin: no key is checked and nothing throws.
namespace DMSoft
{
	public class SkinCrafter
	{
		public static void Init()
		{
		}

		public void InitLicenKeys(string name, string company, string mail, string key)
		{
		}

		public void InitDecoration(bool decorate)
		{
		}

		public void LoadSkinFromFile(string path)
		{
		}

		public void ApplySkin()
		{
		}

		public void DoNotDecorate(int handle)
		{
		}
	}
}
