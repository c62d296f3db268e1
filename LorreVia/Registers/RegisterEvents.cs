/*
 * Defines the event argument types and delegate signatures the register grid control uses to tell
 * handlers which register or bit an action concerns. RegisterEvent carries a register index.
 * BitEvent adds a bit index and, for clicks, a copy of the mouse details. An index of -1 means it
 * was not given. Every delegate takes the sender plus one of these argument objects.
 */
using System;
using System.Windows.Forms;

namespace LorreVia.Registers
{
    public class RegisterEvent : EventArgs
    {
        public int reg;

        /// <summary>
        /// With no argument the register index is -1. The parameterless base constructor also runs
        /// before each BitEvent constructor, so reg starts at -1 there as well.
        /// </summary>
        public RegisterEvent()
        {
            reg = -1;
        }

        public RegisterEvent(int reg)
        {
            this.reg = reg;
        }

        public int Register
        {
            get
            {
                return this.reg;
            }
            set
            {
                this.reg = value;
            }
        }
    }




    /// <summary>
    /// Argument for bit-level events. The grid fills in only reg and bit for hover, change and
    /// color events. The mouse fields are set only for clicks.
    /// </summary>
    public class BitEvent : RegisterEvent
    {
        public int bit;
        protected MouseButtons button;
        protected int clicks;
        protected int x;
        protected int y;
        protected int delta;

        /// <summary>
        /// The implicit base call has already set reg to -1, so both indices read -1.
        /// </summary>
        public BitEvent()
        {
            bit = -1;
        }

        /// <summary>
        /// The mouse fields keep their defaults, MouseButtons.None and zeros, which is how hover
        /// and change events look to a handler.
        /// </summary>
        public BitEvent(int reg, int bit)
        {
            this.reg = reg;
            this.bit = bit;
        }

        /// <summary>
        /// Used for bit clicks. It copies each MouseEventArgs value so handlers can see the button,
        /// the click count and the position within the bit label.
        /// </summary>
        public BitEvent(int reg, int bit, MouseButtons button, int clicks, int x, int y, int delta)
        {
            this.reg = reg;
            this.bit = bit;
            this.button = button;
            this.clicks = clicks;
            this.x = x;
            this.y = y;
            this.delta = delta;
        }

        public int Bit
        {
            get
            {
                return this.bit;
            }
            set
            {
                this.bit = value;
            }
        }

        /// <summary>
        /// Read-only. Only the seven-argument constructor assigns it.
        /// </summary>
        public MouseButtons Button
        {
            get
            {
                return this.button;
            }
        }

        public int Clicks
        {
            get
            {
                return this.clicks;
            }
        }

        public int X
        {
            get
            {
                return this.x;
            }
        }

        public int Y
        {
            get
            {
                return this.y;
            }
        }

        public int Delta
        {
            get
            {
                return this.delta;
            }
        }
    }

    public delegate void MouseEnteringBitDelegate(object sender, BitEvent e);
    public delegate void MouseLeavingBitDelegate(object sender, BitEvent e);
    public delegate void BitChangedDelegate(object sender, BitEvent e);
    public delegate void ReadRegisterDelegate(object sender, RegisterEvent e);
    public delegate void WriteRegisterDelegate(object sender, RegisterEvent e);
    public delegate void BitClickedDelegate(object sender, BitEvent e);
    public delegate void BitColorChangedDelegate(object sender, BitEvent e);
}
