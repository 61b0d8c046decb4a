/*
 * Handles the contact side of the main form and the contract property pane: editing and deleting
 * the contact chosen in Grid_Contact, finding a contact by name and jumping to it, building row
 * tooltips, listing properties of a node picked in the contract tree, and opening the new-contract
 * dialog. Database work calls Global_Connect first and then runs OleDb commands on the shared
 * global_connect. Lookup lists are filled by binding a reader to a dialog's binding source. An
 * edit goes through the AddContactOrg dialog, then an optional AddingItems confirmation of newly
 * typed names, then inserts of those names, and ends with one UPDATE that uses positional
 * parameters. Both edit and delete finish by calling RefreshCallsOrg.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

namespace Phone
{
    public partial class MainForm : Form
    {
        #region Edit_Contacts

        /// <summary>
        /// Runs the whole edit cycle for the current grid row. It fills an AddContactOrg dialog
        /// from lookup tables and the row's cells, then shows it. On OK it inserts any
        /// organization, product or version that was typed as free text, and then updates the
        /// contact row. Double-clicking a grid cell also lands here.
        /// </summary>
        void EditContactOrg(object sender, EventArgs e)
        {
            // Both the grid and DS_Contact must hold rows, because every later step reads
            // Grid_Contact.CurrentRow; with an empty list the user is only warned and nothing else
            // runs.
            if (Grid_Contact.RowCount <= 0 ||DS_Contact.Count <=0)
            {
                MessageBox.Show("Выберете сотрудника для редактирования");
                return;
            }
            // A fresh dialog object is made for each edit, and that same instance is shown again
            // when the user backs out of the new-items confirmation, so typed values survive the
            // round trip.
            AddContactOrg EditContactOrg = new AddContactOrg();
            Global_Connect();
            EditContactOrg.Text = "Редактирование сотрудника";
            // Only organizations whose lvl is not null are offered. The reader feeds
            // DS_Organization and is closed before the next command opens a reader on the same
            // connection.
            Cmd_ORG_INFO = new OleDbCommand("select org_name, id from organization where lvl is not null", global_connect);
            ORG_INFO_reader = Cmd_ORG_INFO.ExecuteReader();

            EditContactOrg.DS_Organization.DataSource = ORG_INFO_reader;
            ORG_INFO_reader.Close();
            EditContactOrg.CB_Org.DisplayMember = "ORG_NAME";
            EditContactOrg.CB_Org.ValueMember = "ID";

            // The organization selected in the tree is preselected. The node's Name holds the
            // organization id, so a Name that is not an integer makes Convert.ToInt32 throw.
            if (TreeOrgList.SelectedNode != null)
            {

                EditContactOrg.CB_Org.SelectedValue = Convert.ToInt32(TreeOrgList.SelectedNode.Name);
            }
            OleDbCommand Cmd_Product = new OleDbCommand("select NAME_PRODUCT, ID from PRODUCT", global_connect);
            OleDbDataReader Product_reader = Cmd_Product.ExecuteReader();

            EditContactOrg.DS_Product.DataSource = Product_reader;
            Product_reader.Close();
            EditContactOrg.CB_Product.DisplayMember = "NAME_PRODUCT";
            EditContactOrg.CB_Product.ValueMember = "ID";
            // Product and version are matched by id from the ID_PROD and ID_VERS cells, while the
            // text boxes receive the string form of their cells.
            EditContactOrg.CB_Product.SelectedValue = Grid_Contact.CurrentRow.Cells["ID_PROD"].Value;
            EditContactOrg.CB_Version.SelectedValue = Grid_Contact.CurrentRow.Cells["ID_VERS"].Value;
            EditContactOrg.NAME.Text = Grid_Contact.CurrentRow.Cells["FIO"].Value.ToString();
            EditContactOrg.NAME_SH.Text = Grid_Contact.CurrentRow.Cells["NAME_SH"].Value.ToString();
            EditContactOrg.NOTE.Text = Grid_Contact.CurrentRow.Cells["NOTE"].Value.ToString();
            EditContactOrg.OFFICE.Text = Grid_Contact.CurrentRow.Cells["OFFICE"].Value.ToString();
            EditContactOrg.PASS.Text = Grid_Contact.CurrentRow.Cells["PASS"].Value.ToString();
            EditContactOrg.PHONE_OFFICE.Text = Grid_Contact.CurrentRow.Cells["PHONE_OFFICE"].Value.ToString();
            EditContactOrg.PHONE_HOME.Text = Grid_Contact.CurrentRow.Cells["PHONE_HOME"].Value.ToString();
            EditContactOrg.PHONE_MOBILE.Text = Grid_Contact.CurrentRow.Cells["PHONE_MOBILE"].Value.ToString();
            EditContactOrg.LOGIN.Text = Grid_Contact.CurrentRow.Cells["LOGIN"].Value.ToString();
            EditContactOrg.COMP.Text = Grid_Contact.CurrentRow.Cells["COMP"].Value.ToString();
            
            // NOW_CONTACT is stored as "T" or "F"; any value other than "T", NULL included, leaves
            // the box unchecked.
            if  (Grid_Contact.CurrentRow.Cells["NOW_CONTACT"].Value.Equals("T") ) EditContactOrg.NOW_CHK_BX.Checked=true;
            else EditContactOrg.NOW_CHK_BX.Checked=false;

        edit_contact: // отказ от новых элементов возвращает к правке сотрудника с введёнными данными
            EditContactOrg.ShowDialog();
            // Only an OK result saves; any other result leaves the database untouched. A new
            // AddingItems dialog is built on every pass, so its tree starts empty each time.
            if (EditContactOrg.DialogResult == DialogResult.OK)
            {
                string NOW_CONTACT;
                // The flag is kept as a quoted SQL literal, 'T' or 'F', because it is written
                // straight into the UPDATE text instead of being passed as a parameter.
                if (EditContactOrg.NOW_CHK_BX.Checked) NOW_CONTACT = "'T'"; else NOW_CONTACT ="'F'";
                AddingItems ask_for_new_items = new AddingItems();
                bool flag_edit = false;

 #region creating of tree structure of old and new items for updating

                // A null SelectedValue with non-empty text means the user typed a name that is not
                // in the list. Each such name becomes a child node under its group node, so the
                // user can review what will be created. For example, a typed new organization adds
                // a group "Организации" that holds that one name.
                if (EditContactOrg.CB_Org.SelectedValue == null && EditContactOrg.CB_Org.Text != "")
                {
                    TreeNode NewNode = ask_for_new_items.TreeAddings.Nodes.Add("1", "Организации", 0, 0);
                    NewNode.Nodes.Add("1", EditContactOrg.CB_Org.Text.ToString(), 1, 1);
                    flag_edit = true;
                }
                if (EditContactOrg.CB_Product.SelectedValue == null && EditContactOrg.CB_Product.Text != "")
                {

                    TreeNode NewNode = ask_for_new_items.TreeAddings.Nodes.Add("1", "Проекты", 0, 0);
                    NewNode.Nodes.Add("1", EditContactOrg.CB_Product.Text.ToString(), 1, 1);
                    flag_edit = true;
                }
                if (EditContactOrg.CB_Version.SelectedValue == null && EditContactOrg.CB_Version.Text != "")
                {

                    TreeNode NewNode = ask_for_new_items.TreeAddings.Nodes.Add("1", "Версии", 0, 0);
                    NewNode.Nodes.Add("1", EditContactOrg.CB_Version.Text.ToString(), 1, 1);
                    flag_edit = true;
                }
                // The confirmation dialog appears only when at least one new name was found.
                // Cancelling it jumps back to the label instead of saving.
                if (flag_edit)
                {
                    ask_for_new_items.TreeAddings.ExpandAll();
                    ask_for_new_items.ShowDialog();
                    if (ask_for_new_items.DialogResult == DialogResult.Cancel)
                    {
                        goto edit_contact;
                    }
                }
 #endregion
               

                // The SET list is built in pieces. This base ends with a comma, each version
                // branch appends its part with its own trailing comma, and the organization part
                // comes last without one. That keeps the clause valid whether or not a version
                // part is added.
                StringBuilder update_contact_command = new StringBuilder(" update contact set  NAME= ?" +
                                                                         ", NAME_SH= ?" +
                                                                         ", LOGIN= ?" +
                                                                         ", PASS= ?" +
                                                                         ", OFFICE= ?" +
                                                                         ", PHONE_OFFICE= ?" +
                                                                         ", PHONE_HOME= ?" +
                                                                         ", PHONE_MOBILE= ?" +
                                                                         ", COMP= ?" +
                                                                         ", NOTE= ?" +
                                                                         ", NOW= " + NOW_CONTACT +
                                                                         ", ");
                // OleDb binds '?' markers by position, not by name, so this list must grow in
                // exactly the order the markers are appended. The order is: ten text fields, then
                // a version id if one is bound, then an organization id if one is bound, then the
                // contact id. Example: an existing product and version plus a new organization
                // give 13 values.
                List<object> update_contact_params = new List<object> { EditContactOrg.NAME.Text,
                                                                         EditContactOrg.NAME_SH.Text,
                                                                         EditContactOrg.LOGIN.Text,
                                                                         EditContactOrg.PASS.Text,
                                                                         EditContactOrg.OFFICE.Text,
                                                                         EditContactOrg.PHONE_OFFICE.Text,
                                                                         EditContactOrg.PHONE_HOME.Text,
                                                                         EditContactOrg.PHONE_MOBILE.Text,
                                                                         EditContactOrg.COMP.Text,
                                                                         EditContactOrg.NOTE.Text };


                #region ADDING_PRODUCT_VERSION
                // A new product is inserted first so that a new version can reference it. The new
                // product's id is read back as the largest id in PRODUCT.
                if (EditContactOrg.CB_Product.SelectedValue == null && EditContactOrg.CB_Product.Text != "")
                {
                    OleDbCommand Cmd_Insert_Product = new OleDbCommand("insert into PRODUCT(NAME_PRODUCT) values (?)", global_connect);
                    Cmd_Insert_Product.Parameters.AddWithValue("?", EditContactOrg.CB_Product.Text);
                    OleDbCommand Cmd_Last_Insert_Product = new OleDbCommand("select max(id) as max_id from product", global_connect);
                    Cmd_Insert_Product.ExecuteNonQuery();
                    OleDbDataReader Product_Final_reader = Cmd_Last_Insert_Product.ExecuteReader();
                    Product_Final_reader.Read();
                    object product_id = Product_Final_reader["max_id"];
                    Product_Final_reader.Close();
                    // When both the product and the version text are new, the version row is
                    // created under the new product id and bound to the contact. If the version
                    // box holds a listed item instead, neither branch runs and version_id is left
                    // out of the SET list, so the stored value stays.
                    if (EditContactOrg.CB_Version.SelectedValue == null && EditContactOrg.CB_Version.Text != "")
                    {
                        OleDbCommand Cmd_Insert_Version = new OleDbCommand("insert into VERSION(VERSION,PRODUCT_ID) values (?,?)", global_connect);
                        Cmd_Insert_Version.Parameters.AddWithValue("?", EditContactOrg.CB_Version.Text);
                        Cmd_Insert_Version.Parameters.AddWithValue("?", product_id);
                        OleDbCommand Cmd_Last_Insert_Version = new OleDbCommand("select max(id) as max_id from version", global_connect);
                        Cmd_Insert_Version.ExecuteNonQuery();
                        OleDbDataReader Version_Final_reader = Cmd_Last_Insert_Version.ExecuteReader();
                        Version_Final_reader.Read();
                        // The new version's id is the largest id in VERSION. It is added to the
                        // parameter list right after its marker is appended, which keeps the
                        // positions aligned.
                        update_contact_command.Append(" version_id =?,");
                        update_contact_params.Add(Version_Final_reader["max_id"]);
                        Version_Final_reader.Close();
                    }
                    else if (EditContactOrg.CB_Version.Text == "") update_contact_command.Append(" version_id =null,");
                }
                else if (EditContactOrg.CB_Product.Text == "") update_contact_command.Append(" version_id=null,");
                else
                {
                    // Reached only for an existing product. A newly typed version is inserted
                    // under CB_Product.SelectedValue, an empty version box clears version_id, and
                    // a listed version is bound by its id.
                    if (EditContactOrg.CB_Version.SelectedValue == null && EditContactOrg.CB_Version.Text != "")
                    {
                        OleDbCommand Cmd_Insert_Version = new OleDbCommand("insert into VERSION(VERSION,PRODUCT_ID) values (?,?)", global_connect);
                        Cmd_Insert_Version.Parameters.AddWithValue("?", EditContactOrg.CB_Version.Text);
                        Cmd_Insert_Version.Parameters.AddWithValue("?", EditContactOrg.CB_Product.SelectedValue);
                        OleDbCommand Cmd_Last_Insert_Version = new OleDbCommand("select max(id) as max_id from version", global_connect);
                        Cmd_Insert_Version.ExecuteNonQuery();
                        OleDbDataReader Version_Final_reader = Cmd_Last_Insert_Version.ExecuteReader();
                        Version_Final_reader.Read();
                        update_contact_command.Append(" version_id =?,");
                        update_contact_params.Add(Version_Final_reader["max_id"]);
                        Version_Final_reader.Close();
                    }
                    else if (EditContactOrg.CB_Version.Text == "") update_contact_command.Append(" version_id =null,");
                    else
                    {
                        update_contact_command.Append(" version_id =?,");
                        update_contact_params.Add(EditContactOrg.CB_Version.SelectedValue);
                    }
                }
                #endregion

                #region ADDING_ORGANIZATION
                // The organization follows the same pattern. A typed new name is inserted with lvl
                // and office_cod set to 0, and its id is read back as the largest id. Because 0 is
                // not null, the new organization passes the lvl filter used when these lists are
                // loaded.
                if (EditContactOrg.CB_Org.SelectedValue == null && EditContactOrg.CB_Org.Text != "")
                {
                    OleDbCommand Cmd_Org_Insert = new OleDbCommand("insert into organization(org_name,lvl,office_cod) values (?,0,0)", global_connect);
                    Cmd_Org_Insert.Parameters.AddWithValue("?", EditContactOrg.CB_Org.Text);
                    OleDbCommand Cmd_Org_Insert_Finish = new OleDbCommand("select max(id) as max_id from organization", global_connect);
                    Cmd_Org_Insert.ExecuteNonQuery();
                    OleDbDataReader Cmd_Org_Insert_Finish_reader = Cmd_Org_Insert_Finish.ExecuteReader();
                    Cmd_Org_Insert_Finish_reader.Read();
                    update_contact_command.Append(" organization_id=?");
                    update_contact_params.Add(Cmd_Org_Insert_Finish_reader["max_id"]);
                    Cmd_Org_Insert_Finish_reader.Close();
                }
                else if (EditContactOrg.CB_Org.Text == "") update_contact_command.Append(" organization_id=null");
                else
                {
                    update_contact_command.Append(" organization_id=?");
                    update_contact_params.Add(EditContactOrg.CB_Org.SelectedValue);
                }
                #endregion
                
               
                // The contact id is read from the grid's current row after the dialogs close, and
                // it becomes the last positional parameter.
                update_contact_command.Append(" where id=?");
                update_contact_params.Add(Grid_Contact.CurrentRow.Cells["ID"].Value);
                OleDbCommand Update_Contact = new OleDbCommand(update_contact_command.ToString(), global_connect);
                // Every parameter is named "?"; only the order in which they are added matters.
                foreach (object update_param in update_contact_params) Update_Contact.Parameters.AddWithValue("?", update_param);
                Update_Contact.ExecuteNonQuery();
              
                // RefreshCallsOrg runs with the original sender and arguments once the update has
                // been executed.
                RefreshCallsOrg (sender, e);
                
            }

        }//Изменяем свойства сотрудника

        /// <summary>
        /// Builds the tooltip of the hovered cell from the whole row. Each visible, non-empty cell
        /// value is appended on its own line, and the NOTE cell is appended in any case. Because
        /// &amp;&amp; binds tighter than ||, the NOTE column is included even when it is hidden or
        /// empty.
        /// </summary>
        private void Grid_Contact_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header rows (index below 0) are skipped. Any exception, for example from a cell
            // whose Value is null or from a negative column index, ends the handler quietly and
            // keeps whatever text was already written.
            try
            {   if (e.RowIndex < 0) return;
                // The text is reset first, so repeated hovers over the same cell do not pile up
                // lines.
                Grid_Contact.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "";
                foreach (DataGridViewCell Cell in Grid_Contact.Rows[e.RowIndex].Cells)
                    if (Cell.Value.ToString() != "" && Cell.Visible || Cell.OwningColumn.Name == "NOTE")
                    {
                        DataGridViewCell HoveredCell = Grid_Contact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        HoveredCell.ToolTipText = HoveredCell.ToolTipText + Cell.Value.ToString() + "\n";
                    }
            }
            catch (Exception) { return; }
        }

        /// <summary>
        /// Deletes the contact in the current grid row after a Yes/No warning. The delete is keyed
        /// by id, and the lists are refreshed through RefreshCallsOrg.
        /// </summary>
        void DelContactOrg(object sender, EventArgs e)
        {
            if (Grid_Contact.RowCount <= 0 || DS_Contact.Count <= 0)
            {
                MessageBox.Show("Выберете сотрудника для удаления");
                return;
            }

            Global_Connect();
            if (MessageBox.Show(" Имеется возможность не показывать этого \n  сотрудника в таблице, сделав его неактивным.\n При удалении, потеряется вся информация о нем, в том числе все звонки\n от этого сотрудника.\n Вы действительно желаете его удалить ", "Удаление сотрудника", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                try
                {


                    OleDbCommand Cmd_DelContact = new OleDbCommand(" delete from contact where id=?", global_connect);
                    // The row to delete is taken from the ID column of Grid_Contact.CurrentRow.
                    Cmd_DelContact.Parameters.AddWithValue("?", Grid_Contact.CurrentRow.Cells["ID"].Value);
                    Cmd_DelContact.ExecuteNonQuery();
                    RefreshCallsOrg(sender, e);
                }
                catch (Exception exp)
                { MessageBox.Show("Невозможно удалить: " + exp.Message.ToString()); }
            }
        }

        /// <summary>
        /// The key is matched by its enum name, so only the Delete key starts a deletion. It goes
        /// through the same guard and confirmation as the other paths.
        /// </summary>
        private void Grid_Contact_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Delete") DelContactOrg(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the name search from a KeyUp handler. Key value 37 closes the drop-down. While the
        /// list is closed, key value 13 queries CONTACT and opens the list with the matches. Keys
        /// pressed while the list is open do nothing further.
        /// </summary>
        private void comboBoxContact_org_Find_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue.Equals(37))
            {
                comboBoxContact_org_Find.DroppedDown = false;
            }
            if (!comboBoxContact_org_Find.DroppedDown)
            {
                if (e.KeyValue.Equals(13))
                {
                    string find = comboBoxContact_org_Find.Text.ToString();
                    Global_Connect();
                    try //в случае отсутствия соединения с сервером SQL
                    {
                        // The using block disposes global_connect when the block ends.
                        using (global_connect)
                        {
                            // Matching is a case-insensitive substring search: both sides go
                            // through upper() and the typed text is wrapped in %. Example: typing
                            // "ива" sends "%ива%" and finds any NAME that contains it, in any
                            // case.
                            Cmd_ComBox_Org = new OleDbCommand("Select ID, ORGANIZATION_ID, NAME from CONTACT where upper(NAME ) like upper(? ) order by NAME",global_connect);
                            Cmd_ComBox_Org.Parameters.AddWithValue("?", "%" + find + "%");
                            ComBox_ORg_reader = Cmd_ComBox_Org.ExecuteReader();
                            DS_ComBox_Cont.DataSource = ComBox_ORg_reader;
                            comboBoxContact_org_Find.DisplayMember = "NAME";
                            comboBoxContact_org_Find.ValueMember = "ID";
                            comboBoxContact_org_Find.DroppedDown = true;

                        }

                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show("Список пользователей" + exp.Message);
                    }

                }
            }
        }

        /// <summary>
        /// Jumps to the chosen contact. It looks up the contact's ORGANIZATION_ID, selects that
        /// organization in TreeOrgList, and runs TreeOrgList_AfterSelect for it. It then selects
        /// the contact's row in Grid_Contact and focuses the grid.
        /// </summary>
        private void comboBoxContact_org_Find_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBoxContact_org_Find.SelectedValue != null)
            {
                Global_Connect();
                OleDbCommand SEL_ORG_FIND = new OleDbCommand("select ORGANIZATION_ID from CONTACT where id=?", global_connect);
                SEL_ORG_FIND.Parameters.AddWithValue("?", comboBoxContact_org_Find.SelectedValue);
                OleDbDataReader SEL_ORG_FIND_Reader = SEL_ORG_FIND.ExecuteReader();
                SEL_ORG_FIND_Reader.Read();
                // Nodes.Find searches every level by node Name, which holds the organization id. A
                // NULL organization yields an empty array, as does an id with no node, and both
                // cases end with a message.
                TreeNode[] orgNodes = SEL_ORG_FIND_Reader[0] is DBNull ? new TreeNode[0] : TreeOrgList.Nodes.Find(SEL_ORG_FIND_Reader[0].ToString(), true);
                SEL_ORG_FIND_Reader.Close();
                if (orgNodes.Length == 0)
                {
                    MessageBox.Show("Организация сотрудника не показана в дереве организаций");
                    return;
                }
                // SelectedNode is cleared before being set. The AfterSelect handler is then called
                // directly with the found node, so its work is done before the grid rows are
                // searched below.
                TreeOrgList.SelectedNode = null;
                TreeNode curnode = orgNodes[0];
                TreeOrgList.SelectedNode = curnode;
                TreeOrgList_AfterSelect(null, new TreeViewEventArgs(curnode));
                Grid_Contact.ClearSelection(); // Mono не снимает выбор с первой строки при выборе другой (MultiSelect = false)
                // Rows are compared by the string form of their ID with the chosen id. Every
                // matching row is selected, together with its FIO cell.
                foreach (DataGridViewRow item in Grid_Contact.Rows)
                {
                    if (item.Cells["ID"].Value.ToString() == comboBoxContact_org_Find.SelectedValue.ToString())
                    {
                        item.Selected = true;
                        item.Cells["FIO"].Selected = true;
                    }
                }
                Grid_Contact.Focus();
            }
        } // поиск по ComboBox

        /// <summary>
        /// Opens the edit dialog for Grid_Contact.CurrentRow; the clicked row and column in the
        /// event args are not used.
        /// </summary>
        private void Grid_Contact_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            EditContactOrg(sender, EventArgs.Empty);
        }
        #endregion

        #region Label_TreeList
/// <summary>
/// Fills DG_Contract_Property with label/value rows for the node picked in the contract tree. The
/// node's ImageIndex selects the kind: 0 is a contract, 1 a contract document, and 3 a product line
/// of a contract. The node's Name is the record id, and any other image index leaves the grid as it
/// was.
/// </summary>
private void Contract_Org_Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {   
            Global_Connect();
            // One two-item array is reused for every row. DataGridViewRowCollection.Add copies the
            // values into the new row's cells, so overwriting the array later does not change rows
            // already added.
            string[] arr_fields = {"",""};
            try
            {
                Global_Connect();
                using (global_connect)
                {
                    
                    // Contract branch: left joins bring in the closing period and status names, so
                    // a contract without them still returns a row, with those values empty. Every
                    // branch clears the grid before it queries.
                    if (e.Node.ImageIndex == 0)
                    {
                        DG_Contract_Property.Rows.Clear();
                        arr_fields[0] = "Договор №";
                        //заполнение свойств выбранного контракта:
                        OleDbCommand   Cmd_Contract_Property = new OleDbCommand("select " +
                                                                                    "contract.id, " + 
                                                                                    "contract.number, " +
                                                                                    "contract.date_contr, " +
                                                                                    "contract.sum_contr, " +
                                                                                    "contract.avans, " +
                                                                                    "contract.act_begin, " +
                                                                                    "contract.act_end, " +
                                                                                    "contract.sum_avans, " +
                                                                                    "period_closing.period_closing, " +
                                                                                    "status_contract.status_contract " +
                                                                                "from contract " +
                                                                                "left join period_closing on period_closing.id=contract.id_period_closing " +
                                                                                "left join status_contract on status_contract.id=contract.id_status_contract " +
                                                                                "where contract.id= ?", global_connect);
                        Cmd_Contract_Property.Parameters.AddWithValue("?", e.Node.Name.ToString());
                        OleDbDataReader Contract_Proterty_Reader = Cmd_Contract_Property.ExecuteReader();
                        while (Contract_Proterty_Reader.Read())
                        {
                            arr_fields[0] = "Договор №";
                            arr_fields[1] = Contract_Proterty_Reader["NUMBER"].ToString();
                            DG_Contract_Property.Rows.Add(arr_fields);
                            arr_fields[0] = "Дата подписания";
                            // Dates go through ToString and then Convert.ToDateTime. A NULL date
                            // becomes an empty string, which throws; the catch below reports it
                            // and leaves the rows added so far.
                            arr_fields[1] = Convert.ToDateTime( Contract_Proterty_Reader["date_contr"].ToString()).ToShortDateString();
                            DG_Contract_Property.Rows.Add(arr_fields);
                            arr_fields[0] = "Сумма договора";
                            arr_fields[1] = Contract_Proterty_Reader["sum_contr"].ToString();
                            DG_Contract_Property.Rows.Add(arr_fields);
                            arr_fields[0] = "Аванс";
                            // AVANS holds "T" when there is an advance; anything else, NULL
                            // included, is shown as "Нет".
                            if (Contract_Proterty_Reader["AVANS"].Equals("T")) arr_fields[1] = "Есть";
                            else arr_fields[1] = "Нет";
                            DG_Contract_Property.Rows.Add(arr_fields);
                            arr_fields[0] = "Сумма аванса";
                            // The advance amount is shown with a percent sign, so a stored 30
                            // appears as "30%".
                            arr_fields[1] = Contract_Proterty_Reader["sum_avans"].ToString() + "%";
                            DG_Contract_Property.Rows.Add(arr_fields);
                            arr_fields[0] = "Действует с";
                            arr_fields[1] = Convert.ToDateTime(Contract_Proterty_Reader["act_begin"].ToString()).ToShortDateString();
                            DG_Contract_Property.Rows.Add(arr_fields);
                            arr_fields[0] = "По";
                            arr_fields[1] = Convert.ToDateTime(Contract_Proterty_Reader["act_end"].ToString()).ToShortDateString();
                            DG_Contract_Property.Rows.Add(arr_fields);
                            arr_fields[0] = "Период закрытия";
                            arr_fields[1] = Contract_Proterty_Reader["period_closing"].ToString();
                            DG_Contract_Property.Rows.Add(arr_fields);
                            arr_fields[0] = "Статус контракта";
                            arr_fields[1] = Contract_Proterty_Reader["status_contract"].ToString();
                            DG_Contract_Property.Rows.Add(arr_fields);
                        }
                    }
                    // Document branch: the first label is the type_doc name followed by " №", and
                    // the rows that follow cover the date, status, amount and payment.
                    if (e.Node.ImageIndex == 1)
                    {
                        DG_Contract_Property.Rows.Clear();
                        //заполнение свойств выбранного Документа:
                        OleDbCommand Cmd_Docs_Property = new OleDbCommand(  "select " +  
                                                                                "contract_docs.id, " +
                                                                                "contract_docs.num_doc, " +
                                                                                "contract_docs.sum_doc, " +
                                                                                "contract_docs.oplata_sum, " +
                                                                                "contract_docs.oplata_date, " +
                                                                                "status_doc.status_doc, " +  
                                                                                "contract_docs.date_doc, "+
                                                                                "type_doc.type_doc " +
                                                                            "from contract_docs " +
                                                                            "left join type_doc on type_doc.id=contract_docs.id_type_doc " +
                                                                            "left join status_doc on status_doc.id=contract_docs.id_status_doc " + 
                                                                            "where contract_docs.id=?", global_connect);
                        Cmd_Docs_Property.Parameters.AddWithValue("?", e.Node.Name.ToString());
                        OleDbDataReader Docs_Proterty_Reader = Cmd_Docs_Property.ExecuteReader();
                        while (Docs_Proterty_Reader.Read())
                        {
                            arr_fields[0] = Docs_Proterty_Reader["TYPE_DOC"].ToString() + " №";
                            arr_fields[1] = Docs_Proterty_Reader["num_doc"].ToString();
                            DG_Contract_Property.Rows.Add(arr_fields);
                            arr_fields[0] = "Дата";
                            arr_fields[1] = Convert.ToDateTime(Docs_Proterty_Reader["date_doc"].ToString()).ToShortDateString();
                            DG_Contract_Property.Rows.Add(arr_fields);
                            arr_fields[0] = "Статус";
                            arr_fields[1] = Docs_Proterty_Reader["STATUS_DOC"].ToString();
                            DG_Contract_Property.Rows.Add(arr_fields);
                            arr_fields[0] = "Сумма документа";
                            arr_fields[1] = Docs_Proterty_Reader["sum_doc"].ToString();
                            DG_Contract_Property.Rows.Add(arr_fields);
                            // The payment date is the only date checked for empty text first, so a
                            // document with no payment date shows a blank payment row instead of
                            // throwing.
                            if (Docs_Proterty_Reader["oplata_date"].ToString() != "")
                            {
                                arr_fields[0] = "Оплата";
                                arr_fields[1] = Convert.ToDateTime(Docs_Proterty_Reader["oplata_date"].ToString()).ToShortDateString();
                            }
                            else
                            {
                                arr_fields[0] = "Оплата";
                                arr_fields[1] = "";
                            }
                            DG_Contract_Property.Rows.Add(arr_fields);
                            arr_fields[0] = "Сумма оплаты";
                            arr_fields[1] = Docs_Proterty_Reader["oplata_sum"].ToString();
                            DG_Contract_Property.Rows.Add(arr_fields);
                            
                        }
                    }
                    // Product-line branch: shows the product name and the number of workstations
                    // for the list_contract_service row named by the node.
                    if (e.Node.ImageIndex == 3)
                    {
                        DG_Contract_Property.Rows.Clear();
                        //заполнение свойств выбранного продукта в договоре:
                        OleDbCommand Cmd_Prod_Property = new OleDbCommand(" select contract_service.contract_service, " +
                                                                                " list_contract_service.id, " +
                                                                                " product.name_product, " +
                                                                                " work_station  from list_contract_service " +
                                                                            "left join contract_service on contract_service.id=list_contract_service.id_contract_service " +
                                                                            "left join product on product.id=list_contract_service.id_product  " +
                                                                            "where list_contract_service.id=?", global_connect);
                        Cmd_Prod_Property.Parameters.AddWithValue("?", e.Node.Name.ToString());
                        OleDbDataReader Prod_Proterty_Reader = Cmd_Prod_Property.ExecuteReader();
                        while (Prod_Proterty_Reader.Read())
                        {
                            arr_fields[0] = "Продукт";
                            arr_fields[1] = Prod_Proterty_Reader["name_product"].ToString();
                            DG_Contract_Property.Rows.Add(arr_fields);
                            arr_fields[0] = "Количество рабочих мест";
                            arr_fields[1] = Prod_Proterty_Reader["work_station"].ToString();
                            DG_Contract_Property.Rows.Add(arr_fields);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any failure in a branch, including a date that cannot be parsed, shows a single
                // message with the exception text.
                MessageBox.Show("Построение списка свойств контракта " + exp.Message);
            }
        }// Отображение Свойст в поле

        #endregion

        #region NEW_CONTRACT

        /// <summary>
        /// Prepares and shows the NewContractOrg dialog. It loads organizations sorted by name,
        /// closing periods and contract statuses into the dialog's binding sources, and preselects
        /// the organization chosen in the tree. It sets EditMode to 1 and, once the dialog closes,
        /// refreshes through RefreshCallsOrg whatever the dialog's result.
        /// </summary>
        private void NewContractOrg(object sender, EventArgs e)
        {
            NewContractOrg NewContractOrgForm = new NewContractOrg();
            Global_Connect();
            // This list uses the same lvl filter as the edit dialog, but here it is ordered by
            // org_name.
            Cmd_ORG_INFO = new OleDbCommand("select org_name, id from organization where lvl is not null order by org_name ", global_connect);
            ORG_INFO_reader = Cmd_ORG_INFO.ExecuteReader();

            NewContractOrgForm.DS_Organization.DataSource = ORG_INFO_reader;
            ORG_INFO_reader.Close();
            NewContractOrgForm.CB_Org.DisplayMember = "ORG_NAME";
            NewContractOrgForm.CB_Org.ValueMember = "ID";

            // As in EditContactOrg, the tree node's Name must parse as an integer id.
            if (TreeOrgList.SelectedNode != null) NewContractOrgForm.CB_Org.SelectedValue = Convert.ToInt32(TreeOrgList.SelectedNode.Name);

            // Each lookup follows the same order: execute the reader, assign it to the binding
            // source, close it, then set the display and value members.
            OleDbCommand Cmd_Period_Closing = new OleDbCommand("select PERIOD_CLOSING, ID from PERIOD_CLOSING ", global_connect);
            OleDbDataReader Period_Closing_reader = Cmd_Period_Closing.ExecuteReader();
            NewContractOrgForm.DS_Period_Closing.DataSource = Period_Closing_reader;
            Period_Closing_reader.Close();
            NewContractOrgForm.CB_Period_Closing.DisplayMember = "PERIOD_CLOSING";
            NewContractOrgForm.CB_Period_Closing.ValueMember = "ID";

            OleDbCommand Cmd_Status = new OleDbCommand("select Status_Contract, ID from Status_Contract ", global_connect);
            OleDbDataReader Status_reader = Cmd_Status.ExecuteReader();
            NewContractOrgForm.DS_Status.DataSource = Status_reader;
            Status_reader.Close();
            NewContractOrgForm.CB_Status.DisplayMember = "Status_Contract";
            NewContractOrgForm.CB_Status.ValueMember = "ID";
            NewContractOrgForm.EditMode = 1;
            NewContractOrgForm.ShowDialog();
            RefreshCallsOrg(sender, e);
        }
        #endregion
        
    }

}
