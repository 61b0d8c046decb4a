/*
 * Deletes the node selected in Contract_Org_Tree and prints the organization call grid.
 * DeleteContract requires a selected node and ACCESS_COD_CURRENT equal to 1. It uses the node's
 * ImageIndex to choose the table: 0 for contract, 1 for contract_docs, 3 for
 * list_contract_service. It asks for confirmation, deletes the row whose id is the node's Name,
 * then reloads the organization and calendar call views. PrintCallsOrg passes Grid_Calls_Org to
 * Utils.PrintExcelTable.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Phone
{
    partial class MainForm
    {
        /// <summary>
        /// Удалить выделенный договор или документ
        /// </summary>
        private void DeleteContract(object sender, EventArgs e)
        {
            // With no selected node there is no id to delete, so only a message is shown.
            if (Contract_Org_Tree.SelectedNode == null)
                MessageBox.Show("Выберете контракт для удаления");
            else
            {
                // Only access code 1 may delete; any other value just gets a refusal message.
                if (ACCESS_COD_CURRENT != 1)
                {
                    MessageBox.Show("Вам не разрешено удалить эту запись");
                }
                else
                {
                    Global_Connect();//Определяем соединение с бд
                    // ImageIndex is the only sign of what kind of node was picked. Any index other
                    // than 0, 1 or 3 falls through all branches, and nothing is deleted.
                    if (Contract_Org_Tree.SelectedNode.ImageIndex == 0)//Значит это контракт
                    {
                        DialogResult Chek = MessageBox.Show(" Вы действительно желаете удалить \n всю информацию о контракте",
                       "Удаление контракта", MessageBoxButtons.YesNo);
                        // Only a Yes answer deletes; No leaves the data and the views unchanged.
                        if (Chek == DialogResult.Yes)
                        {
                            try
                            {
                                OleDbCommand Cmd_delete = new OleDbCommand(
                                        " delete from contract where id=?",
                                        global_connect);
                                // The node's Name is passed as the id of the contract row.
                                Cmd_delete.Parameters.AddWithValue("?", Contract_Org_Tree.SelectedNode.Name.ToString());
                                Cmd_delete.ExecuteNonQuery();
                                // Both views are reloaded so the deleted item disappears from the
                                // organization calls and the calendar.
                                RefreshCallsOrg(sender, e);//Перегрузка справочника звонков по организациям
                                RefreshCallsCalend(sender, e);//Перегрузка календаря
                            }
                            catch (Exception ex)
                            {
                                // Any exception thrown by the delete or the reloads is shown with
                                // its message, and the method ends.
                                MessageBox.Show("Невозможно удалить: " + ex.Message.ToString());
                            }
                        }
                    }
                    else
                        if (Contract_Org_Tree.SelectedNode.ImageIndex == 1)//Значит это документ
                        {
                            DialogResult Chek = MessageBox.Show(" Вы действительно желаете удалить \n всю информацию о документе",
                            "Удаление документа", MessageBoxButtons.YesNo);
                            if (Chek == DialogResult.Yes)
                            {
                                try
                                {
                                    OleDbCommand Cmd_delete = new OleDbCommand(
                                            " delete from contract_docs where id=?",
                                            global_connect);
                                    // For a document node, the Name is the id in contract_docs.
                                    Cmd_delete.Parameters.AddWithValue("?", Contract_Org_Tree.SelectedNode.Name);
                                    Cmd_delete.ExecuteNonQuery();
                                    RefreshCallsOrg(sender, e);//Перегрузка справочника звонков по организациям
                                    RefreshCallsCalend(sender, e);//Перегрузка календаря
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("Невозможно удалить: " + ex.Message.ToString());
                                }
                            }
                        }
                        else
                            if (Contract_Org_Tree.SelectedNode.ImageIndex == 3) //Значит это услуга
                            {
                                DialogResult Chek = MessageBox.Show(" Вы действительно желаете удалить \n всю информацию об услуге",
                                "Удаление услуги", MessageBoxButtons.YesNo);
                                if (Chek == DialogResult.Yes)
                                {
                                    try
                                    {
                                        OleDbCommand Cmd_delete = new OleDbCommand(
                                                " delete from list_contract_service where id=?",
                                                global_connect);
                                        Cmd_delete.Parameters.AddWithValue("?", Contract_Org_Tree.SelectedNode.Name.ToString());
                                        Cmd_delete.ExecuteNonQuery();
                                        RefreshCallsOrg(sender, e);//Перегрузка справочника звонков по организациям
                                        RefreshCallsCalend(sender, e);//Перегрузка календаря
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show("Невозможно удалить: " + ex.Message.ToString());
                                    }
                                }
                            }
                }
            }
        }


        /// <summary>
        /// Печать списка звонков по организациям
        /// </summary>
        private void PrintCallsOrg(object sender, EventArgs e)
        {
            // The grid is printed through a new Utils instance with the value 3 and the template
            // file name, as written here.
            new Utils().PrintExcelTable(Grid_Calls_Org, 3, "simple_form.xls");
        }

    }
}
