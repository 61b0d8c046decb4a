using System;
using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// Форма для отображения результатов поиска по организациям и контактным лицам
    /// </summary>
    public partial class Results_Find : Form
    {
        public Results_Find()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
        }

        private void BtnChoose_Click(object sender, EventArgs e)
        {
            // Assumes the main window is open under the form name MainForm.
            MainForm mf = (MainForm)Application.OpenForms["MainForm"];
            // The branch is picked by the tab caption, so a renamed tab only minimizes the window.
            // Contacts are located with Find on node Name across all levels, so tree nodes must be
            // keyed by organization ID.
            if (tabResult.SelectedTab.Text == "Контактные лица")
            {
                //если есть хоть одна строка в таблице
                if (Grid_Contact.RowCount > 0)
                {
                    //получить массив нодов организаций
                    TreeNode[] tn = mf.TreeOrgList.Nodes.Find(Grid_Contact.CurrentRow.Cells["ID_ORG"].Value.ToString(), true);
                    //сделать выбранный нод - null
                    mf.TreeOrgList.SelectedNode = null;
                    //найти нод, полное совпадение
                    TreeNode tn2 = tn[0];
                    //перейти к найденому ноду
                    mf.TreeOrgList.SelectedNode = tn2;

                        //выделить строку - контакт в гриде основной формы
                        foreach (DataGridViewRow dgvr in mf.Grid_Contact.Rows)
                            if (dgvr.Cells["ID"].Value.ToString() == Grid_Contact.CurrentRow.Cells["ID_CONTACT"].Value.ToString())
                            {
                                // IDs are compared as text; every matching row is selected,
                                // together with its FIO cell.
                                dgvr.Selected = true;
                                dgvr.Cells["FIO"].Selected = true;
                            }
                    mf.Grid_Contact.Focus();
                }
                else
                    MessageBox.Show("Переход невозможен");
            }
            else if (tabResult.SelectedTab.Text == "Организации")
            {
                //если есть хоть одна строка в таблице
                if (Grid_Result_Org.RowCount > 0)
                {
                    mf.TreeOrgList.SelectedNode = mf.GetNodeByName(mf.TreeOrgList, Grid_Result_Org.CurrentRow.Cells["ID"].Value.ToString());
                }
                else
                    MessageBox.Show("Переход невозможен");
                mf.TreeOrgList.Focus();
            }
            // Minimizing instead of closing keeps the results for another jump; under Mono,
            // OnResize then brings the main window forward.
            this.WindowState = FormWindowState.Minimized;
        }


        private void Results_Find_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Form1 must still be open when this window closes.
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            f1.Status_Panel_Hiding();
        }

        private void Grid_Result_Org_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the organization grid acts as Choose.
            if (e.KeyCode == Keys.Return)
                BtnChoose_Click(sender, EventArgs.Empty);

        }

        private void Grid_Contact_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.BtnChoose_Click(sender, e);
        }

        private void PrintResults(object sender, EventArgs e)
        {
            Utils utls = new Utils();

            if (tabResult.SelectedTab.Text == "Контактные лица")
            {
                //вывод в Excel результатов поиска с определенной строки
                utls.PrintExcelTable(Grid_Contact, 3, "simple_form.xls");
     
            }
            else if (tabResult.SelectedTab.Text == "Организации")
            {
                //вывод в Excel результатов поиска с определенной строки
                utls.PrintExcelTable(Grid_Result_Org, 3, "simple_form.xls");

            }
        }
    }
}
