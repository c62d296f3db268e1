/*
 * Runs text scripts that drive a register-mapped device, and handles the test-mode parts of the
 * form: GPIO strobing, periodic auto-update reads and the register-bank buttons. ExecuteScript
 * splits a script into lines and hands each to a Script_ handler; each handler reports failures
 * through ParseError, returns false to stop the run, and on success writes the line to the shared
 * logfile stream through UpdateLogFile. GetRegs turns an absolute register number into a bank, and
 * each bank's RegistersTag offset turns it into a bank-relative index. The rest binds form
 * controls to register bits so that a bit change updates its controls and a control event reaches
 * its registers.
 */
namespace BQ2415x11
{
    using ClassLibrary1;
    using LEDControl;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Timers;
    using System.Windows.Forms;
    using LorreVia.Registers;

    public partial class BQ24180 : Form
    {
        /// <summary>
        /// Copies every EEPROM value into the soft-trim bank at the same index and then writes the
        /// whole soft-trim bank out. If DigTest is checked, the user must agree to leave DigTest
        /// before anything is copied; answering No cancels the copy.
        /// </summary>
        private void EEPROMCopy_Click(object sender, EventArgs e)
        {
            if (st.DigTest.Checked)
                if (MessageBox.Show("Cannot copy the EEPROM registers to the Soft Trim Registers when DigTest is active.\nWould you like to exit DigTest Mode?", "DigTest Active...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                else
                {
                    // Bit 0 of test-mode register 0 is cleared with the other bits kept.
                    tm.TestModeRegs.SetRegisterValue(0, tm.TestModeRegs.GetRegisterValue(0) & ~0x01);
                    // The changed test-mode register 0 is passed to UpdateShadow with true before
                    // the copy starts, the same call Registers_WriteRegister makes for a register
                    // write.
                    UpdateShadow(0, true, tm.TestModeRegs);
                }

            // The loop runs over the soft-trim bank's RegCount, so the EEPROM bank supplies one
            // value per soft-trim register.
            for (int i = 0; i < st.SoftTrimRegs.RegCount; i++)
                st.SoftTrimRegs.SetRegisterValue(i, st.EEPROMRegs.GetRegisterValue(i));

            WriteAllRegs(st.SoftTrimRegs);
        }

        /// <summary>
        /// Lets the user pick one existing file, reads all of its bytes and runs the result as a
        /// script.
        /// </summary>
        private void executeScriptFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Stream file;
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;
            ofd.DereferenceLinks = true;
            ofd.Multiselect = false;
            ofd.RestoreDirectory = true;
            ofd.SupportMultiDottedExtensions = true;
            ofd.Title = "Script to Execute...";
            ofd.ValidateNames = true;


            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if ((file = ofd.OpenFile()) != null)
                {
                    byte[] ba = new byte[file.Length];

                    file.Read(ba, 0, ba.Length);
                    file.Close();

                    // Each byte becomes one char with the same code, 0 to 255, with no text
                    // decoding. A plain ASCII script comes through unchanged, but a multi-byte
                    // character becomes several chars.
                    string script = "";
                    for (int index = 0; index < ba.Length; index++)
                        script += (char)ba[index];

                    ExecuteScript(script);
                }
            }
        }
        /// <summary>
        /// Runs a script one line at a time. Each command handler returns false after reporting an
        /// error, and that stops the script. An unknown token is reported but the script goes on.
        /// Any open log file is closed when the script ends or stops.
        /// </summary>
        private void ExecuteScript(string scrpt)
        {
            string[] lines;
            int line_num;

            // CRLF becomes space plus LF, and any remaining lone CR becomes LF. Files with
            // Windows, Unix or old Mac line endings therefore all split into lines at the same
            // places.
            scrpt = scrpt.Replace("\r\n", " \n");
            scrpt = scrpt.Replace('\r', '\n');

            lines = scrpt.Split('\n');

            for (int index = 0; index < lines.Length; index++)
            {
                lines[index] = lines[index].Trim();
                // Everything from the first "//" onward is cut off. For example, "WRITE 0x02, 0x10
                // // set" becomes "WRITE 0x02, 0x10", and a line made only of a comment becomes
                // empty and is skipped below.
                if ((lines[index].Length >= 2) && (lines[index].IndexOf("//") >= 0))
                    lines[index] = lines[index].Remove(lines[index].IndexOf("//")).Trim();
            }

            // Commands are matched by a case-insensitive prefix, so "READX 3" still goes to
            // Script_Read, which then fails on the text after "READ". TEST_MODE is recognised only
            // while enable_test_mode_option is set; otherwise it is reported as an unknown token.
            // Line numbers passed on are zero-based array indexes.
            for (line_num = 0; line_num < lines.Length; line_num++)
            {
                #region SET_STATE
                if (lines[line_num].ToUpper().StartsWith("SET_STATE"))
                {
                    if (!Script_State(lines, line_num))
                        break;
                }
                #endregion
                #region STROBE
                else if (lines[line_num].ToUpper().StartsWith("STROBE"))
                {
                    if (!Script_Strobe(lines, line_num))
                        break;
                }
                #endregion
                #region LOG_FILE
                else if (lines[line_num].ToUpper().StartsWith("LOG_FILE"))
                {
                    if (!Script_LogFile(lines, line_num))
                        break;
                }
                #endregion
                #region READ
                else if (lines[line_num].ToUpper().StartsWith("READ"))
                {
                    if (!Script_Read(lines, line_num))
                        break;
                }
                #endregion
                #region WRITE
                else if (lines[line_num].ToUpper().StartsWith("WRITE"))
                {
                    if (!Script_Write(lines, line_num))
                        break;
                }
                #endregion
                #region WAIT
                else if (lines[line_num].ToUpper().StartsWith("WAIT"))
                {
                    if (!Script_Wait(lines, line_num))
                        break;
                }
                #endregion
                #region TEST_MODE
                else if (lines[line_num].ToUpper().StartsWith("TEST_MODE") && enable_test_mode_option)
                {
                    if (!Script_TestMode(lines, line_num))
                        break;
                }
                #endregion
                else if (lines[line_num] != "")
                    ParseError(lines, line_num, "Unknown Token");
            }

            // The log file is closed here, also when a failed command stops the script.
            if (logfile != null)
                logfile.Close();
            logfile = null;
        }

