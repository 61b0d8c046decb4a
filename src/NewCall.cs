using System;
using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// звонок: организация, контакт, вид работ, проект и версия, категория, длительность, дата и время, примечание
    /// </summary>
    public partial class NewCall : Form
    {
        public NewCall()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
        }

        // список версий следует за выбранным проектом
        private void CB_Product_SelectedValueChanged(object sender, EventArgs e)
        {
            Combos.Versions(CB_Product, CB_Version);
        }
    }
}
