/*
 * Fills the info window's two labels with the running application's product name and version.
 */
using System.Windows.Forms;

namespace ControlLibrary
{
    public partial class Form_Info : Form
    {
        public Form_Info()
        {
            InitializeComponent();

            label_productName.Text = Application.ProductName;
            label_ProductVersion.Text = Application.ProductVersion;
        }
    }
}
