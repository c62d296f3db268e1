/*
 * Loads a saved display configuration from a binary file the user picks, reading one stream
 * strictly in sequence so that the byte layout is set entirely by the order of the statements. It
 * fills the off and on colors of sixty-five LED objects reached through od and six highlight and
 * sync colors on UserRegs, then copies those six colors to the other register objects. It then
 * reads two rate and enable pairs and rebuilds the item list and selection of RSenseComboBox.
 * Nothing checks the file's length or content: past the end every read yields -1, which the casts
 * turn into 255 for colors and which makes every flag true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using LEDControl;
using System.IO;
using System.Security.Cryptography;


namespace BQ2415x11
{
	public partial class BQ24180 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs when the load menu item is clicked and does nothing if the dialog is cancelled.
		/// Values are applied one by one as bytes are read, with no staging or rollback, so an
		/// exception partway leaves every earlier assignment in place and every later field as it
		/// was before the click.
		/// </summary>
		private void loadConfigurationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The local variable shares its name with its type, which C# allows; every later use
			// of OpenFileDialog in this method refers to this instance.
			OpenFileDialog OpenFileDialog = new OpenFileDialog();
			// The user must pick one existing file on an existing path, so OpenFile below is
			// called only on a path that existed when the dialog closed.
			OpenFileDialog.CheckFileExists = true;
			OpenFileDialog.CheckPathExists = true;
			// A chosen shortcut resolves to its target file, so the bytes read are the target's,
			// not the link's.
			OpenFileDialog.DereferenceLinks = true;
			OpenFileDialog.Multiselect = false;
			// RestoreDirectory puts the process's current directory back after the dialog closes.
			// No Filter is set, so files of every type are listed and accepted.
			OpenFileDialog.RestoreDirectory = true;
			OpenFileDialog.SupportMultiDottedExtensions = true;
			OpenFileDialog.Title = "Load Configuration...";
			OpenFileDialog.ValidateNames = true;

			// Any result other than OK leaves every color, setting and list untouched.
			if(OpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				Stream Sstream;
				// OpenFile opens the selected file for reading only, and the using statement that
				// follows disposes the stream however the block is left.
				if((Sstream = OpenFileDialog.OpenFile())!=null)
				using(Sstream)
				{
					// Each color takes three bytes in red, green, blue order, which holds because
					// C# evaluates arguments left to right; FromArgb with three parts always gives
					// alpha 255. For example, bytes 16, 32, 48 give R=16, G=32, B=48. Each LED
					// takes six bytes, off color first, so this LED uses bytes 0 to 5 of the file.
					od.BoostOCPLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					// A read past the end returns -1, which the byte cast turns into 255 in the
					// default unchecked context, so in a short file every remaining color comes
					// out white rather than failing.
					od.BoostOCPLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					// LED number n, counting from zero, starts at byte 6n; this one is n=1 and
					// starts at byte 6, and CmpBatShortLED below, n=3, starts at byte 18.
					od.DPMActiveLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.DPMActiveLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpBSTOCPLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpBSTOCPLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpBatShortLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpBatShortLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					// Adding, removing or moving any LED line shifts the offset of everything
					// after it, including the register colors and trailing settings, so files
					// written in the old order would load into the wrong fields.
					od.CmpChOVBatOVLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpChOVBatOVLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpBTSTRefLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpBTSTRefLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpBusUVLOBLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpBusUVLOBLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpBusOVBSTOVLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpBusOVBSTOVLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpSleepLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpSleepLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpReChLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpReChLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpPWMLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpPWMLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpPoorSrcLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpPoorSrcLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpPFMLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpPFMLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpLowVBatMinLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpLowVBatMinLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpLSILimLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpLSILimLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpHSILimLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpHSILimLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpTermLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpTermLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpReChValLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpReChValLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpPoorSrcValLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpPoorSrcValLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpChOVBatOVValLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpChOVBatOVValLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpBusOVBSTOVValLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpBusOVBSTOVValLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					// SinkGoLED is LED n=21 and so occupies bytes 126 to 131.
					od.SinkGoLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.SinkGoLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.EnPWMConfigLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.EnPWMConfigLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.EnPWMLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.EnPWMLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.EnSleepCmpLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.EnSleepCmpLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.EnOscLPLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.EnOscLPLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.EnOscLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.EnOscLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.EnLinChgLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.EnLinChgLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.EnDACsLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.EnDACsLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.En500mAFETLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.En500mAFETLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.En100mAFETLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.En100mAFETLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.EnBoostLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.EnBoostLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.EnBGLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.EnBGLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.EnLDOLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.EnLDOLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.EnChargeLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.EnChargeLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpTShutLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpTShutLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpTermValLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpTermValLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpSleepValLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpSleepValLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpTermDGLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpTermDGLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpSleepDGLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpSleepDGLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					// FaultSignalLED is LED n=40 and so occupies bytes 240 to 245.
					od.FaultSignalLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.FaultSignalLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.PreFaultLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.PreFaultLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.OTGIntLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.OTGIntLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.Alrm32sLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.Alrm32sLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.AlrmGenTmrLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.AlrmGenTmrLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.DPMActDGLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.DPMActDGLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.BstOCPDGLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.BstOCPDGLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpTShutDGLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpTShutDGLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpReChDGLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpReChDGLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpPoorSrcDGLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpPoorSrcDGLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpLowVBatMinDGLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpLowVBatMinDGLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpBusOVBstOVDGLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpBusOVBstOVDGLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpBatShortDGLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpBatShortDGLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.DPMActSyncLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.DPMActSyncLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.BstOCPSyncLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.BstOCPSyncLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpTShutSyncLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpTShutSyncLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpTermSyncLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpTermSyncLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpSleepSyncLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpSleepSyncLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpReChSyncLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpReChSyncLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpPoorSrcSyncLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpPoorSrcSyncLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpLowVBatMinSyncLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpLowVBatMinSyncLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpChOVBstOVSyncLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpChOVBstOVSyncLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpBusUVLOBSyncLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpBusUVLOBSyncLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					od.CmpBusOVBstOVSyncLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpBusOVBstOVSyncLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					// This last LED, n=64, occupies bytes 384 to 389, which closes the LED block
					// at 390 bytes for sixty-five LEDs.
					od.CmpBatShortSyncLED.LedColorOff = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					od.CmpBatShortSyncLED.LEDColorOn = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					// The six UserRegs colors follow at bytes 390 to 407, three bytes each in the
					// same red, green, blue order, read as pairs of a background-like color and
					// its text color.
					UserRegs.HighLight = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					UserRegs.HighLightText = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					UserRegs.NoSync = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					UserRegs.NoSyncText = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					UserRegs.NoSyncHighlight = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());
					UserRegs.NoSyncHighlightText = Color.FromArgb((byte)Sstream.ReadByte(), (byte)Sstream.ReadByte(), (byte)Sstream.ReadByte());

					// The six UserRegs colors are copied field by field into every Regs object
					// below, so all of them end up with the same scheme; a further Regs object
					// that should match needs its own six assignments here, since nothing else
					// spreads these values.
					dt.DigTestRegs.HighLight = UserRegs.HighLight;
					dt.DigTestRegs.HighLightText = UserRegs.HighLightText;
					dt.DigTestRegs.NoSync = UserRegs.NoSync;
					dt.DigTestRegs.NoSyncText = UserRegs.NoSyncText;
					dt.DigTestRegs.NoSyncHighlight = UserRegs.NoSyncHighlight;
					dt.DigTestRegs.NoSyncHighlightText = UserRegs.NoSyncHighlightText;

					dt.BistRegs.HighLight = UserRegs.HighLight;
					dt.BistRegs.HighLightText = UserRegs.HighLightText;
					dt.BistRegs.NoSync = UserRegs.NoSync;
					dt.BistRegs.NoSyncText = UserRegs.NoSyncText;
					dt.BistRegs.NoSyncHighlight = UserRegs.NoSyncHighlight;
					dt.BistRegs.NoSyncHighlightText = UserRegs.NoSyncHighlightText;

					mc.MuxControlRegs.HighLight = UserRegs.HighLight;
					mc.MuxControlRegs.HighLightText = UserRegs.HighLightText;
					mc.MuxControlRegs.NoSync = UserRegs.NoSync;
					mc.MuxControlRegs.NoSyncText = UserRegs.NoSyncText;
					mc.MuxControlRegs.NoSyncHighlight = UserRegs.NoSyncHighlight;
					mc.MuxControlRegs.NoSyncHighlightText = UserRegs.NoSyncHighlightText;

					// The object reached through od gets the shared colors here as well, after its
					// LEDs were set directly from the file above.
					od.OutputDataRegs.HighLight = UserRegs.HighLight;
					od.OutputDataRegs.HighLightText = UserRegs.HighLightText;
					od.OutputDataRegs.NoSync = UserRegs.NoSync;
					od.OutputDataRegs.NoSyncText = UserRegs.NoSyncText;
					od.OutputDataRegs.NoSyncHighlight = UserRegs.NoSyncHighlight;
					od.OutputDataRegs.NoSyncHighlightText = UserRegs.NoSyncHighlightText;

					st.SoftTrimRegs.HighLight = UserRegs.HighLight;
					st.SoftTrimRegs.HighLightText = UserRegs.HighLightText;
					st.SoftTrimRegs.NoSync = UserRegs.NoSync;
					st.SoftTrimRegs.NoSyncText = UserRegs.NoSyncText;
					st.SoftTrimRegs.NoSyncHighlight = UserRegs.NoSyncHighlight;
					st.SoftTrimRegs.NoSyncHighlightText = UserRegs.NoSyncHighlightText;

					st.EEPROMRegs.HighLight = UserRegs.HighLight;
					st.EEPROMRegs.HighLightText = UserRegs.HighLightText;
					st.EEPROMRegs.NoSync = UserRegs.NoSync;
					st.EEPROMRegs.NoSyncText = UserRegs.NoSyncText;
					st.EEPROMRegs.NoSyncHighlight = UserRegs.NoSyncHighlight;
					st.EEPROMRegs.NoSyncHighlightText = UserRegs.NoSyncHighlightText;

					tm.TestModeRegs.HighLight = UserRegs.HighLight;
					tm.TestModeRegs.HighLightText = UserRegs.HighLightText;
					tm.TestModeRegs.NoSync = UserRegs.NoSync;
					tm.TestModeRegs.NoSyncText = UserRegs.NoSyncText;
					tm.TestModeRegs.NoSyncHighlight = UserRegs.NoSyncHighlight;
					tm.TestModeRegs.NoSyncHighlightText = UserRegs.NoSyncHighlightText;

					// The four setting bytes sit at 408 to 411. A rate is a single unsigned byte
					// from 0 to 255 and goes into Value as the raw int, so at end of stream the
					// value assigned is -1.
					AutoResetRate.Value = Sstream.ReadByte();
					// Any nonzero byte counts as enabled: 0 gives false, 1 or 200 give true, and
					// the -1 returned at end of stream also gives true.
					AutoResetEnable.Checked = (Sstream.ReadByte() == 0) ? false:true;

					PeriodicUpdateRate.Value = Sstream.ReadByte();
					// Same encoding as the auto-reset pair: the rate byte at 410, then the enable
					// byte at 411, where only zero means off.
					PeriodicUpdates.Checked = (Sstream.ReadByte() == 0) ? false:true;

					// The list is replaced, not merged: old items are removed before any new ones
					// are read, so a file with a zero count, or one that ends here, leaves the
					// list empty.
					RSenseComboBox.Items.Clear();

					// The selection byte at 412 is read before the count and the items but applied
					// only after the loop, because an index can be set only once the items it
					// points to exist.
					int SelectedIndex = Sstream.ReadByte();
					// The count is one byte, so at most 255 items can be stored. At end of stream
					// it reads -1 and the loop below runs zero times.
					int NumOfItems = Sstream.ReadByte();

					for(int i = 0; i < NumOfItems; i++)
					{
						// Each item is length-prefixed with one byte, so one item holds at most
						// 255 characters; for example bytes 2, 65, 66 build "AB". A length of 0,
						// or -1 at end of stream, adds an empty item.
						int strlen = Sstream.ReadByte();
						string NewItem = "";
						for(int j = 0; j < strlen; j++)
						{
							// Each byte becomes the char with the same code from 0 to 255 and no
							// text encoding is applied, so characters above that range cannot be
							// stored. At end of stream the -1 cast gives char 0xFFFF in the
							// default unchecked context.
							NewItem += (char)Sstream.ReadByte();
						}
						// Items are added in file order and duplicates are kept as separate
						// entries, so the stored index refers to this order.
						RSenseComboBox.Items.Add(NewItem);
					}

					// 255 in the index byte means no selection and maps to -1, and so does any
					// index past the items just added. A -1 from end of stream also reads as 255
					// only if cast, which it is not here, so it falls to the else branch as -1.
					if(SelectedIndex == 255 || SelectedIndex >= RSenseComboBox.Items.Count)
						RSenseComboBox.SelectedIndex = -1;
					else
						RSenseComboBox.SelectedIndex = SelectedIndex;

					// The using block closes the stream also when a step above throws.
					Sstream.Close();
				}
			}

		}
	}
}
