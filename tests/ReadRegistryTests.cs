/*
 * Checks ReadRegistry, which fills strctMySubject and the proxy and pb_bRefNone fields from the
 * subject's XAM2016 keys in both hives. The tests cover values read as stored, defaults for empty
 * values, flags for absent data folders, an install date saved when absent and read back later,
 * and the boxes shown when a save or a conversion fails.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using WebUpdateV;
using Xunit;

namespace WebUpdateV.Tests
{
	public class ReadRegistryTests : StoreTest
	{
		[Fact]
		public void LoadsTheSubjectsMachineAndUserValues()
		{
			TestStore.NewSubject();
			string sDataDir = TestStore.NewDataDir();
			// The proxy values sit on the edition's key itself, not under the subject's name.
			Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016", "UseProxy", "True");
			Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016", "ProxyURL", "proxy.test");
			Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016", "ProxyPort", "3128");
			TestStore.SetMachine("XAM2016", "InstallDir", "/opt/xam");
			TestStore.SetMachine("XAM2016", "TempDir", "/var/tmp");
			TestStore.SetMachine("XAM2016", "DataDir05", sDataDir);
			TestStore.SetMachine("XAM2016", "COMPANYNAME", "Test School", "INFO");
			TestStore.SetMachine("XAM2016", "INSTDATE", "2020/01/02 03:04:05", "INFO");
			// Select05 in the user key ticks year 2005, and DataDir05 lands at index 5 of
			// sDataDir.
			TestStore.SetUser("Select05", "true");
			TestStore.SetUser("TestMakeOption", "Manual");
			TestStore.SetUser("UserLevel", "admin");

			Assert.Empty(TestStore.Answer(DialogResult.OK, TestStore.ReadRegistry));

			Assert.True(mdlCommon.pb_bUseProxy);
			Assert.Equal("proxy.test", mdlCommon.pb_sProxyURL);
			Assert.Equal("3128", mdlCommon.pb_sProxyPort);
			mdlCommon.SET_SUBJECT typSubject = mdlCommon.strctMySubject;
			Assert.Equal("/opt/xam", typSubject.sInitInstallDir);
			// The temp drive is expected to be "/" for a TempDir of "/var/tmp".
			Assert.Equal("/", typSubject.sInitTempDrive);
			Assert.Equal(sDataDir, typSubject.sDataDir[5]);
			Assert.False(mdlCommon.pb_bRefNone2005);
			Assert.True(typSubject.b2005);
			Assert.False(typSubject.b2004);
			Assert.Equal("Manual", typSubject.sTestMakeOption);
			Assert.Equal("Test School", typSubject.sCompanyName);
			Assert.Equal("admin", typSubject.sUserLevel);
			Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), typSubject.dtInstallDate);
		}

		[Fact]
		public void ConvertsTextAndFillsDefaultsForEmptyValues()
		{
			TestStore.NewSubject();
			TestStore.SetMachine("XAM2016", "INSTDATE", "2020/01/02 03:04:05", "INFO");
			// "TRUE" is expected to tick 2000, while "yes" leaves 2001 unticked.
			TestStore.SetUser("Select00", "TRUE");
			TestStore.SetUser("Select01", "yes");
			// Each value emptied here is expected back as the default asserted below.
			foreach (string sName in new[] { "IndexSelect", "TestMakeOption", "TestMakeRecord", "TestOutputInfo", "WebUpdateMode", "WebUpdateFile", "UserLevel", "EnableRegDialog" })
			{
				TestStore.SetUser(sName, "");
			}
			// "101" is expected back left-padded with zeros to twelve characters, "000000000101",
			// and "3abc" as its leading number 3.
			TestStore.SetUser("WebUpdateYear", "101");
			TestStore.SetUser("TestMondaiOrder", "3abc");
			TestStore.SetUser("EnableNendoDialog", "false");
			TestStore.SetUser("ShowDialogDocOpened", "true");
			TestStore.SetUser("ShowDialogTrayClear", "1");

			TestStore.ReadRegistry();

			mdlCommon.SET_SUBJECT typSubject = mdlCommon.strctMySubject;
			Assert.True(typSubject.b2000);
			Assert.False(typSubject.b2001);
			Assert.Equal("Normal", typSubject.sZenbunKensakuPreView);
			Assert.Equal("Auto", typSubject.sTestMakeOption);
			Assert.Equal("yes", typSubject.sTestMakeHistory);
			Assert.Equal("11100000", typSubject.sTestOutPutInfo);
			Assert.Equal(1, typSubject.iUpdateMode);
			Assert.Equal("10011111", typSubject.sUpdateFile);
			Assert.Equal("normal", typSubject.sUserLevel);
			Assert.Equal("000000000101", typSubject.sUpdateYear);
			Assert.Equal(3, typSubject.iTestMakeOrder);
			Assert.True(typSubject.bEnableRegDialog);
			Assert.False(typSubject.bEnableNendoDialog);
			Assert.False(typSubject.bShowDialogDocOpened);
			Assert.True(typSubject.bShowDialogTrayClear);
		}

		[Fact]
		public void FlagsOnlyAConfiguredDataFolderThatIsMissing()
		{
			TestStore.NewSubject();
			// A DataDir naming a folder that does not exist sets that year's pb_bRefNone flag; an
			// empty DataDir does not.
			TestStore.SetMachine("XAM2016", "DataDir03", TestStore.NewDataDir() + "-missing");
			TestStore.SetMachine("XAM2016", "DataDir04", "");

			TestStore.ReadRegistry();

			Assert.True(mdlCommon.pb_bRefNone2003);
			Assert.False(mdlCommon.pb_bRefNone2004);
		}

		[Fact]
		public void AnAbsentInstallDateBecomesNowAndIsReadBackAtTheNextStart()
		{
			string sName = TestStore.NewSubject();
			DateTime dtBefore = DateTime.Now.AddSeconds(-1);

			Assert.Empty(TestStore.Answer(DialogResult.OK, TestStore.ReadRegistry));

			DateTime dtInstall = mdlCommon.strctMySubject.dtInstallDate;
			Assert.InRange(dtInstall, dtBefore, DateTime.Now);
			// The date is saved as text in FORMAT_DATETIME under the INFO subkey.
			Assert.Equal(Strings.Format(dtInstall, mdlCommon.FORMAT_DATETIME), TestStore.GetMachine("XAM2016", "INSTDATE", "INFO"));

			// A fresh struct stands for the next start; the subject name must be put back because
			// every key path includes it.
			mdlCommon.strctMySubject = new mdlCommon.SET_SUBJECT();
			mdlCommon.strctMySubject.sSubjectNameEN = sName;
			TestStore.ReadRegistry();

			// Read back, the date has lost its fraction of a second, since FORMAT_DATETIME stops
			// at seconds: 03:04:05.678 returns as 03:04:05.
			Assert.Equal(dtInstall.AddTicks(-(dtInstall.Ticks % TimeSpan.TicksPerSecond)), mdlCommon.strctMySubject.dtInstallDate);
		}

		[Fact]
		public void AFailedSaveOfTheInstallDateIsReported()
		{
			TestStore.NewSubject();
			// A file where the INFO key's folder would be: the key cannot be read or created.
			string sKeyDir = System.IO.Path.Combine(TestStore.sRoot, "machine", "LocalMachine", "software", "lanrilor", "xam2016", mdlCommon.strctMySubject.sSubjectNameEN.ToLower());
			System.IO.Directory.CreateDirectory(sKeyDir);
			System.IO.File.WriteAllText(System.IO.Path.Combine(sKeyDir, "info"), "");

			// The failed save shows this one box, and the date of this start still stays in
			// strctMySubject.
			Assert.Equal(new[] { "設定内容を保存できませんでした" }, TestStore.Answer(DialogResult.OK, TestStore.ReadRegistry));
			Assert.NotEqual(default(DateTime), mdlCommon.strctMySubject.dtInstallDate);
		}

		[Fact]
		public void AnErrorShowsTheBoxAndKeepsWhatWasReadBeforeIt()
		{
			TestStore.NewSubject();
			TestStore.SetUser("TestMakeRecord", "no");
			// 99999999999 is larger than an int holds, so converting it for iTestMakeOrder fails;
			// the test expects the error box, TestMakeRecord kept and sTestOutPutInfo left null.
			TestStore.SetUser("TestMondaiOrder", "99999999999");

			string sShown = Assert.Single(TestStore.Answer(DialogResult.OK, TestStore.ReadRegistry));

			Assert.StartsWith("(ReadRegistry)エラー：", sShown);
			Assert.Equal("no", mdlCommon.strctMySubject.sTestMakeHistory);
			Assert.Null(mdlCommon.strctMySubject.sTestOutPutInfo);
		}
	}
}