        /// <summary>
        /// Handles "TEST_MODE Enable" and "TEST_MODE Disable" by setting the menu item's check and
        /// calling its click handler, just as a user click would. If the item is already in the
        /// requested state, nothing is called, but the line is still logged.
        /// </summary>
        private bool Script_TestMode(string[] lines, int line_num)
        {
            // Nine characters is the length of "TEST_MODE", so para is whatever follows the
            // keyword, upper-cased so the argument is not case-sensitive.
            string para = lines[line_num].Substring(9).Trim().ToUpper();

            if (para == "ENABLE")
            {
                if (!enableTestModeToolStripMenuItem.Checked)
                {
                    enableTestModeToolStripMenuItem.Checked = true;
                    // always_allow_test_mode is set to true only for the duration of the
                    // click-handler call, and its previous value is put back afterward.
                    bool bak = always_allow_test_mode;
                    always_allow_test_mode = true;
                    enableTestModeToolStripMenuItem_Click(enableTestModeToolStripMenuItem, null);
                    always_allow_test_mode = bak;
                }
            }
            else if (para == "DISABLE")
            {
                if (enableTestModeToolStripMenuItem.Checked)
                {
                    enableTestModeToolStripMenuItem.Checked = false;
                    bool bak = always_allow_test_mode;
                    always_allow_test_mode = true;
                    enableTestModeToolStripMenuItem_Click(enableTestModeToolStripMenuItem, null);
                    always_allow_test_mode = bak;
                }
            }
            else
            {
                ParseError(lines, line_num, "Test_Mode Script Command must be followed by either \"Enable\" or \"Disable\".");
                return false;
            }

            UpdateLogFile(lines[line_num], line_num);

            return true;
        }

        /// <summary>
        /// Blocks the calling thread for the given number of milliseconds, written in decimal or
        /// with a 0x prefix in hex. For example, "WAIT 0x64" waits 100 ms.
        /// </summary>
        private bool Script_Wait(string[] lines, int line_num)
        {
            string para = lines[line_num].Substring(4).Trim();

            try
            {
                System.Timers.Timer tmr = new System.Timers.Timer();
                int count;

                // A bare "0x" is too short to take the hex branch, so it falls through to the
                // decimal parse, which throws and is reported as a syntax error.
                if (para.Length > 2 && para.ToUpper().StartsWith("0X"))
                    count = int.Parse(para.Substring(2), System.Globalization.NumberStyles.HexNumber);
                else
                    count = int.Parse(para, System.Globalization.NumberStyles.Integer);

                tmr.Elapsed += new ElapsedEventHandler(tmr_Elapsed);
                tmr.Stop();
                // System.Timers.Timer rejects an interval of zero or below with an exception, so
                // "WAIT 0" or a negative count ends up in the catch and stops the script.
                tmr.Interval = count;
                tmr_timeout = false;
                tmr.Start();

                // Elapsed runs on a thread-pool thread and sets tmr_timeout; this loop yields with
                // Sleep(0) until that flag flips. The form's thread is therefore busy for the
                // whole wait, and the UI does not respond.
                while (!tmr_timeout)
                    System.Threading.Thread.Sleep(0);

                tmr.Stop();
            }
            catch
            {
                ParseError(lines, line_num, "The Wait script command must be followed by a decimal or hexadecimal integral number.");
                return false;
            }

            UpdateLogFile(lines[line_num], line_num);

            return true;
        }

        /// <summary>
        /// Only sets the flag that Script_Wait polls; the timer itself is stopped by Script_Wait.
        /// </summary>
        private void tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            tmr_timeout = true;
        }

