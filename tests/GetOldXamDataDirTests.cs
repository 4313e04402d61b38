/*
 * Checks how GetOldXamDataDir carries older editions' data folders over to the subject's XAM2016
 * key. Each test seeds HKEY_LOCAL_MACHINE values and runs the method through Run, which answers
 * every message box with a fixed result. It then checks the texts shown, the result, the year
 * boxes, the year flags in strctMySubject and what was written under XAM2016.
 */
using System.Windows.Forms;
using WebUpdateV;
using Xunit;

namespace WebUpdateV.Tests
{
	public class GetOldXamDataDirTests : StoreTest
	{
		/// <summary>
		/// Static so the lambda in Run, an Action with no return value, can pass the method's
		/// result back to the test.
		/// </summary>
		private static bool bResult;

		/// <summary>
		/// typOption is a copy of the caller's struct, but its fields point at the same CheckBox
		/// objects, so ticks made here show in the caller's typOption.
		/// </summary>
		private static System.Collections.Generic.List<string> Run(DialogResult answer, mdlCommon.SET_OPTION typOption)
		{
			// An install date is stored first so ReadRegistry reads it instead of saving the
			// current time.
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

			// Both 2012 and 2014 hold DataDir10, yet one prompt is expected; on Yes, 2014's folder
			// goes under XAM2016 and 2010 is ticked.
			string sShown = Assert.Single(Run(DialogResult.Yes, typOption));

			Assert.StartsWith("Xam2012/2014", sShown);
			Assert.True(bResult);
			Assert.True(typOption.chk2010.Checked);
			Assert.True(mdlCommon.strctMySubject.b2010);
			Assert.Equal(sNewer, TestStore.GetMachine("XAM2016", "DataDir10"));
		}

		[Fact]
		public void AdminNoWritesAndTicksNothing()
		{
			TestStore.NewSubject("admin");
			TestStore.SetMachine("XAM2014", "InstallDir", "/opt/xam2014");
			TestStore.SetMachine("XAM2014", "DataDir10", TestStore.NewDataDir());
			mdlCommon.SET_OPTION typOption = TestStore.NewOption();

			// On No the method still returns true but ticks and writes nothing.
			Assert.Single(Run(DialogResult.No, typOption));

			Assert.True(bResult);
			Assert.False(typOption.chk2010.Checked);
			Assert.False(mdlCommon.strctMySubject.b2010);
			Assert.Null(TestStore.GetMachine("XAM2016", "DataDir10"));
		}

		[Fact]
		public void AdminYesSkipsAFolderThatDoesNotExist()
		{
			TestStore.NewSubject("admin");
			TestStore.SetMachine("XAM2014", "InstallDir", "/opt/xam2014");
			TestStore.SetMachine("XAM2014", "DataDir11", TestStore.NewDataDir() + "-missing");
			mdlCommon.SET_OPTION typOption = TestStore.NewOption();

			// The prompt still appears, but a DataDir naming an absent folder is neither ticked
			// nor copied.
			Assert.Single(Run(DialogResult.Yes, typOption));

			Assert.False(typOption.chk2011.Checked);
			Assert.False(mdlCommon.strctMySubject.b2011);
			Assert.Null(TestStore.GetMachine("XAM2016", "DataDir11"));
		}

		[Fact]
		public void AdminWithNoOlderEditionGetsNoPrompt()
		{
			TestStore.NewSubject("admin");
			TestStore.SetMachine("XAM2016", "DataDir16", TestStore.NewDataDir());
			mdlCommon.SET_OPTION typOption = TestStore.NewOption();

			Assert.Empty(Run(DialogResult.Yes, typOption));

			Assert.True(bResult);
			Assert.False(typOption.chk2016.Checked);
		}

		[Fact]
		public void AnotherUserTicksTheCurrentEditionsYearsWithoutWriting()
		{
			TestStore.NewSubject("normal");
			TestStore.SetMachine("XAM2016", "DataDir16", TestStore.NewDataDir());
			TestStore.SetMachine("XAM2016", "DataDir01", TestStore.NewDataDir() + "-missing");
			TestStore.SetMachine("XAM2014", "InstallDir", "/opt/xam2014");
			TestStore.SetMachine("XAM2014", "DataDir02", TestStore.NewDataDir());
			mdlCommon.SET_OPTION typOption = TestStore.NewOption();

			// A non-admin gets no prompt and no write: only XAM2016 years whose folder exists are
			// ticked, so 2016 but not 2001 or 2002.
			Assert.Empty(Run(DialogResult.Yes, typOption));

			Assert.True(bResult);
			Assert.True(typOption.chk2016.Checked);
			Assert.True(mdlCommon.strctMySubject.b2016);
			Assert.False(typOption.chk2001.Checked);
			Assert.False(typOption.chk2002.Checked);
			Assert.Null(TestStore.GetMachine("XAM2016", "DataDir02"));
		}

		[Fact]
		public void NoWindowsUserLevelShowsTheErrorBoxAndReturnsFalse()
		{
			TestStore.NewSubject(null);

			// With no Windows user level, one error box is shown and the result is false.
			string sShown = Assert.Single(Run(DialogResult.OK, TestStore.NewOption()));

			Assert.StartsWith("(GetOldXamDataDir)エラー：", sShown);
			Assert.False(bResult);
		}
	}
}
