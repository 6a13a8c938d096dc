// Stand-in for the commercial control library that the forms use, which no registry serves:
// only the types and members that src/ calls, built on Windows Forms.
namespace Infragistics.Win
{
	using System.Drawing;

	public class Appearance
	{
		public Color BackColor { get; set; }
	}

	public enum DefaultableBoolean
	{
		True,
		False
	}

	public enum UIElementBorderStyle
	{
		Solid
	}

	public enum HeaderStyle
	{
		WindowsXPCommand
	}
}

namespace Infragistics.Win.Misc
{
	public class UltraButton : System.Windows.Forms.Button
	{
	}
}
