using Microsoft.VisualBasic.Devices;

namespace WebUpdateV.My
{
	/// <summary>
	/// The My namespace that Visual Basic generates for a project: My.MyProject.Computer gives
	/// the runtime's Computer, whose Registry reads and writes the machine's registry.
	/// </summary>
	internal static class MyProject
	{
		private static readonly Computer m_Computer = new Computer();

		internal static Computer Computer
		{
			get { return m_Computer; }
		}
	}
}