        /// <summary>
        /// Handles "WRITE reg, value", where each number may be decimal or 0x-prefixed hex. It
        /// stores the value in the bank that owns the register and passes it to UpdateShadow with
        /// true. For example, "WRITE 0x20, 0x5A" sets absolute register 32, which GetRegs places in
        /// OutputDataRegs, to 90.
        /// </summary>
        private bool Script_Write(string[] lines, int line_num)
        {
            string para = lines[line_num].Substring(5).Trim();
            string[] values = para.Split(new char[] { ',' });
            int reg_num;
            int reg_val;
            Registers the_regs;
            RegistersTag tag;

            // Exactly one comma is required. "WRITE 3" gives one part and "WRITE 3,4,5" gives
            // three, and both stop the script.
            if (values.Length != 2)
            {
                ParseError(lines, line_num, "Unable to locate two integral values seperated by a comma character.");
                return false;
            }

            values[0] = values[0].Trim();
            values[1] = values[1].Trim();

            try
            {
                if (values[0].Length > 2 && values[0].ToUpper().StartsWith("0X"))
                    reg_num = int.Parse(values[0].Substring(2), System.Globalization.NumberStyles.HexNumber);
                else
                    reg_num = int.Parse(values[0], System.Globalization.NumberStyles.Integer);
            }
            catch
            {
                ParseError(lines, line_num, "The Write script command cannot recognize the register number of " + values[0]);
                return false;
            }

            try
            {
                if (values[1].Length > 2 && values[1].ToUpper().StartsWith("0X"))
                    reg_val = int.Parse(values[1].Substring(2), System.Globalization.NumberStyles.HexNumber);
                else
                    reg_val = int.Parse(values[1], System.Globalization.NumberStyles.Integer);
            }
            catch
            {
                ParseError(lines, line_num, "The Write script command cannot recognize the register value of " + values[1]);
                return false;
            }

            // Without test mode, any register above 4 is refused. With test mode, numbers 5, 6, 24
            // to 31 and anything above 47 are refused, which leaves exactly the numbers GetRegs
            // maps to a bank. The value itself is not range-checked here.
            if (!enableTestModeToolStripMenuItem.Checked)
            {
                if ((reg_num > 4))
                {
                    ParseError(lines, line_num, "Register Address Out of Range.");
                    return false;
                }
            }
            else if ((reg_num == 5) || (reg_num == 6) || ((reg_num > 23) && (reg_num < 32)) || (reg_num > 47))
            {
                ParseError(lines, line_num, "Register Address Out of Range.");
                return false;
            }

            the_regs = GetRegs(reg_num);

            if (the_regs != null)
            {
                tag = (RegistersTag)the_regs.Tag;
                // Banks are indexed from zero, so the absolute number is reduced by the bank's
                // offset before it is used as an index.
                the_regs.SetRegisterValue(reg_num - tag.offset, reg_val);
                UpdateShadow(reg_num - tag.offset, true, the_regs);
                UpdateLogFile(lines[line_num], line_num);
            }
            else
            {
                ParseError(lines, line_num, "The register does not correlate with an actual register.");
                return false;
            }

            return true;
        }

