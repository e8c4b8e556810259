using System.Windows.Forms;

namespace Setup
{
    public partial class fmMain : Form
    {

    }
}
