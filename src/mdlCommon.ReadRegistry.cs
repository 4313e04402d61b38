/*
 * Loads one subject's settings into shared module state by reading registry values in a fixed
 * order: proxy options, then install and data paths, then per-user options, then product
 * information. Machine-wide values come from HKEY_LOCAL_MACHINE under a fixed product key.
 * Per-user choices come from HKEY_CURRENT_USER. Most subject values sit in a subkey named by
 * strctMySubject.sSubjectNameEN, which therefore has to be set before the call. Empty or absent
 * values become "" or a fixed default. A missing or unparsable install date is replaced by the
 * current time and written back through SetRegValueUAC.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace WebUpdateV
{
	static partial class mdlCommon
	{
		/// <summary>
		/// Returns nothing; its results exist only as assignments to pb_ fields and strctMySubject.
		/// The pb_bRefNone flags are only ever set to true here and never cleared, so a flag raised
		/// by an earlier call stays raised.
		/// </summary>
		static void ReadRegistry()
		{
			// One try wraps every read, so the first exception skips all later assignments. Fields
			// read before it keep their new values, and later fields keep whatever they held
			// before the call.
			try
			{
				//プロキシ関連の情報を取り出す
				string tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016", "UseProxy", "")));
				// Only the text "true", in any letter case, gives true. "1", "yes" or an empty
				// value give false. The "" concatenation turns the null of a missing key into "",
				// which also gives false.
				pb_bUseProxy = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				// No "" concatenation guards these two reads. The "80" default on the next line
				// applies only when ProxyPort is absent from an existing key, because GetValue
				// returns its default value only in that case and returns null when the key itself
				// is missing.
				pb_sProxyURL = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016", "ProxyURL", ""));
				pb_sProxyPort = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016", "ProxyPort", "80"));

				//インストールチェック情報
				strctMySubject.sInitInstallDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""));
				strctMySubject.sDatabaseDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DatabaseDir", ""));
				strctMySubject.sInitTempDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "TempDir", ""));
				// Keeps only the first character of TempDir, so "D:\Temp" gives "D". An empty
				// TempDir gives an empty drive.
				strctMySubject.sInitTempDrive = Strings.Left(strctMySubject.sInitTempDir, 1);
				//データフォルダ
				strctMySubject.sDataDir = new string[17];
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
				strctMySubject.sDataDir[0] = tmpString;
				// An empty path is stored as is and raises no flag. Only a non-empty path that
				// names no existing directory sets the matching pb_bRefNone flag, here the one for
				// slot 0.
				if (!string.IsNullOrEmpty(tmpString))
				{
					// Directory.Exists also returns false when the path names a file or cannot be
					// accessed, so those cases raise the flag as well.
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2000 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
				strctMySubject.sDataDir[1] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2001 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
				strctMySubject.sDataDir[2] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2002 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
				strctMySubject.sDataDir[3] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2003 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
				strctMySubject.sDataDir[4] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2004 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));
				strctMySubject.sDataDir[5] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2005 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));
				strctMySubject.sDataDir[6] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2006 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));
				strctMySubject.sDataDir[7] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2007 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));
				strctMySubject.sDataDir[8] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2008 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));
				strctMySubject.sDataDir[9] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2009 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));
				strctMySubject.sDataDir[10] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2010 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));
				strctMySubject.sDataDir[11] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2011 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir12", ""));
				strctMySubject.sDataDir[12] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2012 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir13", ""));
				strctMySubject.sDataDir[13] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2013 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir14", ""));
				strctMySubject.sDataDir[14] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2014 = true;
				}
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir15", ""));
				strctMySubject.sDataDir[15] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2015 = true;
				}
				// The same read-store-check pattern repeats for each slot. This last one feeds
				// slot 16 and pb_bRefNone2016.
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir16", ""));
				strctMySubject.sDataDir[16] = tmpString;
				if (!string.IsNullOrEmpty(tmpString))
				{
					if (!System.IO.Directory.Exists(tmpString)) pb_bRefNone2016 = true;
				}
				strctMySubject.sSourceDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "SourceDir", ""));
				// From here the per-user values come from HKEY_CURRENT_USER under the same subject
				// subkey. The INFO values further down still come from HKEY_LOCAL_MACHINE.
				strctMySubject.sDefTemplate = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DefaultTemplate", "")));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "IndexSelect", "")));
				// An empty IndexSelect falls back to "Normal". Any other text, including an
				// unknown word, is kept unchanged.
				strctMySubject.sZenbunKensakuPreView = Conversions.ToString(Interaction.IIf(tmpString != "", tmpString, "Normal"));
				strctMySubject.sInstallFlag = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "InstallFlag", "")));

				// Select00 to Select16 map one to one onto b2000 to b2016 and use the same
				// case-insensitive "true" test as UseProxy. A DWORD 1 therefore becomes "1" after
				// concatenation and reads as false.
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select00", "")));
				strctMySubject.b2000 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select01", "")));
				strctMySubject.b2001 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select02", "")));
				strctMySubject.b2002 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select03", "")));
				strctMySubject.b2003 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select04", "")));
				strctMySubject.b2004 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select05", "")));
				strctMySubject.b2005 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select06", "")));
				strctMySubject.b2006 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select07", "")));
				strctMySubject.b2007 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select08", "")));
				strctMySubject.b2008 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select09", "")));
				strctMySubject.b2009 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select10", "")));
				strctMySubject.b2010 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select11", "")));
				strctMySubject.b2011 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select12", "")));
				strctMySubject.b2012 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select13", "")));
				strctMySubject.b2013 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select14", "")));
				strctMySubject.b2014 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select15", "")));
				strctMySubject.b2015 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "Select16", "")));
				strctMySubject.b2016 = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, false));

				// Empty TestMakeOption and TestMakeRecord values fall back to "Auto" and "yes".
				// Any stored text is taken as is, without checking.
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "TestMakeOption", "")));
				strctMySubject.sTestMakeOption = Conversions.ToString(Interaction.IIf(tmpString != "", tmpString, "Auto"));

				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "TestMakeRecord", "")));
				strctMySubject.sTestMakeHistory = Conversions.ToString(Interaction.IIf(tmpString != "", tmpString, "yes"));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "TestMondaiOrder", "")));
				// Val reads the leading number of the text and ignores the rest, so "3rd" gives 3
				// and "abc" gives 0. ToInteger then rounds any fraction, so "2.7" gives 3. An
				// empty value gives 0.
				strctMySubject.iTestMakeOrder = Conversions.ToInteger(Interaction.IIf(tmpString != "", Conversion.Val(tmpString), 0));

				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "TestOutputInfo", "")));
				// An empty TestOutputInfo is replaced by the eight-character default string, which
				// is kept as text rather than parsed.
				strctMySubject.sTestOutPutInfo = Conversions.ToString(Interaction.IIf(tmpString != "", tmpString, "11100000"));

				strctMySubject.sInitWpApp = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "WpApp", "")));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "WebUpdateMode", "")));
				// Uses the same Val parsing as TestMondaiOrder, but an empty value defaults to 1
				// instead of 0.
				strctMySubject.iUpdateMode = Conversions.ToInteger(Interaction.IIf(tmpString != "", Conversion.Val(tmpString), 1));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "WebUpdateFile", "")));
				strctMySubject.sUpdateFile = Conversions.ToString(Interaction.IIf(tmpString != "", tmpString, "10011111"));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "WebUpdateYear", "")));
				// The value is always left-padded with '0' to at least 12 characters. "1010" gives
				// "000000001010", and an empty value gives twelve zeros. A 15-character value is
				// kept whole, since PadLeft never truncates. IIf computes both branches and &
				// evaluates both sides, so every operand runs whatever the outcome.
				strctMySubject.sUpdateYear = Conversions.ToString(Interaction.IIf(tmpString != "" & tmpString.Length == 12, tmpString, tmpString.PadLeft(12, '0')));

				//会社情報を取り出す
				strctMySubject.sCompanyName = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "\\INFO", "COMPANYNAME", ""));
				// The INFO values are read without the "" concatenation and have no default other
				// than "".
				strctMySubject.sProductName = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "\\INFO", "ProductName", ""));
				strctMySubject.sProductVersion = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "\\INFO", "ProductVersion", ""));
				strctMySubject.sUserName = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "\\INFO", "USERNAME", ""));
				strctMySubject.sRegKey = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "\\INFO", "REGKEY", ""));
				strctMySubject.sSerialKey = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "\\INFO", "SerialNum", ""));

				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "UserLevel", "")));
				// An empty UserLevel falls back to the lowercase text "normal".
				strctMySubject.sUserLevel = Conversions.ToString(Interaction.IIf(tmpString != "", tmpString, "normal"));

				// INSTDATE is parsed by Conversions.ToDate, which throws on empty or unparsable
				// text. A machine with no stored date therefore lands in the catch below instead
				// of the outer one.
				tmpString = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "\\INFO", "INSTDATE", ""));
				try
				{
					strctMySubject.dtInstallDate = Conversions.ToDate(tmpString);
				}
				catch (Exception ex)
				{
					// SetProjectError loads ex into the VB Err object. ClearProjectError at the
					// end of this block resets it so later code does not see a stale error.
					ProjectData.SetProjectError(ex);
					// The current time becomes the install date, both in memory and in the value
					// written back below.
					strctMySubject.dtInstallDate = DateAndTime.Now;
					// The four SetRegValueUAC calls run in a fixed order. First comes a call with
					// true and empty names, then the INSTDATE write under INFO, then a call with
					// false. The last call repeats the first. Only the third call's return value
					// is checked, and false from it shows the warning box.
					SetRegValueUAC(true, true, "", "", "");
					// The date is written as text formatted with FORMAT_DATETIME, not as a
					// registry date type.
					SetRegValueUAC(false, true, "INFO", "INSTDATE", Strings.Format(strctMySubject.dtInstallDate, FORMAT_DATETIME));
					if (!SetRegValueUAC(false, true, "", "", ""))
					{
						Interaction.MsgBox("設定内容を保存できませんでした", MsgBoxStyle.Exclamation, MSGTTL_ERR);
					}
					SetRegValueUAC(true, true, "", "", "");
					ProjectData.ClearProjectError();
				}

				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "EnableRegDialog", "")));
				// Unlike the Select flags, an empty value here defaults to true. Any non-empty
				// text other than a case-insensitive "true" still gives false.
				strctMySubject.bEnableRegDialog = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, true));
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "EnableNendoDialog", "")));
				strctMySubject.bEnableNendoDialog = Conversions.ToBoolean(Interaction.IIf(tmpString != "", string.CompareOrdinal("true", tmpString.ToLower()) == 0, true));

				//オプション
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "ShowDialogDocOpened", "1")));
				// Only the exact text "1" gives true. A DWORD 1 concatenates to "1" and also
				// counts, while "true" or "01" give false. A missing value takes the default "1",
				// so the option starts on.
				strctMySubject.bShowDialogDocOpened = ("1" == tmpString);
				tmpString = Conversions.ToString(Operators.ConcatenateObject("", My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "ShowDialogTrayClear", "1")));
				// Follows the same exact-"1" rule and default as ShowDialogDocOpened.
				strctMySubject.bShowDialogTrayClear = ("1" == tmpString);

			}
			catch (Exception ex)
			{
				// SetProjectError loads ex into Err so the message can show Err().Number and
				// Description. The method then returns normally, leaving every field after the
				// failing read unassigned for this call.
				ProjectData.SetProjectError(ex);
                Interaction.MsgBox("(ReadRegistry)エラー：" + Conversions.ToString(Information.Err().Number) + "\r\n" + Information.Err().Description, MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
		}
	}
}
