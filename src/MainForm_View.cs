using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Phone
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// строим дерево просмотра напоминаний
        /// </summary>
        public void RemindBuilding()
        {
            // Clearing first keeps a rebuild from adding a second pair of top-level nodes. The
            // keys "0" and "1" become the node names that Find matches on.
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
            // The search covers every level of the tree. If several nodes share the name, the
            // first match is the one used.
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
            // The timer is switched off before showing the text so each start fires only once. Tag
            // holds the text prepared when the organization was selected.
            timer1.Enabled = false;
            OrgWebBrows.DocumentText = timer1.Tag.ToString();
        }

        /// <summary>
        /// новый список в источнике данных таблицы: связываем с ним таблицу заново, прежде чем она покажет его строки
        /// (DataGridView в Mono связывает колонки с полями только при назначении ему DataSource)
        /// </summary>
        private void DS_Grid_ListChanged(object sender, ListChangedEventArgs e)
        {
            foreach (DataGridView grid in new DataGridView[] { Grid_Calls_Org, Grid_Contact, Grid_Device_Org, GridCalls })
            {
                BindingSource source = (BindingSource)grid.DataSource;
                // Tag remembers the list last bound to this grid. It is rebound only when the
                // source holds a different list, so repeated events for the same list leave the
                // grid alone.
                if (source.CurrencyManager == sender && grid.Tag != source.List)
                {
                    grid.Tag = source.List;
                    // Clearing DataSource and setting it again makes the grid match columns to the
                    // new list's fields.
                    grid.DataSource = null;
                    grid.DataSource = source;
                }
            }
        }

        /// <summary>
        /// Mono при уничтожении окна снимает выделение в таблице календаря, когда таблица свойств звонка уже уничтожена
        /// (дочернее окно MDI уничтожается в OnClosed, до OnFormClosed)
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // The handler is detached before base.OnClosed, so selection changes during window
            // teardown never reach it.
            GridCalls.SelectionChanged -= GridCalls_SelectionChanged;
            base.OnClosed(e);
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
            // Convert.ToInt32 throws unless the top-level node's name is a number.
            Properties.Settings.Default.ID_ALONE_ORG = Convert.ToInt32(GetRootNodeName(TreeOrgList.SelectedNode.Name, TreeOrgList));
            TreeOrgBuilding();
        }
    }
}
