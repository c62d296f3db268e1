/*
 * A UserControl that draws a grid of registers. Each row has a name label, an R button, a W
 * button, one label per bit showing "1", "0", "X" or "-", and optionally a hex value label.
 * build_control disposes and recreates every child control whenever a layout property changes,
 * unless layout is suspended. Bits can be linked one way to bits of other Registers instances
 * through BitMapper tables, so state changes, colors, hovers and clicks are forwarded to those
 * peers. Busy flags or unchanged-value checks stop forwarding from looping back. External controls
 * attached to a bit are highlighted with it. A bit's back color decides whether its row's W button
 * is enabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LorreVia.Registers
{
    public partial class Registers : UserControl
    {
        /// <summary>
        /// One link table per peer control. reg_map[r, b] and bit_map[r, b] give the peer register
        /// and bit that local bit (r, b) forwards to, and -1 in reg_map means no link. Both arrays
        /// take this control's RegCount and BitCount at creation, and build_control does not touch
        /// them afterwards.
        /// </summary>
        private class BitMapper
        {
            public Registers regs;
            public int[,] reg_map;
            public int[,] bit_map;

            public BitMapper(Registers the_regs, int num_regs, int num_bits)
            {
                regs = the_regs;
                reg_map = new int[num_regs, num_bits];
                bit_map = new int[num_regs, num_bits];
                // Filling with -1 makes every bit start unlinked. Left at the default zeros, every
                // bit would instead appear linked to peer register 0, bit 0.
                for (int rp = 0; rp < num_regs; rp++)
                {
                    for (int bp = 0; bp < num_bits; bp++)
                    {
                        reg_map[rp, bp] = -1;
                        bit_map[rp, bp] = -1;
                    }
                }
            }
        }

        /// <summary>
        /// When true, hovering a bit also colors its row name label and its column header.
        /// </summary>
        private bool highlight_row_column = true;
        private int bits_per_register = 4;
        private int number_of_registers = 2;
        private bool enable_read_buttons = true;
        private bool enable_write_buttons = true;
        /// <summary>
        /// build_control trims or pads this array to number_of_registers entries. Padding uses
        /// "reg" plus the row index.
        /// </summary>
        private string[] reg_titles = new string[] { "reg0", "reg1" };
        /// <summary>
        /// Indexed [register, bit]. Each label's Text is the stored bit state, which GetBitState
        /// and GetRegisterValue read back. Each Tag is a bit_tag holding the label's own
        /// coordinates and its attached controls.
        /// </summary>
        private Label[,] the_regs;
        private Label[] reg_names;
        /// <summary>
        /// Column header labels, one per bit, whose text is the bit index.
        /// </summary>
        private Label[] reg_bits;
        /// <summary>
        /// The R and W buttons hold their row index as a boxed int in Tag. The click and hover
        /// handlers read it back from there.
        /// </summary>
        private Button[] write_reg;
        private Button[] read_reg;
        /// <summary>
        /// Hex value label per row. It stays null while DisplayRegValues is false, which is how
        /// SetBitState knows to skip the hex text.
        /// </summary>
        private Label[] reg_values;
        /// <summary>
        /// Stays null until the first SynchronizeBits call. After that it holds one entry per
        /// distinct peer control.
        /// </summary>
        private BitMapper[] bit_mapper = null;
        /// <summary>
        /// Set while the matching handler runs. When forwarding reaches a peer that links back to
        /// this control, the re-entered call sees the flag and returns instead of recursing without
        /// end.
        /// </summary>
        private bool bit_being_clicked = false;
        private bool read_being_clicked = false;
        private bool write_being_clicked = false;
        private bool bit_bold = false;
        private bool border_3D = false;
        private int horizontal_padding = 6;
        private int vertical_padding = 6;
        private bool display_reg_values = false;
        /// <summary>
        /// Re-entry guards for the hover handlers. They serve the same purpose as the click flags
        /// above.
        /// </summary>
        private bool active_mouse_entering_bit = false;
        private bool active_mouse_leaving_bit = false;

        private Color high_light = Color.Magenta;
        /// <summary>
        /// Each _fc text color is the channel-wise inverse of its back color. For example, Magenta
        /// (255, 0, 255) gives (0, 255, 0). The inverse is computed only here, so assigning a new
        /// back color later leaves the paired text color unchanged.
        /// </summary>
        private Color high_light_fc = Color.FromArgb(255 - Color.Magenta.R, 255 - Color.Magenta.G, 255 - Color.Magenta.B);
        private Color no_sync = Color.Yellow;
        private Color no_sync_fc = Color.FromArgb(255 - Color.Yellow.R, 255 - Color.Yellow.G, 255 - Color.Yellow.B);
        private Color no_sync_high_light = Color.Green;
        private Color no_sync_high_light_fc = Color.FromArgb(255 - Color.Green.R, 255 - Color.Green.G, 255 - Color.Green.B);
        private Color write_required = Color.Red;
        private Color write_required_fc = Color.FromArgb(255 - Color.Red.R, 255 - Color.Red.G, 255 - Color.Red.B);

        /// <summary>
        /// GetBitColor only ever returns Default, NoSync, HighLight or NoSyncHighLight. Synced and
        /// NoHighLight serve as requests to ModifyBitColor and TestBitColor.
        /// </summary>
        public enum BitColor
        {
            Default,
            NoSync,
            HighLight,
            NoSyncHighLight,
            Synced,
            NoHighLight
        }

        /// <summary>
        /// Stored as label text: Active is "1", Inactive is "0", NoCare is "X" and Unknown is "-".
        /// </summary>
        public enum BitStates
        {
            Unknown,
            NoCare,
            Active,
            Inactive
        }

        /// <summary>
        /// Only the bit label's Enabled flag records the type. ReadOnly disables the label and the
        /// other three enable it, so GetBitType can return only ReadOnly or ReadWrite.
        /// </summary>
        public enum BitType
        {
            ReadWrite,
            ReadOnly,
            WriteOnly,
            ReadWriteSplit
        }

        /// <summary>
        /// The colors an attached control had when AddControl ran. MouseLeaveBit puts them back.
        /// </summary>
        public class color_pair
        {
            public Color fore_color;
            public Color back_color;
        }

        /// <summary>
        /// ctrl and colors are parallel arrays of equal length, and both are null when nothing is
        /// attached. reg and bit let handlers that receive only the label find its grid position.
        /// </summary>
        public class bit_tag
        {
            public int bit;
            public int reg;
            public Control[] ctrl;
            public color_pair[] colors;
        }

        /// <summary>
        /// Each event is raised with this control as the sender, after any forwarding to linked
        /// peers.
        /// </summary>
        public event MouseEnteringBitDelegate MouseEnteringBit;
        public event MouseLeavingBitDelegate MouseLeavingBit;
        public event BitChangedDelegate BitChanged;
        public event ReadRegisterDelegate ReadRegister;
        public event WriteRegisterDelegate WriteRegister;
        public event BitClickedDelegate BitClicked;
        public event BitColorChangedDelegate BitColorChanged;

        /// <summary>
        /// The setter updates existing R buttons at once, and build_control uses the stored value
        /// for new ones.
        /// </summary>
        public bool EnableReadButtons
        {
            get
            {
                return enable_read_buttons;
            }
            set
            {
                enable_read_buttons = value;
                if (read_reg != null)
                {
                    for (int rp = 0; rp < RegCount; rp++)
                    {
                        read_reg[rp].Enabled = enable_read_buttons;
                    }
                }
            }
        }

        /// <summary>
        /// When false, Registers_BackColorChanged leaves the W buttons alone. When true, the setter
        /// enables every existing W button, and later back color changes re-decide each row.
        /// </summary>
        public bool EnableWriteButtons
        {
            get
            {
                return enable_write_buttons;
            }
            set
            {
                enable_write_buttons = value;
                if (write_reg != null)
                {
                    for (int rp = 0; rp < RegCount; rp++)
                    {
                        write_reg[rp].Enabled = enable_write_buttons;
                    }
                }
            }
        }

        public bool HighlightRowColumn
        {
            get
            {
                return highlight_row_column;
            }
            set
            {
                highlight_row_column = value;
            }
        }

        /// <summary>
        /// This setter and the other layout setters below rebuild the whole grid. A rebuild resets
        /// every bit to "-" with default colors and starts new bit_tags, so states, colors and
        /// attached controls are not carried over.
        /// </summary>
        public bool Bit_Bold
        {
            get
            {
                return bit_bold;
            }
            set
            {
                bit_bold = value; 
                build_control();
            }
        }

        public bool Border_3D
        {
            get
            {
                return border_3D;
            }
            set
            {
                border_3D = value;
                build_control();
            }
        }

        /// <summary>
        /// The value strings use one character per four bits, taken from 28-character samples, so
        /// (BitCount + 3) / 4 must stay within 28.
        /// </summary>
        public int BitCount
        {
            get
            {
                return bits_per_register;
            }
            set
            {
                bits_per_register = value;
                build_control();
            }
        }

        public int RegCount
        {
            get
            {
                return number_of_registers;
            }
            set
            {
                number_of_registers = value;
                build_control();
            }
        }

        /// <summary>
        /// The caller's array is stored as given. build_control may replace it with a trimmed or
        /// padded copy, so the getter can return a different array.
        /// </summary>
        public string[] RegNames
        {
            get
            {
                return reg_titles;
            }
            set
            {
                reg_titles = value;
                build_control();
            }
        }

        public int HorizontalPadding
        {
            get
            {
                return horizontal_padding;
            }
            set
            {
                horizontal_padding = value;
                build_control();
            }
        }

        public int VerticalPadding
        {
            get
            {
                return vertical_padding;
            }
            set
            {
                vertical_padding = value;
                build_control();
            }
        }

        /// <summary>
        /// The color setters repaint nothing. New colors apply at the next hover or color call.
        /// Because GetBitColor compares against the current values, bits still wearing an old color
        /// then read back as Default.
        /// </summary>
        public Color HighLight
        {
            get
            {
                return high_light;
            }
            set
            {
                high_light = value;
            }
        }

        public Color HighLightText
        {
            get
            {
                return high_light_fc;
            }
            set
            {
                high_light_fc = value;
            }
        }        
        
        public Color NoSync
        {
            get
            {
                return no_sync;
            }
            set
            {
                no_sync = value;
            }
        }

        public Color NoSyncText
        {
            get
            {
                return no_sync_fc;
            }
            set
            {
                no_sync_fc = value;
            }
        }        
        
        public Color NoSyncHighlight
        {
            get
            {
                return no_sync_high_light;
            }
            set
            {
                no_sync_high_light = value;
            }
        }

        public Color NoSyncHighlightText
        {
            get
            {
                return no_sync_high_light_fc;
            }
            set
            {
                no_sync_high_light_fc = value;
            }
        }

        public Color WriteRequired
        {
            get
            {
                return write_required;
            }
            set
            {
                write_required = value;
            }
        }

        public Color WriteRequiredText
        {
            get
            {
                return write_required_fc;
            }
            set
            {
                write_required_fc = value;
            }
        }

        public bool DisplayRegValues
        {
            get
            {
                return display_reg_values;
            }
            set
            {
                display_reg_values = value;
                build_control();
            }
        }

        /// <summary>
        /// Taken from the static InitialSuspendState when each instance is created, before the
        /// constructor body runs.
        /// </summary>
        private bool suspend_layout = InitialSuspendState;
 
        /// <summary>
        /// When true, new instances skip the constructor's build_control. Their grid does not exist
        /// until ResumeLayout or PerformLayout runs.
        /// </summary>
        public static bool InitialSuspendState = false;
 
        /// <summary>
        /// These hide the base methods rather than overriding them, so they run only when called
        /// through a Registers reference. While the flag is set, property setters do not rebuild
        /// the grid.
        /// </summary>
        public new void SuspendLayout()
        {
            suspend_layout = true;
            base.SuspendLayout();
        }

        public new void ResumeLayout()
        {
            suspend_layout = false;
            base.ResumeLayout();
        }

        /// <summary>
        /// Balances base.SuspendLayout, and rebuilds the grid only when performLayout is true.
        /// </summary>
        public new void ResumeLayout(bool performLayout)
        {
            // false is passed to the base so the only layout pass comes from PerformLayout below,
            // which rebuilds first.
            suspend_layout = false;
            base.ResumeLayout(false);
            if (performLayout)
            {
                PerformLayout();
            }
        }

        public new void PerformLayout()
        {
            // The rebuild is forced even while suspended, and the earlier flag is restored
            // afterwards. A PerformLayout inside a SuspendLayout block therefore does not end the
            // suspension.
            bool suspend_in_effect = suspend_layout;
            suspend_layout = false;
            build_control();
            base.PerformLayout();
            suspend_layout = suspend_in_effect;
        }

        /// <summary>
        /// Builds the default 2 × 4 grid, or nothing if InitialSuspendState was true.
        /// </summary>
        public Registers()
        {
            build_control();
        }

        /// <summary>
        /// Links a local bit to a bit of sync_regs in one direction only. Just this control's table
        /// is written, so changes flow from here to the peer, and a second call on the peer is
        /// needed to make the link two-way. rp ends as the index of the mapper for that peer. For
        /// example, on the first call the new mapper sits at 0 and rp stays 0, while a call for a
        /// second peer leaves rp equal to Length, and the array grows by one. No index is
        /// range-checked.
        /// </summary>
        public void SynchronizeBits(int local_reg, int local_bit, Registers sync_regs, int sync_regs_reg, int sync_regs_bit)
        {
            int rp = 0;
            if (bit_mapper == null)
            {
                bit_mapper = new BitMapper[1];
                bit_mapper[0] = new BitMapper(sync_regs, RegCount, BitCount);
            }
            else
            {
                // The empty-bodied loop stops at the mapper whose regs is the same instance, or at
                // Length if there is none.
                for (rp = 0; rp < bit_mapper.Length && bit_mapper[rp].regs != sync_regs; rp++) ;
            }
            if (rp >= bit_mapper.Length)
            {
                BitMapper[] the_mapper = new BitMapper[rp+1];
                for (int rp2 = 0; rp2 < rp; rp2++)
                {
                    the_mapper[rp2] = bit_mapper[rp2];
                }
                the_mapper[rp] = new BitMapper(sync_regs, RegCount, BitCount);
                bit_mapper = the_mapper;
            }
            // A later call for the same local bit and the same peer overwrites the earlier target.
            // Each local bit reaches at most one bit per peer.
            bit_mapper[rp].reg_map[local_reg, local_bit] = sync_regs_reg;
            bit_mapper[rp].bit_map[local_reg, local_bit] = sync_regs_bit;

        }

        public void RemoveControl(int reg, int bit, Control ctrl)
        {
            if (ctrl == null)
            {
                return;
            }

            // The reg and bit indices are not range-checked, and a bit_tag from build_control must
            // already be present.
            bit_tag the_tag = (bit_tag)the_regs[reg, bit].Tag;
            if (the_tag.ctrl != null)
            {
                // With a single entry, nothing happens unless that entry is ctrl.
                if (the_tag.ctrl.Length == 1)
                {
                    if (the_tag.ctrl[0] == ctrl)
                    {
                        ctrl.Disposed -= new System.EventHandler(Registers_Disposed);
                        the_tag.ctrl = null;
                        the_tag.colors = null;
                        return;
                    }
                }
                else
                {
                    // Drops one copy of ctrl. The new arrays are one shorter, so with ctrl absent
                    // the copy overruns.
                    Control[] new_list = new Control[the_tag.ctrl.Length - 1];
                    color_pair[] new_colors = new color_pair[the_tag.ctrl.Length - 1];
                     
                    int np = 0;
                    for (int op = 0; op < the_tag.ctrl.Length; op++)
                    {
                        // np < op becomes true once an entry has been skipped, so only the first
                        // match is dropped. For example, removing A from [A, B, A] skips index 0
                        // and keeps [B, A]. Each removal detaches one Disposed subscription,
                        // matching the one added per AddControl call.
                        if (the_tag.ctrl[op] != ctrl || np < op)
                        {
                            new_list[np] = the_tag.ctrl[op];
                            new_colors[np++] = the_tag.colors[op];
                        }
                        else
                        {
                            ctrl.Disposed -= new System.EventHandler(Registers_Disposed);
                        }
                    }
                    the_tag.ctrl = new_list;
                    the_tag.colors = new_colors;
                } 
            }

        }

        /// <summary>
        /// Unlike AddControl and RemoveControl, this checks the range and returns null when out of
        /// range. Otherwise it returns the tag's own array, or null when nothing is attached.
        /// </summary>
        public Control[] GetControls(int reg, int bit)
        {
            if (reg < 0 || reg >= RegCount || bit < 0 || bit >= BitCount)
            {
                return null;
            }
            if (the_regs[reg, bit].Tag == null)
            {
                return null;
            }
            else
            {
                return ((bit_tag)the_regs[reg, bit].Tag).ctrl;
            }
        }

        /// <summary>
        /// Grows both parallel arrays by one and appends, so the same control may be attached more
        /// than once. The new entry records the control's current colors for MouseLeaveBit to
        /// restore.
        /// </summary>
        public void AddControl(int reg, int bit, Control ctrl)
        {
            if (ctrl == null)
            {
                return;
            }

            bit_tag the_tag = (bit_tag)the_regs[reg, bit].Tag;
            if (the_tag.ctrl == null)
            {
                the_tag.ctrl = new Control[1];
                the_tag.colors = new color_pair[1];
            }
            else
            {
                Control[] new_list = new Control[the_tag.ctrl.Length + 1];
                color_pair[] new_colors = new color_pair[the_tag.ctrl.Length + 1];
                for (int rp = 0; rp < the_tag.ctrl.Length; rp++)
                {
                    new_list[rp] = the_tag.ctrl[rp];
                    new_colors[rp] = the_tag.colors[rp]; 
                }
                the_tag.ctrl = new_list;
                the_tag.colors = new_colors;
            }

            the_tag.ctrl[the_tag.ctrl.Length - 1] = ctrl;
            // When the control is disposed, Registers_Disposed detaches it from every bit.
            the_tag.ctrl[the_tag.ctrl.Length - 1].Disposed += new System.EventHandler(Registers_Disposed);
            the_tag.colors[the_tag.ctrl.Length - 1] = new color_pair();
            // The type is compared by exact name, so a subclass of CheckBox takes the else branch.
            // A button-style CheckBox records SystemColors.ButtonHighlight instead of its own
            // BackColor.
            if (ctrl.GetType().ToString() == "System.Windows.Forms.CheckBox" && ((CheckBox)ctrl).Appearance == Appearance.Button)
            {
                the_tag.colors[the_tag.ctrl.Length - 1].back_color = SystemColors.ButtonHighlight;
            }
            else
            {
                the_tag.colors[the_tag.ctrl.Length - 1].back_color = ctrl.BackColor;
            }
            the_tag.colors[the_tag.ctrl.Length - 1].fore_color = ctrl.ForeColor;
        }

        /// <summary>
        /// Scans the bits row by row and returns the first tag that holds ctrl, or null if none
        /// does.
        /// </summary>
        private bit_tag FindAttachedControl(Control ctrl)
        {
            for (int rp = 0; rp < RegCount; rp++)
            {
                for (int bp = 0; bp < BitCount; bp++)
                {
                    bit_tag the_tag = (bit_tag)the_regs[rp, bp].Tag;
                    if (the_tag.ctrl != null)
                    {
                        for (int cp = 0; cp < the_tag.ctrl.Length; cp++)
                        {
                            if (the_tag.ctrl[cp] == ctrl)
                            {
                                return the_tag;
                            }
                        }
                    }
                }
            }
            return null;
        }

        private void Registers_Disposed(object sender, EventArgs e)
        {
            bit_tag the_tag = FindAttachedControl((Control)sender);
            // Each pass removes one copy through RemoveControl, and the loop repeats until no bit
            // holds the sender. A control attached to several bits, or several times to one bit,
            // ends up fully detached.
            while (the_tag != null)
            {
                for (int rp = 0; rp < the_tag.ctrl.Length; rp++)
                {
                    if (the_tag.ctrl[rp] == (Control)sender)
                    {
                        RemoveControl(the_tag.reg, the_tag.bit, (Control)sender);
                        break;
                    }
                }
                the_tag = FindAttachedControl((Control)sender);
            } 
        }

        /// <summary>
        /// Highlights the hovered bit's row and column headers, its value label and its enabled
        /// attached controls. It then forwards the hover to linked peer bits and raises
        /// MouseEnteringBit. The bit label's own colors are left alone.
        /// </summary>
        private void MouseEnterBit(object sender, EventArgs e)
        {
            if (active_mouse_entering_bit)
                return;
            active_mouse_entering_bit = true;

            // sender is always a bit label, either one of this grid's own or one passed in by a
            // peer's forwarding.
            bit_tag the_tag = (bit_tag)((Label)sender).Tag;
            if (highlight_row_column)
            {
                reg_names[the_tag.reg].BackColor = high_light;
                reg_names[the_tag.reg].ForeColor = high_light_fc;
                reg_bits[the_tag.bit].BackColor = high_light;
                reg_bits[the_tag.bit].ForeColor = high_light_fc;
            }

            if (DisplayRegValues)
            {
                reg_values[the_tag.reg].BackColor = high_light;
                reg_values[the_tag.reg].ForeColor = high_light_fc;
            }

            reg_names[the_tag.reg].Refresh();
            reg_bits[the_tag.bit].Refresh();
            if (DisplayRegValues)
            {
                reg_values[the_tag.reg].Refresh();
            }
            if (the_tag.ctrl != null)
            {
                for (int rp = 0; rp < the_tag.ctrl.Length; rp++)
                {
                    // Disabled attached controls keep their look. MouseLeaveBit skips them the
                    // same way, so their saved colors stay consistent.
                    if (the_tag.ctrl[rp].Enabled)
                    {
                        the_tag.ctrl[rp].BackColor = high_light;
                        the_tag.ctrl[rp].ForeColor = high_light_fc;

                    }
                }
            }    

            // Each peer receives its own label, so its handler finds the peer's bit_tag. If that
            // peer links back, this control's flag is still set, and the inner call returns.
            if (bit_mapper != null)
            {
                for (int rp = 0; rp < bit_mapper.Length; rp++)
                {
                    if (bit_mapper[rp].reg_map[the_tag.reg, the_tag.bit] != -1)
                    {
                        int reg_number = bit_mapper[rp].reg_map[the_tag.reg, the_tag.bit];
                        int bit_number = bit_mapper[rp].bit_map[the_tag.reg, the_tag.bit];
                        Label reg_lbl = bit_mapper[rp].regs.the_regs[reg_number, bit_number];
                        bit_mapper[rp].regs.MouseEnterBit(reg_lbl, e);
                    }
                }
            }

            if (MouseEnteringBit != null)
            {
                MouseEnteringBit(this, new BitEvent(the_tag.reg, the_tag.bit));
            }
            // Clearing the flag only at the end keeps the guard in force through both the
            // forwarding and the event handlers.
            active_mouse_entering_bit = false;
        }

        /// <summary>
        /// Undoes MouseEnterBit. The headers and value label return to this control's colors even
        /// when highlight_row_column is false.
        /// </summary>
        private void MouseLeaveBit(object sender, EventArgs e)
        {
            if (active_mouse_leaving_bit)
                return;
            active_mouse_leaving_bit = true;

            bit_tag the_tag = (bit_tag)((Label)sender).Tag;
            
            reg_names[the_tag.reg].BackColor = BackColor;
            reg_names[the_tag.reg].ForeColor = ForeColor;
            reg_bits[the_tag.bit].BackColor = BackColor;
            reg_bits[the_tag.bit].ForeColor = ForeColor;

            if (DisplayRegValues)
            {
                reg_values[the_tag.reg].BackColor = BackColor;
                reg_values[the_tag.reg].ForeColor = ForeColor;
            }

            reg_names[the_tag.reg].Refresh();
            reg_bits[the_tag.bit].Refresh();
            if (DisplayRegValues)
            {
                reg_values[the_tag.reg].Refresh();
            }
            if (the_tag.ctrl != null)
            {
                for (int rp = 0; rp < the_tag.ctrl.Length; rp++)
                {
                    if (the_tag.ctrl[rp].Enabled)
                    {
                        // Attached controls get back the colors captured by AddControl, which
                        // replaces any change made to them while they were attached.
                        the_tag.ctrl[rp].BackColor = the_tag.colors[rp].back_color;
                        the_tag.ctrl[rp].ForeColor = the_tag.colors[rp].fore_color;
                    }
                }
            }

            if (bit_mapper != null)
            {
                for (int rp = 0; rp < bit_mapper.Length; rp++)
                {
                    if (bit_mapper[rp].reg_map[the_tag.reg, the_tag.bit] != -1)
                    {
                        int reg_number = bit_mapper[rp].reg_map[the_tag.reg, the_tag.bit];
                        int bit_number = bit_mapper[rp].bit_map[the_tag.reg, the_tag.bit];
                        Label reg_lbl = bit_mapper[rp].regs.the_regs[reg_number, bit_number];
                        bit_mapper[rp].regs.MouseLeaveBit(reg_lbl, e);
                    }
                }
            }

            if (MouseLeavingBit != null)
            {
                MouseLeavingBit(this, new BitEvent(the_tag.reg, the_tag.bit));
            }
            active_mouse_leaving_bit = false;
        }

      
        /// <summary>
        /// Forwards the click to every linked peer bit and then raises BitClicked with the mouse
        /// details. The bit's state is not changed here, so it is up to BitClicked handlers to
        /// change it.
        /// </summary>
        private void MouseClickBit(object sender, MouseEventArgs e)
        {
            if (bit_being_clicked)
                return;
            bit_being_clicked = true;

            int reg_number = ((bit_tag)((Label)sender).Tag).reg;
            int bit_number = ((bit_tag)((Label)sender).Tag).bit;

            if (bit_mapper != null)
            {
                for (int rp = 0; rp < bit_mapper.Length; rp++)
                {
                    if (bit_mapper[rp].reg_map[reg_number, bit_number] != -1)
                    {
                        int reg_p = bit_mapper[rp].reg_map[reg_number, bit_number];
                        int bit_p = bit_mapper[rp].bit_map[reg_number, bit_number];
                        Label reg_lbl = bit_mapper[rp].regs.the_regs[reg_p, bit_p];
                        bit_mapper[rp].regs.MouseClickBit(reg_lbl, e);
                    }
                }
            }
            if (BitClicked != null)
                BitClicked(this, new BitEvent(reg_number, bit_number, e.Button, e.Clicks, e.X, e.Y, e.Delta));

            bit_being_clicked = false;
        }

        /// <summary>
        /// For each peer, the loop scans the row's bits and keeps the peer register of the last
        /// linked bit. For example, if bits 1 and 3 link to peer registers 2 and 5, reg_p is 5. It
        /// then forwards the click to that peer's R button handler and raises ReadRegister.
        /// </summary>
        private void MouseClickRead(object sender, MouseEventArgs e)
        {
            if (read_being_clicked)
                return;
            read_being_clicked = true;

            int reg_number = (int)((Button)sender).Tag;

            if (bit_mapper != null)
            {
                for (int rp = 0; rp < bit_mapper.Length; rp++)
                {
                    int reg_p = -1;
                    for (int rp2 = 0; rp2 < BitCount; rp2++)
                    {
                        if (bit_mapper[rp].reg_map[reg_number, rp2] != -1)
                        {
                            reg_p = bit_mapper[rp].reg_map[reg_number, rp2];
                        }
                    }
                    if (reg_p != -1)
                    {
                        Button reg_btn = bit_mapper[rp].regs.read_reg[reg_p];
                        bit_mapper[rp].regs.MouseClickRead(reg_btn, e);
                    }
                }
            }
            if (ReadRegister != null)
                ReadRegister(this, new RegisterEvent(reg_number));

            read_being_clicked = false;
        }

        /// <summary>
        /// Works like MouseClickRead, but on the W path. The peer handler reads only the sender's
        /// Tag, which holds the peer register index, then raises WriteRegister.
        /// </summary>
        private void MouseClickWrite(object sender, MouseEventArgs e)
        {

            if (write_being_clicked)
                return;
            write_being_clicked = true;

            int reg_number = (int)((Button)sender).Tag;

            if (bit_mapper != null)
            {
                for (int rp = 0; rp < bit_mapper.Length; rp++)
                {
                    int reg_p = -1;
                    for (int rp2 = 0; rp2 < BitCount; rp2++)
                    {
                        if (bit_mapper[rp].reg_map[reg_number, rp2] != -1)
                        {
                            reg_p = bit_mapper[rp].reg_map[reg_number, rp2];
                        }
                    }
                    if (reg_p != -1)
                    {
                        Button reg_btn = bit_mapper[rp].regs.read_reg[reg_p];
                        bit_mapper[rp].regs.MouseClickWrite(reg_btn, e);
                    }
                }
            }
            if (WriteRegister != null)
                WriteRegister(this, new RegisterEvent(reg_number));

            write_being_clicked = false;
        }

        /// <summary>
        /// Only the back colors of the row name and value label change. The text colors stay as
        /// they were.
        /// </summary>
        private void MouseEnterReadWrite(object sender, EventArgs e)
        {
            int reg_number = (int)((Button)sender).Tag;
            reg_names[reg_number].BackColor = high_light;
            reg_names[reg_number].Refresh();
            if (DisplayRegValues)
            {
                reg_values[reg_number].BackColor = high_light;
                reg_values[reg_number].Refresh();
            }
        }

        private void MouseLeaveReadWrite(object sender, EventArgs e)
        {
            int reg_number = (int)((Button)sender).Tag;
            reg_names[reg_number].BackColor = BackColor;
            reg_names[reg_number].Refresh();
            if (DisplayRegValues)
            {
                reg_values[reg_number].BackColor = BackColor;
                reg_values[reg_number].Refresh();
            }
        }

        /// <summary>
        /// Bit rp adds 1 &lt;&lt; rp when its label shows "1", and "0", "X" and "-" all count as 0.
        /// For example, bits 0 and 2 set give 5. A long holds 64 bits, so the result is exact for
        /// BitCount up to 64.
        /// </summary>
        public long GetRegisterValue(int reg)
        {
            long the_value = 0;
            for (int rp = 0; rp < bits_per_register; rp++)
            {
                if (the_regs[reg, rp].Text == "1")
                {
                    the_value |= ((long)1 << rp);
                }
            }
            return the_value;
        }

        /// <summary>
        /// Bits at or above BitCount in value are ignored. Every bit becomes "1" or "0", so "X" and
        /// "-" are overwritten. Each bit that changes raises its own BitChanged and rewrites the
        /// hex text.
        /// </summary>
        public void SetRegisterValue(int reg, long value)
        {
            for (int rp = 0; rp < bits_per_register; rp++)
            {
                if ((((long)1 << rp) & value) == 0)
                {
                    SetBitState(reg, rp, BitStates.Inactive);
                }
                else
                {
                    SetBitState(reg, rp, BitStates.Active);
                }
            }
        }

        /// <summary>
        /// Only the label's Enabled flag is stored. It also matters to Registers_BackColorChanged,
        /// where a "-" on an enabled bit keeps the W button off.
        /// </summary>
        public void SetBitType(int reg, int bit, BitType t)
        {
            switch (t)
            {
                case BitType.ReadOnly:
                    the_regs[reg, bit].Enabled = false;
                    break;
                case BitType.ReadWrite:
                    the_regs[reg, bit].Enabled = true;
                    break;
                case BitType.ReadWriteSplit:
                    the_regs[reg, bit].Enabled = true;
                    break;
                case BitType.WriteOnly:
                    the_regs[reg, bit].Enabled = true;
                    break;
            }
        }

        public BitType GetBitType(int reg, int bit)
        {
            if (the_regs[reg, bit].Enabled == false)
            {
                return BitType.ReadOnly;
            }
            else
            {
                return BitType.ReadWrite;
            }
        }

        public BitStates GetBitState(int reg, int bit)
        {
            // Any text other than the four symbols also reads as Unknown.
            switch (the_regs[reg, bit].Text)
            {
                case "1":
                    return BitStates.Active;
                case "0":
                    return BitStates.Inactive;
                case "X":
                    return BitStates.NoCare;
                case "-":
                    return BitStates.Unknown;
            }
            return BitStates.Unknown;
        }

        public void EnableWriteButton(int reg)
        {
            write_reg[reg].Enabled = true;
        }

        public void DisableWriteButton(int reg)
        {
            write_reg[reg].Enabled = false;
        }

        /// <summary>
        /// The text is compared first so that an unchanged state does nothing beyond the repaint:
        /// no hex update, no forwarding and no event. That check also ends a two-way link, because
        /// the echoed call finds the text already equal. Any value outside the enum is stored as
        /// "-".
        /// </summary>
        public void SetBitState(int reg, int bit, BitStates state)
        {
            bool changed = false;

            switch (state)
            {
                case BitStates.Active:
                    if (the_regs[reg, bit].Text != "1")
                    {
                        the_regs[reg, bit].Text = "1";
                        changed = true;
                    };
                    break;
                case BitStates.Inactive:
                    if (the_regs[reg, bit].Text != "0")
                    {
                        the_regs[reg, bit].Text = "0";
                        changed = true;
                    };
                    break;
                case BitStates.NoCare:
                    if (the_regs[reg, bit].Text != "X")
                    {
                        the_regs[reg, bit].Text = "X";
                        changed = true;
                    };
                    break;
                case BitStates.Unknown:
                    if (the_regs[reg, bit].Text != "-")
                    {
                        the_regs[reg, bit].Text = "-";
                        changed = true;
                    };
                    break;
                default:
                    if (the_regs[reg, bit].Text != "-")
                    {
                        the_regs[reg, bit].Text = "-";
                        changed = true;
                    };
                    break;
            }
            the_regs[reg, bit].Refresh();

            if (changed)
            {
                if (reg_values != null)
                {
                    // Rounds up to whole hex digits. For example, 6 bits give (6 + 3) / 4 = 2.
                    int num_hex_digits = (bits_per_register + 3) / 4;

                    for (int hex = 0; hex < num_hex_digits; hex++)
                    {
                        int value = 0;
                        for (int bit2 = 0; bit2 < 4; bit2++)
                        {
                            if (hex * 4 + bit2 < bits_per_register)
                            {
                                // An Active bit adds its weight within the nibble. "X" or "-" adds
                                // 16 instead, pushing the nibble to 16 or more so the digit shows
                                // "X". For example, with bits 0–5 equal to 1, 0, 1, 1, 0, X,
                                // nibble 0 is 1 + 4 + 8 = 13, shown as "D". Nibble 1 is 16, shown
                                // as "X", and the text becomes "XD".
                                if (GetBitState(reg, hex * 4 + bit2) == BitStates.Active)
                                {
                                    value += 1 << bit2;
                                }
                                else if (GetBitState(reg, hex * 4 + bit2) != BitStates.Inactive)
                                {
                                    value += 1 << 4;
                                }
                            }
                        }
                        string str_value;
                        if (value >= (1 << 4))
                        {
                            str_value = "X";
                        }
                        else
                        {
                            // "X1" formats the value as one uppercase hex digit.
                            str_value = value.ToString("X1");
                        }
                        if (hex == 0)
                        {
                            reg_values[reg].Text = str_value;
                        }
                        else
                        {
                            // Digits are worked out from the least significant nibble upward, and
                            // each one is prepended so the most significant digit ends up on the
                            // left.
                            reg_values[reg].Text = str_value + reg_values[reg].Text;
                        }
                    }
                }

                if (bit_mapper != null)
                {
                    for (int rp = 0; rp < bit_mapper.Length; rp++)
                    {
                        if (bit_mapper[rp].reg_map[reg, bit] != -1)
                        {
                            int reg_p = bit_mapper[rp].reg_map[reg, bit];
                            int bit_p = bit_mapper[rp].bit_map[reg, bit];
                            // The stored state is re-read, so a value outside the enum reaches the
                            // peer as Unknown, matching the "-" shown here.
                            bit_mapper[rp].regs.SetBitState(reg_p, bit_p, GetBitState(reg, bit));
                        }
                    }
                }

                if (BitChanged != null)
                {
                    BitChanged(this, new BitEvent(reg, bit));
                }
            }
        }

        /// <summary>
        /// Sets a color pair outright, with no regard to the current one. The default branch covers
        /// NoSyncHighLight and any other value. Changing a bit's BackColor raises BackColorChanged,
        /// which re-evaluates the row's W button.
        /// </summary>
        public void SetBitColor(int reg, int bit, BitColor c)
        {
            bool changed = false;
            switch (c)
            {
                case BitColor.Default:
                    if (the_regs[reg, bit].BackColor != BackColor)
                    {
                        the_regs[reg, bit].BackColor = BackColor;
                        changed = true;
                    }
                    if (the_regs[reg, bit].ForeColor != ForeColor)
                    {
                        the_regs[reg, bit].ForeColor = ForeColor;
                        changed = true;
                    }
                    break;
                case BitColor.HighLight:
                    if (the_regs[reg, bit].BackColor != high_light)
                    {
                        the_regs[reg, bit].BackColor = high_light;
                        changed = true;
                    }
                    if (the_regs[reg, bit].ForeColor != high_light_fc)
                    {
                        the_regs[reg, bit].ForeColor = high_light_fc;
                        changed = true;
                    }
                    break;
                case BitColor.NoSync:
                    if (the_regs[reg, bit].BackColor != no_sync)
                    {
                        the_regs[reg, bit].BackColor = no_sync;
                        changed = true;
                    }
                    if (the_regs[reg, bit].ForeColor != no_sync_fc)
                    {
                        the_regs[reg, bit].ForeColor = no_sync_fc;
                        changed = true;
                    }
                    break;
                default:
                    if (the_regs[reg, bit].BackColor != no_sync_high_light)
                    {
                        the_regs[reg, bit].BackColor = no_sync_high_light;
                        changed = true;
                    }
                    if (the_regs[reg, bit].ForeColor != no_sync_high_light_fc)
                    {
                        the_regs[reg, bit].ForeColor = no_sync_high_light_fc;
                        changed = true;
                    }
                    break;
            }
            if (changed)
            {
                if (bit_mapper != null)
                {
                    for (int rp = 0; rp < bit_mapper.Length; rp++)
                    {
                        if (bit_mapper[rp].reg_map[reg, bit] != -1)
                        {
                            int reg_p = bit_mapper[rp].reg_map[reg, bit];
                            int bit_p = bit_mapper[rp].bit_map[reg, bit];
                            // Peers get the resulting color through SetBitColor. A peer that links
                            // back finds its colors already equal and does not forward again.
                            bit_mapper[rp].regs.SetBitColor(reg_p, bit_p, GetBitColor(reg, bit));
                        }
                    }
                }
                if (BitColorChanged != null)
                {
                    BitColorChanged(this, new BitEvent(reg, bit));
                }
            }
        }

        /// <summary>
        /// Compares back colors only. HighLight matches either highlight color, NoSync matches
        /// either no-sync color, and NoHighLight matches the background or NoSync. The default
        /// branch, which Synced uses, matches the background or HighLight, so it is true when the
        /// bit is in neither no-sync color. If two palette colors are equal, these tests overlap.
        /// </summary>
        public bool TestBitColor(int reg, int bit, BitColor c)
        {
            switch (c)
            {
                case BitColor.Default:
                    return the_regs[reg, bit].BackColor == this.BackColor;
                case BitColor.HighLight:
                    return the_regs[reg, bit].BackColor == this.HighLight ||
                        the_regs[reg, bit].BackColor == this.NoSyncHighlight;
                case BitColor.NoHighLight:
                    return the_regs[reg, bit].BackColor == this.BackColor ||
                        the_regs[reg, bit].BackColor == this.NoSync;
                case BitColor.NoSync:
                    return the_regs[reg, bit].BackColor == this.NoSync ||
                        the_regs[reg, bit].BackColor == this.NoSyncHighlight;
                case BitColor.NoSyncHighLight:
                    return the_regs[reg, bit].BackColor == this.NoSyncHighlight;
                default:
                    return the_regs[reg, bit].BackColor == this.BackColor ||
                        the_regs[reg, bit].BackColor == this.HighLight;
            }
        }

        /// <summary>
        /// Treats a bit's color as two independent flags, highlighted and out of sync. Each request
        /// changes one flag and keeps the other. For example, a NoSync bit asked for HighLight
        /// fails the Synced test and becomes NoSyncHighLight. NoHighLight then finds it still
        /// NoSync and returns it to NoSync, and Synced after that returns it to the background.
        /// Default and NoSyncHighLight set both flags outright.
        /// </summary>
        public void ModifyBitColor(int reg, int bit, BitColor c)
        {
            bool changed = false;
            switch (c)
            {
                case BitColor.Default:
                    if (the_regs[reg, bit].BackColor != BackColor)
                    {
                        the_regs[reg, bit].BackColor = BackColor;
                        changed = true;
                    }
                    if (the_regs[reg, bit].ForeColor != ForeColor)
                    {
                        the_regs[reg, bit].ForeColor = ForeColor;
                        changed = true;
                    }
                    break;
                case BitColor.HighLight:
                    if (TestBitColor(reg, bit, BitColor.Synced))
                    {
                        if (the_regs[reg, bit].BackColor != high_light)
                        {
                            the_regs[reg, bit].BackColor = high_light;
                            changed = true;
                        }
                        if (the_regs[reg, bit].ForeColor != high_light_fc)
                        {
                            the_regs[reg, bit].ForeColor = high_light_fc;
                            changed = true;
                        }
                    }
                    else
                    {
                        if (the_regs[reg, bit].BackColor != no_sync_high_light)
                        {
                            the_regs[reg, bit].BackColor = no_sync_high_light;
                            changed = true;
                        }
                        if (the_regs[reg, bit].ForeColor != no_sync_high_light_fc)
                        {
                            the_regs[reg, bit].ForeColor = no_sync_high_light_fc;
                            changed = true;
                        }
                    }
                    break;
                case BitColor.NoHighLight:
                    if (TestBitColor(reg, bit, BitColor.NoSync))
                    {
                        if (the_regs[reg, bit].BackColor != no_sync)
                        {
                            the_regs[reg, bit].BackColor = no_sync;
                            changed = true;
                        }
                        if (the_regs[reg, bit].ForeColor != no_sync_fc)
                        {
                            the_regs[reg, bit].ForeColor = no_sync_fc;
                            changed = true;
                        }                       
                    }
                    else
                    {
                        if (the_regs[reg, bit].BackColor != BackColor)
                        {
                            the_regs[reg, bit].BackColor = BackColor;
                            changed = true;
                        }
                        if (the_regs[reg, bit].ForeColor != ForeColor)
                        {
                            the_regs[reg, bit].ForeColor = ForeColor;
                            changed = true;
                        }
                    }
                    break;
                case BitColor.NoSync:
                    if (TestBitColor(reg, bit, BitColor.HighLight))
                    {
                        if (the_regs[reg, bit].BackColor != no_sync_high_light)
                        {
                            the_regs[reg, bit].BackColor = no_sync_high_light;
                            changed = true;
                        }
                        if (the_regs[reg, bit].ForeColor != no_sync_high_light_fc)
                        {
                            the_regs[reg, bit].ForeColor = no_sync_high_light_fc;
                            changed = true;
                        }
                    }
                    else
                    {
                        if (the_regs[reg, bit].BackColor != no_sync)
                        {
                            the_regs[reg, bit].BackColor = no_sync;
                            changed = true;
                        }
                        if (the_regs[reg, bit].ForeColor != no_sync_fc)
                        {
                            the_regs[reg, bit].ForeColor = no_sync_fc;
                            changed = true;
                        }
                    }
                    break;
                case BitColor.NoSyncHighLight:
                    if (the_regs[reg, bit].BackColor != no_sync_high_light)
                    {
                        the_regs[reg, bit].BackColor = no_sync_high_light;
                        changed = true;
                    }
                    if (the_regs[reg, bit].ForeColor != no_sync_high_light_fc)
                    {
                        the_regs[reg, bit].ForeColor = no_sync_high_light_fc;
                        changed = true;
                    }
                    break;
                case BitColor.Synced:
                    if (TestBitColor(reg, bit, BitColor.HighLight))
                    {
                        if (the_regs[reg, bit].BackColor != high_light)
                        {
                            the_regs[reg, bit].BackColor = high_light;
                            changed = true;
                        }
                        if (the_regs[reg, bit].ForeColor != high_light_fc)
                        {
                            the_regs[reg, bit].ForeColor = high_light_fc;
                            changed = true;
                        }
                    }
                    else
                    {
                        if (the_regs[reg, bit].BackColor != BackColor)
                        {
                            the_regs[reg, bit].BackColor = BackColor;
                            changed = true;
                        }
                        if (the_regs[reg, bit].ForeColor != ForeColor)
                        {
                            the_regs[reg, bit].ForeColor = ForeColor;
                            changed = true;
                        }
                    }
                    break;
            }
            if (changed)
            {
                if (bit_mapper != null)
                {
                    for (int rp = 0; rp < bit_mapper.Length; rp++)
                    {
                        if (bit_mapper[rp].reg_map[reg, bit] != -1)
                        {
                            int reg_p = bit_mapper[rp].reg_map[reg, bit];
                            int bit_p = bit_mapper[rp].bit_map[reg, bit];
                            // Peers get the combined result through SetBitColor rather than the
                            // one-flag change, so their other flag is overwritten to match.
                            bit_mapper[rp].regs.SetBitColor(reg_p, bit_p, GetBitColor(reg, bit));
                        }
                    }
                }
                if (BitColorChanged != null)
                {
                    BitColorChanged(this, new BitEvent(reg, bit));
                }
            }
        }

        /// <summary>
        /// The checks run in order and the first equal back color wins. Any other color, including
        /// custom ones, reads as Default, and text color is ignored.
        /// </summary>
        public BitColor GetBitColor(int reg, int bit)
        {
            if (the_regs[reg, bit].BackColor == NoSync)
            {
                return BitColor.NoSync;
            }
            else if (the_regs[reg, bit].BackColor == HighLight)
            {
                return BitColor.HighLight;
            }
            else if (the_regs[reg, bit].BackColor == NoSyncHighlight)
            {
                return BitColor.NoSyncHighLight;
            }
            else
            {
                return BitColor.Default;
            }
        }

        /// <summary>
        /// Does nothing while suspended. Otherwise it fits the titles, disposes the old children,
        /// creates the row controls, works out sizes, creates the headers and bits, positions
        /// everything, sizes the control and finally hooks back color tracking.
        /// </summary>
        private void build_control()
        {
            if (suspend_layout == true)
            {
                return;
            }
            // The base method is called because this class's own SuspendLayout would set
            // suspend_layout, making later rebuilds return early. It pairs with
            // base.ResumeLayout(true) at the end.
            base.SuspendLayout();

            int rp;

            if (reg_titles.Length > number_of_registers)
            {
                string[] the_titles = new string[number_of_registers];
                for (rp = 0; rp < number_of_registers; rp++)
                {
                    the_titles[rp] = reg_titles[rp];
                }
                reg_titles = the_titles;
            }
            // Missing titles get default names. For example, with two titles and four registers,
            // "reg2" and "reg3" are added.
            if (reg_titles.Length < number_of_registers)
            {
                string[] the_titles = new string[number_of_registers];
                for (rp = 0; rp < reg_titles.Length; rp++)
                {
                    the_titles[rp] = reg_titles[rp];
                }
                for (rp = reg_titles.Length; rp < number_of_registers; rp++)
                {
                    the_titles[rp] = "reg" + rp.ToString();
                }
                reg_titles = the_titles;
            }

            // Disposing a child control also takes it out of this control's Controls collection.
            if (reg_names != null)
            {
                foreach (Label lbl in reg_names)
                {
                    if (lbl != null)
                    {
                        lbl.Dispose();
                    }
                }
            }
            if (write_reg != null)
            {
                foreach (Button btn in write_reg)
                {
                    if (btn != null)
                    {
                        btn.MouseClick -= this.MouseClickWrite;
                        btn.MouseEnter -= this.MouseEnterReadWrite;
                        btn.MouseLeave -= this.MouseLeaveReadWrite;
                        btn.Dispose();
                    }
                }
            }
            if (read_reg != null)
            {
                foreach (Button btn in read_reg)
                {
                    if (btn != null)
                    {
                        btn.MouseClick -= this.MouseClickRead;
                        btn.MouseEnter -= this.MouseEnterReadWrite;
                        btn.MouseLeave -= this.MouseLeaveReadWrite;
                        btn.Dispose();
                    }
                }
            }
            if (the_regs != null)
            {
                foreach (Label lbl in the_regs)
                {
                    if (lbl != null)
                    {
                        lbl.MouseEnter -= this.MouseEnterBit;
                        lbl.MouseLeave -= this.MouseLeaveBit;
                        lbl.MouseClick -= this.MouseClickBit;
                        lbl.BackColorChanged -= new EventHandler(Registers_BackColorChanged);
                        // Bold fonts created for bit labels belong to each label and are disposed
                        // with it. A label still using this control's Font leaves that font alone.
                        if (lbl.Font != Font)
                        {
                            lbl.Font.Dispose();
                        }
                        lbl.Dispose();
                    }
                }
            }


            if (reg_bits != null)
            {
                foreach (Label lbl in reg_bits)
                {
                    if (lbl != null)
                    {
                        lbl.Dispose();
                    }
                }
            }
            if (reg_values != null)
            {
                foreach (Label lbl in reg_values)
                {
                    if (lbl != null)
                    {
                        lbl.Dispose();
                    }
                }
            }
            // Nulling reg_values when values are hidden makes SetBitState skip the hex text.
            if (DisplayRegValues == false)
            {
                reg_values = null;
            }


            reg_names = new Label[number_of_registers];
            write_reg = new Button[number_of_registers];
            read_reg = new Button[number_of_registers];
            if (DisplayRegValues) 
            {
                reg_values = new Label[number_of_registers];
            }

            for (rp = 0; rp < number_of_registers; rp++)
            {
                reg_names[rp] = new Label();
                reg_names[rp].Text = reg_titles[rp];
                reg_names[rp].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                Controls.Add(reg_names[rp]);

                write_reg[rp] = new Button();
                write_reg[rp].Text = "W";
                write_reg[rp].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                write_reg[rp].Tag = rp;
                write_reg[rp].MouseClick += this.MouseClickWrite;
                write_reg[rp].MouseEnter += this.MouseEnterReadWrite;
                write_reg[rp].MouseLeave += this.MouseLeaveReadWrite;
                // W buttons always start disabled. Registers_BackColorChanged enables them when a
                // bit's color changes.
                write_reg[rp].Enabled = false;
                Controls.Add(write_reg[rp]);

                read_reg[rp] = new Button();
                read_reg[rp].Text = "R";
                read_reg[rp].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                read_reg[rp].Tag = rp;
                read_reg[rp].MouseClick += this.MouseClickRead;
                read_reg[rp].MouseEnter += this.MouseEnterReadWrite;
                read_reg[rp].MouseLeave += this.MouseLeaveReadWrite;
                read_reg[rp].Enabled = enable_read_buttons;
                Controls.Add(read_reg[rp]);

                if (DisplayRegValues)
                {
                    reg_values[rp] = new Label();
                    reg_values[rp].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    reg_values[rp].Tag = rp;
                    Controls.Add(reg_values[rp]);
                }
            }

            // The W button is square. Under AutoSize its width is a button's preferred height.
            // Otherwise it is the control height shared among the rows plus the header row, so a
            // height of 90 with 2 registers gives 30. Both paths need at least one register.
            int button_width;
            if (AutoSize)
            {
                button_width = write_reg[0].PreferredSize.Height;
            }
            else
            {
                button_width = Size.Height / (number_of_registers + 1);
            }
            int reg_button_height;
            if (AutoSize)
            {
                reg_button_height = read_reg[0].PreferredSize.Height;
            }
            else
            {
                reg_button_height = button_width;
            }


            int reg_label_width = 0;
            int reg_label_height = 0;
            if (AutoSize)
            {
                for (rp = 0; rp < number_of_registers; rp++)
                {
                    if (reg_label_width < reg_names[rp].PreferredWidth + horizontal_padding)
                        reg_label_width = reg_names[rp].PreferredWidth + horizontal_padding;
                    if (reg_label_height < reg_names[rp].PreferredHeight + vertical_padding)
                        reg_label_height = reg_names[rp].PreferredHeight + vertical_padding;
                }
            }
            else
            {
                // Without AutoSize, the name column gets whatever width the square bit cells and
                // the two buttons leave. For example, a width of 300, 4 bits and 30-pixel squares
                // give 300 − 6 × 30 = 120.
                reg_label_width = Size.Width - (bits_per_register + 2) * reg_button_height;
                reg_label_height = reg_button_height;
            }

            int reg_value_width = 0;
            if (DisplayRegValues)
            {
                // A sample text with one character per hex digit is used only to measure the value
                // label width. The text is replaced below by "?" placeholders, which stay until
                // the row's first state change.
                reg_values[0].Text = "DDDDDDDDDDDDDDDDDDDDDDDDDDDD".Substring(0, (bits_per_register + 3) / 4);
                if (reg_value_width < reg_values[0].PreferredWidth + horizontal_padding)
                    reg_value_width = reg_values[0].PreferredWidth + horizontal_padding;
            }


            reg_bits = new Label[bits_per_register];
            for (rp = 0; rp < bits_per_register; rp++)
            {
                reg_bits[rp] = new Label();
                reg_bits[rp].Text = rp.ToString();
                reg_bits[rp].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                Controls.Add(reg_bits[rp]);
            }


            int bit_button_width = 0;
            int bit_button_height = 0;
            if (AutoSize)
            {
                for (rp = 0; rp < bits_per_register; rp++)
                {
                    if (bit_button_width < reg_bits[rp].PreferredWidth + horizontal_padding)
                        bit_button_width = reg_bits[rp].PreferredWidth + horizontal_padding;
                    if (bit_button_height < reg_bits[rp].PreferredHeight + vertical_padding)
                        bit_button_height = reg_bits[rp].PreferredHeight + vertical_padding;
                }
            }
            else
            {
                bit_button_width = reg_button_height;
                bit_button_height = reg_button_height;
            }
            // Keeps header and bit cells at least as wide as they are tall.
            if (bit_button_width < bit_button_height)
            {
                bit_button_width = bit_button_height;
            }

            for (rp = 0; rp < bits_per_register; rp++)
            {
                reg_bits[rp].Size = new System.Drawing.Size(bit_button_width, bit_button_height);
                // Columns run name, R, W, then bits, then the value label. Bits are laid out right
                // to left so bit 0 is rightmost. For example, with 50 for the name, 20 per button,
                // 20 per bit and 4 bits, bit 3 sits at 90 and bit 0 at 150.
                int left = reg_label_width  + reg_button_height  + button_width;
                left += (bits_per_register - rp - 1) * bit_button_width;
                reg_bits[rp].Location = new System.Drawing.Point(left, 0);
            }

            for (rp = 0; rp < number_of_registers; rp++)
            {
                reg_names[rp].Size = new System.Drawing.Size(reg_names[rp].PreferredWidth, reg_label_height);
                // Each name label keeps its preferred width and is shifted so it ends at
                // reg_label_width, which right-aligns every name.
                reg_names[rp].Location = new System.Drawing.Point(reg_label_width - reg_names[rp].PreferredWidth, rp * reg_label_height + bit_button_height);
                read_reg[rp].Size = new System.Drawing.Size(reg_button_height, reg_label_height);
                read_reg[rp].Location = new System.Drawing.Point(reg_label_width, rp * reg_label_height + bit_button_height);
                write_reg[rp].Size = new System.Drawing.Size(button_width, reg_label_height);
                write_reg[rp].Location = new System.Drawing.Point(reg_label_width + reg_button_height, rp * reg_label_height + bit_button_height);
                if (DisplayRegValues)
                {
                    reg_values[rp].Size = new System.Drawing.Size(reg_value_width, reg_label_height);
                    reg_values[rp].Location = new System.Drawing.Point(reg_label_width + reg_button_height + button_width +
                        bits_per_register * bit_button_width, rp * reg_label_height + bit_button_height);
                    reg_values[rp].Text = "????????????????????????????".Substring(0, (bits_per_register + 3) / 4);
                }
            }

            the_regs = new Label[number_of_registers, bits_per_register];
            for (int reg2 = 0; reg2 < number_of_registers; reg2++)
            {
                for (int bit = 0; bit < bits_per_register; bit++)
                {
                    the_regs[reg2, bit] = new Label();
                    the_regs[reg2, bit].Text = "-";
                    the_regs[reg2, bit].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    if (bit_bold)
                    {
                        // The bold font is created per label and disposed in the next rebuild.
                        the_regs[reg2, bit].Font = new Font(the_regs[reg2, bit].Font, FontStyle.Bold);
                    }
                    if (border_3D)
                    {
                        the_regs[reg2, bit].BorderStyle = BorderStyle.Fixed3D;
                    }
                    else
                    {
                        the_regs[reg2, bit].BorderStyle = BorderStyle.FixedSingle;
                    }
                    the_regs[reg2, bit].Size = new System.Drawing.Size(bit_button_width, reg_label_height);
                    int left = reg_label_width + reg_button_height + button_width;
                    left += (bits_per_register - bit - 1) * bit_button_width;
                    the_regs[reg2, bit].Location = new System.Drawing.Point(left, reg2 * reg_label_height + bit_button_height);
                    // Every rebuild makes a fresh bit_tag, so controls attached earlier are no
                    // longer reached from the grid.
                    the_regs[reg2, bit].Tag = new bit_tag();
                    ((bit_tag)the_regs[reg2, bit].Tag).reg = reg2;
                    ((bit_tag)the_regs[reg2, bit].Tag).bit = bit;
                    the_regs[reg2, bit].MouseEnter += this.MouseEnterBit;
                    the_regs[reg2, bit].MouseLeave += this.MouseLeaveBit;
                    the_regs[reg2, bit].MouseClick += this.MouseClickBit;
                    Controls.Add(the_regs[reg2, bit]);
                }
            }

            if (AutoSize)
            {
                // Under AutoSize the control covers every column, plus the header row above the
                // register rows.
                Size = new System.Drawing.Size(reg_label_width + reg_button_height + button_width + 
                    bits_per_register * bit_button_width +
                    reg_value_width, 
                    number_of_registers * reg_label_height + bit_button_height);
            }
            Size = Size;

            for (int rp2 = 0; rp2 < number_of_registers; rp2++)
            {
                for (int bp = 0; bp < bits_per_register; bp++)
                {
                    // Hooked only once every bit label exists, because the handler reads the whole
                    // row of the_regs.
                    the_regs[rp2, bp].BackColorChanged += new EventHandler(Registers_BackColorChanged);
                }
            }

            base.ResumeLayout(true);
        }

        /// <summary>
        /// Decides the row's W button. It turns on when at least one bit shows a no-sync color and
        /// no enabled bit shows "-". For example, one yellow bit in a fully known row enables it,
        /// while an enabled "-" disables it. Nothing happens while EnableWriteButtons is false, and
        /// because only back color changes call this, a change of state alone does not re-evaluate
        /// it.
        /// </summary>
        private void Registers_BackColorChanged(object sender, EventArgs e)
        {
            bool any_no_sync = false;
            int reg = ((bit_tag)((Label)sender).Tag).reg;
            for (int rp = 0; rp < bits_per_register; rp++)
            {
                any_no_sync = any_no_sync || TestBitColor(reg, rp, BitColor.NoSync);
            }

            for (int rp = 0; rp < bits_per_register; rp++)
            {
                if (the_regs[reg, rp].Text == "-" && the_regs[reg, rp].Enabled == true)
                {
                    any_no_sync = false;
                }
            }
            if (enable_write_buttons && any_no_sync != write_reg[reg].Enabled)
            {
                write_reg[reg].Enabled = any_no_sync;
            }
        }

        private void Registers_Load(object sender, EventArgs e)
        {

        }
    }
}
