/*
 * Handlers on the main form that edit and delete calls shown in the organization calls grid, and
 * add a contact from the organizations tab. Editing and adding fill a dialog's combo boxes from
 * readers over global_connect, show the dialog modally, and treat any typed name that matches no
 * list item as a new reference entry. Pending new entries are listed in an AddingItems dialog
 * first, and cancelling it restarts the whole edit or add. New entries are inserted one at a time,
 * their ids are read back with select max(id), and those ids are spliced into a single update or
 * insert statement built in a StringBuilder. After a write, the calls grid is refreshed, and after
 * an edit the calendar calls are refreshed too.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;

namespace Phone
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        // редактирование звонка
        private void Edit_Call_org(object sender, EventArgs e)
        {
            // если в таблице нет никаких звонков
            if ((Grid_Calls_Org.RowCount <= 0) || (DS_CALL_ORG.Count <= 0))
            {
                // An empty grid or binding source means no row is selected, so the SelectedRows[0]
                // reads below could not run; the method stops at this message.
                MessageBox.Show("Выберите звонок для редактирования");
            }
            else
            {
                // если автор записи не текущий пользователь
                if ((Grid_Calls_Org.SelectedRows[0].Cells["PEOPLE_ID"].Value != System.DBNull.Value) && (Convert.ToInt32(Grid_Calls_Org.SelectedRows[0].Cells["PEOPLE_ID"].Value) != ID_PEOPLE_CURRENT)  && (ACCESS_COD_CURRENT != 1))
                {
                    // Reached only when the row has an author, that author differs from
                    // ID_PEOPLE_CURRENT, and ACCESS_COD_CURRENT is not 1; a DBNull PEOPLE_ID or
                    // access code 1 lets any user edit the row.
                    MessageBox.Show("Вам не разрешено редактировать эту запись");
                }
                else
                {
                    // создание нового окна и выведение на него данных о выбраном звонке
                    NewCall NewCallRecord = new NewCall();
                    // A fresh NewCall dialog is built for every edit; only its caption marks it as
                    // an edit.
                    NewCallRecord.Text = "Редактирование звонка";
                   // Called before the first command so that global_connect, which every query in
                   // this method uses, is ready.
                   Global_Connect();

                    // загрузка данных об организациях в выпадающий список
                    Cmd_ORG_INFO = new OleDbCommand("select org_name, id from organization where lvl is not null order by org_name", global_connect);
                    // Only organizations with a non-null lvl are listed, sorted by name;
                    // Cmd_ORG_INFO and ORG_INFO_reader are form fields that AddContactOrg reuses.
                    ORG_INFO_reader = Cmd_ORG_INFO.ExecuteReader();

                    // The reader is bound while still open and closed on the next line, before
                    // another command runs on the same connection.
                    NewCallRecord.DS_Organization.DataSource = ORG_INFO_reader;
                    ORG_INFO_reader.Close();
                    // With these members the combo shows names, and SelectedValue yields the ID
                    // that goes into the update later.
                    NewCallRecord.CB_Org.DisplayMember = "ORG_NAME";
                    NewCallRecord.CB_Org.ValueMember = "ID";
                    // The organization preselection and the contact list both depend on the tree's
                    // selected node; with no node selected, CB_Org has no preset value and the
                    // contact list is not loaded.
                    if (TreeOrgList.SelectedNode != null)
                    {
                        // The tree node's Name holds the organization id as text, so it is
                        // converted to an int to match the ID values in the combo.
                        NewCallRecord.CB_Org.SelectedValue = Convert.ToInt32(TreeOrgList.SelectedNode.Name);

                        // загрузка данных о контактах в выпадающий список
                        string strCommand; // строка — фильтр по полю ID
                        // A DBNull contact cell gives an empty string, so all contacts of the
                        // organization are listed; otherwise only the call's own contact is
                        // listed, for example ID_CONTACT 12 adds " AND ID=12".
                        if (Grid_Calls_Org.SelectedRows[0].Cells["ID_CONTACT"].Value.ToString().Equals("")) strCommand = "";
                        else strCommand = " AND ID=" + Grid_Calls_Org.SelectedRows[0].Cells["ID_CONTACT"].Value.ToString();
                        // The contacts are filtered by the organization selected in the tree, with
                        // the optional ID filter added after it.
                        OleDbCommand Cmd_CONTACT_GET_INFO = new OleDbCommand("select NAME,ID from CONTACT where ORGANIZATION_ID=" + TreeOrgList.SelectedNode.Name.ToString() + strCommand, global_connect);
                        OleDbDataReader CONTACT_reader = Cmd_CONTACT_GET_INFO.ExecuteReader();
                        // The binding happens before HasRows is checked; display and value members
                        // are set only when the query returned rows.
                        NewCallRecord.DS_Contact.DataSource = CONTACT_reader;
                        {
                            if (CONTACT_reader.HasRows)
                            {
                                NewCallRecord.CB_Contact.DisplayMember = "NAME";
                                NewCallRecord.CB_Contact.ValueMember = "ID";
                                // Preselects the call's current contact by its id.
                                NewCallRecord.CB_Contact.SelectedValue = Grid_Calls_Org.SelectedRows[0].Cells["ID_CONTACT"].Value;
                            }
                        }
                        // Closed before the next reader opens on the shared connection.
                        CONTACT_reader.Close();
                    }

                    // загрузка данных о видах работ в выпадающий список
                    OleDbCommand Cmd_SERVICE_GET_INFO = new OleDbCommand("select Service,ID from Service", global_connect);
                    // All work types are listed, with no filter or order.
                    OleDbDataReader SERVICE_reader = Cmd_SERVICE_GET_INFO.ExecuteReader();
                    // Bound and then closed at once, the same pattern as the organization list.
                    NewCallRecord.DS_Service.DataSource = SERVICE_reader;
                    SERVICE_reader.Close();
                    NewCallRecord.CB_Service.DisplayMember = "Service";
                    NewCallRecord.CB_Service.ValueMember = "ID";
                    // SERVICE_ID from the grid row selects the call's current work type in the
                    // list.
                    NewCallRecord.CB_Service.SelectedValue = Grid_Calls_Org.SelectedRows[0].Cells["SERVICE_ID"].Value;

                    // загрузка данных об проектах в выпадающий список
                    OleDbCommand Cmd_PRODUCT_GET_INFO = new OleDbCommand("select NAME_PRODUCT, ID from PRODUCT", global_connect);
                    // All products are listed; the version combo is not loaded here, and only its
                    // SelectedValue is set further down.
                    OleDbDataReader PRODUCT_reader = Cmd_PRODUCT_GET_INFO.ExecuteReader();
                    NewCallRecord.DS_Product.DataSource = PRODUCT_reader;
                    PRODUCT_reader.Close();
                    NewCallRecord.CB_Product.DisplayMember = "NAME_PRODUCT";
                    NewCallRecord.CB_Product.ValueMember = "ID";
                    // ID_PRODUCT from the grid row selects the call's current product.
                    NewCallRecord.CB_Product.SelectedValue = Grid_Calls_Org.SelectedRows[0].Cells["ID_PRODUCT"].Value;

                    // установка нужной версии
                    NewCallRecord.CB_Version.SelectedValue = Grid_Calls_Org.SelectedRows[0].Cells["ID_VERSION"].Value;

                    // загрузка данных об значимостях в выпадающий список
                    OleDbCommand Cmd_IMPORTANCE_GET_INFO = new OleDbCommand("select IMPORTANCE, ID from IMPORTANCE", global_connect);
                    // Loads all importance levels in the same bind-then-close pattern.
                    OleDbDataReader IMPORTANCE_reader = Cmd_IMPORTANCE_GET_INFO.ExecuteReader();
                    NewCallRecord.DS_Importance.DataSource = IMPORTANCE_reader;
                    IMPORTANCE_reader.Close();
                    NewCallRecord.CB_Importance.DisplayMember = "IMPORTANCE";
                    NewCallRecord.CB_Importance.ValueMember = "ID";
                    // ID_IMPORTANCE from the grid row selects the call's current importance.
                    NewCallRecord.CB_Importance.SelectedValue = Grid_Calls_Org.SelectedRows[0].Cells["ID_IMPORTANCE"].Value;

                    // заполнение остальных полей
                    try
                    {
                        // A DBNull or non-numeric service time, or any failure to assign it, falls
                        // through to the catch, which sets 0.
                        NewCallRecord.CALL_SERV_TIME.Value = Convert.ToInt32(Grid_Calls_Org.SelectedRows[0].Cells["CALL_SERV_TIME"].Value);
                    }
                    catch
                    {
                        NewCallRecord.CALL_SERV_TIME.Value = 0;
                    }
                    // Date and time are passed to the pickers as text taken from the grid cells.
                    NewCallRecord.dateTimePicker1.Text = Grid_Calls_Org.SelectedRows[0].Cells["CALL_DATE"].Value.ToString();
                    NewCallRecord.dateTimePicker2.Text = Grid_Calls_Org.SelectedRows[0].Cells["CALL_TIME"].Value.ToString();
                    // The note is copied as text; DBNull becomes an empty string.
                    NewCallRecord.NOTE_CALL.Text = Grid_Calls_Org.SelectedRows[0].Cells["NOTE_CALL"].Value.ToString();

                    // The picture is hidden in the edit view.
                    NewCallRecord.pictureBox1.Hide();
                    // Blocks until the dialog closes; nothing below runs unless it closed with OK.
                    NewCallRecord.ShowDialog();

                    // если были внесены изменения в запись
                    if (NewCallRecord.DialogResult == DialogResult.OK)
                    {
                        // запись редактируем
                        string org_id;
                        // Each column clause is appended with a trailing comma, and the final
                        // append at the end supplies the last columns without one, followed by the
                        // where clause.
                        System.Text.StringBuilder Cmd_Call_Edit_Text = new System.Text.StringBuilder("update call set ");

                        // AddingItems gets one root node per reference list that has a typed new
                        // value, and hasNewItems decides whether that confirmation is shown.
                        AddingItems AdministAdding = new AddingItems();
                        bool hasNewItems = false;
                        // проверка организации
                        if (NewCallRecord.CB_Org.SelectedValue == null && NewCallRecord.CB_Org.Text != "")
                        {
                            // A null SelectedValue with non-empty Text means the user typed an
                            // organization name that is not in the list; the same test is repeated
                            // later when the insert is done.
                            TreeNode Nroot = AdministAdding.TreeAddings.Nodes.Add("1", "Организации", 0, 0);
                            Nroot.Nodes.Add("1", NewCallRecord.CB_Org.Text.ToString(), 1, 1);
                            hasNewItems = true;
                        }
                        // проверка контакта
                        if (NewCallRecord.CB_Contact.SelectedValue == null && NewCallRecord.CB_Contact.Text != "")
                        {
                            // The same test for a typed contact name that matches no item in the
                            // list.
                            TreeNode Nroot = AdministAdding.TreeAddings.Nodes.Add("1", "Контакты", 0, 0);
                            Nroot.Nodes.Add("1", NewCallRecord.CB_Contact.Text, 1, 1);
                            hasNewItems = true;
                        }
                        // проверка видов работ
                        if (NewCallRecord.CB_Service.SelectedValue == null && NewCallRecord.CB_Service.Text != "")
                        {
                            // The same test for a new work type.
                            TreeNode Nroot = AdministAdding.TreeAddings.Nodes.Add("1", "Вид работ", 0, 0);
                            Nroot.Nodes.Add("1", NewCallRecord.CB_Service.Text.ToString(), 1, 1);
                            hasNewItems = true;
                        }
                        // проверка значимости
                        if (NewCallRecord.CB_Importance.SelectedValue == null && NewCallRecord.CB_Importance.Text != "")
                        {
                            // The same test for a new importance level.
                            TreeNode Nroot = AdministAdding.TreeAddings.Nodes.Add("1", "Категории", 0, 0);
                            Nroot.Nodes.Add("1", NewCallRecord.CB_Importance.Text.ToString(), 1, 1);
                            hasNewItems = true;
                        }
                        // проверка проекта
                        if (NewCallRecord.CB_Product.SelectedValue == null && NewCallRecord.CB_Product.Text != "")
                        {
                            // The same test for a new product.
                            TreeNode Nroot = AdministAdding.TreeAddings.Nodes.Add("1", "Проекты", 0, 0);
                            Nroot.Nodes.Add("1", NewCallRecord.CB_Product.Text.ToString(), 1, 1);
                            hasNewItems = true;
                        }
                        // проверка версии
                        if (NewCallRecord.CB_Version.SelectedValue == null && NewCallRecord.CB_Version.Text != "")
                        {
                            // The same test for a new version.
                            TreeNode Nroot = AdministAdding.TreeAddings.Nodes.Add("1", "Версии", 0, 0);
                            Nroot.Nodes.Add("1", NewCallRecord.CB_Version.Text.ToString(), 1, 1);
                            hasNewItems = true;
                        }
                        // если были новые записи в справочниках, то спрашиваем о выполнении операции
                        if (hasNewItems == true)
                        {
                            // The tree is expanded so every pending new entry is visible before
                            // the user confirms.
                            AdministAdding.TreeAddings.ExpandAll();
                            AdministAdding.ShowDialog();
                            if (AdministAdding.DialogResult == DialogResult.Cancel)
                            {
                                // Cancel restarts the edit from the grid row, so the values typed
                                // in the dialog are lost; the return keeps this call from writing
                                // anything.
                                Edit_Call_org(sender, e);
                                return;
                            }
                        }

                        // добавление записей в таблицы справочников и привязка новых записей
                        // если организация новая
                        if (NewCallRecord.CB_Org.SelectedValue == null && NewCallRecord.CB_Org.Text != "")
                        {
                            // A new organization gets lvl 0 and office_cod 0; because lvl is not
                            // null, it appears in the organization list the next time it is
                            // loaded.
                            OleDbCommand Cmd_ORG_INSERT = new OleDbCommand("insert into organization(org_name,lvl,office_cod) values (?,0,0)", global_connect);
                            Cmd_ORG_INSERT.Parameters.AddWithValue("?", NewCallRecord.CB_Org.Text);
                            // The new row's id is read back as the largest id in the table, so
                            // this relies on the inserted row having the highest id; for example,
                            // with rows up to 57, " org_id=58," is appended.
                            OleDbCommand Cmd_ORG_GetIndex = new OleDbCommand("select max(id) as max_id from organization", global_connect);
                            // The insert must run before the max(id) query, or the query would
                            // return the previous row's id.
                            Cmd_ORG_INSERT.ExecuteNonQuery();
                            OleDbDataReader org_idReader = Cmd_ORG_GetIndex.ExecuteReader();
                            org_idReader.Read();
                            Cmd_Call_Edit_Text.Append(" org_id=" + org_idReader["max_id"].ToString() + ",");
                            // The id is also kept as text because a new contact below embeds it in
                            // its values list.
                            org_id = org_idReader["max_id"].ToString();
                            org_idReader.Close();
                        }
                        else
                        {
                            // An empty organization text clears the call's organization and makes
                            // org_id the literal null for a new contact.
                            if (NewCallRecord.CB_Org.Text == "")
                            {
                                Cmd_Call_Edit_Text.Append(" org_id=null,");
                                org_id = "null";
                            }
                            else
                            {
                                // Otherwise the id of the chosen list item is used.
                                Cmd_Call_Edit_Text.Append(" org_id=" + NewCallRecord.CB_Org.SelectedValue.ToString() + ",");
                                org_id = NewCallRecord.CB_Org.SelectedValue.ToString();
                            }
                        }
                        // если контакт новый
                        if (NewCallRecord.CB_Contact.SelectedValue == null && NewCallRecord.CB_Contact.Text != "")
                        {
                            // A new contact is linked to org_id, so the organization must be
                            // handled first; a new organization's id or null reaches this values
                            // list directly.
                            OleDbCommand Cmd_CON_INSERT = new OleDbCommand(
                                "insert into contact(NAME,NAME_SH,ORGANIZATION_ID) values (?,?, " + org_id + ")", global_connect);
                            // OleDb matches ? placeholders by position, so the typed name fills
                            // NAME and then NAME_SH, in the order they are added.
                            Cmd_CON_INSERT.Parameters.AddWithValue("?", NewCallRecord.CB_Contact.Text);
                            Cmd_CON_INSERT.Parameters.AddWithValue("?", NewCallRecord.CB_Contact.Text);
                            // The contact id is read back with max(id), in the same way as the
                            // organization id.
                            OleDbCommand Cmd_Con_GetIndex = new OleDbCommand("select max(id) as max_id from contact", global_connect);
                            Cmd_CON_INSERT.ExecuteNonQuery();
                            OleDbDataReader con_idReader = Cmd_Con_GetIndex.ExecuteReader();
                            con_idReader.Read();
                            // Appends the new contact's id to the update.
                            Cmd_Call_Edit_Text.Append(" contact_id=" + con_idReader["max_id"].ToString() + ",");
                            con_idReader.Close();
                        }
                        else
                            if (NewCallRecord.CB_Contact.Text == "")
                                Cmd_Call_Edit_Text.Append(" contact_id=null,");
                            else
                                Cmd_Call_Edit_Text.Append(" contact_id=" + NewCallRecord.CB_Contact.SelectedValue.ToString() + ",");

                        // если вид работ новый
                        if (NewCallRecord.CB_Service.SelectedValue == null && NewCallRecord.CB_Service.Text != "")
                        {
                            // A new work type is inserted with only its name.
                            OleDbCommand Cmd_SERVICE_INSERT = new OleDbCommand("insert into SERVICE (SERVICE) values (?)", global_connect);
                            Cmd_SERVICE_INSERT.Parameters.AddWithValue("?", NewCallRecord.CB_Service.Text);
                            // The work type id is read back with max(id) after the insert.
                            OleDbCommand Cmd_Serv_GetIndex = new OleDbCommand("select max(id) as max_id from service", global_connect);
                            Cmd_SERVICE_INSERT.ExecuteNonQuery();
                            OleDbDataReader serv_idReader = Cmd_Serv_GetIndex.ExecuteReader();
                            serv_idReader.Read();
                            // Appends the new work type id to the update.
                            Cmd_Call_Edit_Text.Append(" service_id=" + serv_idReader["max_id"].ToString() + ",");
                            serv_idReader.Close();
                        }
                        else
                            if (NewCallRecord.CB_Service.Text == "")
                                Cmd_Call_Edit_Text.Append(" service_id=null,");
                            else
                                Cmd_Call_Edit_Text.Append(" service_id=" + NewCallRecord.CB_Service.SelectedValue.ToString() + ",");
                        
                        // если значимость новая
                        if (NewCallRecord.CB_Importance.SelectedValue == null && NewCallRecord.CB_Importance.Text != "")
                        {
                            // A new importance level is inserted with only its name.
                            OleDbCommand Cmd_IMPORTANCE_INSERT = new OleDbCommand("insert into Importance (Importance) values (?)", global_connect);
                            Cmd_IMPORTANCE_INSERT.Parameters.AddWithValue("?", NewCallRecord.CB_Importance.Text);
                            // The importance id is read back with max(id) after the insert.
                            OleDbCommand Cmd_Import_GetIndex = new OleDbCommand("select max(id) as max_id from importance", global_connect);
                            Cmd_IMPORTANCE_INSERT.ExecuteNonQuery();
                            OleDbDataReader import_idReader = Cmd_Import_GetIndex.ExecuteReader();
                            import_idReader.Read();
                            // Appends the new importance id to the update.
                            Cmd_Call_Edit_Text.Append(" importance_id=" + import_idReader["max_id"].ToString() + ",");
                            import_idReader.Close();
                        }
                        else
                            if (NewCallRecord.CB_Importance.Text == "")
                                Cmd_Call_Edit_Text.Append(" importance_id=null,");
                            else
                                Cmd_Call_Edit_Text.Append(" importance_id=" + NewCallRecord.CB_Importance.SelectedValue.ToString() + ",");

                        // если продукт новый
                        if (NewCallRecord.CB_Product.SelectedValue == null && NewCallRecord.CB_Product.Text != "")
                        {
                            // A new product is inserted first because a new version below must
                            // point at it.
                            OleDbCommand Cmd_PRODUCT_INSERT = new OleDbCommand("insert into PRODUCT(NAME_PRODUCT) values (?)", global_connect);
                            Cmd_PRODUCT_INSERT.Parameters.AddWithValue("?", NewCallRecord.CB_Product.Text);
                            // The product id is read back with max(id) after the insert.
                            OleDbCommand Cmd_Prod_GetIndex = new OleDbCommand("select max(id) as max_id from product", global_connect);
                            Cmd_PRODUCT_INSERT.ExecuteNonQuery();
                            OleDbDataReader prod_idReader = Cmd_Prod_GetIndex.ExecuteReader();
                            // This reader stays open through the version handling because a new
                            // version takes its PRODUCT_ID from it; it is closed only after that.
                            prod_idReader.Read();
                            Cmd_Call_Edit_Text.Append(" product_id=" + prod_idReader["max_id"].ToString() + ",");
                            // если версия новая
                            if (NewCallRecord.CB_Version.SelectedValue == null && NewCallRecord.CB_Version.Text != "")
                            {
                                // A new version is linked to the product that was just inserted.
                                OleDbCommand Cmd_VERSION_INSERT = new OleDbCommand(
                                    "insert into VERSION(VERSION,PRODUCT_ID) values (?," + prod_idReader["max_id"].ToString() + ")", global_connect);
                                Cmd_VERSION_INSERT.Parameters.AddWithValue("?", NewCallRecord.CB_Version.Text);
                                // The version id is read back with max(id) after the insert.
                                OleDbCommand Cmd_GetIndex = new OleDbCommand("select max(id) as max_id from version", global_connect);
                                Cmd_VERSION_INSERT.ExecuteNonQuery();
                                OleDbDataReader idReader = Cmd_GetIndex.ExecuteReader();
                                idReader.Read();
                                // Appends the new version id to the update.
                                Cmd_Call_Edit_Text.Append(" version_id=" + idReader["max_id"].ToString() + ",");
                                idReader.Close();
                            }
                            else
                                if (NewCallRecord.CB_Version.Text == "")
                                    Cmd_Call_Edit_Text.Append("version_id=null,");
                                else
                                    Cmd_Call_Edit_Text.Append(" version_id=" + NewCallRecord.CB_Version.SelectedValue.ToString() + ",");
                            // Closed after both product_id and version_id have been appended.
                            prod_idReader.Close();
                        }
                        else
                            if (NewCallRecord.CB_Product.Text == "")
                                Cmd_Call_Edit_Text.Append("version_id=null, product_id=null,");
                            else
                            {
                                // если версия новая
                                if (NewCallRecord.CB_Version.SelectedValue == null && NewCallRecord.CB_Version.Text != "")
                                {
                                    // The product already exists, so a new version is linked to
                                    // the selected product's id.
                                    OleDbCommand Cmd_VERSION_INSERT = new OleDbCommand("insert into VERSION(VERSION,PRODUCT_ID) values (?," + NewCallRecord.CB_Product.SelectedValue.ToString() + ")", global_connect);
                                    Cmd_VERSION_INSERT.Parameters.AddWithValue("?", NewCallRecord.CB_Version.Text);
                                    // The version id is read back with max(id) after the insert.
                                    OleDbCommand Cmd_GetIndex = new OleDbCommand("select max(id) as max_id from version", global_connect);
                                    Cmd_VERSION_INSERT.ExecuteNonQuery();
                                    OleDbDataReader version_idReader = Cmd_GetIndex.ExecuteReader();
                                    version_idReader.Read();
                                    // In this branch product_id and version_id are appended
                                    // together in one clause.
                                    Cmd_Call_Edit_Text.Append(" product_id=" + NewCallRecord.CB_Product.SelectedValue.ToString() + ", version_id=" + version_idReader["max_id"].ToString() + ",");
                                    version_idReader.Close();
                                }
                                else
                                    if (NewCallRecord.CB_Version.Text == "")
                                        Cmd_Call_Edit_Text.Append(" product_id=" + NewCallRecord.CB_Product.SelectedValue.ToString() + ", version_id=null,");
                                    else
                                        Cmd_Call_Edit_Text.Append(" product_id=" + NewCallRecord.CB_Product.SelectedValue.ToString() + ", version_id=" + NewCallRecord.CB_Version.SelectedValue.ToString() + ",");
                            }

                        // The closing clause sets the note through a parameter, sets date and time
                        // as quoted picker text, sets PEOPLE_ID to the current user, and sets the
                        // service time, limited to the row's ID_CALL; for example "...
                        // CALL_SERV_TIME=15 where ID=42".
                        Cmd_Call_Edit_Text.Append(" NOTE_CALL=?,  CALL_DATE='" + NewCallRecord.dateTimePicker1.Text.ToString() +
                            "', CALL_TIME= '" + NewCallRecord.dateTimePicker2.Text.ToString() + "',PEOPLE_ID=" + ID_PEOPLE_CURRENT.ToString() + ", CALL_SERV_TIME=" +
                            NewCallRecord.CALL_SERV_TIME.Value.ToString() + " where ID=" + Grid_Calls_Org.SelectedRows[0].Cells["ID_CALL"].Value.ToString());
                        // The full statement is built only after every new reference id is known.
                        OleDbCommand Cmd_Call_Edit = new OleDbCommand(Cmd_Call_Edit_Text.ToString(), global_connect);
                        // Single quotes in the note are replaced with double quotes, and the note
                        // fills the only ? placeholder in the statement.
                        Cmd_Call_Edit.Parameters.AddWithValue("?", NewCallRecord.NOTE_CALL.Text.Replace("'", "\""));
                        // The update runs once, after all the reference inserts above.
                        Cmd_Call_Edit.ExecuteNonQuery();

                        // Both views are refreshed so the edited call shows up in the organization
                        // and calendar lists.
                        RefreshCallsOrg(sender, EventArgs.Empty);
                        RefreshCallsCalend(sender, EventArgs.Empty);
                    }
                }
            }
        }

        // удаление звонка
        private void DEL_Call_Org(object sender, EventArgs e)
        {
            // если в таблице нет никаких звонков
            if ((Grid_Calls_Org.RowCount <= 0) || (DS_CALL_ORG.Count <= 0))
            {
                // The same empty check as for editing stops the delete before any row is read.
                MessageBox.Show("Выберете звонок для удаления");
            }
            else
            {
                // если автор записи не текущий пользователь
                if ((Grid_Calls_Org.CurrentRow.Cells["PEOPLE_ID"].Value != System.DBNull.Value) && (Convert.ToInt32(Grid_Calls_Org.SelectedRows[0].Cells["PEOPLE_ID"].Value) != ID_PEOPLE_CURRENT) && (ACCESS_COD_CURRENT != 1))
                {
                    // Only the author, an unauthored row, or access code 1 gets past this check.
                    MessageBox.Show("Вам не разрешено удалить эту запись");
                }
                else
                {
                    // The connection is prepared before the confirmation, and the delete runs only
                    // on Yes.
                    Global_Connect();
                    if (MessageBox.Show(" Вы действительно желаете удалить \n всю информацию о звонке?", "Удаление звонка", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            // Deletes by the selected row's ID_CALL; any database error is caught
                            // below and shown with its message.
                            OleDbCommand Cmd_CALL_DELETE = new OleDbCommand(" delete from call where id=" + Grid_Calls_Org.SelectedRows[0].Cells["ID_CALL"].Value.ToString(), global_connect);
                            Cmd_CALL_DELETE.ExecuteNonQuery();
                            // The grid is refreshed only after the delete succeeds.
                            RefreshCallsOrg(sender, e);
                        }
                        catch (Exception ex)
                        {
                            // On failure the grid is not refreshed and the row stays visible.
                            MessageBox.Show("Невозможно удалить: " + ex.Message.ToString());
                        }
                    }
                }
            }
        }

        // поиск из грида звонков по организации
        private void FindLink(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Finds the open form named Form1 and runs its search button handler for this link
            // click.
            Form1 f1 = System.Windows.Forms.Application.OpenForms["Form1"] as Form1;
            f1.BtnFIND_Click(sender, EventArgs.Empty);
        }

        // двойной клик мыышью по ячейке таблицы звонков организаций
        private void Grid_Calls_Org_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a cell opens the edit for the selected call.
            Edit_Call_org(sender, EventArgs.Empty);
        }

        // нажатие кнопок клавы на Grid_CallsOrg
        private void Grid_Calls_Org_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Delete on the grid runs the same delete as the menu action, including its
            // checks and confirmation.
            if (e.KeyCode.ToString() == "Delete") DEL_Call_Org(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Sorts Grid_Contact by the current cell's column; pressing again on the same column flips
        /// the direction, and a different column starts ascending.
        /// </summary>
        private void BtnSortContactOrg_Click(object sender, EventArgs e)
        {
            // With no current cell there is no column to sort.
            if (Grid_Contact.CurrentCell == null) return;
            DataGridViewColumn newColumn = Grid_Contact.CurrentCell.OwningColumn;
            ListSortDirection direction = ListSortDirection.Ascending;
            if ((Grid_Contact.SortedColumn != null) && Grid_Contact.SortedColumn.Equals(newColumn))
            {
                // For example, a column already sorted ascending becomes descending, and any other
                // sort state gives ascending.
                direction = (Grid_Contact.SortOrder == System.Windows.Forms.SortOrder.Ascending) ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending;
            }
            Grid_Contact.Sort(newColumn, direction);
        }

        // добавление нового контакта из вкладки Организации
        private void AddContactOrg(object sender, EventArgs e)
        {
            // Loads organizations the same way as editing a call, but without ordering by name.
            AddContactOrg AddContactOrgWin = new AddContactOrg();
            Global_Connect();
            Cmd_ORG_INFO = new OleDbCommand("select org_name, id from organization where lvl is not null", global_connect);
            ORG_INFO_reader = Cmd_ORG_INFO.ExecuteReader();

            // Bound while the reader is open, then closed before the next command.
            AddContactOrgWin.DS_Organization.DataSource = ORG_INFO_reader;
            ORG_INFO_reader.Close();
            AddContactOrgWin.CB_Org.DisplayMember = "ORG_NAME";
            AddContactOrgWin.CB_Org.ValueMember = "ID";
            if (TreeOrgList.SelectedNode != null)
            {
                // Preselects the organization chosen in the tree, when a node is selected.
                AddContactOrgWin.CB_Org.SelectedValue = Convert.ToInt32(TreeOrgList.SelectedNode.Name);
            }
            // All products are listed for the contact's product and version choice.
            OleDbCommand Cmd_PRODUCT_GET_INFO = new OleDbCommand("select NAME_PRODUCT, ID from PRODUCT", global_connect);
            OleDbDataReader PRODUCT_reader = Cmd_PRODUCT_GET_INFO.ExecuteReader();
            AddContactOrgWin.DS_Product.DataSource = PRODUCT_reader;
            PRODUCT_reader.Close();
            AddContactOrgWin.CB_Product.DisplayMember = "NAME_PRODUCT";
            AddContactOrgWin.CB_Product.ValueMember = "ID";
            // Selects the item whose text starts with "--нет--"; if no item matches, FindString
            // returns -1 and no item is selected.
            AddContactOrgWin.CB_Product.SelectedIndex = AddContactOrgWin.CB_Product.FindString("--нет--");

            // Nothing is written unless the dialog closes with OK.
            AddContactOrgWin.ShowDialog();
            if (AddContactOrgWin.DialogResult == DialogResult.OK)
            {
                string nowValue;
                // The Now column gets a quoted 'T' or 'F' literal from the checkbox.
                if (AddContactOrgWin.NOW_CHK_BX.Checked) nowValue = "'T'";
                else nowValue = "'F'";

                // Pending new entries are collected for the organization, product and version
                // lists only.
                AddingItems AdministAdding = new AddingItems();
                bool hasNewItems = false;
                // A typed organization name that matches no item in the list.
                if (AddContactOrgWin.CB_Org.SelectedValue == null && AddContactOrgWin.CB_Org.Text != "")
                {
                    TreeNode root = AdministAdding.TreeAddings.Nodes.Add("1", "Организации", 0, 0);
                    root.Nodes.Add("1", AddContactOrgWin.CB_Org.Text.ToString(), 1, 1);
                    hasNewItems = true;
                }
                // A typed product name that matches no item in the list.
                if (AddContactOrgWin.CB_Product.SelectedValue == null && AddContactOrgWin.CB_Product.Text != "")
                {
                    TreeNode root = AdministAdding.TreeAddings.Nodes.Add("1", "Проекты", 0, 0);
                    root.Nodes.Add("1", AddContactOrgWin.CB_Product.Text.ToString(), 1, 1);
                    hasNewItems = true;
                }
                // A typed version name that matches no item in the list.
                if (AddContactOrgWin.CB_Version.SelectedValue == null && AddContactOrgWin.CB_Version.Text != "")
                {
                    TreeNode root = AdministAdding.TreeAddings.Nodes.Add("1", "Версии", 0, 0);
                    root.Nodes.Add("1", AddContactOrgWin.CB_Version.Text.ToString(), 1, 1);
                    hasNewItems = true;
                }
                // если были новые записи в справочниках, то спрашиваем о выполнении операции
                if (hasNewItems == true)
                {

                    // Expanded so every pending entry is visible before the user confirms.
                    AdministAdding.TreeAddings.ExpandAll();
                    AdministAdding.ShowDialog();
                    if (AdministAdding.DialogResult == DialogResult.Cancel)
                    {
                        // Cancel reopens a fresh add dialog, so typed values are lost, and the
                        // return stops this call from inserting.
                        AddContactOrg(sender, e);
                        return;
                    }
                }

                // Ten ? placeholders cover name through note, and version_id, organization_id and
                // Now are appended as literals in that order, so the version branches must run
                // before the organization branch.
                System.Text.StringBuilder Cmd_CONTACT_INSERT = new System.Text.StringBuilder(
                    " insert into  contact (name, name_sh, login, pass, office,  phone_office, phone_home, phone_mobile, comp, note, version_id, organization_id, Now) values (?,?,?,?,?,?,?,?,?,?,");

                // если продукт новый
                if (AddContactOrgWin.CB_Product.SelectedValue == null && AddContactOrgWin.CB_Product.Text != "")
                {
                    // A new product is inserted so that a new version can point at it; the contact
                    // stores only the version id.
                    OleDbCommand Cmd_PRODUCT_INSERT = new OleDbCommand("insert into PRODUCT(NAME_PRODUCT) values (?)", global_connect);
                    Cmd_PRODUCT_INSERT.Parameters.AddWithValue("?", AddContactOrgWin.CB_Product.Text);
                    OleDbCommand Cmd_Prod_GetIndex = new OleDbCommand("select max(id) as max_id from product", global_connect);
                    // The insert runs before the max(id) read so that the new product's id is
                    // returned.
                    Cmd_PRODUCT_INSERT.ExecuteNonQuery();
                    OleDbDataReader prod_idReader = Cmd_Prod_GetIndex.ExecuteReader();
                    // Kept open while the version is handled, because a new version's PRODUCT_ID
                    // comes from this reader.
                    prod_idReader.Read();
                    // если версия новая
                    if (AddContactOrgWin.CB_Version.SelectedValue == null && AddContactOrgWin.CB_Version.Text != "")
                    {
                        // A new version is linked to the newly inserted product.
                        OleDbCommand Cmd_VERSION_INSERT = new OleDbCommand("insert into VERSION(VERSION,PRODUCT_ID) values (?," + prod_idReader["max_id"].ToString() + ")", global_connect);
                        Cmd_VERSION_INSERT.Parameters.AddWithValue("?", AddContactOrgWin.CB_Version.Text);
                        OleDbCommand Cmd_GetIndex = new OleDbCommand("select max(id) as max_id from version", global_connect);
                        Cmd_VERSION_INSERT.ExecuteNonQuery();
                        OleDbDataReader idReader = Cmd_GetIndex.ExecuteReader();
                        idReader.Read();
                        // Appends the new version's id as the version_id value.
                        Cmd_CONTACT_INSERT.Append(idReader["max_id"].ToString() + ",");
                        idReader.Close();
                    }
                    else if (AddContactOrgWin.CB_Version.Text == "") 
                        Cmd_CONTACT_INSERT.Append("null,");
                    else
                        Cmd_CONTACT_INSERT.Append(AddContactOrgWin.CB_Version.SelectedValue.ToString() + ",");
                    // Closed only after the version value has been appended.
                    prod_idReader.Close();
                }
                else if (AddContactOrgWin.CB_Product.Text == "")
                    Cmd_CONTACT_INSERT.Append("null,");
                else
                {
                    // если версия новая
                    if (AddContactOrgWin.CB_Version.SelectedValue == null && AddContactOrgWin.CB_Version.Text != "")
                    {
                        // The product exists, so a new version is linked to the selected product's
                        // id.
                        OleDbCommand Cmd_VERSION_INSERT = new OleDbCommand("insert into VERSION(VERSION,PRODUCT_ID) values (?," + AddContactOrgWin.CB_Product.SelectedValue.ToString() + ")", global_connect);
                        Cmd_VERSION_INSERT.Parameters.AddWithValue("?", AddContactOrgWin.CB_Version.Text);
                        OleDbCommand Cmd_GetIndex = new OleDbCommand("select max(id) as max_id from version", global_connect);
                        Cmd_VERSION_INSERT.ExecuteNonQuery();
                        // The version id is read back with max(id) after the insert.
                        OleDbDataReader version_idReader = Cmd_GetIndex.ExecuteReader();
                        version_idReader.Read();
                        // Appends the new version id as the version_id value.
                        Cmd_CONTACT_INSERT.Append(version_idReader["max_id"].ToString() + ",");
                        version_idReader.Close();
                    }
                    else
                        if (AddContactOrgWin.CB_Version.Text == "") Cmd_CONTACT_INSERT.Append("null,");
                        else Cmd_CONTACT_INSERT.Append(AddContactOrgWin.CB_Version.SelectedValue.ToString() + ",");
                }

                // если организация новая
                if (AddContactOrgWin.CB_Org.SelectedValue == null && AddContactOrgWin.CB_Org.Text != "")
                {
                    // A new organization gets lvl 0 and office_cod 0, the same as when editing a
                    // call.
                    OleDbCommand Cmd_ORG_INSERT = new OleDbCommand("insert into organization(org_name,lvl,office_cod) values (?,0,0)", global_connect);
                    Cmd_ORG_INSERT.Parameters.AddWithValue("?", AddContactOrgWin.CB_Org.Text);
                    // The id of the new row is taken as the table's max(id) after the insert.
                    OleDbCommand Cmd_ORG_GetIndex = new OleDbCommand("select max(id) as max_id from organization", global_connect);
                    Cmd_ORG_INSERT.ExecuteNonQuery();
                    OleDbDataReader idReader = Cmd_ORG_GetIndex.ExecuteReader();
                    idReader.Read();
                    // Closes the values list with the organization id and the Now flag, for
                    // example "...,7,58,'T')".
                    Cmd_CONTACT_INSERT.Append(idReader["max_id"].ToString() + "," + nowValue + ")");
                    idReader.Close();
                }
                else 
                    if (AddContactOrgWin.CB_Org.Text == "")
                        Cmd_CONTACT_INSERT.Append("null," + nowValue + ")");
                    else
                        Cmd_CONTACT_INSERT.Append(AddContactOrgWin.CB_Org.SelectedValue.ToString() + "," + nowValue + ")");

                // The statement is complete once the organization clause adds the closing
                // parenthesis.
                OleDbCommand Cmd = new OleDbCommand(Cmd_CONTACT_INSERT.ToString(), global_connect);
                // The ten texts are added in column order from name to note, which matches the
                // positional ? placeholders.
                foreach (string value in new string[] { AddContactOrgWin.NAME.Text, AddContactOrgWin.NAME_SH.Text, AddContactOrgWin.LOGIN.Text, AddContactOrgWin.PASS.Text, AddContactOrgWin.OFFICE.Text,
                    AddContactOrgWin.PHONE_OFFICE.Text, AddContactOrgWin.PHONE_HOME.Text, AddContactOrgWin.PHONE_MOBILE.Text, AddContactOrgWin.COMP.Text, AddContactOrgWin.NOTE.Text })
                    Cmd.Parameters.AddWithValue("?", value);
                // The contact insert runs last, after any new product, version and organization
                // rows exist.
                Cmd.ExecuteNonQuery();
                // Refreshes the organization calls grid once the contact has been inserted.
                RefreshCallsOrg(sender, e);
            }
        }
    }
}
