/*
 * Window showing two seven-register grids, soft trim and EEPROM, beside trim field selectors.
 */
namespace BQ2415x11 {
    public partial class SoftTrim : System.Windows.Forms.Form {
        public SoftTrim() {
            // Creates all controls; every public control field stays null until this runs.
            InitializeComponent();
        }
    }
}
