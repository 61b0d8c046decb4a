/*
 * Form whose font is set to the system default by Utils.ScaleForm before InitializeComponent runs.
 */
using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// название папки организаций
    /// </summary>
    public partial class Fm_AddNewFolderOrg : Form
    {
        public Fm_AddNewFolderOrg()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
        }
    }
}
