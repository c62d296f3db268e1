/*
 * Event handlers for the form, linking its controls to the register grid UserRegs. When a control
 * is edited, the handler rewrites a bit field of a register and calls UpdateShadow for that
 * register. When a grid bit changes, UserRegs_BitChanged reads the field back into the matching
 * control and, if ImmediateUpdatesButton is checked, calls ForceUpdate for that register. Hovering
 * over a control or a bit highlights the bits involved or writes a hint to the status bar.
 * StatusTimer drives periodic reads and ResetTimer drives periodic reset writes; each has a pulse
 * timer that flashes an LED once per tick.
 */
#region Using directives
using System;
using System.Linq;
using System.Windows.Forms;
using LorreVia.Registers;
using System.Drawing;

#endregion

namespace BQ2415x11
{
    public partial class BQ24180 : Form
    {
        /// <summary>
        /// Keeps bit 1 of register 1 in step with the checkbox. The bit is written only when its
        /// state is the opposite one. A bit in the Unknown state matches neither test, so it stays
        /// Unknown whichever way the box is checked.
        /// </summary>
        private void HighImpedanceMode_CheckedChanged(object sender, EventArgs e)
        {
            if (HighImpedanceMode.Checked)
            {
                if (UserRegs.GetBitState(1, 1) == Registers.BitStates.Inactive)
                {
                    UserRegs.SetBitState(1, 1, Registers.BitStates.Active);
                }
            }
            else
            {
                if (UserRegs.GetBitState(1, 1) == Registers.BitStates.Active)
                {
                    UserRegs.SetBitState(1, 1, Registers.BitStates.Inactive);
                }
            }
            // Runs even when the bit was already in the wanted state, so the shadow for register 1
            // is refreshed on every change of the checkbox.
            UpdateShadow(1);
        }

