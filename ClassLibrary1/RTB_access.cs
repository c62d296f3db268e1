using System.Windows.Forms;

namespace ClassLibrary1
{
	/// <summary>
	/// Access to the command monitor's RichTextBox; en tells whether it is in use.
	/// </summary>
	public class RTB_access
	{
		public bool en;
		private RichTextBox rtb;

		public RTB_access(RichTextBox rtb)
		{
			this.rtb = rtb;
		}
	}
}
