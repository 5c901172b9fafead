// Stand-in for the device's soft keyboard, Microsoft.WindowsCE.Forms.InputPanel, which exists only
// on Windows CE. It keeps the Enabled that the program sets and shows nothing: a desktop has a
// keyboard of its own.
namespace Microsoft.WindowsCE.Forms
{
	public class InputPanel
	{
		public bool Enabled;
	}
}
