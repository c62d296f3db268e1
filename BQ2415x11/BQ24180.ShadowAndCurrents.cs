/*
 * Supplies the register form's colour choices, hover highlighting, hex address entry, current pick
 * lists and the path that writes register edits to the chip over I2C. Each register bank's Tag is
 * a RegistersTag with a shadow byte per register, holding the last value written, and an offset
 * added to the register number to form the bus register address. UpdateShadow compares an edited
 * value with that shadow, writing only changes when Write On Change is on and otherwise colouring
 * bits that differ. The two current combo boxes edit register 4, with termination current in bits
 * 0..2 and charge current in bits 3..6. Their item lists are rebuilt from the sense resistance
 * whenever it changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClassLibrary1;
using Microsoft.Win32;
using System.Diagnostics;
using LorreVia;
using LorreVia.Registers;

namespace BQ2415x11
{
    public partial class BQ24180 : Form
    {

        /// <summary>
        /// Picks the colour used for highlighted, not-synchronized bits and gives it to all eight
        /// register views, so every bank shows it alike. Cancelling the dialog leaves every colour
        /// unchanged; the four handlers below follow the same pattern for their own colour
        /// property.
        /// </summary>
        private void highLightedNotSynchronizedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog picker = new ColorDialog();
            DialogResult s = picker.ShowDialog();
            if (s == DialogResult.OK)
            {
                UserRegs.NoSyncHighlight = picker.Color;
                tm.TestModeRegs.NoSyncHighlight = picker.Color;
                dt.DigTestRegs.NoSyncHighlight = picker.Color;
                dt.BistRegs.NoSyncHighlight = picker.Color;
                mc.MuxControlRegs.NoSyncHighlight = picker.Color;
                od.OutputDataRegs.NoSyncHighlight = picker.Color;
                st.SoftTrimRegs.NoSyncHighlight = picker.Color;
                st.EEPROMRegs.NoSyncHighlight = picker.Color;
            }
        }

        private void notSynchronizedTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog picker = new ColorDialog();
            DialogResult s = picker.ShowDialog();
            if (s == DialogResult.OK)
            {
                UserRegs.NoSyncText = picker.Color;
                tm.TestModeRegs.NoSyncText = picker.Color;
                dt.DigTestRegs.NoSyncText = picker.Color;
                dt.BistRegs.NoSyncText = picker.Color;
                mc.MuxControlRegs.NoSyncText = picker.Color;
                od.OutputDataRegs.NoSyncText = picker.Color;
                st.SoftTrimRegs.NoSyncText = picker.Color;
                st.EEPROMRegs.NoSyncText = picker.Color;
            }
        }

        private void notSynchronizedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog picker = new ColorDialog();
            DialogResult s = picker.ShowDialog();
            if (s == DialogResult.OK)
            {
                UserRegs.NoSync = picker.Color;
                tm.TestModeRegs.NoSync = picker.Color;
                dt.DigTestRegs.NoSync = picker.Color;
                dt.BistRegs.NoSync = picker.Color;
                mc.MuxControlRegs.NoSync = picker.Color;
                od.OutputDataRegs.NoSync = picker.Color;
                st.SoftTrimRegs.NoSync = picker.Color;
                st.EEPROMRegs.NoSync = picker.Color;
            }
        }

        private void highLightTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog picker = new ColorDialog();
            DialogResult s = picker.ShowDialog();
            if (s == DialogResult.OK)
            {
                UserRegs.HighLightText = picker.Color;
                tm.TestModeRegs.HighLightText = picker.Color;
                dt.DigTestRegs.HighLightText = picker.Color;
                dt.BistRegs.HighLightText = picker.Color;
                mc.MuxControlRegs.HighLightText = picker.Color;
                od.OutputDataRegs.HighLightText = picker.Color;
                st.SoftTrimRegs.HighLightText = picker.Color;
                st.EEPROMRegs.HighLightText = picker.Color;
            }
        }

        private void highLightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog picker = new ColorDialog();
            DialogResult s = picker.ShowDialog();
            if (s == DialogResult.OK)
            {
                UserRegs.HighLight = picker.Color;
                tm.TestModeRegs.HighLight = picker.Color;
                dt.DigTestRegs.HighLight = picker.Color;
                dt.BistRegs.HighLight = picker.Color;
                mc.MuxControlRegs.HighLight = picker.Color;
                od.OutputDataRegs.HighLight = picker.Color;
                st.SoftTrimRegs.HighLight = picker.Color;
                st.EEPROMRegs.HighLight = picker.Color;
            }
        }

        /// <summary>
        /// Hovering the termination list highlights bits 0..2 of register 4, the field the list
        /// edits, so the user sees which bits a choice will change.
        /// </summary>
        private void TerminationCurrentComboBox_MouseEnter(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                UserRegs.ModifyBitColor(4, i, Registers.BitColor.HighLight);
            }
        }

        /// <summary>
        /// Clears the hover highlight on bits 0..2 and empties the status bar.
        /// </summary>
        private void TerminationCurrentComboBox_MouseLeave(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                UserRegs.ModifyBitColor(4, i, Registers.BitColor.NoHighLight);
            }
            SetStatusDefault();
        }

        /// <summary>
        /// Status-bar reset shared by the mouse-leave handlers.
        /// </summary>
        private void SetStatusDefault()
        {
            FormStatusBar.Text = "";
        }

        /// <summary>
        /// Clears the hover highlight on bits 3..6 of register 4. For an ic of 56, bit 3 is cleared
        /// once more after the loop.
        /// </summary>
        private void ChargeCurrentComboBox_MouseLeave(object sender, EventArgs e)
        {
            for (int i = 3; i < 7; i++)
            {
                UserRegs.ModifyBitColor(4, i, Registers.BitColor.NoHighLight);
            }
            if (ic == 56) UserRegs.ModifyBitColor(4, 3, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        /// <summary>
        /// Highlights bits 3..6 of register 4, the charge-current field.
        /// </summary>
        private void ChargeCurrentComboBox_MouseEnter(object sender, EventArgs e)
        {
            for (int i = 3; i < 7; i++)
            {
                UserRegs.ModifyBitColor(4, i, Registers.BitColor.HighLight);
            }
        }

        /// <summary>
        /// Limits the device address box to at most two hex digits, one byte, typed in uppercase.
        /// </summary>
        private void DeviceAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Input stops once the text, less any selection the key replaces, holds two
            // characters; Backspace still gets through.
            if (DeviceAddress.Text.Length - DeviceAddress.SelectionLength >= 2 && e.KeyChar != '\b')
            {
                e.Handled = true;
                return;
            }
            // Only hex digits and Backspace get through, and lowercase a-f is turned into
            // uppercase. Every other key is dropped.
            switch (e.KeyChar)
            {
                case '\b':
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                case 'A':
                case 'B':
                case 'C':
                case 'D':
                case 'E':
                case 'F':
                    break;
                case 'a':
                    e.KeyChar = 'A';
                    break;
                case 'b':
                    e.KeyChar = 'B';
                    break;
                case 'c':
                    e.KeyChar = 'C';
                    break;
                case 'd':
                    e.KeyChar = 'D';
                    break;
                case 'e':
                    e.KeyChar = 'E';
                    break;
                case 'f':
                    e.KeyChar = 'F';
                    break;
                default:
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// The shorter UpdateShadow overloads fill in force_update as false and the user register
        /// bank as the default target.
        /// </summary>
        private void UpdateShadow(int reg_num)
        {
            UpdateShadow(reg_num, false, UserRegs);
        }
        private void UpdateShadow(int reg_num, bool force_update)
        {
            UpdateShadow(reg_num, force_update, UserRegs);
        }
        private void UpdateShadow(int reg_num, Registers the_regs)
        {
            UpdateShadow(reg_num, false, the_regs);
        }
        /// <summary>
        /// Two paths: when Write On Change is on and the change did not come from a register read,
        /// or when force_update is set, the value may be written to the chip. Otherwise nothing is
        /// written and each bit is only coloured against the shadow.
        /// </summary>
        private void UpdateShadow(int reg_num, bool force_update, Registers the_regs)
        {
            RegistersTag myTag = (RegistersTag)the_regs.Tag;
            if ((ImmediateUpdatesButton.Checked && !UpdateFromReg) || (force_update))
            {
                // Bit 0x20 of register 0 in the test-mode bank is checked before any write. Yes
                // writes it as set, No clears that bit in the view and writes the rest, and Cancel
                // returns with no write and no recolouring.
                if ((the_regs == tm.TestModeRegs) && (reg_num == 0) && ((the_regs.GetRegisterValue(reg_num) & 0x20) != 0))
                {
                    DialogResult s;
                    s = MessageBox.Show("This write will set the Quick I2C mode.\nThe USB to GPIO Adapter Firmware does not support this mode of operation.\nSetting this mode will cause all further I2C accesses to fail until the device is reset.\nDo you want to continue with this register write?\nYes Enters Quick I2C Mode.\nNo Clears the Quick I2C Mode bit before the write.\nCancel aborts the write all together.", "Entering Quick I2C Mode...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (s)
                    {
                        case DialogResult.Cancel: return;
                        case DialogResult.No: the_regs.SetRegisterValue(reg_num, the_regs.GetRegisterValue(reg_num) & ~0x20L); break;
                    }
                }
                // The shadow holds the last byte sent to the chip. The bus is written when the
                // value differs, or always when force_update is set.
                if (force_update || myTag.shadow[reg_num] != the_regs.GetRegisterValue(reg_num))
                {
                    myTag.shadow[reg_num] = (byte)the_regs.GetRegisterValue(reg_num);
                    usb.WriteI2CByte((byte)i2c_address, (byte)(reg_num + myTag.offset), (byte)the_regs.GetRegisterValue(reg_num));
                }
                // After the write path every bit of the register goes back to the normal highlight
                // colour, since view and shadow agree, or the user chose to write anyway.
                for (int i = 0; i < the_regs.BitCount; i++)
                {
                    the_regs.SetBitColor(reg_num, i, Registers.BitColor.HighLight);
                }
            }
            else
            {
                for (int i = 0; i < the_regs.BitCount; i++)
                {
                    // bit_val is set when the displayed bit is one. The bit is coloured
                    // NoSyncHighlight when it differs from the shadow bit.
                    int bit_val = 0;
                    if (the_regs.GetBitState(reg_num, i) == Registers.BitStates.Active)
                    {
                        bit_val = (1 << i);
                    }
                    // Worked case: with shadow 0x05 and displayed bits 0x04, bit 0 gives 0 ^ 1 and
                    // turns NoSyncHighLight, while bit 2 gives 4 ^ 4 = 0 and keeps the normal
                    // colour.
                    if (((bit_val ^ (myTag.shadow[reg_num] & (1 << i))) != 0))
                    {
                        the_regs.ModifyBitColor(reg_num, i, Registers.BitColor.NoSyncHighLight);
                    }
                    else
                    {
                        the_regs.SetBitColor(reg_num, i, Registers.BitColor.HighLight);
                    }
                }
            }
        }
        /// <summary>
        /// Writes every register of a bank in index order, from 0 to RegCount - 1, with no shadow
        /// comparison.
        /// </summary>
        private void ForceUpdateAll(Registers the_regs)
        {
            for (int i = 0; i < the_regs.RegCount; i++)
            {
                ForceUpdate(i, the_regs);
            }
        }
        /// <summary>
        /// Writes one register unconditionally, skipping the Write On Change check, the shadow
        /// comparison and the Quick I2C prompt. The shadow is updated first, so later UpdateShadow
        /// calls treat the register as in sync.
        /// </summary>
        private void ForceUpdate(int reg_num, Registers the_regs)
        {
            RegistersTag myTag = (RegistersTag)the_regs.Tag;
            myTag.shadow[reg_num] = (byte)the_regs.GetRegisterValue(reg_num);
            usb.WriteI2CByte((byte)i2c_address, (byte)(reg_num + myTag.offset), (byte)the_regs.GetRegisterValue(reg_num));
            for (int i = 0; i < the_regs.BitCount; i++)
            {
                the_regs.SetBitColor(reg_num, i, Registers.BitColor.HighLight);
            }
        }

        /// <summary>
        /// The list index is the 3-bit code itself: index 2 means bits 0..2 equal 2. Writing only
        /// when the field differs keeps a list refresh that restores the same index from writing
        /// again.
        /// </summary>
        private void TerminationCurrentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int val = ((ComboBox)sender).SelectedIndex;
            long reg_val = (UserRegs.GetRegisterValue(4));
            if ((reg_val & 0x7) != val)
            {
                // Arguments are register, value, shift and a mask of 0x78 that keeps the
                // charge-current field, bits 3..6.
                setRegWithNewValue(4, val, 0, 0x78);
                UpdateShadow(4);
            }
        }

        private void ChargeCurrentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list index is the 4-bit charge-current code, 0 to 10.
            int val = ChargeCurrentComboBox.SelectedIndex;
            long reg_val = (UserRegs.GetRegisterValue(4));
            // The charge current is bits 3..6 of register 4, a 4-bit field. For example, a
            // register value of 0x2D gives (0x2D >> 3) & 0xF = 5. Codes past 10 show as entry
            // 10, so a refresh in the middle of a bit-by-bit update is not written back.
            if (Math.Min((reg_val >> 3) & 0x0F, 10) != val)
            {
                // Shift 3 places the code in bits 3..6; mask 0x07 keeps the termination bits 0..2.
                setRegWithNewValue(4, val, 3, 0x07);
                UpdateShadow(4);
            }

        }

        /// <summary>
        /// Turning writes on hands the whole user bank to WriteAllRegs, so edits made while writes
        /// were off reach the chip. Turning them off only changes the label.
        /// </summary>
        private void ImmediateUpdatesButton_CheckedChanged(object sender, EventArgs e)
        {
            if (ImmediateUpdatesButton.Checked)
            {
                ImmediateUpdatesButton.Text = "Write On Change: ON";
                WriteAllRegs(UserRegs);
            }
            else
            {
                ImmediateUpdatesButton.Text = "Write On Change: OFF";
            }
        }

        /// <summary>
        /// Parses the sense-resistance text with engineering suffixes; a negative result from the
        /// parser skips the whole update. A parsed value rebuilds both current lists and then the
        /// maximum-charge-current labels.
        /// </summary>
        private void RSenseComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            double t;
            if (NumericParser.ParseEngineeringNumber(out t, RSenseComboBox.Text) >= 0)
            {
                RSenseParser.Value = t;
                ChargeCurrentFillSelectionList();
                TerminationCurrentFillSelectionList();
                // The maximum-current labels use a gain chosen by list position: 68 for the first
                // entry, 100 for any other, regardless of the parsed value.
                double gain;
                if(RSenseComboBox.SelectedIndex == 0) gain = 68.0;
                else gain = 100.0;
                if (ic == 56)
                {
                    for (int i = 0; i < 11; i++)
                    {
                        // For gain 68, i = 0 gives 100 * 374 / 68 = 550 mA, and i = 10 gives 100 *
                        // 1054 / 68 = 1550, shown as "1.55 A" because it exceeds 1000. For gain
                        // 100 the same entries are 374 mA and "1.05 A".
                        double curr = (100 * (i * 68.0 + 374.0)) / gain;
                        comboBoxMaximumChargeCurrent.Items[i] = curr.ToString("f0") + " mA";
                        if (curr > 1000.0)
                        {
                            comboBoxMaximumChargeCurrent.Items[i] = (curr / 1000).ToString("f2") + " A";
                        }
                    }
                }
                // For an ic of 53 the labels use the same formula as above.
                if (ic == 53)
                {
                    for (int i = 0; i < 11; i++)
                    {
                        double curr = (100 * (i * 68.0 + 374.0)) / gain;
                        comboBoxMaximumChargeCurrent.Items[i] = curr.ToString("f0") + " mA";
                        if (curr > 1000.0)
                        {
                            comboBoxMaximumChargeCurrent.Items[i] = (curr / 1000).ToString("f2") + " A";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A typed resistance that is not yet in the list is added, so it can be picked again, and
        /// the lists are recomputed for it.
        /// </summary>
        private void RSenseComboBox_Validated(object sender, EventArgs e)
        {
            if (RSenseComboBox.Items.IndexOf(RSenseComboBox.Text) < 0)
            {
                RSenseComboBox.Items.Add(RSenseComboBox.Text);
            }
            RSenseComboBox_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Item i is (0.0374 + 0.0068 * i) / Rsense amps. With Rsense = 0.068, item 0 is 0.55 A and
        /// item 10 is 1.55 A, so the 11 items match charge codes 0 to 10.
        /// </summary>
        private void ChargeCurrentFillSelectionList()
        {
            int s = ChargeCurrentComboBox.SelectedIndex;
            // Clearing drops the selection, so the index saved above is set back afterwards.
            // Setting it can raise SelectedIndexChanged, whose handler writes only when the
            // register field differs.
            ChargeCurrentComboBox.Items.Clear();
            for (int i = 0; i < 11; i++)
            {
                double val = ((i * 0.0068) + 0.0374) / RSenseParser.Value;
                ChargeCurrentComboBox.Items.Add(NumericParser.FormatEngineeringNumber(val, 3, "A"));
            }
            ChargeCurrentComboBox.SelectedIndex = s;
        }
        /// <summary>
        /// Item i is (i + 1) * 0.0017 / Rsense amps. With Rsense = 0.068, item 0 is 25 mA and item
        /// 7 is 200 mA, one item per 3-bit termination code. The selection is saved and restored
        /// around the rebuild, as for the charge list.
        /// </summary>
        private void TerminationCurrentFillSelectionList()
        {
            int s = TerminationCurrentComboBox.SelectedIndex;
            TerminationCurrentComboBox.Items.Clear();
            for (int i = 0; i < 8; i++)
            {
                double val = (i + 1) * 0.0017 / RSenseParser.Value;
                TerminationCurrentComboBox.Items.Add(NumericParser.FormatEngineeringNumber(val, 4, "A"));
            }
            TerminationCurrentComboBox.SelectedIndex = s;
        }
        /// <summary>
        /// Passes the string to Process.Start, so it can open a web address or start a program by
        /// name. Any exception shows a "not found" message box instead of reaching the caller.
        /// </summary>
        public void OpenURL(string URL)
        {
            try
            {
                Process.Start(URL);
            }
            catch
            {
                MessageBox.Show(URL + " Not Found.", "URL not Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the spec-sheet web page through OpenURL.
        /// </summary>
        private void SpecSheetButton_Click(object sender, EventArgs e)
        {
            OpenURL("http://www.vendor.example");
        }

        /// <summary>
        /// Opens the same web address as the spec-sheet button.
        /// </summary>
        private void TIComButton_Click(object sender, EventArgs e)
        {
            OpenURL("http://www.vendor.example");
        }

        /// <summary>
        /// Starts a program by file name; a failure to start shows the same not-found message as a
        /// web address.
        /// </summary>
        private void NotePadButton_Click(object sender, EventArgs e)
        {
            OpenURL("notepad.exe");
        }

        /// <summary>
        /// Starts a program by file name through OpenURL, with the same not-found message on
        /// failure.
        /// </summary>
        private void RunCalcButton_Click(object sender, EventArgs e)
        {
            OpenURL("calc.exe");
        }
    }
}