        private bool Script_Read(string[] lines, int line_num)
        {
            string para = lines[line_num].Substring(4).Trim();
            int reg_num;

            try
            {
                if (para.Length > 2 && para.ToUpper().StartsWith("0X"))
                    reg_num = int.Parse(para.Substring(2), System.Globalization.NumberStyles.HexNumber);
                else
                    reg_num = int.Parse(para, System.Globalization.NumberStyles.Integer);
            }
            catch
            {
                ParseError(lines, line_num, "The Read script command must be followed by a decimal or hexadecimal integral number.");
                return false;
            }

            if (!enableTestModeToolStripMenuItem.Checked)
            {
                if ((reg_num > 4))
                {
                    ParseError(lines, line_num, "Register Address Out of Range.");
                    return false;
                }
            }
            else if ((reg_num == 5) || (reg_num == 6) || ((reg_num > 23) && (reg_num < 32)) || (reg_num > 47))
            {
                ParseError(lines, line_num, "Register Address Out of Range.");
                return false;
            }

            Registers the_regs = GetRegs(reg_num);
            RegistersTag tag;

            if (the_regs != null)
            {
                tag = (RegistersTag)the_regs.Tag;
                ReadRegister((byte)(reg_num - tag.offset), the_regs);
                // The value is written to the log in decimal, whatever base the script used.
                UpdateLogFile(lines[line_num] + " : value = " + the_regs.GetRegisterValue(reg_num - tag.offset), line_num);
            }
            else
            {
                ParseError(lines, line_num, "The register does not correlate with an actual register.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Handles "LOG_FILE [path]". Any log that is already open is closed first, so only one log
        /// is open at a time, and a failure here leaves no log open.
        /// </summary>
        private bool Script_LogFile(string[] lines, int line_num)
        {
            if (logfile != null)
                logfile.Close();

            logfile = null;

            // Eight characters is the length of "LOG_FILE". With no path after it, a save dialog
            // asks for one, and cancelling it stops the whole script.
            string para = lines[line_num].Substring(8).Trim();
            SaveFileDialog logfile_sfd = new SaveFileDialog();


            if (para == "")
            {
                logfile_sfd.CheckPathExists = true;
                logfile_sfd.DereferenceLinks = true;
                logfile_sfd.OverwritePrompt = true;
                logfile_sfd.SupportMultiDottedExtensions = true;
                logfile_sfd.Title = "Log File...";
                logfile_sfd.ValidateNames = true;

                if (logfile_sfd.ShowDialog() == DialogResult.OK)
                {
                    if ((logfile = logfile_sfd.OpenFile()) == null)
                    {
                        ParseError(lines, line_num, "Unable to open the log file \"" + logfile_sfd.FileName + "\"");
                        return false;
                    }
                }
                else
                {
                    ParseError(lines, line_num, "User Canceled Log File Dialog, Script Canceled.");
                    return false;
                }
            }
            else
            {
                // With a path given, no dialog is shown; SaveFileDialog.OpenFile opens FileName
                // directly, creating the file or overwriting an existing one without the overwrite
                // prompt.
                logfile_sfd.FileName = para;
                if ((logfile = logfile_sfd.OpenFile()) == null)
                {
                    ParseError(lines, line_num, "Unable to open the log file \"" + logfile_sfd.FileName + "\"");
                    return false;
                }
            }

            // The LOG_FILE line itself becomes the first entry in the new log.
            UpdateLogFile(lines[line_num], line_num);
            return true;
        }

        /// <summary>
        /// Handles "STROBE n": it stores n in the ClockCount control and sends n pulses through
        /// ClockGo_Click.
        /// </summary>
        private bool Script_Strobe(string[] lines, int line_num)
        {
            string para = lines[line_num].Substring(6).Trim();

            try
            {
                int count;
                if (para.Length > 2 && para.ToUpper().StartsWith("0X"))
                    count = int.Parse(para.Substring(2), System.Globalization.NumberStyles.HexNumber);
                else
                    count = int.Parse(para, System.Globalization.NumberStyles.Integer);
                // An exception from this assignment or from the pulses lands in the same catch, so
                // it is also reported as a syntax error and stops the script.
                tm.ClockCount.Value = count;
                ClockGo_Click(null, null);
            }
            catch
            {
                ParseError(lines, line_num, "The Strobe script command must be followed by a decimal or hexadecimal integral number.");
                return false;
            }

            UpdateLogFile(lines[line_num], line_num);
            return true;
        }

        /// <summary>
        /// Handles "SET_STATE High" and "SET_STATE Low" by calling the same handlers as the form's
        /// state buttons. Nine characters is the length of "SET_STATE", and the argument is
        /// upper-cased, so case does not matter.
        /// </summary>
        private bool Script_State(string[] lines, int line_num)
        {
            string para = lines[line_num].Substring(9).Trim().ToUpper();

            if (para == "HIGH")
            {
                HighState_Click(null, null);
            }
            else if (para == "LOW")
            {
                LowState_Click(null, null);
            }
            else
            {
                ParseError(lines, line_num, "Set_State Script Command must be followed by either \"High\" or \"Low\".");
                return false;
            }

            UpdateLogFile(lines[line_num], line_num);
            return true;
        }

        /// <summary>
        /// Appends "line_num : text" followed by CR LF to the open log. It does nothing when no log
        /// is open, which is the case for any command run before LOG_FILE.
        /// </summary>
        private void UpdateLogFile(string s, int line_num)
        {
            string logstr = line_num.ToString() + " : " + s;

            if (logfile != null)
            {
                // Each char is written as its low byte only, which matches the byte-per-char
                // reading in executeScriptFileToolStripMenuItem_Click.
                for (int ic = 0; ic < logstr.Length; ic++)
                    logfile.WriteByte((byte)logstr[ic]);

                logfile.WriteByte((byte)'\r');
                logfile.WriteByte((byte)'\n');
            }
        }

        /// <summary>
        /// Shows a modal error box with the zero-based line index, the line text after comment
        /// stripping, and the reason. It only reports: the caller decides whether the script stops.
        /// </summary>
        private void ParseError(string[] lines, int lin_num, string failure)
        {
            MessageBox.Show("Syntax Error in Line number " + lin_num.ToString() + " Detected.\n" + lines[lin_num] + "\n" + failure, "Script Error...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Sends as many pulses as ClockCount holds. A count of zero or less sends none.
        /// </summary>
        private void ClockGo_Click(object sender, EventArgs e)
        {
            for (int index = (int)tm.ClockCount.Value; index > 0; index--)
                SendPulse();
        }
        /// <summary>
        /// One pulse leaves the line at the level it started at. From High it goes Low then High
        /// again, and from Low it goes High then Low again. The HighState check is what records the
        /// current level.
        /// </summary>
        private void SendPulse()
        {
            if (tm.HighState.Checked)
            {
                LowState_Click(null, null);
                HighState_Click(null, null);
            }
            else
            {
                HighState_Click(null, null);
                LowState_Click(null, null);
            }
        }
        /// <summary>
        /// Updates the two state checks and drives the GPIO with 0x00 as the second argument;
        /// HighState_Click differs only in passing 0x80 there.
        /// </summary>
        private void LowState_Click(object sender, EventArgs e)
        {
            tm.LowState.Checked = true;
            tm.HighState.Checked = false;
            usb.WriteGPIO(0x80, 0x00);
        }
        private void HighState_Click(object sender, EventArgs e)
        {
            tm.LowState.Checked = false;
            tm.HighState.Checked = true;
            usb.WriteGPIO(0x80, 0x80);
        }

        /// <summary>
        /// Runs each time the Tools menu opens, so the test-mode and script items are shown only
        /// while enable_test_mode_option is set.
        /// </summary>
        private void toolsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (enable_test_mode_option)
            {
                enableTestModeToolStripMenuItem.Visible = true;
                executeScriptFileToolStripMenuItem.Visible = true;
            }
            else
            {
                enableTestModeToolStripMenuItem.Visible = false;
                executeScriptFileToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// The rate control is in seconds and the timer interval is in milliseconds. For example,
        /// 0.5 becomes 500.
        /// </summary>
        private void tmAutoResetRate_ValueChanged(object sender, EventArgs e)
        {
            tmAutoUpdateTimer.Interval = (int)(tm.AutoUpdatRate.Value * 1000);
        }
        /// <summary>
        /// Ends the LED flash started by tmAutoUpdateTimer_Tick: the pulse timer stops itself and
        /// the LED goes back to CriticalItem.
        /// </summary>
        private void tmAutoUpdatePulse_Tick(object sender, EventArgs e)
        {
            tmAutoUpdatePulse.Stop();
            tm.AutoUpdateStrobeLED.Mode = LEDControl.ItemModes.CriticalItem;
        }

        /// <summary>
        /// On each auto-update period, flashes the strobe LED and reads AutoUpdateCount registers,
        /// starting at AutoUpdateAddress, in one USB command. It then copies the returned bytes
        /// into the matching banks.
        /// </summary>
        private void tmAutoUpdateTimer_Tick(object sender, EventArgs e)
        {
            tmAutoUpdatePulse.Start();
            tm.AutoUpdateStrobeLED.Mode = LEDControl.ItemModes.NormalItem;

            usb_swiss_army_knife.USBCommand usb_cmd = new usb_swiss_army_knife.USBCommand(usb_swiss_army_knife.USBCommands.GeneralAccess, 8 + 52);

            usb_cmd.data[0] = 0xFC;
            // The 7-bit I2C address is shifted left by one, the usual 8-bit address byte with the
            // read/write bit clear.
            usb_cmd.data[1] = (byte)(i2c_address * 2);
            usb_cmd.data[2] = 0x01;
            usb_cmd.data[3] = (byte)tm.AutoUpdateAddress.Value;
            usb_cmd.data[4] = (byte)tm.AutoUpdateCount.Value;

            usb.ExecuteUSBCommand(ref usb_cmd);

            // The reply reuses data; a zero in data[1] is taken as success, and any other value
            // leaves every bank untouched. For example, address 32 with count 3 fills registers
            // 32, 33 and 34 from data[2], data[3] and data[4].
            if (usb_cmd.data[1] == 0x00)
                for (int index = 0; index < (int)tm.AutoUpdateCount.Value; index++)
                {
                    // Numbers with no bank, such as 5, 6 or 24 to 31, get null from GetRegs and
                    // are skipped, but they still take their place in the reply.
                    Registers regs = GetRegs((int)tm.AutoUpdateAddress.Value + index);
                    if (regs != null)
                        tmAutoUpdateData(regs, (int)tm.AutoUpdateAddress.Value + index, usb_cmd.data);
                }
        }

        /// <summary>
        /// Maps an absolute register number to its bank: 0 to 4, 7 to 8, 9 to 15, 16 to 23, 32 to
        /// 40 and 41 to 47. Any number of 4 or less, negatives included, goes to UserRegs.
        /// </summary>
        private Registers GetRegs(int reg)
        {
            if (reg <= 4)
                return UserRegs;
            if ((reg >= 7) && (reg <= 8))
                return tm.TestModeRegs;
            // The DigTest checkbox decides the bank for 9 to 15 and 16 to 23, so the same number
            // reaches a different bank depending on whether DigTest is checked.
            if ((reg >= 9) && (reg <= 15))
                if (!tm.DigTest.Checked)
                    return st.SoftTrimRegs;
                else
                    return dt.DigTestRegs;
            if ((reg >= 16) && (reg <= 23))
                if (!tm.DigTest.Checked)
                    return mc.MuxControlRegs;
                else
                    return dt.BistRegs;
            if ((reg >= 32) && (reg <= 40))
                return od.OutputDataRegs;
            if ((reg >= 41) && (reg <= 47))
                return st.EEPROMRegs;
            // 5, 6, 24 to 31 and anything above 47 have no bank.
            return null;
        }

        private void tmAutoUpdateData(Registers the_regs, int abs_reg, byte[] data)
        {
            RegistersTag the_tag = (RegistersTag)the_regs.Tag;
            // rel_reg is the bank-relative index; the reply index still uses the absolute number.
            int rel_reg = abs_reg - the_tag.offset;
            // Data bytes start at index 2 of the reply, so register AutoUpdateAddress + k is at
            // data[k + 2]. The shadow is filled first and then the control is reverted to show it.
            the_tag.shadow[rel_reg] = data[abs_reg - (int)tm.AutoUpdateAddress.Value + 2];
            RevertReg(the_regs, rel_reg);
        }

        /// <summary>
        /// Enabling unlocks the rate, address and count inputs, starts the timer and runs one tick
        /// at once, so the first read does not wait a full period. Disabling locks the inputs and
        /// stops the timer.
        /// </summary>
        private void tmAutoUpdateEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (tm.EnableAutoUpdates.Checked)
            {
                tm.AutoUpdatRate.Enabled = true;
                tm.AutoUpdateAddress.Enabled = true;
                tm.AutoUpdateCount.Enabled = true;

                tmAutoUpdateTimer.Interval = (int)(tm.AutoUpdatRate.Value * 1000);
                tmAutoUpdateTimer.Start();

                tmAutoUpdateTimer_Tick(ResetTimer, null);
            }
            else
            {
                tm.AutoUpdatRate.Enabled = false;
                tm.AutoUpdateAddress.Enabled = false;
                tm.AutoUpdateCount.Enabled = false;
                tmAutoUpdateTimer.Stop();
            }
        }

        /// <summary>
        /// Each register bank has Read, Write and Revert All handlers that only pass that bank to
        /// the shared ReadAllRegs, WriteAllRegs or RevertAllRegs.
        /// </summary>
        private void tmReadAll_Click(object sender, EventArgs e)
        {
            ReadAllRegs(tm.TestModeRegs);
        }
        private void tmWriteAll_Click(object sender, EventArgs e)
        {
            WriteAllRegs(tm.TestModeRegs);
        }
        private void tmRevertAll_Click(object sender, EventArgs e)
        {
            RevertAllRegs(tm.TestModeRegs);
        }

        private void stReadAll_Click(object sender, EventArgs e)
        {
            ReadAllRegs(st.SoftTrimRegs);
        }
        private void stWriteAll_Click(object sender, EventArgs e)
        {
            WriteAllRegs(st.SoftTrimRegs);
        }
        private void stRevertAll_Click(object sender, EventArgs e)
        {
            RevertAllRegs(st.SoftTrimRegs);
        }

        private void EEPROMReadAll_Click(object sender, EventArgs e)
        {
            ReadAllRegs(st.EEPROMRegs);
        }
        private void EEPROMWriteAll_Click(object sender, EventArgs e)
        {
            WriteAllRegs(st.EEPROMRegs);
        }
        private void EEPROMRevertAll_Click(object sender, EventArgs e)
        {
            RevertAllRegs(st.EEPROMRegs);
        }

        private void odReadAll_Click(object sender, EventArgs e)
        {
            ReadAllRegs(od.OutputDataRegs);
        }
        private void odWriteAll_Click(object sender, EventArgs e)
        {
            WriteAllRegs(od.OutputDataRegs);
        }
        private void odRevertAll_Click(object sender, EventArgs e)
        {
            RevertAllRegs(od.OutputDataRegs);
        }

        private void mcReadAll_Click(object sender, EventArgs e)
        {
            ReadAllRegs(mc.MuxControlRegs);
        }
        private void mcWriteAll_Click(object sender, EventArgs e)
        {
            WriteAllRegs(mc.MuxControlRegs);
        }
        private void mcRevertAll_Click(object sender, EventArgs e)
        {
            RevertAllRegs(mc.MuxControlRegs);
        }

        private void dtReadAll_Click(object sender, EventArgs e)
        {
            ReadAllRegs(dt.DigTestRegs);
        }
        private void dtWriteAll_Click(object sender, EventArgs e)
        {
            WriteAllRegs(dt.DigTestRegs);
        }
        private void dtRevertAll_Click(object sender, EventArgs e)
        {
            RevertAllRegs(dt.DigTestRegs);
        }

        private void BistReadAll_Click(object sender, EventArgs e)
        {
            ReadAllRegs(dt.BistRegs);
        }
        private void BistWriteAll_Click(object sender, EventArgs e)
        {
            WriteAllRegs(dt.BistRegs);
        }
        private void BistRevertAll_Click(object sender, EventArgs e)
        {
            RevertAllRegs(dt.BistRegs);
        }
        private void ClearMemory_Click(object sender, EventArgs e)
        {
            // Bit 7 of test-mode register 1 is set in the bank, and the same bit is ORed onto the
            // shadow value sent to the device at the bank's offset.
            tm.TestModeRegs.SetBitState(1, 7, Registers.BitStates.Active);
            RegistersTag tag = (RegistersTag)tm.TestModeRegs.Tag;
            // The byte sent is 0x80 ORed with the current shadow of register 1. For example, a
            // shadow of 0x05 sends 0x85.
            byte data = 0x80;
            data |= tag.shadow[1];

            // This goes straight to the device over I2C at the bank's offset plus 1, not through
            // UpdateShadow.
            usb.WriteI2CByte((byte)i2c_address, (byte)(1 + tag.offset), data);
        }

        /// <summary>
        /// Adapts a bank's register write event into the UpdateShadow call with true for that bank.
        /// </summary>
        private void Registers_WriteRegister(object sender, RegisterEvent e)
        {
            UpdateShadow(e.reg, true, (Registers)sender);
        }
        /// <summary>
        /// Adapts a bank's register read event into a device read of that register.
        /// </summary>
        private void Registers_ReadRegister(object sender, RegisterEvent e)
        {
            ReadRegister((byte)e.reg, (Registers)sender);
        }

        /// <summary>
        /// Creates a ControlTag on first use and stores it in the control's Tag. A control whose
        /// Tag already holds another type throws on the cast.
        /// </summary>
        private ControlTag GetControlTag(Control c)
        {
            if (c.Tag == null)
                c.Tag = new ControlTag();
            return (ControlTag)c.Tag;
        }
        /// <summary>
        /// Registers one more control to be refreshed when the given register bit changes. Several
        /// controls may share a bit. A reg or bit outside the bank's RegCount or BitCount is
        /// ignored without any error.
        /// </summary>
        private void AddBitResponse(Registers the_regs, int reg, int bit, ControlResponse ctrl_rspns, Control c, int[,] reg_bit)
        {
            RegistersTag tag = (RegistersTag)the_regs.Tag;
            if ((reg >= 0) && (reg < the_regs.RegCount) && (bit >= 0) && (bit < the_regs.BitCount))
            {
                if (tag.field_list[reg, bit] == null)
                {
                    tag.field_list[reg, bit] = new ControlAssociation();
                    tag.field_list[reg, bit].ctrls = new BitFieldAssociation[1];
                }
                else
                {
                    // The association array grows by one on each call, copying the existing
                    // entries, so the order of registration is kept.
                    BitFieldAssociation[] tmp = new BitFieldAssociation[tag.field_list[reg, bit].ctrls.Length + 1];
                    for (int index = 0; index < tmp.Length - 1; index++)
                        tmp[index] = tag.field_list[reg, bit].ctrls[index];

                    tag.field_list[reg, bit].ctrls = tmp;
                }
                // reg_bit lists the bits the control shows, one row per bit, with the register in
                // column 0 and the bit in column 1. The _BitChanged responses read it that way.
                BitFieldAssociation nba = new BitFieldAssociation();
                nba.ctrl = c;
                nba.response += ctrl_rspns;
                nba.reg_bit = reg_bit;
                tag.field_list[reg, bit].ctrls[tag.field_list[reg, bit].ctrls.Length - 1] = nba;
            }
        }
        /// <summary>
        /// Appends a (bank, reg, bit) reference to the given array. A null array becomes a
        /// one-element array, and a reference that is already present is not added again.
        /// </summary>
        private void AddRegReference(ref RegReference[] the_ref, Registers the_regs, int reg, int bit)
        {
            RegReference newref = new RegReference();
            newref.bit = bit;
            newref.reg = reg;
            newref.the_regs = the_regs;

            if (the_ref == null)
            {
                the_ref = new RegReference[1];
                the_ref[0] = newref;
                return;
            }

            for (int index = 0; index < the_ref.Length; index++)
                if ((the_ref[index].the_regs == newref.the_regs) && (the_ref[index].reg == newref.reg) && (the_ref[index].bit == newref.bit))
                    return;

            RegReference[] tmp = new RegReference[the_ref.Length + 1];
            for (int index = 0; index < the_ref.Length; index++)
                tmp[index] = the_ref[index];

            tmp[the_ref.Length] = newref;
            the_ref = tmp;
        }

        /// <summary>
        /// Links a control to a register bit it acts on, adds ctrl_act to the control's multicast
        /// action, and wires the control's change event to ControlEvent. Each call adds one more
        /// ControlEvent subscription.
        /// </summary>
        private void SetControlAction(Registers the_regs, int reg, int bit, ControlAction ctrl_act, Control c)
        {
            ControlTag ct = GetControlTag(c);
            AddRegReference(ref ct.action_regs, the_regs, reg, bit);

            if (ctrl_act != null)
                ct.ctrl_act += new ControlAction(ctrl_act);
            // The match is on the exact runtime type name, so a subclass of CheckBox, ListBox or
            // ComboBox gets no event wired. An LED is wired through Click and also gets a color
            // menu.
            string type = c.GetType().ToString();

            if (type == "System.Windows.Forms.CheckBox")
                ((CheckBox)c).CheckedChanged += new EventHandler(ControlEvent);
            else if (type == "System.Windows.Forms.ListBox")
                ((ListBox)c).SelectedIndexChanged += new EventHandler(ControlEvent);
            else if (type == "System.Windows.Forms.ComboBox")
                ((ComboBox)c).TextChanged += new EventHandler(ControlEvent);
            else if (type == "LEDControl.LEDControl")
            {
                ((LEDControl)c).Click += new EventHandler(ControlEvent);
                CreateLEDContextMenu((LEDControl)c);
            }
        }

        /// <summary>
        /// Every wired control ends up here; the work is done by the ControlTag stored on the
        /// control.
        /// </summary>
        private void ControlEvent(object sender, EventArgs e)
        {
            ControlTag ct = (ControlTag)((Control)sender).Tag;
            ct.DoEvent((Control)sender);
        }
        /// <summary>
        /// Each menu item carries the LED in its Tag, which is how LED_on_Click and LED_off_Click
        /// know which LED to recolor.
        /// </summary>
        private void CreateLEDContextMenu(LEDControl led)
        {
            led.ContextMenu = new ContextMenu();

            MenuItem mi = new MenuItem();
            mi.Text = "Change Active State Color";
            mi.Click += new EventHandler(LED_on_Click);
            mi.Tag = led;
            led.ContextMenu.MenuItems.Add(mi);

            mi = new MenuItem();
            mi.Text = "Change Inactive State Color";
            mi.Click += new EventHandler(LED_off_Click);
            mi.Tag = led;
            led.ContextMenu.MenuItems.Add(mi);
        }

        /// <summary>
        /// Mirrors the bit in the first row of reg_bit onto the checkbox. Checked is assigned only
        /// when it differs, so CheckedChanged, and through it ControlEvent, fires only on a real
        /// change.
        /// </summary>
        private void CheckBox_BitChanged(Registers the_regs, BitFieldAssociation bf)
        {
            if (the_regs.GetBitState(bf.reg_bit[0, 0], bf.reg_bit[0, 1]) == Registers.BitStates.Active)
            {
                if (!((CheckBox)bf.ctrl).Checked)
                    ((CheckBox)bf.ctrl).Checked = true;
            }
            else
            {
                if (((CheckBox)bf.ctrl).Checked)
                    ((CheckBox)bf.ctrl).Checked = false;
            }
        }
        /// <summary>
        /// Mirrors the first listed bit onto the LED: an active bit shows NormalItem and an
        /// inactive bit shows CriticalItem.
        /// </summary>
        private void LEDControl_BitChanged(Registers the_regs, BitFieldAssociation bf)
        {
            if (the_regs.GetBitState(bf.reg_bit[0, 0], bf.reg_bit[0, 1]) == Registers.BitStates.Active)
            {
                if (((LEDControl)bf.ctrl).Mode != LEDControl.ItemModes.NormalItem)
                    ((LEDControl)bf.ctrl).Mode = LEDControl.ItemModes.NormalItem;
            }
            else
            {
                if (((LEDControl)bf.ctrl).Mode != LEDControl.ItemModes.CriticalItem)
                    ((LEDControl)bf.ctrl).Mode = LEDControl.ItemModes.CriticalItem;
            }
        }
        /// <summary>
        /// Builds a selection index from the listed bits, where row k supplies bit k of the index.
        /// For example, with rows (2,3) and (2,4), bit 3 active and bit 4 clear give index 1.
        /// </summary>
        private void ComboBox_BitChanged(Registers the_regs, BitFieldAssociation bf)
        {
            int bits = 0;
            for (int bit = 0; bit < bf.reg_bit.GetLength(0); bit++)
                if (the_regs.GetBitState(bf.reg_bit[bit, 0], bf.reg_bit[bit, 1]) == Registers.BitStates.Active)
                    bits |= (1 << bit);
            // An index with no matching item leaves the current selection unchanged, and an
            // unchanged index is not assigned again, so no extra TextChanged is raised.
            if ((((ComboBox)bf.ctrl).Items.Count > bits) && (((ComboBox)bf.ctrl).SelectedIndex != bits))
                ((ComboBox)bf.ctrl).SelectedIndex = bits;
        }
        /// <summary>
        /// Same bit-to-index rule as ComboBox_BitChanged, applied to a list box's selection.
        /// </summary>
        private void ListBox_BitChanged(Registers the_regs, BitFieldAssociation bf)
        {
            int bits = 0;
            for (int bit = 0; bit < bf.reg_bit.GetLength(0); bit++)
                if (the_regs.GetBitState(bf.reg_bit[bit, 0], bf.reg_bit[bit, 1]) == Registers.BitStates.Active)
                    bits |= (1 << bit);

            if ((((ListBox)bf.ctrl).Items.Count > bits) && (((ListBox)bf.ctrl).SelectedIndex != bits))
                ((ListBox)bf.ctrl).SelectedIndex = bits;
        }

        /// <summary>
        /// Routes a bank's bit change to every control registered for that bit through
        /// AddBitResponse. A bit with no controls does nothing here, including no UpdateShadow
        /// call.
        /// </summary>
        private void Registers_BitChanged(object sender, BitEvent e)
        {
            Registers regs = (Registers)sender;
            RegistersTag tag = (RegistersTag)regs.Tag;
            ControlAssociation ca = tag.field_list[e.reg, e.bit];

            if (ca != null)
                for (int index = 0; index < ca.ctrls.Length; index++)
                {
                    // UpdateShadow is called with false once per association, so a bit shown by
                    // three controls updates the same shadow three times.
                    ca.ctrls[index].DoResponse(regs, ca.ctrls[index]);
                    UpdateShadow(e.reg, false, (Registers)sender);
                }

        }

        /// <summary>
        /// Sets the LED's active color from a color dialog. Cancelling leaves the color unchanged.
        /// </summary>
        private void LED_on_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            DialogResult dr = cd.ShowDialog();
            if (dr == DialogResult.OK)
                ((LEDControl)((MenuItem)sender).Tag).LEDColorOn = cd.Color;
        }
        private void LED_off_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            DialogResult dr = cd.ShowDialog();
            if (dr == DialogResult.OK)
                ((LEDControl)((MenuItem)sender).Tag).LedColorOff = cd.Color;
        }

        /// <summary>
        /// Reads only the first register the LED was linked to through SetControlAction. An LED
        /// with no links does nothing.
        /// </summary>
        private void LED_MouseClick(Control c)
        {
            LEDControl led = (LEDControl)c;
            ControlTag ct = (ControlTag)c.Tag;

            if (ct.action_regs != null)
                ReadRegister((byte)ct.action_regs[0].reg, ct.action_regs[0].the_regs);
        }
    }
}
