/*
 * Shows usage steps in a fixed dialog with an OK button that Enter or Escape also closes.
 */
using System.Windows.Forms;

namespace WindowsGenuine_ISOVerifier
{
    public partial class Information : Form
    {
        public Information()
        {
            InitializeComponent();
        }
    }
}
