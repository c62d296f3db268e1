/*
 * Opens the test mode window, and its constructor only builds the designer-declared controls.
 */
using System.Windows.Forms;

namespace BQ2415x11
{
    public partial class TestMode : Form
    {
        public TestMode()
        {
            InitializeComponent();
        }
    }
}
