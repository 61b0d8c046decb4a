using System;
using System.Windows.Forms;

namespace Phone
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// строим дерево просмотра напоминаний
        /// </summary>
        public void RemindBuiding()
        {
            RemindTreeVision.Nodes.Clear();
            RemindTreeVision.Nodes.Add("0", "Мне");
            RemindTreeVision.Nodes.Add("1", "От меня");
        }

        /// <summary>
        /// имя узла верхнего уровня, в котором находится узел с указанным ключом ("0" - если узла нет)
        /// </summary>
        /// <param name="key">имя (id) узла</param>
        /// <param name="tree">дерево</param>
        public string GetRootNodeName(string key, TreeView tree)
        {
            TreeNode[] found = tree.Nodes.Find(key, true);
            if (found.Length == 0)
                return "0";
            TreeNode node = found[0];
            while (node.Parent != null)
                node = node.Parent;
            return node.Name;
        }

        /// <summary>
        /// показываем информацию об организации, подготовленную при ее выборе
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            OrgWebBrows.DocumentText = timer1.Tag.ToString();
        }

        /// <summary>
        /// новые данные в источнике таблицы: заново связываем с ним таблицу
        /// (DataGridView в Mono связывает колонки с полями только при назначении DataSource)
        /// </summary>
        private void DS_Grid_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (DataGridView grid in new DataGridView[] { Grid_Calls_Org, Grid_Contact, Grid_Device_Org, GridCalls })
                if (grid.DataSource == sender)
                {
                    grid.DataSource = null;
                    grid.DataSource = sender;
                }
        }

        /// <summary>
        /// Mono при уничтожении окна снимает выделение в таблице календаря, когда таблица свойств звонка уже уничтожена
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            GridCalls.SelectionChanged -= GridCalls_SelectionChanged;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// показать отдельно организацию верхнего уровня, в которой находится выбранная
        /// </summary>
        private void TbtnAloneOrg_Click(object sender, EventArgs e)
        {
            if (TreeOrgList.SelectedNode == null)
            {
                MessageBox.Show("Выберите организацию, которую хотите показать отдельно");
                return;
            }
            Properties.Settings.Default.ID_ALONE_ORG = Convert.ToInt32(GetRootNodeName(TreeOrgList.SelectedNode.Name, TreeOrgList));
            TreeOrgBuilding();
        }
    }
}
