using System.Windows.Forms;

namespace WindowsGenuine_ISOVerifier
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }
    }
}
