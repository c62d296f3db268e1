/*
 * Writes the form's display settings to a user-chosen file as one flat binary record. Clicking the
 * Save Configuration menu item shows a save dialog, then writes six bytes for each of 65 LED
 * fields read through od, then six colors from UserRegs, then four bytes of update and reset
 * settings, then the RSenseComboBox selection and its item strings. The record has no header, tags
 * or version, so each value is known only by its byte position. Any reader must consume the fields
 * in exactly this order, and inserting or moving one write shifts every later offset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace BQ2415x11
{
    public partial class BQ24180 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on the menu item's click and does nothing if the user cancels the dialog. Apart
        /// from opening the file, it only reads control and field state and writes the record. It
        /// returns nothing and shows no message, so an exception from the dialog, the stream or a
        /// cast in the string section is left to the caller.
        /// </summary>
        private void saveConfigurationToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// Holds the stream returned by the dialog. It is declared outside the using block so
			// that it can be tested for null before that block takes ownership of it.
			System.IO.Stream fs;

			SaveFileDialog saveDialog;
			// A new dialog is built on each click, so its settings below are the only ones that
			// apply. No filter or default extension is set here, so the file name is used as the
			// user types it.
			saveDialog = new SaveFileDialog();
			saveDialog.CheckPathExists = true;
			saveDialog.DereferenceLinks = true;
			// Asks the user before an existing file is chosen, so an existing file is replaced
			// only after the user confirms.
			saveDialog.OverwritePrompt = true;
			saveDialog.SupportMultiDottedExtensions = true;
			saveDialog.Title = "Save Configuration as...";
			saveDialog.ValidateNames = true;

			// Only OK goes on to write. Cancel or closing the dialog leaves every field, control
			// and file untouched.
			if (saveDialog.ShowDialog() == DialogResult.OK)
			{
                // Opens the file the user picked for writing. From here until the stream is
                // closed, every byte goes straight to that file, with no buffer held in this
                // method.
                fs = saveDialog.OpenFile();
                // If the dialog returns no stream, the whole using block is skipped and nothing is
                // written. When a stream is present, the using block disposes it once the block
                // ends.
                if (fs != null)
				using (fs)
				{
					// Loop counters for the string section at the end. x walks the combo box items
					// and y walks the characters of the current item.
					int x, y;
					// First LED field, written at byte offsets 0 to 5. Each LED takes six bytes:
					// the off color's R, G and B, then the on color's R, G and B. Alpha is not
					// written, so only the three channels of each color survive in the file. LED
					// field number i, counting from 0, therefore starts at offset 6 × i.
					fs.WriteByte(od.BoostOCPLED.LedColorOff.R);
					fs.WriteByte(od.BoostOCPLED.LedColorOff.G);
					fs.WriteByte(od.BoostOCPLED.LedColorOff.B);
					fs.WriteByte(od.BoostOCPLED.LEDColorOn.R);
					fs.WriteByte(od.BoostOCPLED.LEDColorOn.G);
					fs.WriteByte(od.BoostOCPLED.LEDColorOn.B);
					
					// Second LED field, at offsets 6 to 11. It follows the same off-then-on, R-G-B
					// pattern as every other block down to the last LED.
					fs.WriteByte(od.DPMActiveLED.LedColorOff.R);
					fs.WriteByte(od.DPMActiveLED.LedColorOff.G);
					fs.WriteByte(od.DPMActiveLED.LedColorOff.B);
					fs.WriteByte(od.DPMActiveLED.LEDColorOn.R);
					fs.WriteByte(od.DPMActiveLED.LEDColorOn.G);
					fs.WriteByte(od.DPMActiveLED.LEDColorOn.B);
					
					fs.WriteByte(od.CmpBSTOCPLED.LedColorOff.R);
					fs.WriteByte(od.CmpBSTOCPLED.LedColorOff.G);
					fs.WriteByte(od.CmpBSTOCPLED.LedColorOff.B);
					fs.WriteByte(od.CmpBSTOCPLED.LEDColorOn.R);
					fs.WriteByte(od.CmpBSTOCPLED.LEDColorOn.G);
					fs.WriteByte(od.CmpBSTOCPLED.LEDColorOn.B);
					
					fs.WriteByte(od.CmpBatShortLED.LedColorOff.R);
					fs.WriteByte(od.CmpBatShortLED.LedColorOff.G);
					fs.WriteByte(od.CmpBatShortLED.LedColorOff.B);
					fs.WriteByte(od.CmpBatShortLED.LEDColorOn.R);
					fs.WriteByte(od.CmpBatShortLED.LEDColorOn.G);
					fs.WriteByte(od.CmpBatShortLED.LEDColorOn.B);
					
					fs.WriteByte(od.CmpChOVBatOVLED.LedColorOff.R);
					fs.WriteByte(od.CmpChOVBatOVLED.LedColorOff.G);
					fs.WriteByte(od.CmpChOVBatOVLED.LedColorOff.B);
					fs.WriteByte(od.CmpChOVBatOVLED.LEDColorOn.R);
					fs.WriteByte(od.CmpChOVBatOVLED.LEDColorOn.G);
					fs.WriteByte(od.CmpChOVBatOVLED.LEDColorOn.B);
	
					fs.WriteByte(od.CmpBTSTRefLED.LedColorOff.R);
					fs.WriteByte(od.CmpBTSTRefLED.LedColorOff.G);
					fs.WriteByte(od.CmpBTSTRefLED.LedColorOff.B);
					fs.WriteByte(od.CmpBTSTRefLED.LEDColorOn.R);
					fs.WriteByte(od.CmpBTSTRefLED.LEDColorOn.G);
					fs.WriteByte(od.CmpBTSTRefLED.LEDColorOn.B);

					fs.WriteByte(od.CmpBusUVLOBLED.LedColorOff.R);
					fs.WriteByte(od.CmpBusUVLOBLED.LedColorOff.G);
					fs.WriteByte(od.CmpBusUVLOBLED.LedColorOff.B);
					fs.WriteByte(od.CmpBusUVLOBLED.LEDColorOn.R);
					fs.WriteByte(od.CmpBusUVLOBLED.LEDColorOn.G);
					fs.WriteByte(od.CmpBusUVLOBLED.LEDColorOn.B);
	
					fs.WriteByte(od.CmpBusOVBSTOVLED.LedColorOff.R);
					fs.WriteByte(od.CmpBusOVBSTOVLED.LedColorOff.G);
					fs.WriteByte(od.CmpBusOVBSTOVLED.LedColorOff.B);
					fs.WriteByte(od.CmpBusOVBSTOVLED.LEDColorOn.R);
					fs.WriteByte(od.CmpBusOVBSTOVLED.LEDColorOn.G);
					fs.WriteByte(od.CmpBusOVBSTOVLED.LEDColorOn.B);

					fs.WriteByte(od.CmpSleepLED.LedColorOff.R);
					fs.WriteByte(od.CmpSleepLED.LedColorOff.G);
					fs.WriteByte(od.CmpSleepLED.LedColorOff.B);
					fs.WriteByte(od.CmpSleepLED.LEDColorOn.R);
					fs.WriteByte(od.CmpSleepLED.LEDColorOn.G);
					fs.WriteByte(od.CmpSleepLED.LEDColorOn.B);

					fs.WriteByte(od.CmpReChLED.LedColorOff.R);
					fs.WriteByte(od.CmpReChLED.LedColorOff.G);
					fs.WriteByte(od.CmpReChLED.LedColorOff.B);
					fs.WriteByte(od.CmpReChLED.LEDColorOn.R);
					fs.WriteByte(od.CmpReChLED.LEDColorOn.G);
					fs.WriteByte(od.CmpReChLED.LEDColorOn.B);
	
					fs.WriteByte(od.CmpPWMLED.LedColorOff.R);
					fs.WriteByte(od.CmpPWMLED.LedColorOff.G);
					fs.WriteByte(od.CmpPWMLED.LedColorOff.B);
					fs.WriteByte(od.CmpPWMLED.LEDColorOn.R);
					fs.WriteByte(od.CmpPWMLED.LEDColorOn.G);
					fs.WriteByte(od.CmpPWMLED.LEDColorOn.B);

					fs.WriteByte(od.CmpPoorSrcLED.LedColorOff.R);
					fs.WriteByte(od.CmpPoorSrcLED.LedColorOff.G);
					fs.WriteByte(od.CmpPoorSrcLED.LedColorOff.B);
					fs.WriteByte(od.CmpPoorSrcLED.LEDColorOn.R);
					fs.WriteByte(od.CmpPoorSrcLED.LEDColorOn.G);
					fs.WriteByte(od.CmpPoorSrcLED.LEDColorOn.B);
	
					fs.WriteByte(od.CmpPFMLED.LedColorOff.R);
					fs.WriteByte(od.CmpPFMLED.LedColorOff.G);
					fs.WriteByte(od.CmpPFMLED.LedColorOff.B);
					fs.WriteByte(od.CmpPFMLED.LEDColorOn.R);
					fs.WriteByte(od.CmpPFMLED.LEDColorOn.G);
					fs.WriteByte(od.CmpPFMLED.LEDColorOn.B);

					fs.WriteByte(od.CmpLowVBatMinLED.LedColorOff.R);
					fs.WriteByte(od.CmpLowVBatMinLED.LedColorOff.G);
					fs.WriteByte(od.CmpLowVBatMinLED.LedColorOff.B);
					fs.WriteByte(od.CmpLowVBatMinLED.LEDColorOn.R);
					fs.WriteByte(od.CmpLowVBatMinLED.LEDColorOn.G);
					fs.WriteByte(od.CmpLowVBatMinLED.LEDColorOn.B);
	
					fs.WriteByte(od.CmpLSILimLED.LedColorOff.R);
					fs.WriteByte(od.CmpLSILimLED.LedColorOff.G);
					fs.WriteByte(od.CmpLSILimLED.LedColorOff.B);
					fs.WriteByte(od.CmpLSILimLED.LEDColorOn.R);
					fs.WriteByte(od.CmpLSILimLED.LEDColorOn.G);
					fs.WriteByte(od.CmpLSILimLED.LEDColorOn.B);
	
					fs.WriteByte(od.CmpHSILimLED.LedColorOff.R);
					fs.WriteByte(od.CmpHSILimLED.LedColorOff.G);
					fs.WriteByte(od.CmpHSILimLED.LedColorOff.B);
					fs.WriteByte(od.CmpHSILimLED.LEDColorOn.R);
					fs.WriteByte(od.CmpHSILimLED.LEDColorOn.G);
					fs.WriteByte(od.CmpHSILimLED.LEDColorOn.B);
	
					fs.WriteByte(od.CmpTermLED.LedColorOff.R);
					fs.WriteByte(od.CmpTermLED.LedColorOff.G);
					fs.WriteByte(od.CmpTermLED.LedColorOff.B);
					fs.WriteByte(od.CmpTermLED.LEDColorOn.R);
					fs.WriteByte(od.CmpTermLED.LEDColorOn.G);
					fs.WriteByte(od.CmpTermLED.LEDColorOn.B);

					fs.WriteByte(od.CmpReChValLED.LedColorOff.R);
					fs.WriteByte(od.CmpReChValLED.LedColorOff.G);
					fs.WriteByte(od.CmpReChValLED.LedColorOff.B);
					fs.WriteByte(od.CmpReChValLED.LEDColorOn.R);
					fs.WriteByte(od.CmpReChValLED.LEDColorOn.G);
					fs.WriteByte(od.CmpReChValLED.LEDColorOn.B);

					fs.WriteByte(od.CmpPoorSrcValLED.LedColorOff.R);
					fs.WriteByte(od.CmpPoorSrcValLED.LedColorOff.G);
					fs.WriteByte(od.CmpPoorSrcValLED.LedColorOff.B);
					fs.WriteByte(od.CmpPoorSrcValLED.LEDColorOn.R);
					fs.WriteByte(od.CmpPoorSrcValLED.LEDColorOn.G);
					fs.WriteByte(od.CmpPoorSrcValLED.LEDColorOn.B);	
	
					fs.WriteByte(od.CmpChOVBatOVValLED.LedColorOff.R);
					fs.WriteByte(od.CmpChOVBatOVValLED.LedColorOff.G);
					fs.WriteByte(od.CmpChOVBatOVValLED.LedColorOff.B);
					fs.WriteByte(od.CmpChOVBatOVValLED.LEDColorOn.R);
					fs.WriteByte(od.CmpChOVBatOVValLED.LEDColorOn.G);
					fs.WriteByte(od.CmpChOVBatOVValLED.LEDColorOn.B);
	
					fs.WriteByte(od.CmpBusOVBSTOVValLED.LedColorOff.R);
					fs.WriteByte(od.CmpBusOVBSTOVValLED.LedColorOff.G);
					fs.WriteByte(od.CmpBusOVBSTOVValLED.LedColorOff.B);
					fs.WriteByte(od.CmpBusOVBSTOVValLED.LEDColorOn.R);
					fs.WriteByte(od.CmpBusOVBSTOVValLED.LEDColorOn.G);
					fs.WriteByte(od.CmpBusOVBSTOVValLED.LEDColorOn.B);
	
					// SinkGoLED is LED field 21, so its six bytes sit at offsets 126 to 131 (6 ×
					// 21 = 126).
					fs.WriteByte(od.SinkGoLED.LedColorOff.R);
					fs.WriteByte(od.SinkGoLED.LedColorOff.G);
					fs.WriteByte(od.SinkGoLED.LedColorOff.B);
					fs.WriteByte(od.SinkGoLED.LEDColorOn.R);
					fs.WriteByte(od.SinkGoLED.LEDColorOn.G);
					fs.WriteByte(od.SinkGoLED.LEDColorOn.B);
	
					fs.WriteByte(od.EnPWMConfigLED.LedColorOff.R);
					fs.WriteByte(od.EnPWMConfigLED.LedColorOff.G);
					fs.WriteByte(od.EnPWMConfigLED.LedColorOff.B);
					fs.WriteByte(od.EnPWMConfigLED.LEDColorOn.R);
					fs.WriteByte(od.EnPWMConfigLED.LEDColorOn.G);
					fs.WriteByte(od.EnPWMConfigLED.LEDColorOn.B);
	
					fs.WriteByte(od.EnPWMLED.LedColorOff.R);
					fs.WriteByte(od.EnPWMLED.LedColorOff.G);
					fs.WriteByte(od.EnPWMLED.LedColorOff.B);
					fs.WriteByte(od.EnPWMLED.LEDColorOn.R);
					fs.WriteByte(od.EnPWMLED.LEDColorOn.G);
					fs.WriteByte(od.EnPWMLED.LEDColorOn.B);
	
					fs.WriteByte(od.EnSleepCmpLED.LedColorOff.R);
					fs.WriteByte(od.EnSleepCmpLED.LedColorOff.G);
					fs.WriteByte(od.EnSleepCmpLED.LedColorOff.B);
					fs.WriteByte(od.EnSleepCmpLED.LEDColorOn.R);
					fs.WriteByte(od.EnSleepCmpLED.LEDColorOn.G);
					fs.WriteByte(od.EnSleepCmpLED.LEDColorOn.B);
	
					fs.WriteByte(od.EnOscLPLED.LedColorOff.R);
					fs.WriteByte(od.EnOscLPLED.LedColorOff.G);
					fs.WriteByte(od.EnOscLPLED.LedColorOff.B);
					fs.WriteByte(od.EnOscLPLED.LEDColorOn.R);
					fs.WriteByte(od.EnOscLPLED.LEDColorOn.G);
					fs.WriteByte(od.EnOscLPLED.LEDColorOn.B);
	
					fs.WriteByte(od.EnOscLED.LedColorOff.R);
					fs.WriteByte(od.EnOscLED.LedColorOff.G);
					fs.WriteByte(od.EnOscLED.LedColorOff.B);
					fs.WriteByte(od.EnOscLED.LEDColorOn.R);
					fs.WriteByte(od.EnOscLED.LEDColorOn.G);
					fs.WriteByte(od.EnOscLED.LEDColorOn.B);
	
					fs.WriteByte(od.EnLinChgLED.LedColorOff.R);
					fs.WriteByte(od.EnLinChgLED.LedColorOff.G);
					fs.WriteByte(od.EnLinChgLED.LedColorOff.B);
					fs.WriteByte(od.EnLinChgLED.LEDColorOn.R);
					fs.WriteByte(od.EnLinChgLED.LEDColorOn.G);
					fs.WriteByte(od.EnLinChgLED.LEDColorOn.B);
	
					fs.WriteByte(od.EnDACsLED.LedColorOff.R);
					fs.WriteByte(od.EnDACsLED.LedColorOff.G);
					fs.WriteByte(od.EnDACsLED.LedColorOff.B);
					fs.WriteByte(od.EnDACsLED.LEDColorOn.R);
					fs.WriteByte(od.EnDACsLED.LEDColorOn.G);
					fs.WriteByte(od.EnDACsLED.LEDColorOn.B);
	
					fs.WriteByte(od.En500mAFETLED.LedColorOff.R);
					fs.WriteByte(od.En500mAFETLED.LedColorOff.G);
					fs.WriteByte(od.En500mAFETLED.LedColorOff.B);
					fs.WriteByte(od.En500mAFETLED.LEDColorOn.R);
					fs.WriteByte(od.En500mAFETLED.LEDColorOn.G);
					fs.WriteByte(od.En500mAFETLED.LEDColorOn.B);
	
					fs.WriteByte(od.En100mAFETLED.LedColorOff.R);
					fs.WriteByte(od.En100mAFETLED.LedColorOff.G);
					fs.WriteByte(od.En100mAFETLED.LedColorOff.B);
					fs.WriteByte(od.En100mAFETLED.LEDColorOn.R);
					fs.WriteByte(od.En100mAFETLED.LEDColorOn.G);
					fs.WriteByte(od.En100mAFETLED.LEDColorOn.B);
	
					fs.WriteByte(od.EnBoostLED.LedColorOff.R);
					fs.WriteByte(od.EnBoostLED.LedColorOff.G);
					fs.WriteByte(od.EnBoostLED.LedColorOff.B);
					fs.WriteByte(od.EnBoostLED.LEDColorOn.R);
					fs.WriteByte(od.EnBoostLED.LEDColorOn.G);
					fs.WriteByte(od.EnBoostLED.LEDColorOn.B);
	
					fs.WriteByte(od.EnBGLED.LedColorOff.R);
					fs.WriteByte(od.EnBGLED.LedColorOff.G);
					fs.WriteByte(od.EnBGLED.LedColorOff.B);
					fs.WriteByte(od.EnBGLED.LEDColorOn.R);
					fs.WriteByte(od.EnBGLED.LEDColorOn.G);
					fs.WriteByte(od.EnBGLED.LEDColorOn.B);
	
					fs.WriteByte(od.EnLDOLED.LedColorOff.R);
					fs.WriteByte(od.EnLDOLED.LedColorOff.G);
					fs.WriteByte(od.EnLDOLED.LedColorOff.B);
					fs.WriteByte(od.EnLDOLED.LEDColorOn.R);
					fs.WriteByte(od.EnLDOLED.LEDColorOn.G);
					fs.WriteByte(od.EnLDOLED.LEDColorOn.B);
	
					fs.WriteByte(od.EnChargeLED.LedColorOff.R);
					fs.WriteByte(od.EnChargeLED.LedColorOff.G);
					fs.WriteByte(od.EnChargeLED.LedColorOff.B);
					fs.WriteByte(od.EnChargeLED.LEDColorOn.R);
					fs.WriteByte(od.EnChargeLED.LEDColorOn.G);
					fs.WriteByte(od.EnChargeLED.LEDColorOn.B);

					// CmpTShutLED is LED field 35, at offsets 210 to 215 (6 × 35 = 210).
					fs.WriteByte(od.CmpTShutLED.LedColorOff.R);
					fs.WriteByte(od.CmpTShutLED.LedColorOff.G);
					fs.WriteByte(od.CmpTShutLED.LedColorOff.B);
					fs.WriteByte(od.CmpTShutLED.LEDColorOn.R);
					fs.WriteByte(od.CmpTShutLED.LEDColorOn.G);
					fs.WriteByte(od.CmpTShutLED.LEDColorOn.B);

					fs.WriteByte(od.CmpTermValLED.LedColorOff.R);
					fs.WriteByte(od.CmpTermValLED.LedColorOff.G);
					fs.WriteByte(od.CmpTermValLED.LedColorOff.B);
					fs.WriteByte(od.CmpTermValLED.LEDColorOn.R);
					fs.WriteByte(od.CmpTermValLED.LEDColorOn.G);
					fs.WriteByte(od.CmpTermValLED.LEDColorOn.B);
	
					fs.WriteByte(od.CmpSleepValLED.LedColorOff.R);
					fs.WriteByte(od.CmpSleepValLED.LedColorOff.G);
					fs.WriteByte(od.CmpSleepValLED.LedColorOff.B);
					fs.WriteByte(od.CmpSleepValLED.LEDColorOn.R);
					fs.WriteByte(od.CmpSleepValLED.LEDColorOn.G);
					fs.WriteByte(od.CmpSleepValLED.LEDColorOn.B);
	
					fs.WriteByte(od.CmpTermDGLED.LedColorOff.R);
					fs.WriteByte(od.CmpTermDGLED.LedColorOff.G);
					fs.WriteByte(od.CmpTermDGLED.LedColorOff.B);
					fs.WriteByte(od.CmpTermDGLED.LEDColorOn.R);
					fs.WriteByte(od.CmpTermDGLED.LEDColorOn.G);
					fs.WriteByte(od.CmpTermDGLED.LEDColorOn.B);
	
					fs.WriteByte(od.CmpSleepDGLED.LedColorOff.R);
					fs.WriteByte(od.CmpSleepDGLED.LedColorOff.G);
					fs.WriteByte(od.CmpSleepDGLED.LedColorOff.B);
					fs.WriteByte(od.CmpSleepDGLED.LEDColorOn.R);
					fs.WriteByte(od.CmpSleepDGLED.LEDColorOn.G);
					fs.WriteByte(od.CmpSleepDGLED.LEDColorOn.B);

					// FaultSignalLED is LED field 40, at offsets 240 to 245.
					fs.WriteByte(od.FaultSignalLED.LedColorOff.R);
					fs.WriteByte(od.FaultSignalLED.LedColorOff.G);
					fs.WriteByte(od.FaultSignalLED.LedColorOff.B);
					fs.WriteByte(od.FaultSignalLED.LEDColorOn.R);
					fs.WriteByte(od.FaultSignalLED.LEDColorOn.G);
					fs.WriteByte(od.FaultSignalLED.LEDColorOn.B);

					fs.WriteByte(od.PreFaultLED.LedColorOff.R);
					fs.WriteByte(od.PreFaultLED.LedColorOff.G);
					fs.WriteByte(od.PreFaultLED.LedColorOff.B);
					fs.WriteByte(od.PreFaultLED.LEDColorOn.R);
					fs.WriteByte(od.PreFaultLED.LEDColorOn.G);
					fs.WriteByte(od.PreFaultLED.LEDColorOn.B);
	
					fs.WriteByte(od.OTGIntLED.LedColorOff.R);
					fs.WriteByte(od.OTGIntLED.LedColorOff.G);
					fs.WriteByte(od.OTGIntLED.LedColorOff.B);
					fs.WriteByte(od.OTGIntLED.LEDColorOn.R);
					fs.WriteByte(od.OTGIntLED.LEDColorOn.G);
					fs.WriteByte(od.OTGIntLED.LEDColorOn.B);
	
					fs.WriteByte(od.Alrm32sLED.LedColorOff.R);
					fs.WriteByte(od.Alrm32sLED.LedColorOff.G);
					fs.WriteByte(od.Alrm32sLED.LedColorOff.B);
					fs.WriteByte(od.Alrm32sLED.LEDColorOn.R);
					fs.WriteByte(od.Alrm32sLED.LEDColorOn.G);
					fs.WriteByte(od.Alrm32sLED.LEDColorOn.B);
	
					fs.WriteByte(od.AlrmGenTmrLED.LedColorOff.R);
					fs.WriteByte(od.AlrmGenTmrLED.LedColorOff.G);
					fs.WriteByte(od.AlrmGenTmrLED.LedColorOff.B);
					fs.WriteByte(od.AlrmGenTmrLED.LEDColorOn.R);
					fs.WriteByte(od.AlrmGenTmrLED.LEDColorOn.G);
					fs.WriteByte(od.AlrmGenTmrLED.LEDColorOn.B);

					fs.WriteByte(od.DPMActDGLED.LedColorOff.R);
					fs.WriteByte(od.DPMActDGLED.LedColorOff.G);
					fs.WriteByte(od.DPMActDGLED.LedColorOff.B);
					fs.WriteByte(od.DPMActDGLED.LEDColorOn.R);
					fs.WriteByte(od.DPMActDGLED.LEDColorOn.G);
					fs.WriteByte(od.DPMActDGLED.LEDColorOn.B);

					// BstOCPDGLED is LED field 46, at offsets 276 to 281.
					fs.WriteByte(od.BstOCPDGLED.LedColorOff.R);
					fs.WriteByte(od.BstOCPDGLED.LedColorOff.G);
					fs.WriteByte(od.BstOCPDGLED.LedColorOff.B);
					fs.WriteByte(od.BstOCPDGLED.LEDColorOn.R);
					fs.WriteByte(od.BstOCPDGLED.LEDColorOn.G);
					fs.WriteByte(od.BstOCPDGLED.LEDColorOn.B);

					fs.WriteByte(od.CmpTShutDGLED.LedColorOff.R);
					fs.WriteByte(od.CmpTShutDGLED.LedColorOff.G);
					fs.WriteByte(od.CmpTShutDGLED.LedColorOff.B);
					fs.WriteByte(od.CmpTShutDGLED.LEDColorOn.R);
					fs.WriteByte(od.CmpTShutDGLED.LEDColorOn.G);
					fs.WriteByte(od.CmpTShutDGLED.LEDColorOn.B);

					fs.WriteByte(od.CmpReChDGLED.LedColorOff.R);
					fs.WriteByte(od.CmpReChDGLED.LedColorOff.G);
					fs.WriteByte(od.CmpReChDGLED.LedColorOff.B);
					fs.WriteByte(od.CmpReChDGLED.LEDColorOn.R);
					fs.WriteByte(od.CmpReChDGLED.LEDColorOn.G);
					fs.WriteByte(od.CmpReChDGLED.LEDColorOn.B);

					fs.WriteByte(od.CmpPoorSrcDGLED.LedColorOff.R);
					fs.WriteByte(od.CmpPoorSrcDGLED.LedColorOff.G);
					fs.WriteByte(od.CmpPoorSrcDGLED.LedColorOff.B);
					fs.WriteByte(od.CmpPoorSrcDGLED.LEDColorOn.R);
					fs.WriteByte(od.CmpPoorSrcDGLED.LEDColorOn.G);
					fs.WriteByte(od.CmpPoorSrcDGLED.LEDColorOn.B);

					fs.WriteByte(od.CmpLowVBatMinDGLED.LedColorOff.R);
					fs.WriteByte(od.CmpLowVBatMinDGLED.LedColorOff.G);
					fs.WriteByte(od.CmpLowVBatMinDGLED.LedColorOff.B);
					fs.WriteByte(od.CmpLowVBatMinDGLED.LEDColorOn.R);
					fs.WriteByte(od.CmpLowVBatMinDGLED.LEDColorOn.G);
					fs.WriteByte(od.CmpLowVBatMinDGLED.LEDColorOn.B);

					fs.WriteByte(od.CmpBusOVBstOVDGLED.LedColorOff.R);
					fs.WriteByte(od.CmpBusOVBstOVDGLED.LedColorOff.G);
					fs.WriteByte(od.CmpBusOVBstOVDGLED.LedColorOff.B);
					fs.WriteByte(od.CmpBusOVBstOVDGLED.LEDColorOn.R);
					fs.WriteByte(od.CmpBusOVBstOVDGLED.LEDColorOn.G);
					fs.WriteByte(od.CmpBusOVBstOVDGLED.LEDColorOn.B);

					fs.WriteByte(od.CmpBatShortDGLED.LedColorOff.R);
					fs.WriteByte(od.CmpBatShortDGLED.LedColorOff.G);
					fs.WriteByte(od.CmpBatShortDGLED.LedColorOff.B);
					fs.WriteByte(od.CmpBatShortDGLED.LEDColorOn.R);
					fs.WriteByte(od.CmpBatShortDGLED.LEDColorOn.G);
					fs.WriteByte(od.CmpBatShortDGLED.LEDColorOn.B);

					// The run of names ending in SyncLED starts here with DPMActSyncLED. It is LED
					// field 53, at offsets 318 to 323, and the run covers 12 fields in all.
					fs.WriteByte(od.DPMActSyncLED.LedColorOff.R);
					fs.WriteByte(od.DPMActSyncLED.LedColorOff.G);
					fs.WriteByte(od.DPMActSyncLED.LedColorOff.B);
					fs.WriteByte(od.DPMActSyncLED.LEDColorOn.R);
					fs.WriteByte(od.DPMActSyncLED.LEDColorOn.G);
					fs.WriteByte(od.DPMActSyncLED.LEDColorOn.B);

					fs.WriteByte(od.BstOCPSyncLED.LedColorOff.R);
					fs.WriteByte(od.BstOCPSyncLED.LedColorOff.G);
					fs.WriteByte(od.BstOCPSyncLED.LedColorOff.B);
					fs.WriteByte(od.BstOCPSyncLED.LEDColorOn.R);
					fs.WriteByte(od.BstOCPSyncLED.LEDColorOn.G);
					fs.WriteByte(od.BstOCPSyncLED.LEDColorOn.B);

					fs.WriteByte(od.CmpTShutSyncLED.LedColorOff.R);
					fs.WriteByte(od.CmpTShutSyncLED.LedColorOff.G);
					fs.WriteByte(od.CmpTShutSyncLED.LedColorOff.B);
					fs.WriteByte(od.CmpTShutSyncLED.LEDColorOn.R);
					fs.WriteByte(od.CmpTShutSyncLED.LEDColorOn.G);
					fs.WriteByte(od.CmpTShutSyncLED.LEDColorOn.B);

					fs.WriteByte(od.CmpTermSyncLED.LedColorOff.R);
					fs.WriteByte(od.CmpTermSyncLED.LedColorOff.G);
					fs.WriteByte(od.CmpTermSyncLED.LedColorOff.B);
					fs.WriteByte(od.CmpTermSyncLED.LEDColorOn.R);
					fs.WriteByte(od.CmpTermSyncLED.LEDColorOn.G);
					fs.WriteByte(od.CmpTermSyncLED.LEDColorOn.B);

					fs.WriteByte(od.CmpSleepSyncLED.LedColorOff.R);
					fs.WriteByte(od.CmpSleepSyncLED.LedColorOff.G);
					fs.WriteByte(od.CmpSleepSyncLED.LedColorOff.B);
					fs.WriteByte(od.CmpSleepSyncLED.LEDColorOn.R);
					fs.WriteByte(od.CmpSleepSyncLED.LEDColorOn.G);
					fs.WriteByte(od.CmpSleepSyncLED.LEDColorOn.B);

					fs.WriteByte(od.CmpReChSyncLED.LedColorOff.R);
					fs.WriteByte(od.CmpReChSyncLED.LedColorOff.G);
					fs.WriteByte(od.CmpReChSyncLED.LedColorOff.B);
					fs.WriteByte(od.CmpReChSyncLED.LEDColorOn.R);
					fs.WriteByte(od.CmpReChSyncLED.LEDColorOn.G);
					fs.WriteByte(od.CmpReChSyncLED.LEDColorOn.B);

					fs.WriteByte(od.CmpPoorSrcSyncLED.LedColorOff.R);
					fs.WriteByte(od.CmpPoorSrcSyncLED.LedColorOff.G);
					fs.WriteByte(od.CmpPoorSrcSyncLED.LedColorOff.B);
					fs.WriteByte(od.CmpPoorSrcSyncLED.LEDColorOn.R);
					fs.WriteByte(od.CmpPoorSrcSyncLED.LEDColorOn.G);
					fs.WriteByte(od.CmpPoorSrcSyncLED.LEDColorOn.B);

					fs.WriteByte(od.CmpLowVBatMinSyncLED.LedColorOff.R);
					fs.WriteByte(od.CmpLowVBatMinSyncLED.LedColorOff.G);
					fs.WriteByte(od.CmpLowVBatMinSyncLED.LedColorOff.B);
					fs.WriteByte(od.CmpLowVBatMinSyncLED.LEDColorOn.R);
					fs.WriteByte(od.CmpLowVBatMinSyncLED.LEDColorOn.G);
					fs.WriteByte(od.CmpLowVBatMinSyncLED.LEDColorOn.B);

					fs.WriteByte(od.CmpChOVBstOVSyncLED.LedColorOff.R);
					fs.WriteByte(od.CmpChOVBstOVSyncLED.LedColorOff.G);
					fs.WriteByte(od.CmpChOVBstOVSyncLED.LedColorOff.B);
					fs.WriteByte(od.CmpChOVBstOVSyncLED.LEDColorOn.R);
					fs.WriteByte(od.CmpChOVBstOVSyncLED.LEDColorOn.G);
					fs.WriteByte(od.CmpChOVBstOVSyncLED.LEDColorOn.B);

					fs.WriteByte(od.CmpBusUVLOBSyncLED.LedColorOff.R);
					fs.WriteByte(od.CmpBusUVLOBSyncLED.LedColorOff.G);
					fs.WriteByte(od.CmpBusUVLOBSyncLED.LedColorOff.B);
					fs.WriteByte(od.CmpBusUVLOBSyncLED.LEDColorOn.R);
					fs.WriteByte(od.CmpBusUVLOBSyncLED.LEDColorOn.G);
					fs.WriteByte(od.CmpBusUVLOBSyncLED.LEDColorOn.B);

					fs.WriteByte(od.CmpBusOVBstOVSyncLED.LedColorOff.R);
					fs.WriteByte(od.CmpBusOVBstOVSyncLED.LedColorOff.G);
					fs.WriteByte(od.CmpBusOVBstOVSyncLED.LedColorOff.B);
					fs.WriteByte(od.CmpBusOVBstOVSyncLED.LEDColorOn.R);
					fs.WriteByte(od.CmpBusOVBstOVSyncLED.LEDColorOn.G);
					fs.WriteByte(od.CmpBusOVBstOVSyncLED.LEDColorOn.B);

					// Last of the 65 LED fields, number 64, at offsets 384 to 389. The LED section
					// therefore fills exactly 65 × 6 = 390 bytes.
					fs.WriteByte(od.CmpBatShortSyncLED.LedColorOff.R);
					fs.WriteByte(od.CmpBatShortSyncLED.LedColorOff.G);
					fs.WriteByte(od.CmpBatShortSyncLED.LedColorOff.B);
					fs.WriteByte(od.CmpBatShortSyncLED.LEDColorOn.R);
					fs.WriteByte(od.CmpBatShortSyncLED.LEDColorOn.G);
					fs.WriteByte(od.CmpBatShortSyncLED.LEDColorOn.B);

					// The UserRegs colors follow directly at offset 390. They come in three
					// background-and-text pairs of six bytes each, again in R, G, B order with no
					// alpha. HighLight fills offsets 390 to 392 and HighLightText fills 393 to
					// 395.
					fs.WriteByte(UserRegs.HighLight.R);
					fs.WriteByte(UserRegs.HighLight.G);
					fs.WriteByte(UserRegs.HighLight.B);
					fs.WriteByte(UserRegs.HighLightText.R);
					fs.WriteByte(UserRegs.HighLightText.G);
					fs.WriteByte(UserRegs.HighLightText.B);
					
					// NoSync and NoSyncText fill offsets 396 to 401.
					fs.WriteByte(UserRegs.NoSync.R);
					fs.WriteByte(UserRegs.NoSync.G);
					fs.WriteByte(UserRegs.NoSync.B);
					fs.WriteByte(UserRegs.NoSyncText.R);
					fs.WriteByte(UserRegs.NoSyncText.G);
					fs.WriteByte(UserRegs.NoSyncText.B);
					
					// NoSyncHighlight and NoSyncHighlightText fill offsets 402 to 407. The color
					// data ends at byte 407.
					fs.WriteByte(UserRegs.NoSyncHighlight.R);
					fs.WriteByte(UserRegs.NoSyncHighlight.G);
					fs.WriteByte(UserRegs.NoSyncHighlight.B);
					fs.WriteByte(UserRegs.NoSyncHighlightText.R);
					fs.WriteByte(UserRegs.NoSyncHighlightText.G);
					fs.WriteByte(UserRegs.NoSyncHighlightText.B);
					
					// Four setting bytes follow at offsets 408 to 411: auto-reset rate, auto-reset
					// flag, periodic update rate and periodic update flag, in that order. Each
					// rate is cast to a single byte, so one byte is all the file keeps of it.
					fs.WriteByte((byte)AutoResetRate.Value);
					// A check box is stored as 1 when checked and 0 when not, so a reader can
					// treat any nonzero byte as checked.
					fs.WriteByte((byte)(AutoResetEnable.Checked ? 1 : 0));
					fs.WriteByte((byte)PeriodicUpdateRate.Value);
					fs.WriteByte((byte)(PeriodicUpdates.Checked ? 1 : 0));
					
					// The selected index goes to offset 412 as one byte. With no selection,
					// SelectedIndex is -1, and in C#'s default unchecked context that byte becomes
					// 255.
					fs.WriteByte((byte)RSenseComboBox.SelectedIndex);
					// The item count goes to offset 413. It tells a reader how many
					// length-prefixed strings follow, and the loop below writes exactly that many.
					// With an empty list it writes 0, the loop is skipped and the file ends at 414
					// bytes.
					fs.WriteByte((byte)RSenseComboBox.Items.Count);
					System.Collections.IEnumerator ienum;
					ienum = RSenseComboBox.Items.GetEnumerator();
					// Puts the enumerator before the first item, so that the first MoveNext lands
					// on item 0 and the strings come out in list order.
					ienum.Reset();
					// The loop is bounded by Items.Count rather than by MoveNext's result. The
					// list must therefore not change while it runs, or the count and the
					// enumerator would disagree.
					for (x = 0; x < RSenseComboBox.Items.Count; x++)
					{
						// Advances to item x. Its return value is not checked, because the Count
						// bound above already limits the number of steps.
						ienum.MoveNext();
						// Every item must be a string. Any other object type makes this cast throw
						// InvalidCastException, leaving a partly written file.
						string str = (string)ienum.Current;
						// Each string is stored as a one-byte length followed by that many bytes.
						// For example, two items "a" and "bc" with the second one selected give
						// bytes 412 to 418 as 1, 2, 1, 0x61, 2, 0x62, 0x63, and a file length of
						// 419.
						fs.WriteByte((byte)str.Length);
						for (y = 0; y < str.Length; y++)
						{
							// Each character becomes one byte holding the low 8 bits of its UTF-16
							// value. Characters from U+0000 to U+00FF come back unchanged, while a
							// higher character keeps only its low byte.
							fs.WriteByte((byte)str[y]);
						}
					}
					// The using block closes the stream also when a write above throws.
					fs.Close();
				}
			}
		}
	}
}
