using System.Windows.Forms ;

namespace LorreVia.Registers
{
    public delegate void BitClickedDelegate(object sender, BitEvent e) ;
    public delegate void BitChangedDelegate(object sender, BitEvent e) ;
    public delegate void BitColorChangedDelegate(object sender, BitEvent e) ;
    public delegate void MouseEnteringBitDelegate(object sender, BitEvent e) ;
    public delegate void MouseLeavingBitDelegate(object sender, BitEvent e) ;

    /// <summary>
    ///  This class contains the data to allow a register's callback
    ///  functions to be called.
    /// </summary>
    public class BitEvent : MouseEventArgs
    {
        public int reg ;
        public int bit ;

        /// <summary>
        /// Builds event data for a bit with no real mouse position, as if from a single left click
        /// at the origin.
        /// </summary>
        public BitEvent(int r, int b) : 
            base(MouseButtons.Left, 1, 0, 0, 0)
        {
            reg = r ;
            bit = b ;
        }

        /// <summary>
        /// Carries the mouse state of the click that hit the bit, so handlers can tell the button
        /// and click count.
        /// </summary>
        public BitEvent(int r, int b, MouseButtons button, int clicks, int x, int y, int delta) :
            base(button, clicks, x, y, delta)
        {
            reg = r ;
            bit = b ;
        }

        /// <summary>
        /// Private so that every BitEvent has to name its register and bit.
        /// </summary>
        private BitEvent() :
            base(MouseButtons.Left, 1, 0, 0, 0)
        {
        }
        
    }

    public delegate void ReadRegisterDelegate(object sender, RegisterEvent e) ;
    public delegate void WriteRegisterDelegate(object sender, RegisterEvent e);

    /// <summary>
    /// This class contains the data to allow a registers' callback
    /// functions to be called entirely.  This is mostly important for
    /// reading to provide a way to update the values of a register
    /// before updatig the Register control itself.
    /// </summary>
    public class RegisterEvent : System.EventArgs
    {
        public int reg ;

        /// <summary>
        /// Raised before the Register control redraws, so handlers can refresh the register value
        /// named by reg first.
        /// </summary>
        public RegisterEvent(int r)
        {
            reg = r ;
        }

        private RegisterEvent()
        {
        }
    }

    
}
