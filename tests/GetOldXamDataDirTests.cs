using System.Windows.Forms;
using WebUpdateV;
using Xunit;

namespace WebUpdateV.Tests
{
	public class GetOldXamDataDirTests : StoreTest
	{
		private static bool bResult;

		private static System.Collections.Generic.List<string> Run(DialogResult answer, mdlCommon.SET_OPTION typOption)
		{
			TestStore.SetMachine("XAM2016", "INSTDATE", "2020/01/02 03:04:05", "INFO");
			TestStore.ReadRegistry();
			return TestStore.Answer(answer, () => bResult = mdlCommon.GetOldXamDataDir(ref typOption));
		}

		[Fact]
		public void AdminYesCarriesTheNewestEditionsFolderOver()
		{
			TestStore.NewSubject("admin");
			string sOlder = TestStore.NewDataDir(), sNewer = TestStore.NewDataDir();
			TestStore.SetMachine("XAM2012", "InstallDir", "/opt/xam2012");
			TestStore.SetMachine("XAM2012", "DataDir10", sOlder);
			TestStore.SetMachine("XAM2014", "InstallDir", "/opt/xam2014");
			TestStore.SetMachine("XAM2014", "DataDir10", sNewer);
			mdlCommon.SET_OPTION typOption = TestStore.NewOption();

			string sShown = Assert.Single(Run(DialogResult.Yes, typOption));

			Assert.StartsWith("Xam2012/2014", sShown);
			Assert.True(bResult);
			Assert.True(typOption.chk2010.Checked);
			Assert.True(mdlCommon.strctMySubject.b2010);
			Assert.Equal(sNewer, TestStore.GetMachine("XAM2016", "DataDir10"));
		}

	}
}
