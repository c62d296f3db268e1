/*
 * Window of status LEDs, an op-state list and a register grid, with no behaviour of its own.
 */
using System.Windows.Forms;

namespace BQ2415x11
{
    public partial class OutputData : Form
    {
        public OutputData()
        {
            // Creates and places every control; until this runs, the public control fields are
            // null.
            InitializeComponent();
        }
    }
}
