/*
 * Shows a fixed dialog with one label and an OK button that Enter or Escape also closes.
 */
using System.Windows.Forms;

namespace Moj_Broj
{
    public partial class Form4 : Form
    {
        public Form4()
        {
            InitializeComponent();
        }
    }
}
