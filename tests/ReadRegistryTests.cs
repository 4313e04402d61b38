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
			Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016", "UseProxy", "True");
			Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016", "ProxyURL", "proxy.test");
			Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016", "ProxyPort", "3128");
			TestStore.SetMachine("XAM2016", "InstallDir", "/opt/xam");
			TestStore.SetMachine("XAM2016", "TempDir", "/var/tmp");
			TestStore.SetMachine("XAM2016", "DataDir05", sDataDir);
			TestStore.SetMachine("XAM2016", "COMPANYNAME", "Test School", "INFO");
			TestStore.SetMachine("XAM2016", "INSTDATE", "2020/01/02 03:04:05", "INFO");
			TestStore.SetUser("Select05", "true");
			TestStore.SetUser("TestMakeOption", "Manual");
			TestStore.SetUser("UserLevel", "admin");

			Assert.Empty(TestStore.Answer(DialogResult.OK, TestStore.ReadRegistry));

			Assert.True(mdlCommon.pb_bUseProxy);
			Assert.Equal("proxy.test", mdlCommon.pb_sProxyURL);
			Assert.Equal("3128", mdlCommon.pb_sProxyPort);
			mdlCommon.SET_SUBJECT typSubject = mdlCommon.strctMySubject;
			Assert.Equal("/opt/xam", typSubject.sInitInstallDir);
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

	}
}