        private void rdoBoostCharger_MouseLeave(object sender, System.EventArgs e)
        {
            UserRegs.ModifyBitColor(1, 0, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void rdoBoostCharger_MouseEnter(object sender, System.EventArgs e)
        {
            // Bit 0 of register 1 is highlighted unless ic equals 56. The leave handler above
            // removes the highlight in every case.
            if (ic != 56)
                UserRegs.ModifyBitColor(1, 0, Registers.BitColor.HighLight);
        }

        private void rdoBoostCharger_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Sets the Enabled state of the charge-related labels, lists, checkboxes and radio buttons
        /// together from one flag. Passing false greys them all out and passing true brings them
        /// all back. No other control is touched.
        /// </summary>
        private void ToggleControlsFromMode(bool blnToggle)
        {
            lblRSense.Enabled = blnToggle;
            RSenseComboBox.Enabled = blnToggle;
            ChargeCurrentTermination.Enabled = blnToggle;
            lblChargeCurrent.Enabled = blnToggle;
            ChargeCurrentComboBox.Enabled = blnToggle;
            lblTerminationCurrent.Enabled = blnToggle;
            TerminationCurrentComboBox.Enabled = blnToggle;
            labelDCOUTCurrentLimit.Enabled = blnToggle;
            DCOUTCurrentLimitComboBox.Enabled = blnToggle;
            lblInputCurrentLimit.Enabled = blnToggle;
            InputCurrentLimitComboBox.Enabled = blnToggle;
            lblBattRegulationVoltage.Enabled = blnToggle;
            BattRegulationVoltageComboBox.Enabled = blnToggle;
            STATPin.Enabled = blnToggle;
            comboBoxSpecialChargeVoltage.Enabled = blnToggle;
            comboBoxMaximumChargeCurrent.Enabled = blnToggle;
            comboBoxMaximumBatteryRegulationVoltage.Enabled = blnToggle;
            radioButtonLow.Enabled = blnToggle;
            radioButtonHigh.Enabled = blnToggle;
            labelSpecialChargeVoltage.Enabled = blnToggle;
            labelMaximumBatteryRegulationVoltage.Enabled = blnToggle;
            labelMaximumChargeCurrent.Enabled = blnToggle;
        }

        private void AutoResetEnable_MouseEnter(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(0, 7, Registers.BitColor.HighLight);
        }

        private void AutoResetEnable_MouseLeave(object sender, EventArgs e)
        {
            UserRegs.ModifyBitColor(0, 7, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void PeriodicUpdates_MouseLeave(object sender, System.EventArgs e)
        {
            // Bits 0 to 5 of register 0 are the bits that the periodic reads update, so all six
            // are unhighlighted together.
            for (int i = 0; i < 6; i++)
                UserRegs.ModifyBitColor(0, i, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void PeriodicUpdates_MouseEnter(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 6; i++)
                UserRegs.ModifyBitColor(0, i, Registers.BitColor.HighLight);
        }

        /// <summary>
        /// Turning periodic updates on enables the rate controls and starts StatusTimer. The tick
        /// handler is then called once so that the first sample happens at once rather than one
        /// full interval later. Turning updates off only stops the timer, so no read starts after
        /// that.
        /// </summary>
        private void PeriodicUpdates_CheckedChanged(object sender, System.EventArgs e)
        {
            if (PeriodicUpdates.Checked)
            {
                PeriodicUpdateRate.Enabled = true;
                PeriodicRate.Enabled = true;
                StatusTimer.Start();
                StatusTimer_Tick(ResetTimer, null);
            }
            else
            {
                PeriodicUpdateRate.Enabled = false;
                PeriodicRate.Enabled = false;
                StatusTimer.Stop();
            }
        }

        private void SampleStatusNowButton_MouseLeave(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 6; i++)
                UserRegs.ModifyBitColor(0, i, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void SampleStatusNowButton_MouseEnter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Reads every register into UserRegs. The burst_read flag chooses between ReadAllRegs and
        /// ReadAllUserRegs_BurstMode, so both paths must fill the same grid.
        /// </summary>
        private void SampleStatusNowButton_Click(object sender, System.EventArgs e)
        {
            if (!burst_read)
                ReadAllRegs(UserRegs);
            else
                ReadAllUserRegs_BurstMode(UserRegs);
        }

        private void ResetTimerNowButton_MouseEnter(object sender, System.EventArgs e)
        {
            UserRegs.ModifyBitColor(1, 5, Registers.BitColor.HighLight);
        }

        /// <summary>
        /// The rate is given in seconds and the timer counts in milliseconds. For example, a value
        /// of 5 gives an interval of 5000. The cast to int drops any fractional part, so 2.5
        /// becomes 2000.
        /// </summary>
        private void PeriodicUpdateRate_ValueChanged(object sender, System.EventArgs e)
        {
            StatusTimer.Interval = (int)PeriodicUpdateRate.Value * 1000;
        }

        /// <summary>
        /// Ends the LED flash that StatusTimer_Tick started. The pulse timer stops itself first, so
        /// each flash lasts exactly one pulse interval.
        /// </summary>
        private void StatusPulse_Tick(object sender, System.EventArgs e)
        {
            StatusPulse.Stop();
            PeriodicStrobeLED.Mode = LEDControl.LEDControl.ItemModes.OFF;
        }

        /// <summary>
        /// On each tick, one status sample is taken through the same path as the button. The LED is
        /// then switched on and StatusPulse is started, which switches it off again at its next
        /// tick.
        /// </summary>
        private void StatusTimer_Tick(object sender, System.EventArgs e)
        {
            SampleStatusNowButton_Click(SampleStatusNowButton, null);
            StatusPulse.Start();
            PeriodicStrobeLED.Mode = LEDControl.LEDControl.ItemModes.ON;
        }

        private void AutoResetRate_ValueChanged(object sender, System.EventArgs e)
        {
            // Converts seconds to milliseconds in the same way as PeriodicUpdateRate_ValueChanged,
            // so a value of 3 gives an interval of 3000.
            ResetTimer.Interval = (int)AutoResetRate.Value * 1000;
        }

        /// <summary>
        /// Switches off ResetStrobeLED and stops the pulse timer, so the reset LED lights only for
        /// one pulse interval after each reset.
        /// </summary>
        private void ResetPulse_Tick(object sender, System.EventArgs e)
        {
            ResetPulse.Stop();
            ResetStrobeLED.Mode = LEDControl.LEDControl.ItemModes.OFF;
        }

        /// <summary>
        /// Each auto-reset tick performs the same write as a click on the reset button, then starts
        /// ResetPulse and lights the reset LED.
        /// </summary>
        private void ResetTimer_Tick(object sender, System.EventArgs e)
        {
            ResetTimerNowButton_Click(ResetTimerNowButton, null);
            ResetPulse.Start();
            ResetStrobeLED.Mode = LEDControl.LEDControl.ItemModes.ON;
        }

        /// <summary>
        /// The interval is set from AutoResetRate before the timer starts, so the first period uses
        /// the value now shown. The tick is then called once so a reset is sent at once. Unchecking
        /// stops the timer and greys out the rate controls.
        /// </summary>
        private void AutoResetEnable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (AutoResetEnable.Checked)
            {
                AutoResetRate.Enabled = true;
                ResetRate.Enabled = true;
                ResetTimer.Interval = (int)AutoResetRate.Value * 1000;
                ResetTimer.Start();
                ResetTimer_Tick(ResetTimer, null);
            }
            else
            {
                AutoResetRate.Enabled = false;
                ResetRate.Enabled = false;
                ResetTimer.Stop();
            }
        }

        /// <summary>
        /// Writes register 0 through setRegWithNewValue, then calls ForceUpdate for register 0 in
        /// UserRegs. The button and every ResetTimer tick both use this path.
        /// </summary>
        private void ResetTimerNowButton_Click(object sender, System.EventArgs e)
        {
            setRegWithNewValue(0, 1, 7, 127);
            ForceUpdate(0, UserRegs);
        }

        private void BattRegulationVoltageComboBox_MouseLeave(object sender, System.EventArgs e)
        {
            // The battery regulation field occupies bits 2 to 7 of register 2, so those six bits
            // are unhighlighted together.
            for (int i = 2; i < 8; i++)
                UserRegs.ModifyBitColor(2, i, Registers.BitColor.NoHighLight);
            SetStatusDefault();
        }

        private void BattRegulationVoltageComboBox_MouseEnter(object sender, System.EventArgs e)
        {
            for (int i = 2; i < 8; i++)
                UserRegs.ModifyBitColor(2, i, Registers.BitColor.HighLight);
        }

        /// <summary>
        /// Turns the list selection into bits 2 to 7 of register 2. The list index is the raw 6-bit
        /// field value.
        /// </summary>
        private void BattRegulationVoltageComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A SelectedIndex of -1 means nothing in the list matches, so every bit of the field
            // is marked Unknown rather than left holding a stale value.
            if (BattRegulationVoltageComboBox.SelectedIndex < 0)
            {
                UserRegs.SetBitState(2, 2, Registers.BitStates.Unknown);
                UserRegs.SetBitState(2, 3, Registers.BitStates.Unknown);
                UserRegs.SetBitState(2, 4, Registers.BitStates.Unknown);
                UserRegs.SetBitState(2, 5, Registers.BitStates.Unknown);
                UserRegs.SetBitState(2, 6, Registers.BitStates.Unknown);
                UserRegs.SetBitState(2, 7, Registers.BitStates.Unknown);
            }
            else
            {
                // While Registers_BitClicked has UpdateFromReg set and the field already holds a
                // value above 46, the handler returns without touching register 2 or its shadow.
                if (((UserRegs.GetRegisterValue(2) >> 2) & 63) > 46 && UpdateFromReg)
                    return;
                long regValue = UserRegs.GetRegisterValue(2);
                // The register is written only when the field, as the list shows it (clamped to
                // 47), differs from the selection, so re-selecting the current value, or a
                // refresh in the middle of a bit-by-bit update, causes no shadow update.
                if (Math.Min((regValue >> 2) & 63, 47) != BattRegulationVoltageComboBox.SelectedIndex)
                {
                    // Clears bits 2 to 7 before the new field is added. For example, a register
                    // value of 0x03 with index 10 gives 0x03 | (10 << 2) = 0x03 | 0x28 = 0x2B.
                    regValue &= ~0xFC;
                    regValue = (byte)regValue | (byte)((BattRegulationVoltageComboBox.SelectedIndex & 63) << 2);
                    UserRegs.SetRegisterValue(2, regValue);
                    UpdateShadow(2);
                }
            }
        }

        private void LowBattThresholdComboBox_MouseLeave(object sender, System.EventArgs e)
        {
            // Update the user interface color
            UserRegs.ModifyBitColor(1, 4, Registers.BitColor.NoHighLight);
            UserRegs.ModifyBitColor(1, 5, Registers.BitColor.NoHighLight);

            // Update the status bar
            SetStatusDefault();
        }

        /// <summary>
        /// Highlights bits 4 and 5 of register 1, the two-bit field that this list is tied to.
        /// </summary>
        private void LowBattThresholdComboBox_MouseEnter(object sender, System.EventArgs e)
        {
            // Update the user interface color
            UserRegs.ModifyBitColor(1, 4, Registers.BitColor.HighLight);
            UserRegs.ModifyBitColor(1, 5, Registers.BitColor.HighLight);
        }

        /// <summary>
        /// Bits 4 and 5 of register 1 are compared with, and written from, the SelectedIndex of
        /// DCOUTCurrentLimitComboBox. The write happens only when they differ. For example, index 3
        /// clears mask 0x30 and then adds 3 &lt;&lt; 4 = 0x30.
        /// </summary>
        private void LowBattThresholdComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            long regValue = UserRegs.GetRegisterValue(1);
            if (((regValue >> 4) & 3) != DCOUTCurrentLimitComboBox.SelectedIndex)
            {
                regValue &= ~0x30;
                regValue = (byte)regValue | (byte)((DCOUTCurrentLimitComboBox.SelectedIndex & 3) << 4);
                UserRegs.SetRegisterValue(1, regValue);
                UpdateShadow(1);
            }
        }

        /// <summary>
        /// The input current limit field is bits 6 and 7 of register 1, so both bits lose their
        /// highlight.
        /// </summary>
        private void InputCurrentLimitComboBox_MouseLeave(object sender, System.EventArgs e)
        {
            // Update the user inteface color
            for (int i = 6; i < 8; i++)
                UserRegs.ModifyBitColor(1, i, Registers.BitColor.NoHighLight);

            // Update the status bar
            SetStatusDefault();
        }

        private void InputCurrentLimitComboBox_MouseEnter(object sender, System.EventArgs e)
        {
            // Update the user inteface color
            for (int i = 6; i < 8; i++)
                UserRegs.ModifyBitColor(1, i, Registers.BitColor.HighLight);
        }

        /// <summary>
        /// Writes the selection into bits 6 and 7 of register 1 only when it differs from what is
        /// there. For example, index 2 clears mask 0xC0 and adds 2 &lt;&lt; 6 = 0x80. A register
        /// value of 0x15 becomes 0x95. The shadow for register 1 is then updated.
        /// </summary>
        private void InputCurrentLimitComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            long regValue = UserRegs.GetRegisterValue(1);
            if (((regValue >> 6) & 3) != InputCurrentLimitComboBox.SelectedIndex)
            {
                regValue &= ~0xC0;
                regValue = (byte)regValue | (byte)((InputCurrentLimitComboBox.SelectedIndex & 3) << 6);
                UserRegs.SetRegisterValue(1, regValue);
                UpdateShadow(1);
            }
        }

        private void UserRegs_MouseLeavingBit(object sender, BitEvent e)
        {
        }


        /// <summary>
        /// Writes a hint for the bit under the mouse to the status bar, chosen by register and bit.
        /// Registers 3 and 7 have no case, and several bits write only when ic equals 53. In those
        /// cases the status bar keeps whatever text it already had.
        /// </summary>
        private void UserRegs_MouseEnteringBit(object sender, BitEvent e)
        {
            switch (e.reg)
            {
                case 0:
                    switch (e.bit)
                    {
                        case 0:
                            FormStatusBar.Text = "Bit 0 of the Fault Status Reporting Bits.";
                            break;
                        case 1:
                            FormStatusBar.Text = "Bit 1 of the Fault Status Reporting Bits.";
                            break;
                        case 2:
                            FormStatusBar.Text = "Bit 2 of the Fault Status Reporting Bits.";
                            break;
                        case 3:
                            if (ic == 53)
                                FormStatusBar.Text = "";
                            break;
                        case 4:
                            FormStatusBar.Text = "Bit 0 of the Status Reporting Bits.";
                            break;
                        case 5:
                            FormStatusBar.Text = "Bit 1 of the Status Reporting Bits.";
                            break;
                        case 6:
                            FormStatusBar.Text = "STAT Pin Function Disable/Enable.";
                            break;
                        case 7:
                            FormStatusBar.Text = "TMR_RST / PSEL Pin Status.";
                            break;
                    }
                    break;
                case 1:
                    switch (e.bit)
                    {
                        case 0:
                            if (ic == 53)
                                FormStatusBar.Text = "DCOUT Enable/Disable.";
                            break;
                        case 1:
                            FormStatusBar.Text = "The High Impedance Mode Select Bit.";
                            break;
                        case 2:
                            FormStatusBar.Text = "The Charger Enable/Disable Select bit.";
                            break;
                        case 3:
                            FormStatusBar.Text = "The Charger Reset Control Bit.";
                            break;
                        case 4:
                            FormStatusBar.Text = "DCOUT Current Limit.";
                            break;
                        case 5:
                            FormStatusBar.Text = "DCOUT Current Limit.";
                            break;
                        case 6:
                            FormStatusBar.Text = "Bit 0 of the Input Current Limit Bit Field.";
                            break;
                        case 7:
                            FormStatusBar.Text = "Bit 1 of the Input Current Limit Bit Field.";
                            break;
                    }
                    break;
                case 2:
                    switch (e.bit)
                    {
                        case 0:
                            if (ic == 53)
                                FormStatusBar.Text = "";
                            break;
                        case 1:
                            if (ic == 53)
                                FormStatusBar.Text = "";
                            break;
                        case 2:
                            FormStatusBar.Text = "Bit 0 of the Battery Voltage Regulation Selection Bit Field.";
                            break;
                        case 3:
                            FormStatusBar.Text = "Bit 1 of the Battery Voltage Regulation Selection Bit Field.";
                            break;
                        case 4:
                            FormStatusBar.Text = "Bit 2 of the Battery Voltage Regulation Selection Bit Field.";
                            break;
                        case 5:
                            FormStatusBar.Text = "Bit 3 of the Battery Voltage Regulation Selection Bit Field.";
                            break;
                        case 6:
                            FormStatusBar.Text = "Bit 4 of the Battery Voltage Regulation Selection Bit Field.";
                            break;
                        case 7:
                            FormStatusBar.Text = "Bit 5 of the Battery Voltage Regulation Selection Bit Field.";
                            break;
                    }
                    break;
                case 4:
                    switch (e.bit)
                    {
                        case 0:
                            FormStatusBar.Text = "Bit 0 of the Termination Current Sense Bit Field.";
                            break;
                        case 1:
                            FormStatusBar.Text = "Bit 1 of the Termination Current Sense Bit Field.";
                            break;
                        case 2:
                            FormStatusBar.Text = "Bit 2 of the Termination Current Sense Bit Field.";
                            break;
                        case 3:
                            FormStatusBar.Text = "Bit 0 of the Charge Current Sense Bit Field.";
                            break;
                        case 4:
                            FormStatusBar.Text = "Bit 1 of the Charge Current Sense Bit Field.";
                            break;
                        case 5:
                            FormStatusBar.Text = "Bit 2 of the Charge Current Sense Bit Field.";
                            break;
                        case 6:
                            FormStatusBar.Text = "Bit 3 of the Charge Current Sense Bit Field.";
                            break;
                        case 7:
                            FormStatusBar.Text = "Puts the charger in and out of reset mode.";
                            break;
                    }
                    break;
                case 5:
                    switch (e.bit)
                    {
                        case 0:
                            FormStatusBar.Text = "Bit 0 of Special Charge Voltage.";
                            break;
                        case 1:
                            FormStatusBar.Text = "Bit 1 of Special Charge Voltage.";
                            break;
                        case 2:
                            FormStatusBar.Text = "Bit 2 of Special Charge Voltage.";
                            break;
                        case 3:
                            FormStatusBar.Text = "CD Pin.";
                            break;
                        case 4:
                            FormStatusBar.Text = "DPM Mode.";
                            break;
                        case 5:
                            FormStatusBar.Text = "Charge Current Sense Voltage (Normal/Low)";
                            break;
                        case 6:
                            FormStatusBar.Text = "";
                            break;
                        case 7:
                            FormStatusBar.Text = "";
                            break;
                    }
                    break;
                case 6:
                    switch (e.bit)
                    {
                        case 0:
                            FormStatusBar.Text = "Bit 0 of Maximum Battery Regulation Voltage.";
                            break;
                        case 1:
                            FormStatusBar.Text = "Bit 1 of Maximum Battery Regulation Voltage.";
                            break;
                        case 2:
                            FormStatusBar.Text = "Bit 2 of Maximum Battery Regulation Voltage.";
                            break;
                        case 3:
                            FormStatusBar.Text = "Bit 3 of Maximum Battery Regulation Voltage.";
                            break;
                        case 4:
                            FormStatusBar.Text = "Bit 0 of Maximum Charge Current.";
                            break;
                        case 5:
                            FormStatusBar.Text = "Bit 1 of Maximum Charge Current.";
                            break;
                        case 6:
                            FormStatusBar.Text = "Bit 2 of Maximum Charge Current.";
                            break;
                        case 7:
                            FormStatusBar.Text = "Bit 3 of Maximum Charge Current.";
                            break;
                    }
                    break;
            }

        }


        /// <summary>
        /// Toggles the clicked bit and colours it by comparing it with the shadow value. The sender
        /// must be a Registers grid whose Tag holds a RegistersTag; otherwise the cast throws. A
        /// bit in any state other than Active becomes Active.
        /// </summary>
        private void Registers_BitClicked(object sender, BitEvent e)
        {
            Registers regs = (Registers)sender;
            RegistersTag tag = (RegistersTag)regs.Tag;
            // Stays true for the whole toggle. BattRegulationVoltageComboBox_SelectedIndexChanged
            // reads this flag to tell a bit click apart from a selection in the list.
            UpdateFromReg = true;
            if (regs.GetBitState(e.reg, e.bit) == Registers.BitStates.Active)
                regs.SetBitState(e.reg, e.bit, Registers.BitStates.Inactive);
            else
                regs.SetBitState(e.reg, e.bit, Registers.BitStates.Active);
            // XORs the shadow with the new register value and masks it to the clicked bit. For
            // example, a shadow of 0x05 and a value of 0x07 give 0x02. For bit 1, 0x02 & 0x02 is
            // not zero, so the bit is coloured NoSync. For bit 0 the result is 0, so it is
            // coloured Synced.
            if (((((long)tag.shadow[e.reg]) ^ regs.GetRegisterValue(e.reg)) & (0x1 << e.bit)) != 0)
                regs.ModifyBitColor(e.reg, e.bit, Registers.BitColor.NoSync);
            else
                regs.ModifyBitColor(e.reg, e.bit, Registers.BitColor.Synced);
            UpdateFromReg = false;
        }

        /// <summary>
        /// Drives the two LEDs from register 0. When bit 3 is Active, only the boost LED is lit. It
        /// is red when FaultStatus is at index 0 or 7 and yellow otherwise. When bit 3 is not
        /// Active, the boost LED is off and the charge LED follows StatusListBox: index 0 turns it
        /// off, and 1, 2 and 3 light it red, green and yellow.
        /// </summary>
        void ToggleBoostChargeLED()
        {
            if (UserRegs.GetBitState(0, 3) == Registers.BitStates.Active)
            {
                ChargeLED.Mode = LEDControl.LEDControl.ItemModes.OFF;
                if (FaultStatus.SelectedIndex == 0 || FaultStatus.SelectedIndex == 7)
                    BoostLED.LEDColorOn = Color.Red;
                else
                    BoostLED.LEDColorOn = Color.Yellow;
                BoostLED.Mode = LEDControl.LEDControl.ItemModes.ON;

            }
            else
            {
                BoostLED.Mode = LEDControl.LEDControl.ItemModes.OFF;
                if (StatusListBox.SelectedIndex == 0)
                {
                    ChargeLED.Mode = LEDControl.LEDControl.ItemModes.OFF;
                }
                else
                {
                    // Any other index, such as -1, matches no branch. The LED is still switched on
                    // and keeps the colour it had before.
                    if (StatusListBox.SelectedIndex == 1)
                        ChargeLED.LEDColorOn = Color.Red;
                    else if (StatusListBox.SelectedIndex == 2)
                        ChargeLED.LEDColorOn = Color.Green;
                    else if (StatusListBox.SelectedIndex == 3)
                        ChargeLED.LEDColorOn = Color.Yellow;
                    ChargeLED.Mode = LEDControl.LEDControl.ItemModes.ON;
                }
            }
        }


        /// <summary>
        /// Copies a changed grid bit back into the control for its field. Each register's cases are
        /// followed by a ForceUpdate of that register when ImmediateUpdatesButton is checked. Bits
        /// with no case, such as bit 4 of register 7, still reach that ForceUpdate.
        /// </summary>
        private void UserRegs_BitChanged(object sender, BitEvent e)
        {
            switch (e.reg)
            {
                case 0:
                    switch (e.bit)
                    {
                        case 0:
                        case 1:
                        case 2:
                            // The low three bits of register 0 are used directly as the list
                            // index. For example, 0x2D & 0x7 gives 5.
                            FaultStatus.SelectedIndex = (int)(UserRegs.GetRegisterValue(0) & 0x7);
                            ToggleBoostChargeLED();
                            break;
                        case 3:
                            ToggleBoostChargeLED();
                            break;
                        case 4:
                        case 5:
                            // Bits 4 and 5 give the status index. For example, 0x2D >> 4 is 2, and
                            // 2 & 0x3 keeps it at 2.
                            StatusListBox.SelectedIndex = (int)((UserRegs.GetRegisterValue(0)>>4) & 0x3);
                            ToggleBoostChargeLED();
                            break;
                        case 6:
                            if (UserRegs.GetBitState(e.reg, e.bit) == Registers.BitStates.Active)
                                STATPin.Checked = true;
                            else
                                STATPin.Checked = false;
                            // The handler is called explicitly because assigning a Checked value
                            // the box already has raises no CheckedChanged. Without this call, the
                            // handler's logic would be skipped when the bit matches the box.
                            STATPin_CheckedChanged(STATPin, null);
                            break;
                        case 7:
                            if (UserRegs.GetBitState(e.reg, e.bit) == Registers.BitStates.Active)
                                labelOTG.Text = "High";
                            else
                                labelOTG.Text = "Low";
                            break;
                    }
                    if (this.ImmediateUpdatesButton.Checked == true)
                        ForceUpdate(0, UserRegs);
                    break;
                case 1:
                    switch (e.bit)
                    {
                        case 0:
                            if (ic == 53)
                            {
                                if (UserRegs.GetBitState(e.reg, e.bit) == Registers.BitStates.Active)
                                    this.checkBoxEnableDCOUT.Checked = true;
                                else
                                    this.checkBoxEnableDCOUT.Checked = false;
                            }
                            break;
                        case 1:
                            if (UserRegs.GetBitState(e.reg, e.bit) == Registers.BitStates.Active)
                                HighImpedanceMode.Checked = true;
                            else
                                HighImpedanceMode.Checked = false;
                            // As with STATPin, the handler is called directly so that it always
                            // runs, including when Checked did not change. That handler refreshes
                            // the shadow for register 1.
                            HighImpedanceMode_CheckedChanged(HighImpedanceMode, null);
                            break;
                        case 2:
                            if (UserRegs.GetBitState(e.reg, e.bit) == Registers.BitStates.Active)
                                this.ChargerDisable.Checked = true;
                            else
                                this.ChargerDisable.Checked = false;
                            ChargerDisable_CheckedChanged(ChargerDisable, null);
                            break;
                        case 3:
                            if (UserRegs.GetBitState(e.reg, e.bit) == Registers.BitStates.Active)
                                this.ChargeCurrentTermination.Checked = true;
                            else
                                this.ChargeCurrentTermination.Checked = false;
                            ChargeCurrentTermination_CheckedChanged(ChargeCurrentTermination, null);
                            break;
                        case 4:
                        case 5:
                            // An Unknown bit has no matching list entry, so the error icon is
                            // shown and the current selection is kept.
                            if (UserRegs.GetBitState(e.reg, e.bit) == Registers.BitStates.Unknown)
                            {
                                ((ErrorProvider)DCOUTCurrentLimitComboBox.Tag).SetError(DCOUTCurrentLimitComboBox, "The entered value does not match any item in the list.  Please select a value from the list provided.");
                            }
                            else
                            {
                                ((ErrorProvider)DCOUTCurrentLimitComboBox.Tag).SetError(DCOUTCurrentLimitComboBox, "");
                                // Bits 4 and 5 of register 1 become the DCOUT list index. For
                                // example, 0x25 >> 4 is 2, and 2 & 0x3 gives index 2.
                                DCOUTCurrentLimitComboBox.SelectedIndex = (int)((UserRegs.GetRegisterValue(e.reg) >> 4) & 0x3);
                            }
                            break;
                        case 6:
                        case 7:
                            if (UserRegs.GetBitState(e.reg, e.bit) == Registers.BitStates.Unknown)
                            {
                                ((ErrorProvider)InputCurrentLimitComboBox.Tag).SetError(InputCurrentLimitComboBox, "The entered value does not match any item in the list.  Please select a value from the list provided.");
                            }
                            else
                            {
                                ((ErrorProvider)InputCurrentLimitComboBox.Tag).SetError(InputCurrentLimitComboBox, "");
                                InputCurrentLimitComboBox.SelectedIndex = (int)((UserRegs.GetRegisterValue(e.reg) >> 6) & 0x3);
                            }
                            break;
                    }
                    if (this.ImmediateUpdatesButton.Checked == true)
                        ForceUpdate(1, UserRegs);
                    break;
                case 2:
                    switch (e.bit)
                    {
                        case 0:
                            if (ic == 53)
                            {
                                if (UserRegs.GetBitState(e.reg, e.bit) == Registers.BitStates.Active)
                                    this.OTG.Checked = true;
                                else
                                    this.OTG.Checked = false;
                                OTG_CheckedChanged(OTG, null);
                            }
                            break;
                        case 1:
                            if (ic == 53)
                            {
                                if (UserRegs.GetBitState(e.reg, e.bit) == Registers.BitStates.Active)
                                    this.rdoOTGHigh.Checked = true;
                                else
                                    this.rdoOTGLow.Checked = true;
                                // The same handler is called whichever radio button was checked,
                                // always with rdoOTGHigh as the sender.
                                rdoOTGHighLow_CheckedChanged(rdoOTGHigh, null);
                            }
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            // The 6-bit field can hold 0 to 63, but the list stops at index 47.
                            // Larger values are clamped, so a field of 50 selects entry 47.
                            int comboIndex = (int)((UserRegs.GetRegisterValue(e.reg) >> 2) & 0x3F);
                            if (comboIndex > 47)
                                comboIndex = 47;
                            BattRegulationVoltageComboBox.SelectedIndex = comboIndex;
                            break;
                    }
                    if (this.ImmediateUpdatesButton.Checked == true)
                        ForceUpdate(2, UserRegs);
                    break;
                case 3:
                    if (this.ImmediateUpdatesButton.Checked == true)
                        ForceUpdate(3, UserRegs);
                    break;
                case 4:
                    switch (e.bit)
                    {
                        case 0:
                        case 1:
                        case 2:
                            ((ErrorProvider)TerminationCurrentComboBox.Tag).SetError(TerminationCurrentComboBox, "");
                            TerminationCurrentComboBox.SelectedIndex = (int)(UserRegs.GetRegisterValue(e.reg) & 0x07);
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                            ((ErrorProvider)ChargeCurrentComboBox.Tag).SetError(ChargeCurrentComboBox, "");
                            // Bits 3 to 6 give 0 to 15, and the list stops at index 10. For
                            // example, 0x78 >> 3 is 15, which & 0x0F leaves at 15, and it is then
                            // clamped to 10.
                            int index = (int)((UserRegs.GetRegisterValue(e.reg) >> 3) & 0x0F);
                            if (index > 10)
                                index = 10;
                            ChargeCurrentComboBox.SelectedIndex = index;
                            break;
                        case 7:
                            break;
                    }
                    if (this.ImmediateUpdatesButton.Checked == true)
                        ForceUpdate(4, UserRegs);
                    break;
                case 5:
                    switch (e.bit)
                    {
                        case 0:
                            // Bits 0, 1 and 2 each recompute the whole 3-bit field, so a change to
                            // any one of them selects entry (value & 7).
                            comboBoxSpecialChargeVoltage.SelectedIndex = (int)(UserRegs.GetRegisterValue(e.reg) & 0x07);
                            break;
                        case 1:
                            comboBoxSpecialChargeVoltage.SelectedIndex = (int)(UserRegs.GetRegisterValue(e.reg) & 0x07);
                            break;
                        case 2:
                            comboBoxSpecialChargeVoltage.SelectedIndex = (int)(UserRegs.GetRegisterValue(e.reg) & 0x07);
                            break;
                        case 3:
                            if (UserRegs.GetBitState(e.reg, e.bit) == Registers.BitStates.Active)
                                radioButtonHigh.Checked = true;
                            else
                                radioButtonLow.Checked = true;
                            // radioButtonLow_CheckedChanged is called for either radio button, so
                            // it must handle both the high and the low selection.
                            radioButtonLow_CheckedChanged(radioButtonLow, null);
                            break;
                        case 4:
                            if (UserRegs.GetBitState(e.reg, e.bit) == Registers.BitStates.Active)
                                labelDPM.Text = "Active";
                            else
                                labelDPM.Text = "Not Active";
                            break;
                        case 5:
                            break;
                        case 6:
                            break;
                        case 7:
                            break;
                    }
                    if (this.ImmediateUpdatesButton.Checked == true)
                        ForceUpdate(5, UserRegs);
                    break;
                case 6:
                    switch (e.bit)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                            // The low nibble gives 0 to 15, but entries above 12 are clamped to
                            // 12. For example, 0x0E gives 14, which becomes 12.
                            int comboIndex = (int)(UserRegs.GetRegisterValue(e.reg) & 0x0F);
                            if (comboIndex > 12)
                                comboIndex = 12;
                            comboBoxMaximumBatteryRegulationVoltage.SelectedIndex = comboIndex;
                            break;
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            if (ic == 56)
                            {
                                // The upper nibble gives 0 to 15 and is clamped to 10. Both
                                // branches compute the index the same way, so the result does not
                                // depend on ic. For example, 0xB0 gives 11, which becomes 10.
                                int index = (int)((UserRegs.GetRegisterValue(e.reg) >> 4) & 0x0F);
                                if (index > 10) { index = 10; }
                                comboBoxMaximumChargeCurrent.SelectedIndex = index;
                            }
                            else
                            {
                                int index = (int)((UserRegs.GetRegisterValue(e.reg) >> 4) & 0x0F);
                                if (index > 10) { index = 10; }
                                comboBoxMaximumChargeCurrent.SelectedIndex = index;
                            }
                            break;
                    }
                    if (this.ImmediateUpdatesButton.Checked == true)
                        ForceUpdate(6, UserRegs);
                    break;
                case 7:
                    switch (e.bit)
                    {
                        case 0:
                        case 1:
                        case 2:
                            // The 3-bit value is mapped to a list entry. 0 selects entry 0. 1 sets
                            // the index to -1, which clears the selection. 2 and 3 select entries
                            // 1 and 2. Every value from 4 to 7 selects entry 3.
                            int TSInput = (int)(UserRegs.GetRegisterValue(e.reg) & 0x7);
                            if (TSInput == 0)
                                TSFaultModelistBox.SelectedIndex = 0;
                            else if (TSInput == 1)
                                TSFaultModelistBox.SelectedIndex = -1;
                            else if (TSInput == 2)
                                TSFaultModelistBox.SelectedIndex = 1;
                            else if (TSInput == 3)
                                TSFaultModelistBox.SelectedIndex = 2;
                            else if (TSInput == 4)
                                TSFaultModelistBox.SelectedIndex = 3;
                            else if (TSInput == 5)
                                TSFaultModelistBox.SelectedIndex = 3;
                            else if (TSInput == 6)
                                TSFaultModelistBox.SelectedIndex = 3;
                            else if (TSInput == 7)
                                TSFaultModelistBox.SelectedIndex = 3;
                            break;
                        case 3:
                            if (UserRegs.GetBitState(e.reg, e.bit) == Registers.BitStates.Active)
                                EnableTSFunctioncheckBox.Checked = true;
                            else
                                EnableTSFunctioncheckBox.Checked = false;
                            break;
                        case 5:
                        case 6:
                            // Bits 5 and 6 of register 7 are used directly as the safety timer
                            // index. For example, 0x40 >> 5 is 2, and 2 & 0x3 gives index 2.
                            int timeIndex = (int)((UserRegs.GetRegisterValue(e.reg) >> 5) & 0x3);
                            SafetyTimerLimitcomboBox.SelectedIndex = timeIndex;
                            break;
                        case 7:
                            if (UserRegs.GetBitState(e.reg, e.bit) == Registers.BitStates.Active)
                                SlowTimercheckBox.Checked = true;
                            else
                                SlowTimercheckBox.Checked = false;
                            break;
                    }
                    if (this.ImmediateUpdatesButton.Checked == true)
                        ForceUpdate(7, UserRegs);
                    break;
            }
        }

        /// <summary>
        /// Lets the user pick one colour and applies it as NoSyncHighlightText to UserRegs and to
        /// each register grid reached through the other fields listed here. If the dialog is
        /// cancelled, nothing changes.
        /// </summary>
        private void highLightedNotSynchronizedTextToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ColorDialog o = new ColorDialog();
            DialogResult ret = o.ShowDialog();
            if (ret == DialogResult.OK)
            {
                UserRegs.NoSyncHighlightText = o.Color;
                tm.TestModeRegs.NoSyncHighlightText = o.Color;
                dt.DigTestRegs.NoSyncHighlightText = o.Color;
                dt.BistRegs.NoSyncHighlightText = o.Color;
                mc.MuxControlRegs.NoSyncHighlightText = o.Color;
                od.OutputDataRegs.NoSyncHighlightText = o.Color;
                st.SoftTrimRegs.NoSyncHighlightText = o.Color;
                st.EEPROMRegs.NoSyncHighlightText = o.Color;
            }
        }
    }
}
