using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WebUpdateV
{
	internal static partial class mdlCommon
	{
		public const string PROJECT_NAME = "WebUpdateV ";
		public const string MSGTTL_ERR = "エラー";
		// ReadRegistry writes INSTDATE in this form and reads it back with Conversions.ToDate.
		public const string FORMAT_DATETIME = "yyyy/MM/dd HH:mm:ss";

		/// <summary>The subject's settings, as ReadRegistry loads them.</summary>
		public struct SET_SUBJECT
		{
			public string sSubjectNameEN;
			public string sSubjectNameJP;
			public string sUserLevel;
			public string sUserLevelWindows;
			public string sInitInstallDir;
			public string sDatabaseDir;
			public string sInitTempDir;
			public string sInitTempDrive;
			public string[] sDataDir;
			public string sSourceDir;
			public string sDefTemplate;
			public string sZenbunKensakuPreView;
			public string sInstallFlag;
			public bool b2000, b2001, b2002, b2003, b2004, b2005, b2006, b2007, b2008, b2009, b2010, b2011, b2012, b2013, b2014, b2015, b2016;
			public string sTestMakeOption;
			public string sTestMakeHistory;
			public int iTestMakeOrder;
			public string sTestOutPutInfo;
			public string sInitWpApp;
			public int iUpdateMode;
			public string sUpdateFile;
			public string sUpdateYear;
			public string sCompanyName;
			public string sProductName;
			public string sProductVersion;
			public string sUserName;
			public string sRegKey;
			public string sSerialKey;
			public DateTime dtInstallDate;
			public bool bEnableRegDialog;
			public bool bEnableNendoDialog;
			public bool bShowDialogDocOpened;
			public bool bShowDialogTrayClear;
		}

		/// <summary>The year check boxes of the options window.</summary>
		public struct SET_OPTION
		{
			public CheckBox chk2000, chk2001, chk2002, chk2003, chk2004, chk2005, chk2006, chk2007, chk2008, chk2009, chk2010, chk2011, chk2012, chk2013, chk2014, chk2015, chk2016;
		}

		public static SET_SUBJECT strctMySubject;

		public static bool pb_bUseProxy;
		public static string pb_sProxyURL;
		public static string pb_sProxyPort;
		public static bool pb_bRefNone2000, pb_bRefNone2001, pb_bRefNone2002, pb_bRefNone2003, pb_bRefNone2004, pb_bRefNone2005, pb_bRefNone2006, pb_bRefNone2007, pb_bRefNone2008, pb_bRefNone2009, pb_bRefNone2010, pb_bRefNone2011, pb_bRefNone2012, pb_bRefNone2013, pb_bRefNone2014, pb_bRefNone2015, pb_bRefNone2016;

		// Writes queued by SetRegValueUAC: key, value name, value.
		private static List<string[]> lstRegWrite = new List<string[]>();

		/// <summary>
		/// Starts the program for the subject named by its two arguments, English then Japanese.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			strctMySubject.sSubjectNameEN = args[0];
			strctMySubject.sSubjectNameJP = args[1];
			strctMySubject.sUserLevelWindows = Conversions.ToString(Interaction.IIf(new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator), "admin", "normal"));
			ReadRegistry();

			//オプション画面
			Form frmOption = new Form();
			frmOption.Text = PROJECT_NAME + strctMySubject.sSubjectNameJP + "　オプション";
			frmOption.ClientSize = new Size(340, 130);
			SET_OPTION typOption = new SET_OPTION();
			typOption.chk2000 = NewYearCheckBox(frmOption, 2000, strctMySubject.b2000);
			typOption.chk2001 = NewYearCheckBox(frmOption, 2001, strctMySubject.b2001);
			typOption.chk2002 = NewYearCheckBox(frmOption, 2002, strctMySubject.b2002);
			typOption.chk2003 = NewYearCheckBox(frmOption, 2003, strctMySubject.b2003);
			typOption.chk2004 = NewYearCheckBox(frmOption, 2004, strctMySubject.b2004);
			typOption.chk2005 = NewYearCheckBox(frmOption, 2005, strctMySubject.b2005);
			typOption.chk2006 = NewYearCheckBox(frmOption, 2006, strctMySubject.b2006);
			typOption.chk2007 = NewYearCheckBox(frmOption, 2007, strctMySubject.b2007);
			typOption.chk2008 = NewYearCheckBox(frmOption, 2008, strctMySubject.b2008);
			typOption.chk2009 = NewYearCheckBox(frmOption, 2009, strctMySubject.b2009);
			typOption.chk2010 = NewYearCheckBox(frmOption, 2010, strctMySubject.b2010);
			typOption.chk2011 = NewYearCheckBox(frmOption, 2011, strctMySubject.b2011);
			typOption.chk2012 = NewYearCheckBox(frmOption, 2012, strctMySubject.b2012);
			typOption.chk2013 = NewYearCheckBox(frmOption, 2013, strctMySubject.b2013);
			typOption.chk2014 = NewYearCheckBox(frmOption, 2014, strctMySubject.b2014);
			typOption.chk2015 = NewYearCheckBox(frmOption, 2015, strctMySubject.b2015);
			typOption.chk2016 = NewYearCheckBox(frmOption, 2016, strctMySubject.b2016);
			GetOldXamDataDir(ref typOption);
			Application.Run(frmOption);
		}

		private static CheckBox NewYearCheckBox(Form frmParent, int iYear, bool bChecked)
		{
			CheckBox chkYear = new CheckBox();
			chkYear.Name = "chk" + Conversions.ToString(iYear);
			chkYear.Text = Conversions.ToString(iYear);
			chkYear.Checked = bChecked;
			chkYear.SetBounds(12 + ((iYear - 2000) % 4) * 80, 12 + ((iYear - 2000) / 4) * 22, 76, 20);
			frmParent.Controls.Add(chkYear);
			return chkYear;
		}

		/// <summary>
		/// Batches registry writes for the current edition's key of this subject. With bClear
		/// true it drops what is pending, to open or close a batch. With a value name it queues
		/// that value under the key, plus sSubKey when one is given, in HKEY_LOCAL_MACHINE when
		/// bLocalMachine is true, else in HKEY_CURRENT_USER. With an empty value name it saves
		/// the batch and returns whether every write succeeded.
		/// </summary>
		public static bool SetRegValueUAC(bool bClear, bool bLocalMachine, string sSubKey, string sValueName, string sValue)
		{
			if (bClear)
			{
				lstRegWrite.Clear();
				return true;
			}
			if (sValueName != "")
			{
				string sKey = Conversions.ToString(Interaction.IIf(bLocalMachine, "HKEY_LOCAL_MACHINE", "HKEY_CURRENT_USER")) + "\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN;
				if (sSubKey != "") sKey = sKey + "\\" + sSubKey;
				lstRegWrite.Add(new string[] { sKey, sValueName, sValue });
				return true;
			}
			bool bResult = true;
			foreach (string[] aWrite in lstRegWrite)
			{
				try
				{
					My.MyProject.Computer.Registry.SetValue(aWrite[0], aWrite[1], aWrite[2]);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					bResult = false;
					ProjectData.ClearProjectError();
				}
			}
			return bResult;
		}

		/// <summary>True when the year's data folder exists.</summary>
		public static bool IsExistDataDir(ref long lYear, ref string sDataDir)
		{
			return System.IO.Directory.Exists(sDataDir);
		}
	}
}
