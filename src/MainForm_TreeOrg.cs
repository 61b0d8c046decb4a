/*
 * Handlers for the organization tree: dragging only sets a Move effect and a drop does nothing,
 * the refresh button rebuilds the tree, and the Delete key is routed to BtnDeleteOrg_Click.
 * BtnOrgLeft_Click gives the selected organization the lvl and office_cod of the organization
 * whose ID equals its own office_cod, then rebuilds the tree; its ID is pasted into the SQL text.
 * A key press shows a message box with the Handled flag.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Phone
{
    public partial class MainForm : Form
    {
        private void treeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void treeView_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void treeView_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void BtnRefreshOrg_Click(object sender, EventArgs e)
        {
            TreeOrgBuilding();
        }

        /// <summary>
        /// Nodes whose SelectedImageIndex is 0 are treated as folders and are not moved.
        /// </summary>
        private void BtnOrgLeft_Click(object sender, EventArgs e)
        {
            Global_Connect();
            if (TreeOrgList.SelectedNode == null)
                MessageBox.Show("Выберите организацию, которую хотите переместить");
            else
                if (TreeOrgList.SelectedNode.SelectedImageIndex == 0)
                    MessageBox.Show("Перемещать можно только организации");
                else
                    {
                        Global_Connect();
                        try
                        {
                            Global_Connect();
                            OleDbCommand cmd = null;
                            // Определим котегорию организации под которой будем перемещать организации
                            cmd = new OleDbCommand(@"select office_cod from organization where id=:in_id_org", global_connect);
                            cmd.CommandText = cmd.CommandText.Replace(":in_id_org", TreeOrgList.SelectedNode.Name.ToString());
                            // The scalar counts only when it is a boxed int; NULL, no row or
                            // another numeric type gives 0, and with 0 nothing is updated.
                            int office_cod_old = cmd.ExecuteScalar() is int cod ? cod : 0;

                            if (office_cod_old > 0)
                            {
                                // Example: organization 7 with office_cod 3, where row 3 has
                                // office_cod 1 and lvl 1, is updated to office_cod 1 and lvl 1,
                                // the same place as row 3.
                                cmd = new OleDbCommand(@" select office_cod, lvl from organization where id=:var_office_cod_old", global_connect);
                                cmd.CommandText = cmd.CommandText.Replace(":var_office_cod_old", office_cod_old.ToString());
                                OleDbDataReader orgRecord = cmd.ExecuteReader();
                                orgRecord.Read();
                                int var_office_cod_new = orgRecord.GetInt32(0);
                                int var_lvl_new = orgRecord.GetInt32(1);
                                orgRecord.Close();
                                cmd = new OleDbCommand(@"update organization set lvl=:var_lvl_new, office_cod=:var_office_cod_new where id = :in_id_org", global_connect);
                                cmd.CommandText = cmd.CommandText.Replace(":var_lvl_new", var_lvl_new.ToString());
                                cmd.CommandText = cmd.CommandText.Replace(":var_office_cod_new", var_office_cod_new.ToString());
                                cmd.CommandText = cmd.CommandText.Replace(":in_id_org", TreeOrgList.SelectedNode.Name.ToString());
                                cmd.ExecuteNonQuery();
                            }
                                
                        }
                        catch (Exception ess)
                        {
                            MessageBox.Show("Ошибка при перемещении организации " + ess.ToString());
                        }
                        // The tree is rebuilt whether the move succeeded, failed or changed
                        // nothing.
                        TreeOrgBuilding();
                    }
        }

        private void TreeOrgList_KeyPress(object sender, KeyPressEventArgs e)
        {
            MessageBox.Show(e.Handled.ToString());
        }

        private void TreeOrgList_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is matched by its enum name, so only Delete triggers the delete handler.
            if (e.KeyCode.ToString() == "Delete")
                BtnDeleteOrg_Click(sender, EventArgs.Empty);
        }
   }
}
