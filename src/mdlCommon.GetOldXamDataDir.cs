/*
 * Carries per-year data folder paths for the current subject forward from older edition keys in
 * the registry, and reflects each year found in shared flags and in option check boxes. All of it
 * runs in GetOldXamDataDir, which reads the subject names and user levels from strctMySubject and
 * returns false only when an exception is caught. For a Windows admin it lists the editions 2002
 * to 2015 that have an InstallDir value and asks one yes/no question. On Yes it walks every
 * edition's DataDirNN values, hands each non-empty path and its year to IsExistDataDir, and for
 * each accepted path calls SetRegValueUAC with that value name, sets bYYYY and ticks chkYYYY. For
 * anyone else it reads only the 2016 key's DataDir00 to DataDir16 and sets flags and boxes, with
 * no SetRegValueUAC call at all.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace WebUpdateV
{
	internal static partial class mdlCommon
	{
		/// <summary>
		/// typObject comes by ref, and the only members this method touches are its chkYYYY check
		/// boxes, and it only ever sets Checked to true. A box the caller had already ticked
		/// therefore stays ticked even when no path is found for that year. The
		/// strctMySubject.bYYYY flags follow the same rule: set to true, never cleared here. Any
		/// earlier state survives, so the result for a year is its old state OR what this run
		/// found.
		/// </summary>
		public static bool GetOldXamDataDir(ref SET_OPTION typObject)
		{
			// The catch block is the only place that changes this. A caller that tests the result
			// learns only whether an exception cut the work short. It learns nothing about whether
			// any path was found, whether the user answered No or whether saving failed, because
			// all of those still return true.
			bool result = true;
			// One string serves every block. Each block overwrites it with a fresh registry read
			// before its empty test, so a path left over from the previous block, even one changed
			// by ref inside IsExistDataDir, never reaches the next block's test or write.
			string sDataDir = "";
            // The try spans both branches. An exception from a registry read, IsExistDataDir,
            // SetRegValueUAC or a message box stops the walk at that point. Years handled before
            // it keep their flags, boxes and per-year calls, and in the admin branch the closing
            // SetRegValueUAC calls after the walk are then never made.
            try
            {
                // When sUserLevel is Nothing, neither branch runs: there is no registry access and
                // no prompt, and the method returns true. Only sUserLevel is tested for Nothing
                // here; the next test reads a different member, sUserLevelWindows.
                if (!Information.IsNothing(strctMySubject.sUserLevel))
                {
                    // The value is lowercased first and then compared with binary comparison, so
                    // "Admin" and "ADMIN" both match, while a value with a stray space such as
                    // "admin " does not. If sUserLevelWindows is Nothing, ToLower throws, the
                    // catch shows its error box and the method returns false. Any other value goes
                    // to the else branch, which only reads the 2016 key.
                    if (Operators.CompareString(strctMySubject.sUserLevelWindows.ToLower(), "admin", false) == 0)
                    {
                        // Collects the installed editions' names for the prompt in ascending year
                        // order. The first edition found appears as "Xam" plus its year and each
                        // later one as "/" plus its year, so the string is either empty or starts
                        // with "Xam".
                        string sOldXamNames = "";
                        // IIf evaluates all of its arguments before choosing, so the inner test on
                        // sOldXamNames sees the value from before this line. An edition counts as
                        // installed only when its InstallDir value differs from the empty string;
                        // the path itself is never used. A missing value comes back as the ""
                        // default and counts as not installed.
                        sOldXamNames = Conversions.ToString(Operators.ConcatenateObject(sOldXamNames, Interaction.IIf(Operators.ConditionalCompareObjectEqual("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2002\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""), false), "", Interaction.IIf(Operators.CompareString("", sOldXamNames, false) == 0, "Xam2002", "/2002"))));
                        // Example: with the 2002 and 2003 keys both holding InstallDir, the string
                        // is "Xam2002" after the previous probe and "Xam2002/2003" after this one.
                        // With only 2003 installed it becomes "Xam2003", because the inner test
                        // still sees an empty string.
                        sOldXamNames = Conversions.ToString(Operators.ConcatenateObject(sOldXamNames, Interaction.IIf(Operators.ConditionalCompareObjectEqual("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2003\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""), false), "", Interaction.IIf(Operators.CompareString("", sOldXamNames, false) == 0, "Xam2003", "/2003"))));
                        // Only the edition key ending in sSubjectNameEN is probed, so an edition
                        // installed for some other subject does not count toward this prompt.
                        // Example: with 2002 and 2004 found and 2003 not, this line turns
                        // "Xam2002" into "Xam2002/2004", so the list can skip years.
                        sOldXamNames = Conversions.ToString(Operators.ConcatenateObject(sOldXamNames, Interaction.IIf(Operators.ConditionalCompareObjectEqual("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2004\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""), false), "", Interaction.IIf(Operators.CompareString("", sOldXamNames, false) == 0, "Xam2004", "/2004"))));
                        // With XAM2005 as the only edition installed, sOldXamNames is still empty when
                        // this line runs, so the prompt starts with "Xam2005" and never with
                        // "/2005".
                        sOldXamNames = Conversions.ToString(Operators.ConcatenateObject(sOldXamNames, Interaction.IIf(Operators.ConditionalCompareObjectEqual("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2005\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""), false), "", Interaction.IIf(Operators.CompareString("", sOldXamNames, false) == 0, "Xam2005", "/2005"))));
                        // Each line appends at most one name, so sOldXamNames grows by either nothing, a
                        // "Xam"-prefixed year or a "/"-prefixed year. It never gets a separator
                        // without a year after it.
                        sOldXamNames = Conversions.ToString(Operators.ConcatenateObject(sOldXamNames, Interaction.IIf(Operators.ConditionalCompareObjectEqual("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""), false), "", Interaction.IIf(Operators.CompareString("", sOldXamNames, false) == 0, "Xam2006", "/2006"))));
                        // Example with 2003, 2007 and 2015 installed: after this probe the string
                        // reads "Xam2003/2007", and the 2015 probe later makes it
                        // "Xam2003/2007/2015".
                        sOldXamNames = Conversions.ToString(Operators.ConcatenateObject(sOldXamNames, Interaction.IIf(Operators.ConditionalCompareObjectEqual("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""), false), "", Interaction.IIf(Operators.CompareString("", sOldXamNames, false) == 0, "Xam2007", "/2007"))));
                        // Each probe passes "" as the GetValue default. A missing InstallDir value
                        // therefore compares equal to "" and adds nothing, exactly like an
                        // InstallDir that is present but empty.
                        sOldXamNames = Conversions.ToString(Operators.ConcatenateObject(sOldXamNames, Interaction.IIf(Operators.ConditionalCompareObjectEqual("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""), false), "", Interaction.IIf(Operators.CompareString("", sOldXamNames, false) == 0, "Xam2008", "/2008"))));
                        // The order of these probes is the order of names in the prompt. Whichever
                        // found edition is probed first gets the "Xam" prefix, and every later one
                        // gets only a slash and its year.
                        sOldXamNames = Conversions.ToString(Operators.ConcatenateObject(sOldXamNames, Interaction.IIf(Operators.ConditionalCompareObjectEqual("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""), false), "", Interaction.IIf(Operators.CompareString("", sOldXamNames, false) == 0, "Xam2009", "/2009"))));
                        // The 2010 probe appends "Xam2010" when none of the eight earlier probes
                        // found anything, and "/2010" otherwise.
                        sOldXamNames = Conversions.ToString(Operators.ConcatenateObject(sOldXamNames, Interaction.IIf(Operators.ConditionalCompareObjectEqual("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""), false), "", Interaction.IIf(Operators.CompareString("", sOldXamNames, false) == 0, "Xam2010", "/2010"))));
                        sOldXamNames = Conversions.ToString(Operators.ConcatenateObject(sOldXamNames, Interaction.IIf(Operators.ConditionalCompareObjectEqual("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""), false), "", Interaction.IIf(Operators.CompareString("", sOldXamNames, false) == 0, "Xam2011", "/2011"))));
                        // The 2012 probe: by now the string holds between zero and ten names, one
                        // for each earlier edition with InstallDir, joined by slashes.
                        sOldXamNames = Conversions.ToString(Operators.ConcatenateObject(sOldXamNames, Interaction.IIf(Operators.ConditionalCompareObjectEqual("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""), false), "", Interaction.IIf(Operators.CompareString("", sOldXamNames, false) == 0, "Xam2012", "/2012"))));
                        // The 2013 probe. Only InstallDir is consulted for the prompt; whether
                        // this key holds any DataDir values plays no part until the migration
                        // reads them.
                        sOldXamNames = Conversions.ToString(Operators.ConcatenateObject(sOldXamNames, Interaction.IIf(Operators.ConditionalCompareObjectEqual("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""), false), "", Interaction.IIf(Operators.CompareString("", sOldXamNames, false) == 0, "Xam2013", "/2013"))));
                        // The 2014 probe follows the same rule as the rest: it appends at most one
                        // name and never a bare separator.
                        sOldXamNames = Conversions.ToString(Operators.ConcatenateObject(sOldXamNames, Interaction.IIf(Operators.ConditionalCompareObjectEqual("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""), false), "", Interaction.IIf(Operators.CompareString("", sOldXamNames, false) == 0, "Xam2014", "/2014"))));
                        // Last probe: the list ends at 2015. A 2016 key is never probed in this
                        // branch, so an admin whose machine has only the 2016 edition gets no
                        // prompt, and this branch then changes nothing and returns true.
                        sOldXamNames = Conversions.ToString(Operators.ConcatenateObject(sOldXamNames, Interaction.IIf(Operators.ConditionalCompareObjectEqual("", My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""), false), "", Interaction.IIf(Operators.CompareString("", sOldXamNames, false) == 0, "Xam2015", "/2015"))));
                        // Empty sOldXamNames means no edition from 2002 to 2015 has an InstallDir value.
                        // The admin then gets no prompt, and no year is read or ticked in this
                        // method.
                        if (!(Operators.CompareString("", sOldXamNames, false) == 0))
                        {
                            // The prompt is sOldXamNames followed by a fixed Japanese question
                            // asking whether to carry over that edition's data folder settings.
                            // The title joins PROJECT_NAME, the Japanese subject name and a
                            // full-width space before a fixed word. With YesNo buttons the answer
                            // is Yes or No, so the migration runs on Yes; on No the method returns
                            // true and nothing is written or ticked.
                            if (DialogResult.No != MessageBox.Show(sOldXamNames + "の問題データフォルダ設定を継承しますか？", PROJECT_NAME + strctMySubject.sSubjectNameJP + "　メッセージ", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                // Opens the bracket. The same all-empty call with true as its
                                // first argument comes again after the save check, and every
                                // per-year call between them passes false first, true second and
                                // an empty third argument.
                                SetRegValueUAC(true, true, "", "", "");
                                // The migration walks the edition keys oldest first, 2002 to 2015.
                                // Within each key it reads DataDir00 up to the two digits of that
                                // edition's own year: 3 reads for 2002, rising to 16 for 2015, 133
                                // in all. Every key is read whether or not its InstallDir was
                                // found, because the installed list only decides whether to ask.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2002\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                                // An absent value comes back as the "" default. A missing key
                                // makes GetValue return Nothing, which VB string comparison also
                                // treats as equal to "". Either way the block does nothing, and no
                                // flag or box for that year is touched by this block.
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    // The year passed is 2000 plus the two digits of the value
                                    // name, so DataDir00 gives 2000. Each block declares its own
                                    // lYear, so a by-ref change made by one call cannot reach the
                                    // next block.
                                    long lYear = 2000L;
                                    // Both arguments go by ref, so the path written on the next
                                    // line is whatever sDataDir holds after this call, not necessarily
                                    // the raw registry value.
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The value name DataDir00 is the same whichever edition
                                        // the path came from. DataDir00 can reach SetRegValueUAC
                                        // up to fourteen times, once for each key from 2002 to
                                        // 2015, and the call for the newest edition always comes
                                        // last.
                                        SetRegValueUAC(false, true, "", "DataDir00", sDataDir);
                                        // Once set, b2000 stays true for the rest of the run.
                                        // Later keys can only set it to true again, never reset
                                        // it.
                                        strctMySubject.b2000 = true;
                                        // The box mirrors the flag. Both are set together in every
                                        // block, and nothing in this method sets either one
                                        // without the other.
                                        typObject.chk2000.Checked = true;
                                    }
                                }
                                // DataDir01 from the 2002 key, year 2001. It is the second of
                                // three reads from this key, and the same value name is read again
                                // from each later key up to 2015, fourteen reads in all.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2002\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2001L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The path for 2001 goes under DataDir01. In every block
                                        // the value name and lYear share their last two digits: 01
                                        // and 2001 here.
                                        SetRegValueUAC(false, true, "", "DataDir01", sDataDir);
                                        // b2001 is set only after IsExistDataDir accepts the path.
                                        // A non-empty registry value alone is not enough.
                                        strctMySubject.b2001 = true;
                                        typObject.chk2001.Checked = true;
                                    }
                                }
                                // DataDir02 is the last read from the 2002 key. Its digits match
                                // the edition year, and every key follows that pattern: it ends
                                // with the value for its own year.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2002\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2002L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // For DataDir02 at most fourteen calls can happen, from
                                        // the 2002 key up to the 2015 key, in that order.
                                        SetRegValueUAC(false, true, "", "DataDir02", sDataDir);
                                        strctMySubject.b2002 = true;
                                        typObject.chk2002.Checked = true;
                                    }
                                }
                                // The 2003 key starts again at DataDir00 and has four reads, 00 to
                                // 03. The first three repeat the names of the 2002 key, and
                                // DataDir03 is new.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2003\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2000L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The second possible DataDir00 call. If both the 2002 and
                                        // 2003 keys hold paths that pass IsExistDataDir, DataDir00
                                        // is passed twice: first with the 2002 path, then with the
                                        // 2003 one.
                                        SetRegValueUAC(false, true, "", "DataDir00", sDataDir);
                                        strctMySubject.b2000 = true;
                                        typObject.chk2000.Checked = true;
                                    }
                                }
                                // DataDir01 from the 2003 key, year 2001. It is the second of four
                                // reads here and the second of fourteen DataDir01 reads overall.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2003\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2001L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir01", sDataDir);
                                        strctMySubject.b2001 = true;
                                        typObject.chk2001.Checked = true;
                                    }
                                }
                                // DataDir02 from the 2003 key, year 2002. Twelve more keys, 2004
                                // to 2015, will read DataDir02 again after this one.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2003\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2002L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir02", sDataDir);
                                        strctMySubject.b2002 = true;
                                        typObject.chk2002.Checked = true;
                                    }
                                }
                                // DataDir03 first appears in the 2003 key, so year 2003 can be
                                // found only from this key onward. Thirteen keys hold this name,
                                // 2003 to 2015.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2003\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2003L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The first of up to thirteen DataDir03 calls; the keys
                                        // from 2004 to 2015 can each issue another one later in
                                        // the walk.
                                        SetRegValueUAC(false, true, "", "DataDir03", sDataDir);
                                        strctMySubject.b2003 = true;
                                        typObject.chk2003.Checked = true;
                                    }
                                }
                                // The 2004 key has five reads, DataDir00 to DataDir04. This
                                // DataDir00 is the third of fourteen DataDir00 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2004\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2000L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir00", sDataDir);
                                        strctMySubject.b2000 = true;
                                        typObject.chk2000.Checked = true;
                                    }
                                }
                                // DataDir01 from the 2004 key, year 2001, read second of five
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2004\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2001L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir01", sDataDir);
                                        strctMySubject.b2001 = true;
                                        typObject.chk2001.Checked = true;
                                    }
                                }
                                // DataDir02 from the 2004 key gives year 2002, so a path accepted
                                // here sets b2002 and chk2002.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2004\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2002L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir02", sDataDir);
                                        strctMySubject.b2002 = true;
                                        typObject.chk2002.Checked = true;
                                    }
                                }
                                // DataDir03 from the 2004 key, year 2003. It is the second of
                                // thirteen DataDir03 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2004\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2003L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir03", sDataDir);
                                        strctMySubject.b2003 = true;
                                        typObject.chk2003.Checked = true;
                                    }
                                }
                                // DataDir04, the 2004 key's own year and its last read. Twelve
                                // keys carry this name, 2004 to 2015.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2004\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2004L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The first possible DataDir04 call. If the 2004 path
                                        // passes, a later key's accepted DataDir04 path is passed
                                        // under the same name after it.
                                        SetRegValueUAC(false, true, "", "DataDir04", sDataDir);
                                        strctMySubject.b2004 = true;
                                        typObject.chk2004.Checked = true;
                                    }
                                }
                                // The 2005 key has six reads, DataDir00 to DataDir05. This is the
                                // fourth DataDir00 read of fourteen.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2005\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2000L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir00", sDataDir);
                                        strctMySubject.b2000 = true;
                                        typObject.chk2000.Checked = true;
                                    }
                                }
                                // DataDir01 from the 2005 key maps to year 2001, flag b2001 and
                                // box chk2001.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2005\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2001L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir01", sDataDir);
                                        strctMySubject.b2001 = true;
                                        typObject.chk2001.Checked = true;
                                    }
                                }
                                // DataDir02 from the 2005 key, year 2002, third of six reads in
                                // this key.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2005\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2002L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir02", sDataDir);
                                        strctMySubject.b2002 = true;
                                        typObject.chk2002.Checked = true;
                                    }
                                }
                                // DataDir03 from the 2005 key, year 2003. A path accepted here is
                                // passed under DataDir03 after any accepted 2003 or 2004 path.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2005\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2003L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir03", sDataDir);
                                        strctMySubject.b2003 = true;
                                        typObject.chk2003.Checked = true;
                                    }
                                }
                                // DataDir04 from the 2005 key, year 2004, second of twelve
                                // DataDir04 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2005\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2004L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir04", sDataDir);
                                        strctMySubject.b2004 = true;
                                        typObject.chk2004.Checked = true;
                                    }
                                }
                                // DataDir05 is first read from the 2005 key and ends its six
                                // reads. Year 2005 can come from eleven keys, 2005 to 2015.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2005\\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2005L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The earliest possible DataDir05 call; b2005 and chk2005
                                        // are set on the next two lines only when this path was
                                        // accepted.
                                        SetRegValueUAC(false, true, "", "DataDir05", sDataDir);
                                        strctMySubject.b2005 = true;
                                        typObject.chk2005.Checked = true;
                                    }
                                }
                                // The 2006 key has seven reads, DataDir00 to DataDir06, starting
                                // here with year 2000.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2000L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir00", sDataDir);
                                        strctMySubject.b2000 = true;
                                        typObject.chk2000.Checked = true;
                                    }
                                }
                                // DataDir01 from the 2006 key, year 2001, second of seven reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2001L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir01", sDataDir);
                                        strctMySubject.b2001 = true;
                                        typObject.chk2001.Checked = true;
                                    }
                                }
                                // DataDir02 from the 2006 key, year 2002. Nine more keys after
                                // this one read the same name.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2002L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir02", sDataDir);
                                        strctMySubject.b2002 = true;
                                        typObject.chk2002.Checked = true;
                                    }
                                }
                                // DataDir03 under XAM2006: if IsExistDataDir changes sDataDir by ref,
                                // the changed path is what gets written as DataDir03, not the
                                // value read from XAM2006.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                                // The test uses the freshly read 2006 value. The same sDataDir
                                // then goes into IsExistDataDir and, when accepted, into
                                // SetRegValueUAC.
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2003L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // An accepted DataDir03 path from the 2006 key is passed
                                        // after any accepted ones from the 2003, 2004 and 2005
                                        // keys.
                                        SetRegValueUAC(false, true, "", "DataDir03", sDataDir);
                                        strctMySubject.b2003 = true;
                                        typObject.chk2003.Checked = true;
                                    }
                                }
                                // DataDir04 from the 2006 key, year 2004, fifth of seven reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2004L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir04", sDataDir);
                                        strctMySubject.b2004 = true;
                                        typObject.chk2004.Checked = true;
                                    }
                                }
                                // DataDir05 from the 2006 key, year 2005, second of eleven
                                // DataDir05 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2005L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir05", sDataDir);
                                        strctMySubject.b2005 = true;
                                        typObject.chk2005.Checked = true;
                                    }
                                }
                                // DataDir06 first appears in the 2006 key and is its last read.
                                // Ten keys, 2006 to 2015, carry it.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2006L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // First possible DataDir06 call. Years 2006 and later can
                                        // never be set from the 2002 to 2005 keys, which stop
                                        // below DataDir06.
                                        SetRegValueUAC(false, true, "", "DataDir06", sDataDir);
                                        strctMySubject.b2006 = true;
                                        typObject.chk2006.Checked = true;
                                    }
                                }
                                // The 2007 key has eight reads, DataDir00 to DataDir07. This is
                                // the sixth DataDir00 read.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2000L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir00", sDataDir);
                                        strctMySubject.b2000 = true;
                                        typObject.chk2000.Checked = true;
                                    }
                                }
                                // DataDir01 from the 2007 key: a path accepted here sets b2001
                                // again if an earlier key already set it, with no other effect on
                                // the flag.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2001L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir01", sDataDir);
                                        strctMySubject.b2001 = true;
                                        typObject.chk2001.Checked = true;
                                    }
                                }
                                // DataDir02 from the 2007 key, year 2002, third of eight reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2002L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir02", sDataDir);
                                        strctMySubject.b2002 = true;
                                        typObject.chk2002.Checked = true;
                                    }
                                }
                                // DataDir03 from the 2007 key, year 2003, fifth of thirteen
                                // DataDir03 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2003L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir03", sDataDir);
                                        strctMySubject.b2003 = true;
                                        typObject.chk2003.Checked = true;
                                    }
                                }
                                // DataDir04 from the 2007 key, year 2004, fourth of twelve
                                // DataDir04 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2004L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir04", sDataDir);
                                        strctMySubject.b2004 = true;
                                        typObject.chk2004.Checked = true;
                                    }
                                }
                                // DataDir05 from the 2007 key, year 2005. Eight more keys, 2008 to
                                // 2015, read this name after it.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2005L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir05", sDataDir);
                                        strctMySubject.b2005 = true;
                                        typObject.chk2005.Checked = true;
                                    }
                                }
                                // DataDir06 from the 2007 key, year 2006, second of ten DataDir06
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2006L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir06", sDataDir);
                                        strctMySubject.b2006 = true;
                                        typObject.chk2006.Checked = true;
                                    }
                                }
                                // DataDir07 first appears in the 2007 key and closes its eight
                                // reads; nine keys carry it.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2007L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The first of up to nine DataDir07 calls, passing year
                                        // 2007's path; b2007 and chk2007 follow.
                                        SetRegValueUAC(false, true, "", "DataDir07", sDataDir);
                                        strctMySubject.b2007 = true;
                                        typObject.chk2007.Checked = true;
                                    }
                                }
                                // The 2008 key has nine reads, DataDir00 to DataDir08. This
                                // DataDir00 is the seventh of fourteen.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2000L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir00", sDataDir);
                                        strctMySubject.b2000 = true;
                                        typObject.chk2000.Checked = true;
                                    }
                                }
                                // DataDir01 from the 2008 key, year 2001, second of nine reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2001L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir01", sDataDir);
                                        strctMySubject.b2001 = true;
                                        typObject.chk2001.Checked = true;
                                    }
                                }
                                // DataDir02 from the 2008 key, year 2002, third of nine reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2002L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir02", sDataDir);
                                        strctMySubject.b2002 = true;
                                        typObject.chk2002.Checked = true;
                                    }
                                }
                                // DataDir03 from the 2008 key, year 2003. Seven more keys will
                                // read it after this one.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2003L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir03", sDataDir);
                                        strctMySubject.b2003 = true;
                                        typObject.chk2003.Checked = true;
                                    }
                                }
                                // DataDir04 from the 2008 key, year 2004, fifth of twelve
                                // DataDir04 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2004L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir04", sDataDir);
                                        strctMySubject.b2004 = true;
                                        typObject.chk2004.Checked = true;
                                    }
                                }
                                // DataDir05 from the 2008 key, year 2005, fourth of eleven
                                // DataDir05 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2005L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir05", sDataDir);
                                        strctMySubject.b2005 = true;
                                        typObject.chk2005.Checked = true;
                                    }
                                }
                                // DataDir06 from the 2008 key, year 2006, third of ten DataDir06
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2006L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir06", sDataDir);
                                        strctMySubject.b2006 = true;
                                        typObject.chk2006.Checked = true;
                                    }
                                }
                                // DataDir07 from the 2008 key, year 2007, second of nine DataDir07
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2007L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir07", sDataDir);
                                        strctMySubject.b2007 = true;
                                        typObject.chk2007.Checked = true;
                                    }
                                }
                                // DataDir08 first appears in the 2008 key and is its ninth and
                                // last read; eight keys, 2008 to 2015, carry it.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2008L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The first possible DataDir08 call; up to seven more can
                                        // follow from the 2009 to 2015 keys.
                                        SetRegValueUAC(false, true, "", "DataDir08", sDataDir);
                                        strctMySubject.b2008 = true;
                                        typObject.chk2008.Checked = true;
                                    }
                                }
                                // The 2009 key has ten reads, DataDir00 to DataDir09, beginning
                                // with year 2000.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2000L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir00", sDataDir);
                                        strctMySubject.b2000 = true;
                                        typObject.chk2000.Checked = true;
                                    }
                                }
                                // DataDir01 from the 2009 key, year 2001, second of ten reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2001L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir01", sDataDir);
                                        strctMySubject.b2001 = true;
                                        typObject.chk2001.Checked = true;
                                    }
                                }
                                // DataDir02 from the 2009 key, year 2002, eighth of fourteen
                                // DataDir02 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2002L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir02", sDataDir);
                                        strctMySubject.b2002 = true;
                                        typObject.chk2002.Checked = true;
                                    }
                                }
                                // DataDir03 from the 2009 key, year 2003, fourth of ten reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2003L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir03", sDataDir);
                                        strctMySubject.b2003 = true;
                                        typObject.chk2003.Checked = true;
                                    }
                                }
                                // DataDir04 from the 2009 key, year 2004. Six more keys after this
                                // one read DataDir04.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2004L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir04", sDataDir);
                                        strctMySubject.b2004 = true;
                                        typObject.chk2004.Checked = true;
                                    }
                                }
                                // DataDir05 from the 2009 key, year 2005, fifth of eleven
                                // DataDir05 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2005L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir05", sDataDir);
                                        strctMySubject.b2005 = true;
                                        typObject.chk2005.Checked = true;
                                    }
                                }
                                // DataDir06 from the 2009 key, year 2006, seventh of ten reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2006L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir06", sDataDir);
                                        strctMySubject.b2006 = true;
                                        typObject.chk2006.Checked = true;
                                    }
                                }
                                // DataDir07 from the 2009 key, year 2007, third of nine DataDir07
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2007L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir07", sDataDir);
                                        strctMySubject.b2007 = true;
                                        typObject.chk2007.Checked = true;
                                    }
                                }
                                // DataDir08 from the 2009 key, year 2008, second of eight
                                // DataDir08 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2008L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir08", sDataDir);
                                        strctMySubject.b2008 = true;
                                        typObject.chk2008.Checked = true;
                                    }
                                }
                                // DataDir09 first appears in the 2009 key and ends its ten reads;
                                // seven keys, 2009 to 2015, carry it.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2009L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The first possible DataDir09 call, for year 2009; the
                                        // keys from 2010 to 2015 may add up to six more.
                                        SetRegValueUAC(false, true, "", "DataDir09", sDataDir);
                                        strctMySubject.b2009 = true;
                                        typObject.chk2009.Checked = true;
                                    }
                                }
                                // The 2010 key has eleven reads, DataDir00 to DataDir10. From here
                                // on the value names reach two non-zero digits.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2000L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir00", sDataDir);
                                        strctMySubject.b2000 = true;
                                        typObject.chk2000.Checked = true;
                                    }
                                }
                                // DataDir01 from the 2010 key, year 2001, tenth of fourteen
                                // DataDir01 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2001L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir01", sDataDir);
                                        strctMySubject.b2001 = true;
                                        typObject.chk2001.Checked = true;
                                    }
                                }
                                // DataDir02 from the 2010 key, year 2002, third of eleven reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2002L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir02", sDataDir);
                                        strctMySubject.b2002 = true;
                                        typObject.chk2002.Checked = true;
                                    }
                                }
                                // DataDir03 from the 2010 key, year 2003, eighth of thirteen
                                // DataDir03 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2003L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir03", sDataDir);
                                        strctMySubject.b2003 = true;
                                        typObject.chk2003.Checked = true;
                                    }
                                }
                                // DataDir04 from the 2010 key, year 2004, fifth of eleven reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2004L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir04", sDataDir);
                                        strctMySubject.b2004 = true;
                                        typObject.chk2004.Checked = true;
                                    }
                                }
                                // DataDir05 from the 2010 key, year 2005, sixth of eleven
                                // DataDir05 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2005L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir05", sDataDir);
                                        strctMySubject.b2005 = true;
                                        typObject.chk2005.Checked = true;
                                    }
                                }
                                // DataDir06 from the 2010 key, year 2006, fifth of ten DataDir06
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2006L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir06", sDataDir);
                                        strctMySubject.b2006 = true;
                                        typObject.chk2006.Checked = true;
                                    }
                                }
                                // DataDir07 from the 2010 key, year 2007, eighth of eleven reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2007L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir07", sDataDir);
                                        strctMySubject.b2007 = true;
                                        typObject.chk2007.Checked = true;
                                    }
                                }
                                // DataDir08 from the 2010 key, year 2008, third of eight DataDir08
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2008L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir08", sDataDir);
                                        strctMySubject.b2008 = true;
                                        typObject.chk2008.Checked = true;
                                    }
                                }
                                // DataDir09 from the 2010 key, year 2009, second of seven
                                // DataDir09 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2009L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir09", sDataDir);
                                        strctMySubject.b2009 = true;
                                        typObject.chk2009.Checked = true;
                                    }
                                }
                                // DataDir10, read only from the 2010 key onward; six keys carry
                                // it. The digits 10 give lYear 2010.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2010L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The first possible DataDir10 call, setting b2010 and
                                        // chk2010 when accepted.
                                        SetRegValueUAC(false, true, "", "DataDir10", sDataDir);
                                        strctMySubject.b2010 = true;
                                        typObject.chk2010.Checked = true;
                                    }
                                }
                                // The 2011 key has twelve reads, DataDir00 to DataDir11. This is
                                // the tenth DataDir00 read.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2000L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir00", sDataDir);
                                        strctMySubject.b2000 = true;
                                        typObject.chk2000.Checked = true;
                                    }
                                }
                                // DataDir01 from the 2011 key, year 2001, second of twelve reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2001L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir01", sDataDir);
                                        strctMySubject.b2001 = true;
                                        typObject.chk2001.Checked = true;
                                    }
                                }
                                // DataDir02 from the 2011 key, year 2002. Four more keys, 2012 to
                                // 2015, read it later.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2002L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir02", sDataDir);
                                        strctMySubject.b2002 = true;
                                        typObject.chk2002.Checked = true;
                                    }
                                }
                                // DataDir03 from the 2011 key, year 2003, ninth of thirteen
                                // DataDir03 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2003L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir03", sDataDir);
                                        strctMySubject.b2003 = true;
                                        typObject.chk2003.Checked = true;
                                    }
                                }
                                // DataDir04 from the 2011 key, year 2004, fifth of twelve reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2004L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir04", sDataDir);
                                        strctMySubject.b2004 = true;
                                        typObject.chk2004.Checked = true;
                                    }
                                }
                                // DataDir05 from the 2011 key, year 2005, seventh of eleven
                                // DataDir05 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2005L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir05", sDataDir);
                                        strctMySubject.b2005 = true;
                                        typObject.chk2005.Checked = true;
                                    }
                                }
                                // DataDir06 from the 2011 key, year 2006, sixth of ten DataDir06
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2006L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir06", sDataDir);
                                        strctMySubject.b2006 = true;
                                        typObject.chk2006.Checked = true;
                                    }
                                }
                                // DataDir07 from the 2011 key, year 2007, fifth of nine DataDir07
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2007L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir07", sDataDir);
                                        strctMySubject.b2007 = true;
                                        typObject.chk2007.Checked = true;
                                    }
                                }
                                // DataDir08 from the 2011 key, year 2008, fourth of eight
                                // DataDir08 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2008L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir08", sDataDir);
                                        strctMySubject.b2008 = true;
                                        typObject.chk2008.Checked = true;
                                    }
                                }
                                // DataDir09 from the 2011 key, year 2009, third of seven DataDir09
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2009L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir09", sDataDir);
                                        strctMySubject.b2009 = true;
                                        typObject.chk2009.Checked = true;
                                    }
                                }
                                // DataDir10 from the 2011 key, year 2010, second of six DataDir10
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2010L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir10", sDataDir);
                                        strctMySubject.b2010 = true;
                                        typObject.chk2010.Checked = true;
                                    }
                                }
                                // DataDir11 first appears in the 2011 key and ends its twelve
                                // reads; five keys carry it.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2011L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The first possible DataDir11 call; the 2012 to 2015 keys
                                        // can each add one more.
                                        SetRegValueUAC(false, true, "", "DataDir11", sDataDir);
                                        strctMySubject.b2011 = true;
                                        typObject.chk2011.Checked = true;
                                    }
                                }
                                // The 2012 key has thirteen reads, DataDir00 to DataDir12,
                                // starting again at year 2000.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2000L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir00", sDataDir);
                                        strctMySubject.b2000 = true;
                                        typObject.chk2000.Checked = true;
                                    }
                                }
                                // DataDir01 from the 2012 key, year 2001, twelfth of fourteen
                                // DataDir01 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2001L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir01", sDataDir);
                                        strctMySubject.b2001 = true;
                                        typObject.chk2001.Checked = true;
                                    }
                                }
                                // DataDir02 from the 2012 key, year 2002, third of thirteen reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2002L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir02", sDataDir);
                                        strctMySubject.b2002 = true;
                                        typObject.chk2002.Checked = true;
                                    }
                                }
                                // DataDir03 from the 2012 key, year 2003, tenth of thirteen
                                // DataDir03 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2003L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir03", sDataDir);
                                        strctMySubject.b2003 = true;
                                        typObject.chk2003.Checked = true;
                                    }
                                }
                                // DataDir04 from the 2012 key, year 2004, ninth of twelve
                                // DataDir04 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2004L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir04", sDataDir);
                                        strctMySubject.b2004 = true;
                                        typObject.chk2004.Checked = true;
                                    }
                                }
                                // DataDir05 from the 2012 key, year 2005, sixth of thirteen reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2005L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir05", sDataDir);
                                        strctMySubject.b2005 = true;
                                        typObject.chk2005.Checked = true;
                                    }
                                }
                                // DataDir06 from the 2012 key, year 2006, seventh of ten DataDir06
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2006L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir06", sDataDir);
                                        strctMySubject.b2006 = true;
                                        typObject.chk2006.Checked = true;
                                    }
                                }
                                // DataDir07 from the 2012 key, year 2007, sixth of nine DataDir07
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2007L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir07", sDataDir);
                                        strctMySubject.b2007 = true;
                                        typObject.chk2007.Checked = true;
                                    }
                                }
                                // DataDir08 from the 2012 key, year 2008, fifth of eight DataDir08
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2008L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir08", sDataDir);
                                        strctMySubject.b2008 = true;
                                        typObject.chk2008.Checked = true;
                                    }
                                }
                                // DataDir09 from the 2012 key, year 2009, fourth of seven
                                // DataDir09 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2009L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir09", sDataDir);
                                        strctMySubject.b2009 = true;
                                        typObject.chk2009.Checked = true;
                                    }
                                }
                                // DataDir10 from the 2012 key, year 2010, third of six DataDir10
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2010L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir10", sDataDir);
                                        strctMySubject.b2010 = true;
                                        typObject.chk2010.Checked = true;
                                    }
                                }
                                // DataDir11 from the 2012 key, year 2011, second of five DataDir11
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2011L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir11", sDataDir);
                                        strctMySubject.b2011 = true;
                                        typObject.chk2011.Checked = true;
                                    }
                                }
                                // DataDir12 first appears in the 2012 key and ends its thirteen
                                // reads; four keys, 2012 to 2015, carry it.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "DataDir12", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2012L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The first possible DataDir12 call, for year 2012; up to
                                        // three more can follow.
                                        SetRegValueUAC(false, true, "", "DataDir12", sDataDir);
                                        strctMySubject.b2012 = true;
                                        typObject.chk2012.Checked = true;
                                    }
                                }
                                // The 2013 key has fourteen reads, DataDir00 to DataDir13. This is
                                // the twelfth DataDir00 read.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2000L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir00", sDataDir);
                                        strctMySubject.b2000 = true;
                                        typObject.chk2000.Checked = true;
                                    }
                                }
                                // DataDir01 from the 2013 key, year 2001, second of fourteen reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2001L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir01", sDataDir);
                                        strctMySubject.b2001 = true;
                                        typObject.chk2001.Checked = true;
                                    }
                                }
                                // DataDir02 from the 2013 key, year 2002, twelfth of fourteen
                                // DataDir02 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2002L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir02", sDataDir);
                                        strctMySubject.b2002 = true;
                                        typObject.chk2002.Checked = true;
                                    }
                                }
                                // DataDir03 from the 2013 key, year 2003, eleventh of thirteen
                                // DataDir03 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2003L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir03", sDataDir);
                                        strctMySubject.b2003 = true;
                                        typObject.chk2003.Checked = true;
                                    }
                                }
                                // DataDir04 from the 2013 key, year 2004, fifth of fourteen reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2004L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir04", sDataDir);
                                        strctMySubject.b2004 = true;
                                        typObject.chk2004.Checked = true;
                                    }
                                }
                                // DataDir05 from the 2013 key, year 2005, ninth of eleven
                                // DataDir05 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2005L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir05", sDataDir);
                                        strctMySubject.b2005 = true;
                                        typObject.chk2005.Checked = true;
                                    }
                                }
                                // DataDir06 from the 2013 key, year 2006, eighth of ten DataDir06
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2006L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir06", sDataDir);
                                        strctMySubject.b2006 = true;
                                        typObject.chk2006.Checked = true;
                                    }
                                }
                                // DataDir07 from the 2013 key, year 2007, seventh of nine
                                // DataDir07 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2007L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir07", sDataDir);
                                        strctMySubject.b2007 = true;
                                        typObject.chk2007.Checked = true;
                                    }
                                }
                                // DataDir08 from the 2013 key, year 2008, sixth of eight DataDir08
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2008L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir08", sDataDir);
                                        strctMySubject.b2008 = true;
                                        typObject.chk2008.Checked = true;
                                    }
                                }
                                // DataDir09 from the 2013 key, year 2009, fifth of seven DataDir09
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2009L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir09", sDataDir);
                                        strctMySubject.b2009 = true;
                                        typObject.chk2009.Checked = true;
                                    }
                                }
                                // DataDir10 from the 2013 key, year 2010, fourth of six DataDir10
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2010L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir10", sDataDir);
                                        strctMySubject.b2010 = true;
                                        typObject.chk2010.Checked = true;
                                    }
                                }
                                // DataDir11 from the 2013 key, year 2011, third of five DataDir11
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2011L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir11", sDataDir);
                                        strctMySubject.b2011 = true;
                                        typObject.chk2011.Checked = true;
                                    }
                                }
                                // DataDir12 from the 2013 key, year 2012, second of four DataDir12
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "DataDir12", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2012L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir12", sDataDir);
                                        strctMySubject.b2012 = true;
                                        typObject.chk2012.Checked = true;
                                    }
                                }
                                // DataDir13 first appears in the 2013 key and ends its fourteen
                                // reads; three keys, 2013 to 2015, carry it.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "DataDir13", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2013L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The first possible DataDir13 call, for year 2013.
                                        SetRegValueUAC(false, true, "", "DataDir13", sDataDir);
                                        strctMySubject.b2013 = true;
                                        typObject.chk2013.Checked = true;
                                    }
                                }
                                // The 2014 key has fifteen reads, DataDir00 to DataDir14. This is
                                // the thirteenth DataDir00 read.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2000L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir00", sDataDir);
                                        strctMySubject.b2000 = true;
                                        typObject.chk2000.Checked = true;
                                    }
                                }
                                // DataDir01 from the 2014 key, year 2001, thirteenth of fourteen
                                // DataDir01 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2001L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir01", sDataDir);
                                        strctMySubject.b2001 = true;
                                        typObject.chk2001.Checked = true;
                                    }
                                }
                                // DataDir02 from the 2014 key, year 2002, third of fifteen reads
                                // here.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2002L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir02", sDataDir);
                                        strctMySubject.b2002 = true;
                                        typObject.chk2002.Checked = true;
                                    }
                                }
                                // DataDir03 from the 2014 key, year 2003, twelfth of thirteen
                                // DataDir03 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2003L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir03", sDataDir);
                                        strctMySubject.b2003 = true;
                                        typObject.chk2003.Checked = true;
                                    }
                                }
                                // DataDir04 from the 2014 key, year 2004, eleventh of twelve
                                // DataDir04 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2004L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir04", sDataDir);
                                        strctMySubject.b2004 = true;
                                        typObject.chk2004.Checked = true;
                                    }
                                }
                                // DataDir05 from the 2014 key, year 2005, tenth of eleven
                                // DataDir05 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2005L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir05", sDataDir);
                                        strctMySubject.b2005 = true;
                                        typObject.chk2005.Checked = true;
                                    }
                                }
                                // DataDir06 from the 2014 key, year 2006, ninth of ten DataDir06
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2006L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir06", sDataDir);
                                        strctMySubject.b2006 = true;
                                        typObject.chk2006.Checked = true;
                                    }
                                }
                                // DataDir07 from the 2014 key, year 2007, eighth of nine DataDir07
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2007L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir07", sDataDir);
                                        strctMySubject.b2007 = true;
                                        typObject.chk2007.Checked = true;
                                    }
                                }
                                // DataDir08 from the 2014 key, year 2008, seventh of eight
                                // DataDir08 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2008L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir08", sDataDir);
                                        strctMySubject.b2008 = true;
                                        typObject.chk2008.Checked = true;
                                    }
                                }
                                // DataDir09 from the 2014 key, year 2009, sixth of seven DataDir09
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2009L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir09", sDataDir);
                                        strctMySubject.b2009 = true;
                                        typObject.chk2009.Checked = true;
                                    }
                                }
                                // DataDir10 from the 2014 key, year 2010, fifth of six DataDir10
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2010L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir10", sDataDir);
                                        strctMySubject.b2010 = true;
                                        typObject.chk2010.Checked = true;
                                    }
                                }
                                // DataDir11 from the 2014 key, year 2011, fourth of five DataDir11
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2011L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir11", sDataDir);
                                        strctMySubject.b2011 = true;
                                        typObject.chk2011.Checked = true;
                                    }
                                }
                                // DataDir12 from the 2014 key, year 2012, third of four DataDir12
                                // reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir12", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2012L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir12", sDataDir);
                                        strctMySubject.b2012 = true;
                                        typObject.chk2012.Checked = true;
                                    }
                                }
                                // DataDir13 from the 2014 key, year 2013, second of three
                                // DataDir13 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir13", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2013L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir13", sDataDir);
                                        strctMySubject.b2013 = true;
                                        typObject.chk2013.Checked = true;
                                    }
                                }
                                // DataDir14 first appears in the 2014 key and ends its fifteen
                                // reads; only the 2014 and 2015 keys carry it.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "DataDir14", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2014L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The first of at most two DataDir14 calls; the 2015 key
                                        // may issue the second.
                                        SetRegValueUAC(false, true, "", "DataDir14", sDataDir);
                                        strctMySubject.b2014 = true;
                                        typObject.chk2014.Checked = true;
                                    }
                                }
                                // The 2015 key is the last and largest, with sixteen reads,
                                // DataDir00 to DataDir15. Each value accepted here is the last one
                                // passed for its name in this run.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2000L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir00", sDataDir);
                                        strctMySubject.b2000 = true;
                                        typObject.chk2000.Checked = true;
                                    }
                                }
                                // DataDir01 from the 2015 key, year 2001, the last of fourteen
                                // DataDir01 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2001L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir01", sDataDir);
                                        strctMySubject.b2001 = true;
                                        typObject.chk2001.Checked = true;
                                    }
                                }
                                // DataDir02 from the 2015 key, year 2002, the last of fourteen
                                // DataDir02 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2002L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir02", sDataDir);
                                        strctMySubject.b2002 = true;
                                        typObject.chk2002.Checked = true;
                                    }
                                }
                                // DataDir03 from the 2015 key, year 2003, the last of thirteen
                                // DataDir03 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2003L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir03", sDataDir);
                                        strctMySubject.b2003 = true;
                                        typObject.chk2003.Checked = true;
                                    }
                                }
                                // DataDir04 from the 2015 key, year 2004, the last of twelve
                                // DataDir04 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2004L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir04", sDataDir);
                                        strctMySubject.b2004 = true;
                                        typObject.chk2004.Checked = true;
                                    }
                                }
                                // DataDir05 from the 2015 key, year 2005, the last of eleven
                                // DataDir05 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2005L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir05", sDataDir);
                                        strctMySubject.b2005 = true;
                                        typObject.chk2005.Checked = true;
                                    }
                                }
                                // DataDir06 from the 2015 key, year 2006, the last of ten
                                // DataDir06 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2006L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir06", sDataDir);
                                        strctMySubject.b2006 = true;
                                        typObject.chk2006.Checked = true;
                                    }
                                }
                                // DataDir07 from the 2015 key, year 2007, the last of nine
                                // DataDir07 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2007L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir07", sDataDir);
                                        strctMySubject.b2007 = true;
                                        typObject.chk2007.Checked = true;
                                    }
                                }
                                // DataDir08 from the 2015 key, year 2008, the last of eight
                                // DataDir08 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2008L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir08", sDataDir);
                                        strctMySubject.b2008 = true;
                                        typObject.chk2008.Checked = true;
                                    }
                                }
                                // DataDir09 from the 2015 key, year 2009, the last of seven
                                // DataDir09 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2009L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir09", sDataDir);
                                        strctMySubject.b2009 = true;
                                        typObject.chk2009.Checked = true;
                                    }
                                }
                                // DataDir10 from the 2015 key, year 2010, the last of six
                                // DataDir10 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2010L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir10", sDataDir);
                                        strctMySubject.b2010 = true;
                                        typObject.chk2010.Checked = true;
                                    }
                                }
                                // DataDir11 from the 2015 key, year 2011, the last of five
                                // DataDir11 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2011L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir11", sDataDir);
                                        strctMySubject.b2011 = true;
                                        typObject.chk2011.Checked = true;
                                    }
                                }
                                // DataDir12 from the 2015 key, year 2012, the last of four
                                // DataDir12 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir12", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2012L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir12", sDataDir);
                                        strctMySubject.b2012 = true;
                                        typObject.chk2012.Checked = true;
                                    }
                                }
                                // DataDir13 from the 2015 key, year 2013, the last of three
                                // DataDir13 reads.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir13", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2013L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir13", sDataDir);
                                        strctMySubject.b2013 = true;
                                        typObject.chk2013.Checked = true;
                                    }
                                }
                                // DataDir14 from the 2015 key, year 2014, the second and last
                                // DataDir14 read.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir14", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    long lYear = 2014L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        SetRegValueUAC(false, true, "", "DataDir14", sDataDir);
                                        strctMySubject.b2014 = true;
                                        typObject.chk2014.Checked = true;
                                    }
                                }
                                // DataDir15 exists only in the 2015 key, so this single read is
                                // the only source for year 2015 in the admin branch.
                                sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "DataDir15", ""));
                                if (Operators.CompareString(sDataDir, "", false) != 0)
                                {
                                    // The digits 15 give 2015, the highest year this branch
                                    // handles. b2016 and chk2016 are never set on the admin path.
                                    long lYear = 2015L;
                                    if (IsExistDataDir(ref lYear, ref sDataDir))
                                    {
                                        // The only possible DataDir15 call, and the last per-year
                                        // SetRegValueUAC call of the walk.
                                        SetRegValueUAC(false, true, "", "DataDir15", sDataDir);
                                        strctMySubject.b2015 = true;
                                        // After this, the flags and boxes hold every year from
                                        // 2000 to 2015 that any key supplied and IsExistDataDir
                                        // accepted, together with any set before the call.
                                        typObject.chk2015.Checked = true;
                                    }
                                }
                                // The one SetRegValueUAC call whose result is tested. It passes
                                // false first and empty strings for the name and value, and it
                                // runs only after all 133 reads, whatever number of per-year calls
                                // happened.
                                if (!SetRegValueUAC(false, true, "", "", ""))
                                {
                                    // The message, which says the settings could not be saved,
                                    // uses MSGTTL_ERR as its title. The flags and boxes already
                                    // set stay set, and the method still returns true.
                                    Interaction.MsgBox("設定内容を保存できませんでした", MsgBoxStyle.Exclamation, MSGTTL_ERR);
                                }
                                // Closes the bracket opened before the walk, with the same
                                // arguments as the opening call. It runs whether or not the save
                                // test above passed, and its own result is ignored.
                                SetRegValueUAC(true, true, "", "", "");
                            }
                        }
                    }
                    else
                    {
                        // The non-admin path reads only the 2016 key, DataDir00 to DataDir16,
                        // seventeen reads in all, with no prompt and no SetRegValueUAC call. It is
                        // the only path that can set b2016 and chk2016.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                        // As on the admin path, an absent value or a missing 2016 key reads as
                        // empty, and the year is skipped.
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            // DataDir00 maps to year 2000 here too: the year is always 2000 plus
                            // the two digits in the value name.
                            long lYear = 2000L;
                            // IsExistDataDir may still change sDataDir by ref, but nothing here stores
                            // it. Only the flag and the check box record that the year was found.
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                // Only the in-memory flag and the box record the year on this
                                // path; the registry is only read.
                                strctMySubject.b2000 = true;
                                // Because boxes are only ever ticked, a year missing from the 2016
                                // key leaves its box as the caller left it.
                                typObject.chk2000.Checked = true;
                            }
                        }
                        // DataDir01 of the 2016 key gives year 2001, the second of seventeen
                        // reads.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2001L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        // DataDir02 of the 2016 key gives year 2002, for b2002 and chk2002.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2002L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        // DataDir03 of the 2016 key gives year 2003, the fourth of seventeen
                        // reads.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2003L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        // DataDir04 of the 2016 key gives year 2004.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2004L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }
                        // DataDir05 of the 2016 key gives year 2005, the sixth of seventeen reads.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2005L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2005 = true;
                                typObject.chk2005.Checked = true;
                            }
                        }
                        // DataDir06 of the 2016 key gives year 2006.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2006L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2006 = true;
                                typObject.chk2006.Checked = true;
                            }
                        }
                        // DataDir07 of the 2016 key gives year 2007, the eighth of seventeen
                        // reads.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2007L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2007 = true;
                                typObject.chk2007.Checked = true;
                            }
                        }
                        // DataDir08 of the 2016 key gives year 2008.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2008L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2008 = true;
                                typObject.chk2008.Checked = true;
                            }
                        }
                        // DataDir09 of the 2016 key gives year 2009, the tenth of seventeen reads.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2009L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2009 = true;
                                typObject.chk2009.Checked = true;
                            }
                        }
                        // DataDir10 of the 2016 key gives year 2010.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2010L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2010 = true;
                                typObject.chk2010.Checked = true;
                            }
                        }
                        // DataDir11 of the 2016 key gives year 2011, the twelfth of seventeen
                        // reads.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2011L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2011 = true;
                                typObject.chk2011.Checked = true;
                            }
                        }
                        // DataDir12 of the 2016 key gives year 2012.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir12", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2012L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2012 = true;
                                typObject.chk2012.Checked = true;
                            }
                        }
                        // DataDir13 of the 2016 key gives year 2013, the fourteenth of seventeen
                        // reads.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir13", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2013L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2013 = true;
                                typObject.chk2013.Checked = true;
                            }
                        }
                        // DataDir14 of the 2016 key gives year 2014.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir14", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2014L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2014 = true;
                                typObject.chk2014.Checked = true;
                            }
                        }
                        // DataDir15 of the 2016 key gives year 2015, the sixteenth read.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir15", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            long lYear = 2015L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                strctMySubject.b2015 = true;
                                typObject.chk2015.Checked = true;
                            }
                        }
                        // DataDir16 is read only here, from the 2016 key, as the seventeenth and
                        // last read of this path.
                        sDataDir = Conversions.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "DataDir16", ""));
                        if (Operators.CompareString(sDataDir, "", false) != 0)
                        {
                            // The digits 16 give 2016, the highest year either branch passes to
                            // IsExistDataDir.
                            long lYear = 2016L;
                            if (IsExistDataDir(ref lYear, ref sDataDir))
                            {
                                // The only line in the method that sets b2016.
                                strctMySubject.b2016 = true;
                                typObject.chk2016.Checked = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // SetProjectError loads the caught exception into the VB Err object, so the next
                // line can read Err().Number and Err().Description from it.
                ProjectData.SetProjectError(ex);
                // The box text is a fixed prefix naming the method, then the error number, a CR-LF
                // line break and the error description. It has only an OK button and no title. The
                // box is shown before result is set to false.
                Interaction.MsgBox("(GetOldXamDataDir)エラー：" + Conversions.ToString(Information.Err().Number) + "\r\n" + Information.Err().Description, MsgBoxStyle.OkOnly, null);
                // The only assignment that makes the method fail. Work done before the exception
                // is not undone.
                result = false;
                // Clears the Err state set above, so a later read of Err elsewhere does not see
                // this exception.
                ProjectData.ClearProjectError();
            }
			// Returns true on every normal exit, including when nothing was found or the user
			// declined, and false only after a caught exception.
			return result;
		}
	}
}
