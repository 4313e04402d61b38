using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using WebUpdateV;
using Xunit;

// mdlCommon keeps its state in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebUpdateV.Tests
{
	/// <summary>
	/// A registry store of the tests' own: Mono keeps HKEY_LOCAL_MACHINE under
	/// MONO_REGISTRY_PATH, pointed at a new folder here before the first registry call. Each
	/// test takes a subject name of its own, and its HKEY_CURRENT_USER key goes with the test.
	/// </summary>
	internal static class TestStore
	{
		public static readonly string sRoot = Path.Combine(Path.GetTempPath(), "WebUpdateV.Tests." + Guid.NewGuid().ToString("N"));

		static TestStore()
		{
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(sRoot, "machine"));
		}

		/// <summary>Resets mdlCommon as at a new start, for a new subject, and returns its name.</summary>
		public static string NewSubject(string sUserLevelWindows = "admin")
		{
			string sName = "T" + Guid.NewGuid().ToString("N");
			mdlCommon.strctMySubject = new mdlCommon.SET_SUBJECT();
			mdlCommon.strctMySubject.sSubjectNameEN = sName;
			mdlCommon.strctMySubject.sSubjectNameJP = "テスト";
			mdlCommon.strctMySubject.sUserLevelWindows = sUserLevelWindows;
			foreach (FieldInfo fi in typeof(mdlCommon).GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				if (fi.Name.StartsWith("pb_bRefNone")) fi.SetValue(null, false);
			}
			return sName;
		}

		public static string Key(string sHive, string sEdition, string sSubKey = "")
		{
			return sHive + "\\SOFTWARE\\LANRILOR\\" + sEdition + "\\" + mdlCommon.strctMySubject.sSubjectNameEN + (sSubKey == "" ? "" : "\\" + sSubKey);
		}

		public static void SetMachine(string sEdition, string sName, string sValue, string sSubKey = "")
		{
			Registry.SetValue(Key("HKEY_LOCAL_MACHINE", sEdition, sSubKey), sName, sValue);
		}

		public static object GetMachine(string sEdition, string sName, string sSubKey = "")
		{
			return Registry.GetValue(Key("HKEY_LOCAL_MACHINE", sEdition, sSubKey), sName, null);
		}

		public static void SetUser(string sName, string sValue)
		{
			Registry.SetValue(Key("HKEY_CURRENT_USER", "XAM2016"), sName, sValue);
		}

		/// <summary>A data folder that exists.</summary>
		public static string NewDataDir()
		{
			return Directory.CreateDirectory(Path.Combine(sRoot, "data", Guid.NewGuid().ToString("N"))).FullName;
		}

		public static void ReadRegistry()
		{
			typeof(mdlCommon).GetMethod("ReadRegistry", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
		}

		/// <summary>The options window's check boxes, none ticked.</summary>
		public static mdlCommon.SET_OPTION NewOption()
		{
			object typOption = new mdlCommon.SET_OPTION();
			for (int iYear = 2000; iYear <= 2016; iYear++)
			{
				typeof(mdlCommon.SET_OPTION).GetField("chk" + iYear).SetValue(typOption, new CheckBox());
			}
			return (mdlCommon.SET_OPTION)typOption;
		}

		/// <summary>Runs the call, answering every box it shows with the given result, and returns the boxes' texts.</summary>
		public static List<string> Answer(DialogResult answer, Action call)
		{
			List<string> lstShown = new List<string>();
			using (Timer tmr = new Timer())
			{
				tmr.Interval = 50;
				tmr.Tick += (sender, e) =>
				{
					foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
					{
						FieldInfo fi = frm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
						if (fi == null) continue;
						lstShown.Add((string)fi.GetValue(frm));
						frm.DialogResult = answer;
					}
				};
				tmr.Start();
				call();
			}
			return lstShown;
		}
	}

	/// <summary>Deletes the test subject's HKEY_CURRENT_USER key after each test.</summary>
	public abstract class StoreTest : IDisposable
	{
		public void Dispose()
		{
			Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\LANRILOR\\XAM2016\\" + mdlCommon.strctMySubject.sSubjectNameEN, false);
		}
	}
}
