/*
 * Adds, edits and deletes call records from the calendar tab's call grid, and exports the call and
 * contact grids to Excel. Add and edit follow the same path. They fill a NewCall dialog's combo
 * boxes from lookup tables over the shared global_connect and show it modally. Names typed that
 * are not in a list are listed in an AddingItems confirmation tree, then inserted, and their keys
 * are read back with max(id). The keys are spliced into an insert or update on the call table, and
 * the text fields are passed as positional OleDb parameters. Every change ends by reloading both
 * the organization and calendar call views.
 */
using System;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Drawing.Printing;


using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;

using System.Text;

namespace Phone
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Opens the current GridCalls row in a NewCall dialog filled with that row's values. On OK
        /// it writes the changes back with one UPDATE on the call table, first inserting any lookup
        /// values the user typed that are not in a list. It is also reached from a double click in
        /// the grid, and it calls itself again when the confirmation of new values is cancelled.
        /// </summary>
        void EditCallCalend(object sender, EventArgs e)
        {
            //Редактирование выбранного звонка
            if (GridCalls.RowCount <= 0)
            {
                // An empty grid has no CurrentRow to read, so the method stops before any cell
                // access.
                MessageBox.Show("Выберете звонок для редактирования");
                return;
            }

            // A call can be edited when it has no owner (PEOPLE_ID is DBNull), when the current
            // user owns it, or when the user's access code is 1. For example, user 5 with access
            // code 2 is refused a row whose owner is 7.
            if (((GridCalls.CurrentRow.Cells["PEOPLE_ID_GC"].Value != DBNull.Value)
                && (Convert.ToInt32(GridCalls.CurrentRow.Cells["PEOPLE_ID_GC"].Value) != ID_PEOPLE_CURRENT))
                && (ACCESS_COD_CURRENT != 1))
            {
                MessageBox.Show("Вам не разрешено редактировать эту запись");
                return;
            }

            NewCall my_edit = new NewCall();
            my_edit.Text = "Редактирование звонка";
            // The connection is prepared before the lookup queries, since every command in this
            // method runs on global_connect.
            Global_Connect();
            // Only organizations with a non-null lvl are listed. Organizations created further
            // down get lvl 0, so they show up here the next time.
            Cmd_ORG_INFO = new OleDbCommand("select org_name, id from organization where lvl is not null order by org_name", global_connect);
            ORG_INFO_reader = Cmd_ORG_INFO.ExecuteReader();
            my_edit.DS_Organization.DataSource = ORG_INFO_reader;
            // The reader is closed right after it is bound, before the next command runs on the
            // same connection.
            ORG_INFO_reader.Close();
            my_edit.CB_Org.DisplayMember = "ORG_NAME";
            my_edit.CB_Org.ValueMember = "ID";
            // SelectedValue is set only after DisplayMember and ValueMember, so the ID from the
            // row is matched against the ID column of the list.
            my_edit.CB_Org.SelectedValue = GridCalls.CurrentRow.Cells["ID_ORG_GC"].Value;

            string own_contact_cond;

            // When the call has a contact, an extra OR condition keeps that contact in the list
            // even if it is not linked to the call's organization. For example, contact 15 gives "
            // OR ID=15".
            if (GridCalls.CurrentRow.Cells["ID_CONTACT_GC"].Value.ToString().Equals(""))
                own_contact_cond = "";
            else
                own_contact_cond = " OR ID=" + GridCalls.CurrentRow.Cells["ID_CONTACT_GC"].Value.ToString();

            OleDbDataReader comm_cont_reader;
            OleDbCommand comm_cont;

            // A call without a contact gets every contact in the list. A call with a contact gets
            // the organization's contacts plus its own.
            if (GridCalls.CurrentRow.Cells["ID_CONTACT_GC"].Value.ToString().Equals(""))
            {
                comm_cont = new OleDbCommand("select NAME,ID from CONTACT", global_connect);
                comm_cont_reader = comm_cont.ExecuteReader();
                my_edit.DS_Contact.DataSource = comm_cont_reader;
            }
            else
            {
                comm_cont = new OleDbCommand("select NAME,ID from CONTACT where ORGANIZATION_ID=?" + own_contact_cond, global_connect);
                // OleDb binds parameters by position, so this value fills the single ?
                // placeholder. The parameter name is only a label.
                comm_cont.Parameters.AddWithValue("@organization_id", GridCalls.CurrentRow.Cells["ID_ORG_GC"].Value);
                comm_cont_reader = comm_cont.ExecuteReader();
                my_edit.DS_Contact.DataSource = comm_cont_reader;
            }            

            // Display and value members are set, and the stored contact is selected, only when the
            // query returned rows. Otherwise the contact combo is left unconfigured.
            if (comm_cont_reader.HasRows)
            {
                my_edit.CB_Contact.DisplayMember = "NAME";
                my_edit.CB_Contact.ValueMember = "ID";
                my_edit.CB_Contact.SelectedValue = GridCalls.CurrentRow.Cells["ID_CONTACT_GC"].Value;
            }
            // The contact reader must be closed here because the service query below runs on the
            // same connection.
            comm_cont_reader.Close();

            // Service, product and importance lists are loaded the same way: query, bind, close,
            // set members, then select the value stored in the row.
            OleDbCommand comm_serv = new OleDbCommand("select Service,ID from Service", global_connect);
            OleDbDataReader comm_serv_reader = comm_serv.ExecuteReader();
            my_edit.DS_Service.DataSource = comm_serv_reader;
            comm_serv_reader.Close();
            my_edit.CB_Service.DisplayMember = "Service";
            my_edit.CB_Service.ValueMember = "ID";
            my_edit.CB_Service.SelectedValue = GridCalls.CurrentRow.Cells["SERVICE_ID_GC"].Value;

            OleDbCommand comm_prod = new OleDbCommand("select NAME_PRODUCT, ID from PRODUCT", global_connect);
            OleDbDataReader comm_prod_reader = comm_prod.ExecuteReader();
            my_edit.DS_Product.DataSource = comm_prod_reader;
            comm_prod_reader.Close();
            my_edit.CB_Product.DisplayMember = "NAME_PRODUCT";
            my_edit.CB_Product.ValueMember = "ID";
            my_edit.CB_Product.SelectedValue = GridCalls.CurrentRow.Cells["ID_PRODUCT_GC"].Value;

            // The version combo is not filled from a query in this method. Only its selected value
            // is taken from the row.
            my_edit.CB_Version.SelectedValue = GridCalls.CurrentRow.Cells["ID_VERSION_GC"].Value;

            OleDbCommand comm_import = new OleDbCommand("select IMPORTANCE, ID from IMPORTANCE", global_connect);
            OleDbDataReader comm_import_reader = comm_import.ExecuteReader();
            my_edit.DS_Importance.DataSource = comm_import_reader;
            comm_import_reader.Close();
            my_edit.CB_Importance.DisplayMember = "IMPORTANCE";
            my_edit.CB_Importance.ValueMember = "ID";
            my_edit.CB_Importance.SelectedValue = GridCalls.CurrentRow.Cells["ID_IMPORTANCE_GC"].Value;

            // The stored service time may be empty or not numeric. Any conversion error falls back
            // to 0 instead of stopping the edit.
            try
            {
                my_edit.CALL_SERV_TIME.Value = Convert.ToInt32(GridCalls.CurrentRow.Cells["CALL_SERV_TIME_GC"].Value);
            }
            catch {
                my_edit.CALL_SERV_TIME.Value = 0;
            }

            // Date and time are copied as text, so the pickers parse whatever string form the grid
            // cells hold.
            my_edit.dateTimePicker1.Text = GridCalls.CurrentRow.Cells["CALL_DATE_GC"].Value.ToString();
            my_edit.dateTimePicker2.Text = GridCalls.CurrentRow.Cells["CALL_TIME_GC"].Value.ToString();
            
            my_edit.NOTE_CALL.Text = GridCalls.CurrentRow.Cells["NOTE_CALL_GC"].Value.ToString();
            my_edit.pictureBox1.Hide();
            // The dialog is modal, so everything below runs only after the user closes it.
            my_edit.ShowDialog();

            if (my_edit.DialogResult == System.Windows.Forms.DialogResult.OK)
            {                
                // The organization key kept as SQL text, either a number or the word null. It is
                // spliced into the insert of a new contact so the contact is linked to the call's
                // organization.
                string org_id;
                // Each branch below appends one "column=value," piece. The final piece has no
                // trailing comma and ends with the WHERE clause, so the pieces have to be appended
                // in the order shown.
                StringBuilder call_comm = new StringBuilder("update call set ");

                //Добавление нового элемента
                AddingItems win = new AddingItems();
                // Set when at least one combo holds typed text that matches no list item. Only
                // then is the confirmation window shown.
                bool al_find = false;  //переменная на проверку, записана ли хоть одна из величин

                TreeNode add_node;
                
                // A null SelectedValue together with non-empty text means the user typed a name
                // that is not in the list. That is the test every category below uses to decide
                // that a new row must be created.
                if ((my_edit.CB_Org.SelectedValue == null) && (my_edit.CB_Org.Text !=""))
                {
                    // Each new value becomes a top-level category node with one child holding the
                    // typed text. Image indexes 0 and 1 tell category nodes from value nodes.
                    add_node = win.TreeAddings.Nodes.Add("1", "Организации", 0, 0);
                    add_node.Nodes.Add("1", my_edit.CB_Org.Text.ToString(), 1, 1);
                    al_find = true;
                }
                // The single & here evaluates both comparisons, and the result is the same as with
                // &&, since neither side has side effects.
                if (my_edit.CB_Contact.SelectedValue == null & my_edit.CB_Contact.Text != "")
                {
                    add_node = win.TreeAddings.Nodes.Add("1", "Контакты", 0, 0);
                    add_node.Nodes.Add("1", my_edit.CB_Contact.Text, 1, 1);
                    al_find = true;
                }
                if (my_edit.CB_Service.SelectedValue == null & my_edit.CB_Service.Text != "")
                {
                    add_node = win.TreeAddings.Nodes.Add("1", "Вид работ", 0, 0);
                    add_node.Nodes.Add("1", my_edit.CB_Service.Text.ToString(), 1, 1);
                    al_find = true;
                }
                if (my_edit.CB_Importance.SelectedValue == null & my_edit.CB_Importance.Text != "")
                {
                    add_node = win.TreeAddings.Nodes.Add("1", "Категории", 0, 0);
                    add_node.Nodes.Add("1", my_edit.CB_Importance.Text.ToString(), 1, 1);
                    al_find = true;
                }
                if (my_edit.CB_Product.SelectedValue == null && my_edit.CB_Product.Text != "")
                {
                    add_node = win.TreeAddings.Nodes.Add("1", "Проекты", 0, 0);
                    add_node.Nodes.Add("1", my_edit.CB_Product.Text.ToString(), 1, 1);
                    al_find = true;
                }
                // Version is listed on its own, but it is written together with the product
                // further down.
                if (my_edit.CB_Version.SelectedValue == null && my_edit.CB_Version.Text != "")
                {
                    add_node = win.TreeAddings.Nodes.Add("1", "Версии", 0, 0);
                    add_node.Nodes.Add("1", my_edit.CB_Version.Text.ToString(), 1, 1);
                    al_find = true;
                }

                // The confirmation tree is expanded so that every new value is visible at once.
                if (al_find)
                {
                    win.TreeAddings.ExpandAll();
                    win.ShowDialog();

                    // On Cancel the whole edit starts again from the grid row, and the user's
                    // changes in the dialog are discarded. The return keeps this outer call from
                    // writing anything after the nested one finishes.
                    if (win.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                    {
                        EditCallCalend(sender, e);
                        return;
                    }
                }

                  //добавление значения в таблицу организаций
                if ((my_edit.CB_Org.SelectedValue == null) && (my_edit.CB_Org.Text != ""))
                {
                    // A new organization gets lvl 0 and office_cod 0, which makes it pass the "lvl
                    // is not null" filter used to list organizations.
                    OleDbCommand comm_org_insert = new OleDbCommand("insert into organization(org_name,lvl,office_cod) values (?,0,0)", global_connect);
                    comm_org_insert.Parameters.AddWithValue("@org_name", my_edit.CB_Org.Text);
                    // The new key is taken as the largest ID in the table, read just after the
                    // insert.
                    OleDbCommand comm_org_get_id = new OleDbCommand("select max(id) as max_id from organization", global_connect);

                    comm_org_insert.ExecuteNonQuery();
                    OleDbDataReader comm_org_get_id_reader = comm_org_get_id.ExecuteReader();
                    // Read moves to the single row that the aggregate returns, before max_id is
                    // accessed.
                    comm_org_get_id_reader.Read();

                    call_comm.Append(" org_id=" + comm_org_get_id_reader["max_id"].ToString() + ",");
                    org_id = comm_org_get_id_reader["max_id"].ToString();
                    comm_org_get_id_reader.Close();
                } else if (my_edit.CB_Org.Text == "") {
                    call_comm.Append(" org_id=null,");
                    org_id = "null";
                }
                else
                {
                    // An existing organization chosen from the list: its ID is used as it is.
                    call_comm.Append(" org_id=" + my_edit.CB_Org.SelectedValue.ToString() + ",");
                    org_id = my_edit.CB_Org.SelectedValue.ToString();
                }

                
                if ((my_edit.CB_Contact.SelectedValue == null) && (my_edit.CB_Contact.Text != ""))
                {
                    // The contact's organization comes from org_id, so the organization branch
                    // above must run first. The typed text fills both NAME and NAME_SH.
                    OleDbCommand comm_cont_insert = new OleDbCommand("insert into contact(NAME,NAME_SH,ORGANIZATION_ID) values (?,?, " + org_id + ")", global_connect);
                    comm_cont_insert.Parameters.AddWithValue("@name", my_edit.CB_Contact.Text);
                    comm_cont_insert.Parameters.AddWithValue("@name_sh", my_edit.CB_Contact.Text);
                    OleDbCommand comm_cont_get_id = new OleDbCommand("select max(id) as max_id from contact", global_connect);

                    comm_cont_insert.ExecuteNonQuery();
                    OleDbDataReader comm_cont_get_id_reader = comm_cont_get_id.ExecuteReader();
                    comm_cont_get_id_reader.Read();

                    call_comm.Append(" contact_id=" + comm_cont_get_id_reader["max_id"].ToString() + ",");
                    comm_cont_get_id_reader.Close();
                }
                else if (my_edit.CB_Contact.Text =="")
                    call_comm.Append(" contact_id=null,");
                else
                    call_comm.Append(" contact_id=" + my_edit.CB_Contact.SelectedValue.ToString() + ",");
                
                 
                // Service and importance follow the same three cases: typed new value inserted and
                // its max(id) used, empty box written as null, or the selected ID written.
                if ((my_edit.CB_Service.SelectedValue == null) && (my_edit.CB_Service.Text != ""))
                {
                    OleDbCommand comm_serv_insert = new OleDbCommand("insert into SERVICE (SERVICE) values (?)", global_connect);
                    comm_serv_insert.Parameters.AddWithValue("@service", my_edit.CB_Service.Text);
                    OleDbCommand comm_serv_get_id = new OleDbCommand("select max(id) as max_id from service", global_connect);

                    comm_serv_insert.ExecuteNonQuery();
                    OleDbDataReader comm_serv_get_id_reader = comm_serv_get_id.ExecuteReader();
                    comm_serv_get_id_reader.Read();

                    call_comm.Append(" service_id=" + comm_serv_get_id_reader["max_id"].ToString() + ",");
                    comm_serv_get_id_reader.Close();
                }
                else if (my_edit.CB_Service.Text == "")
                    call_comm.Append(" service_id=null,");
                else
                    call_comm.Append(" service_id=" + my_edit.CB_Service.SelectedValue.ToString() + ",");


                if ((my_edit.CB_Importance.SelectedValue == null) && (my_edit.CB_Importance.Text != ""))
                {
                    OleDbCommand comm_import_insert = new OleDbCommand("insert into Importance (Importance) values (?)", global_connect);
                    comm_import_insert.Parameters.AddWithValue("@importance", my_edit.CB_Importance.Text);
                    OleDbCommand comm_import_get_id = new OleDbCommand("select max(id) as max_id from importance", global_connect);

                    comm_import_insert.ExecuteNonQuery();
                    OleDbDataReader comm_import_get_id_reader = comm_import_get_id.ExecuteReader();
                    comm_import_get_id_reader.Read();

                    call_comm.Append(" importance_id=" + comm_import_get_id_reader["max_id"].ToString()+",");
                    comm_import_get_id_reader.Close();
                }
                else if (my_edit.CB_Importance.Text == "")
                    call_comm.Append(" importance_id=null,");
                else
                    call_comm.Append(" importance_id=" + my_edit.CB_Importance.SelectedValue.ToString() + ",");


                // Product and version are handled together because a new version row needs a
                // product ID. When the product is new, its reader stays open until the version is
                // settled.
                if ((my_edit.CB_Product.SelectedValue == null) && (my_edit.CB_Product.Text != ""))
                {
                    OleDbCommand comm_prod_insert = new OleDbCommand("insert into PRODUCT(NAME_PRODUCT) values (?)", global_connect);
                    comm_prod_insert.Parameters.AddWithValue("@name_product", my_edit.CB_Product.Text);
                    OleDbCommand comm_prod_get_id = new OleDbCommand("select max(id) as max_id from product", global_connect);

                    comm_prod_insert.ExecuteNonQuery();
                    OleDbDataReader comm_prod_get_id_reader = comm_prod_get_id.ExecuteReader();
                    comm_prod_get_id_reader.Read();

                    call_comm.Append(" product_id=" + comm_prod_get_id_reader["max_id"].ToString() + ",");

                    if ((my_edit.CB_Version.SelectedValue == null)& (my_edit.CB_Version.Text != ""))
                    {
                        // The new version is linked to the product just inserted, whose max_id is
                        // still readable from the open reader.
                        OleDbCommand comm_version_insert = new OleDbCommand("insert into VERSION(VERSION,PRODUCT_ID) values (?," 
                            + comm_prod_get_id_reader["max_id"].ToString() + ")", global_connect);
                        comm_version_insert.Parameters.AddWithValue("@version", my_edit.CB_Version.Text);
                        OleDbCommand comm_version_get_id = new OleDbCommand("select max(id) as max_id from version", global_connect);

                        comm_version_insert.ExecuteNonQuery();
                        OleDbDataReader comm_version_get_id_reader = comm_version_get_id.ExecuteReader();
                        comm_version_get_id_reader.Read();

                        call_comm.Append(" version_id=" + comm_version_get_id_reader["max_id"].ToString() + ",");
                        comm_version_get_id_reader.Close();
                    }
                    else if(my_edit.CB_Version.Text == "")
                        call_comm.Append("version_id=null,");
                    else
                        call_comm.Append(" version_id=" + my_edit.CB_Version.SelectedValue.ToString() + ",");
                    // The product reader is closed only here, after its max_id has also been used
                    // for the version.
                    comm_prod_get_id_reader.Close();
                }
                else if (my_edit.CB_Product.Text == "")
                    call_comm.Append("version_id=null, product_id=null,");
                else
                {
                    // Existing product with a typed version: the version is inserted under the
                    // selected product's ID, and both IDs are appended in one piece.
                    if ((my_edit.CB_Version.SelectedValue == null)&(my_edit.CB_Version.Text != ""))
                    {
                        OleDbCommand comm_version_insert = new OleDbCommand("insert into VERSION(VERSION,PRODUCT_ID) values (?," 
                            + my_edit.CB_Product.SelectedValue.ToString() + ")", global_connect);
                        comm_version_insert.Parameters.AddWithValue("@version", my_edit.CB_Version.Text);
                        OleDbCommand comm_version_get_id = new OleDbCommand("select max(id) as max_id from version", global_connect);

                        comm_version_insert.ExecuteNonQuery();
                        OleDbDataReader comm_version_get_id_reader = comm_version_get_id.ExecuteReader();
                        comm_version_get_id_reader.Read();

                        call_comm.Append(" product_id=" + my_edit.CB_Product.SelectedValue.ToString() + ", version_id=" +
                                comm_version_get_id_reader["max_id"].ToString() + ",");
                        comm_version_get_id_reader.Close();
                    }
                    else if(my_edit.CB_Version.Text=="")
                        call_comm.Append(" product_id=" + my_edit.CB_Product.SelectedValue.ToString() + ", version_id=null,");
                    else
                        call_comm.Append(" product_id=" + my_edit.CB_Product.SelectedValue.ToString() + ", version_id=" +
                                my_edit.CB_Version.SelectedValue.ToString() + ",");
                }
                

                // Closes the statement. The note, date and time go in as placeholders, and
                // PEOPLE_ID is set to the current user, so whoever saves the edit becomes the
                // call's owner. Example result: "update call set  org_id=4, contact_id=null,
                // service_id=2, importance_id=1, product_id=7, version_id=null, NOTE_CALL=?,
                // CALL_DATE=?, CALL_TIME=?,PEOPLE_ID=3, CALL_SERV_TIME=15 where ID=120".
                call_comm.Append(" NOTE_CALL=?,  CALL_DATE=?, CALL_TIME=?,PEOPLE_ID=" 
                    + ID_PEOPLE_CURRENT.ToString()+ ", CALL_SERV_TIME=" + my_edit.CALL_SERV_TIME.Value.ToString() +" where ID=" + 
                    GridCalls.CurrentRow.Cells["ID_CALL_GC"].Value.ToString());

                    OleDbCommand comm_call_update = new OleDbCommand(call_comm.ToString(), global_connect);
                    // Parameters are added in the same order as the three ? marks. Single quotes
                    // in the note are turned into double quotes before saving.
                    comm_call_update.Parameters.AddWithValue("@note_call", my_edit.NOTE_CALL.Text.Replace("'", "\""));
                    comm_call_update.Parameters.AddWithValue("@call_date", my_edit.dateTimePicker1.Text.ToString());
                    comm_call_update.Parameters.AddWithValue("@call_time", my_edit.dateTimePicker2.Text.ToString());
                    comm_call_update.ExecuteNonQuery();

                    // Both views are reloaded so the edited call shows its new values in the
                    // organization and calendar lists.
                    RefreshCallsOrg(sender, EventArgs.Empty);                
                    RefreshCallsCalend(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reloads the calendar call list by running the tree's selection handler again for the
        /// node already selected. Nothing happens when no date node is selected.
        /// </summary>
        void RefreshCallsCalend(object sender, EventArgs e)
        {
            if (TreeCalendar.SelectedNode != null)
            {
                TreeCalendar_AfterSelect(sender, new TreeViewEventArgs(TreeCalendar.SelectedNode));
            }
        }

        /// <summary>
        /// Deletes the current call after an ownership check and a confirmation, then reloads both
        /// call views. It is also reached by pressing Delete in the grid.
        /// </summary>
        void DeleteCallCalend(object sender,EventArgs e)
        { 
            // Both the grid and its binding source must hold rows. Either being empty means there
            // is no call to delete.
            if (GridCalls.RowCount <= 0 || DS_CALLs_Calend.Count <= 0)
            {
                MessageBox.Show("Выберете звонок для удаления");
                return;
            }

            // Uses the same rule as editing: owner-less calls, the user's own calls, or access
            // code 1.
            if (((GridCalls.CurrentRow.Cells["PEOPLE_ID_GC"].Value != DBNull.Value) 
                && (Convert.ToInt32(GridCalls.CurrentRow.Cells["PEOPLE_ID_GC"].Value) != ID_PEOPLE_CURRENT))
                && (ACCESS_COD_CURRENT != 1))
            {
                MessageBox.Show("Вам не разрешено удалить эту запись");
                return;
            }

            Global_Connect();

            // The call is deleted only when the user answers Yes. No leaves the data untouched.
            if (MessageBox.Show(" Вы действительно желаете удалить \n всю информацию о звонке?"
                                                , "Удаление звонка", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // The row is deleted by the ID taken from the hidden ID cell of the current
                    // grid row.
                    OleDbCommand comm_del = new OleDbCommand(" delete from call where id=" + GridCalls.CurrentRow.Cells["ID_CALL_GC"].Value.ToString(), global_connect);
                    comm_del.ExecuteNonQuery();

                    RefreshCallsOrg(sender, e);
                    RefreshCallsCalend(sender, e);
                }
                catch (Exception ex)
                {
                    // Any error from the delete or from the refreshes is shown to the user instead
                    // of stopping the program.
                    MessageBox.Show("Невозможно удалить: " + ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Opens an empty NewCall dialog, pre-filled from the organization tree and contact grid
        /// when they have a selection. On OK it inserts one call row, creating any typed lookup
        /// values first, the same way the edit path does.
        /// </summary>
        void NewCallCalend(object sender, EventArgs e)
        { 
            //добавление звонка
            NewCall my_add = new NewCall();
            Global_Connect();    
            Cmd_ORG_INFO = new OleDbCommand("select org_name, id from organization where lvl is not null order by org_name", global_connect);
            ORG_INFO_reader = Cmd_ORG_INFO.ExecuteReader();
            my_add.DS_Organization.DataSource = ORG_INFO_reader;
            ORG_INFO_reader.Close();
            my_add.CB_Org.DisplayMember = "ORG_NAME";
            my_add.CB_Org.ValueMember = "ID";

            // The selected tree node's Name is parsed as the organization ID. A non-numeric name
            // would throw here.
            if (TreeOrgList.SelectedNode != null)
            {
                my_add.CB_Org.SelectedValue = Convert.ToInt32(TreeOrgList.SelectedNode.Name);

                // Contacts are loaded only for the selected organization. Without a selected node,
                // the contact combo gets no list at all.
                OleDbCommand comm_cont = new OleDbCommand("select NAME,ID from CONTACT where ORGANIZATION_ID=" + TreeOrgList.SelectedNode.Name.ToString(), global_connect);
                OleDbDataReader comm_cont_reader = comm_cont.ExecuteReader();
                my_add.DS_Contact.DataSource = comm_cont_reader;

                if (comm_cont_reader.HasRows)
                {
                    my_add.CB_Contact.DisplayMember = "NAME";
                    my_add.CB_Contact.ValueMember = "ID";
                    // The contact preselected is the current row of the contact grid, not a value
                    // from the tree.
                    my_add.CB_Contact.SelectedValue = Grid_Contact.CurrentRow.Cells["ID"].Value;
                }
                comm_cont_reader.Close();
            }

            OleDbCommand comm_serv = new OleDbCommand("select Service,ID from Service", global_connect);
            OleDbDataReader comm_serv_reader = comm_serv.ExecuteReader();
            my_add.DS_Service.DataSource = comm_serv_reader;
            comm_serv_reader.Close();
            my_add.CB_Service.DisplayMember = "Service";
            my_add.CB_Service.ValueMember = "ID";

            OleDbCommand comm_prod = new OleDbCommand("select NAME_PRODUCT, ID from PRODUCT", global_connect); 
            OleDbDataReader comm_prod_reader = comm_prod.ExecuteReader();
            my_add.DS_Product.DataSource = comm_prod_reader;
            comm_prod_reader.Close();
            my_add.CB_Product.DisplayMember = "NAME_PRODUCT";
            my_add.CB_Product.ValueMember = "ID";

            // When the contact grid has rows, the product and version of its current row are
            // preselected. When it is empty, product ID 28 is selected instead.
            if (Grid_Contact.RowCount > 0 && DS_Contact.Count > 0)
            {
                if (Grid_Contact.CurrentRow.Cells["ID_PROD"].Value != null)
                {
                    my_add.CB_Product.SelectedValue = Grid_Contact.CurrentRow.Cells["ID_PROD"].Value;
                    my_add.CB_Version.SelectedValue = Grid_Contact.CurrentRow.Cells["ID_VERS"].Value;
                }
            }
            else
            {
                my_add.CB_Product.SelectedValue = 28;
            }
            
            OleDbCommand comm_import = new OleDbCommand("select IMPORTANCE, ID from IMPORTANCE", global_connect);
            OleDbDataReader comm_import_reader = comm_import.ExecuteReader();
            my_add.DS_Importance.DataSource = comm_import_reader;
            comm_import_reader.Close();
            my_add.CB_Importance.DisplayMember = "IMPORTANCE";
            my_add.CB_Importance.ValueMember = "ID";

            my_add.pictureBox1.Hide();

            my_add.ShowDialog();
            if (my_add.DialogResult == DialogResult.OK)
            {
                // The column list fixes the order of every value appended below: service time,
                // organization, contact, service, importance, product, version, then three
                // placeholders and the user ID. Example result: "insert into call (...) values
                // (15, 4,null,2,1,7,null,?, ?, ?,3)".
                StringBuilder call_comm = new StringBuilder("insert into call (call_serv_time, org_id, contact_id, service_id, importance_id, product_id, version_id, note_call, call_date, call_time, people_id) values (");
                call_comm.Append( my_add.CALL_SERV_TIME.Value.ToString() + ", ");

                string org_id;

                //Добавление нового элемента
                AddingItems win = new AddingItems();
                // Works as in the edit path: it becomes true when at least one typed value needs
                // confirming.
                bool al_find = false;  //переменная на проверку, записана ли хоть одна из величин

                //организации
                TreeNode add_node;
                if ((my_add.CB_Org.SelectedValue == null) && (my_add.CB_Org.Text != ""))
                {
                    add_node = win.TreeAddings.Nodes.Add("1", "Организации",0, 0);
                    add_node.Nodes.Add("1", my_add.CB_Org.Text.ToString(), 1, 1);
                    al_find = true;
                }

                if ((my_add.CB_Contact.SelectedValue == null)& (my_add.CB_Contact.Text != ""))
                {
                    add_node = win.TreeAddings.Nodes.Add("1", "Контакты", 0, 0);
                    add_node.Nodes.Add("1", my_add.CB_Contact.Text.ToString(), 1, 1);
                    al_find = true;
                }

                if ((my_add.CB_Service.SelectedValue == null) & (my_add.CB_Service.Text != ""))
                {
                    add_node = win.TreeAddings.Nodes.Add("1", "Вид работ", 0, 0);
                    add_node.Nodes.Add("1", my_add.CB_Service.Text.ToString(), 1, 1);
                    al_find = true;
                }

                if ((my_add.CB_Importance.SelectedValue == null)& (my_add.CB_Importance.Text != ""))
                {
                    add_node = win.TreeAddings.Nodes.Add("1", "Категории", 0, 0);
                    add_node.Nodes.Add("1", my_add.CB_Importance.Text.ToString(), 1, 1);
                    al_find = true;
                }

                if ((my_add.CB_Product.SelectedValue == null) & (my_add.CB_Product.Text != ""))
                {
                    add_node = win.TreeAddings.Nodes.Add("1", "Проекты", 0, 0);
                    add_node.Nodes.Add("1", my_add.CB_Product.Text.ToString(), 1, 1);
                    al_find = true;
                }

                if ((my_add.CB_Version.SelectedValue == null) & (my_add.CB_Version.Text != ""))
                {
                    add_node = win.TreeAddings.Nodes.Add("1", "Версии", 0, 0);
                    add_node.Nodes.Add("1", my_add.CB_Version.Text.ToString(), 1, 1);
                    al_find = true;
                }


                if (al_find) {
                    win.TreeAddings.ExpandAll();
                    win.ShowDialog();

                    // On Cancel the add starts over with a fresh, pre-filled dialog, and the typed
                    // values are discarded. The return stops this call from inserting.
                    if (win.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                    {
                        NewCallCalend(sender, e);
                        return;
                    }
                }

                //добавление значения в таблицу организаций
                if ((my_add.CB_Org.SelectedValue == null ) && (my_add.CB_Org.Text != ""))
                {
                    // Also lvl 0 and office_cod 0, so the new organization appears in later
                    // organization lists.
                    OleDbCommand comm_org_insert = new OleDbCommand("insert into organization(org_name,lvl,office_cod) values (?,0,0)", global_connect);
                    comm_org_insert.Parameters.AddWithValue("@org_name", my_add.CB_Org.Text);
                    OleDbCommand comm_org_get_id = new OleDbCommand("select max(id) as max_id from organization", global_connect);

                    comm_org_insert.ExecuteNonQuery();
                    OleDbDataReader comm_org_get_id_reader = comm_org_get_id.ExecuteReader();
                    comm_org_get_id_reader.Read();

                    // Values here have no column names, only a trailing comma, because their
                    // position in the VALUES list decides the column.
                    call_comm.Append(comm_org_get_id_reader["max_id"].ToString() + ",");
                    org_id = comm_org_get_id_reader["max_id"].ToString();
                    comm_org_get_id_reader.Close();
                }
                else if (my_add.CB_Org.Text == "")
                {
                    call_comm.Append("null,");
                    org_id = "null";
                }
                else
                {
                    call_comm.Append(my_add.CB_Org.SelectedValue.ToString() + ",");
                    org_id = my_add.CB_Org.SelectedValue.ToString();
                }

                if ((my_add.CB_Contact.SelectedValue == null) && (my_add.CB_Contact.Text != ""))
                {
                    // Unlike the edit path, a contact created while adding a call also gets NOW
                    // set to 'T'.
                    OleDbCommand comm_cont_insert = new OleDbCommand("insert into contact(NAME,NAME_SH,ORGANIZATION_ID, NOW) values (?,?, " + org_id + ",'T')", global_connect);
                    comm_cont_insert.Parameters.AddWithValue("@name", my_add.CB_Contact.Text);
                    comm_cont_insert.Parameters.AddWithValue("@name_sh", my_add.CB_Contact.Text);
                    OleDbCommand comm_cont_get_id = new OleDbCommand("select max(id) as max_id from contact", global_connect);

                    comm_cont_insert.ExecuteNonQuery();
                    OleDbDataReader comm_cont_get_id_reader = comm_cont_get_id.ExecuteReader();
                    comm_cont_get_id_reader.Read();

                    call_comm.Append(comm_cont_get_id_reader["max_id"].ToString() + ",");
                    comm_cont_get_id_reader.Close();
                }
                else if (my_add.CB_Contact.Text=="")
                {
                    call_comm.Append("null,");
                }
                else
                {
                    call_comm.Append(my_add.CB_Contact.SelectedValue.ToString() + ",");
                }

                if ((my_add.CB_Service.SelectedValue == null) && (my_add.CB_Service.Text != ""))
                {
                    OleDbCommand comm_serv_insert = new OleDbCommand("insert into SERVICE (SERVICE) values (?)", global_connect);
                    comm_serv_insert.Parameters.AddWithValue("@service", my_add.CB_Service.Text);
                    OleDbCommand comm_serv_get_id = new OleDbCommand("select max(id) as max_id from service", global_connect);

                    comm_serv_insert.ExecuteNonQuery();
                    OleDbDataReader comm_serv_get_id_reader = comm_serv_get_id.ExecuteReader();
                    comm_serv_get_id_reader.Read();

                    call_comm.Append(comm_serv_get_id_reader["max_id"].ToString() + ",");
                    comm_serv_get_id_reader.Close();
                }
                else if (my_add.CB_Service.Text == "")
                {
                    call_comm.Append("null,");
                }
                else
                {
                    call_comm.Append(my_add.CB_Service.SelectedValue.ToString() + ",");
                }

                if ((my_add.CB_Importance.SelectedValue == null) && (my_add.CB_Importance.Text != ""))
                {
                    OleDbCommand comm_import_insert = new OleDbCommand("insert into Importance (Importance) values (?)", global_connect);
                    comm_import_insert.Parameters.AddWithValue("@importance", my_add.CB_Importance.Text);
                    OleDbCommand comm_import_get_id = new OleDbCommand("select max(id) as max_id from importance", global_connect);

                    comm_import_insert.ExecuteNonQuery();
                    OleDbDataReader comm_import_get_id_reader = comm_import_get_id.ExecuteReader();
                    comm_import_get_id_reader.Read();

                    call_comm.Append(comm_import_get_id_reader["max_id"].ToString() + ",");
                    comm_import_get_id_reader.Close();
                }
                else if (my_add.CB_Importance.Text == "")
                {
                    call_comm.Append("null,");
                }
                else
                {
                    call_comm.Append(my_add.CB_Importance.SelectedValue.ToString() + ",");
                }

                // Product and version fill two adjacent VALUES positions, so every branch below
                // appends exactly two values.
                if ((my_add.CB_Product.SelectedValue == null) && (my_add.CB_Product.Text != ""))
                {
                    OleDbCommand comm_prod_insert = new OleDbCommand("insert into PRODUCT(NAME_PRODUCT) values (?)", global_connect);
                    comm_prod_insert.Parameters.AddWithValue("@name_product", my_add.CB_Product.Text);
                    OleDbCommand comm_prod_get_id = new OleDbCommand("select max(id) as max_id from product", global_connect);

                    comm_prod_insert.ExecuteNonQuery();
                    OleDbDataReader comm_prod_get_id_reader = comm_prod_get_id.ExecuteReader();
                    comm_prod_get_id_reader.Read();

                    call_comm.Append(comm_prod_get_id_reader["max_id"].ToString() + ",");

                    if ((my_add.CB_Version.SelectedValue == null)& (my_add.CB_Version.Text != ""))
                    {
                        // A new version is tied to the new product through the max_id still held
                        // by the open product reader.
                        OleDbCommand comm_version_insert = new OleDbCommand("insert into VERSION(VERSION,PRODUCT_ID) values (?," 
                            + comm_prod_get_id_reader["max_id"].ToString() + ")", global_connect);
                        comm_version_insert.Parameters.AddWithValue("@version", my_add.CB_Version.Text);
                        OleDbCommand comm_version_get_id = new OleDbCommand("select max(id) as max_id from version", global_connect);

                        comm_version_insert.ExecuteNonQuery();
                        OleDbDataReader comm_version_get_id_reader = comm_version_get_id.ExecuteReader();
                        comm_version_get_id_reader.Read();

                        call_comm.Append(comm_version_get_id_reader["max_id"].ToString() + ",");
                        comm_version_get_id_reader.Close();
                    }
                    else if (my_add.CB_Version.Text == "")
                    {
                        call_comm.Append("null,");
                    }
                    else
                    {
                        call_comm.Append(my_add.CB_Version.SelectedValue.ToString() + ",");
                    }
                    // The product reader is closed after both the product and the version values
                    // have been appended.
                    comm_prod_get_id_reader.Close();
                }
                else if (my_add.CB_Product.Text == "")
                {
                    // An empty product also forces a null version, whatever was typed in the
                    // version box.
                    call_comm.Append("null, null,");
                }
                else
                {
                    // Existing product with a typed version: the version row is inserted under the
                    // selected product's ID.
                    if ((my_add.CB_Version.SelectedValue == null) & (my_add.CB_Version.Text != ""))
                    {
                        OleDbCommand comm_version_insert = new OleDbCommand("insert into VERSION(VERSION,PRODUCT_ID) values (?," 
                            + my_add.CB_Product.SelectedValue.ToString() + ")", global_connect);
                        comm_version_insert.Parameters.AddWithValue("@version", my_add.CB_Version.Text);
                        OleDbCommand comm_version_get_id = new OleDbCommand("select max(id) as max_id from version", global_connect);

                        comm_version_insert.ExecuteNonQuery();
                        OleDbDataReader comm_version_get_id_reader = comm_version_get_id.ExecuteReader();
                        comm_version_get_id_reader.Read();

                        call_comm.Append(my_add.CB_Product.SelectedValue.ToString() + "," +
                                comm_version_get_id_reader["max_id"].ToString() + ",");
                        comm_version_get_id_reader.Close();
                    }
                    else if (my_add.CB_Version.Text == "")
                    {
                        call_comm.Append(my_add.CB_Product.SelectedValue.ToString() + ",null,");
                    }
                    else
                    {
                        call_comm.Append(my_add.CB_Product.SelectedValue.ToString() + ","
                            + my_add.CB_Version.SelectedValue.ToString() + ",");
                    }
                }

                // Three placeholders for note, date and time, then the current user's ID as the
                // owner, closing the VALUES list.
                call_comm.Append("?, ?, ?," 
                    + ID_PEOPLE_CURRENT.ToString()  + ")");

                    OleDbCommand comm_call_insert = new OleDbCommand(call_comm.ToString(), global_connect);
                    // The three parameters are bound in the order of the placeholders. As when
                    // editing, single quotes in the note become double quotes.
                    comm_call_insert.Parameters.AddWithValue("@note_call", my_add.NOTE_CALL.Text.Replace("'","\""));
                    comm_call_insert.Parameters.AddWithValue("@call_date", my_add.dateTimePicker1.Text.ToString());
                    comm_call_insert.Parameters.AddWithValue("@call_time", my_add.dateTimePicker2.Text.ToString());
                    comm_call_insert.ExecuteNonQuery();

                    // Both call views are reloaded so the new call appears wherever its
                    // organization or date is shown.
                    RefreshCallsOrg(sender, EventArgs.Empty);
                    RefreshCallsCalend(sender, EventArgs.Empty);
            }            
        }

        void GridCalls_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double click anywhere on a row opens that row for editing through the same checks
            // as the edit command.
            EditCallCalend(sender, EventArgs.Empty);
        }

        void GridCalls_KeyDown(object sender, KeyEventArgs e)
        {
            // The key's enum name is compared with "Delete", which matches only the Delete key,
            // and then the delete path runs with its checks and confirmation.
            if (e.KeyCode.ToString() == "Delete")
                DeleteCallCalend(sender, EventArgs.Empty);
        }


        void PrintCallsCalend(object sender, EventArgs e)
        {
            // Sends the calendar call grid to Utils.PrintExcelTable with the same number and
            // workbook name used for the contact grid below.
            new Utils().PrintExcelTable(GridCalls, 3, "simple_form.xls");
        }

        void PrintExcelContactOrg_Click(object sender, EventArgs e)
        {
            // Sends the organization tab's contact grid to the same Excel export used for the
            // calls grid.
            new Utils().PrintExcelTable(Grid_Contact, 3, "simple_form.xls");
        }

    }
}
