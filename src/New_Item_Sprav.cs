/*
 * Form that, like the other dialogs, takes the system default font through Utils.ScaleForm before
 * InitializeComponent runs.
 */
using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// элемент справочника: наименование
    /// </summary>
    public partial class New_Item_Sprav : Form
    {
        public New_Item_Sprav()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
        }
    }
}
