using System;
using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// сотрудник организации: организация, проект и версия, ФИО, вход, офис, телефоны, компьютер, примечание, работает ли
    /// </summary>
    public partial class AddContactOrg : Form
    {
        public AddContactOrg()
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
