/*
 * Records a new call: it fills a call dialog's combo boxes from the ORGANIZATION, CONTACT,
 * SERVICE, PRODUCT and IMPORTANCE tables, shows the dialog, and builds an INSERT INTO call
 * statement from the user's choices. Users whose AUTH_TAGS_CURRENT holds the tag checked below get
 * NewCall_техотдел, a shorter form without importance, product and version; everyone else gets
 * NewCall. Text typed into a combo box that matches none of its items is listed in an AddingItems
 * dialog, then inserted into its lookup table and referenced in the call by that table's max(id).
 * Once the call row is written, RefreshCallsOrg and RefreshCallsCalend run.
 */
using System;
using Phone;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;


namespace Phone
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// The INSERT is assembled as text: each lookup step below appends one value and a trailing
        /// comma per column in the order of the column list, so adding or reordering a column means
        /// changing the builder steps in the same order.
        /// </summary>
        public void New_CALL(object sender, EventArgs e)
        {
            bool tehotdel = false;
            // сделал для того чтобы можно было корректно внести тех. отдел без проекта
            string[] Auth_tags_people = AUTH_TAGS_CURRENT.Split(' ');
            // The tag list is split on spaces and each tag is upper-cased before comparing, so any
            // letter case matches; one match anywhere is enough to pick the short form.
            foreach (string tag_name in Auth_tags_people)
            {
                if (tag_name.ToUpper() == "ТЕХОТДЕЛ")
                    tehotdel = true;
            }

            string org_id;
            // Adding_tree turns true as soon as any combo box holds a new typed name that AddItems
            // must confirm.
            bool Adding_tree = false;
            AddingItems AddItems = new AddingItems();
            StringBuilder NEW_CALL_SQL = null;
            NewCall NewCalls = new NewCall();
            NewCall_техотдел NewCallsTehotdel = new NewCall_техотдел();
            if (!tehotdel)
            {
                #region" <<< Заполняем источник (DS) данных ComboBox'ов >>>"
                Global_Connect();
                // Only organizations with a non-null lvl are offered, sorted by name.
                Cmd_ORG_INFO = new OleDbCommand(@"select org_name, id from organization where lvl is not null order by org_name", global_connect);
                Cmd_ORG_INFO.CommandTimeout = 60;
                // Each list is loaded the same way: run the query, assign the reader to the form's
                // DS_ binding source, close the reader, then name the display and value columns of
                // the combo box.
                ORG_INFO_reader = Cmd_ORG_INFO.ExecuteReader();
                NewCalls.DS_Organization.DataSource = ORG_INFO_reader;
                ORG_INFO_reader.Close();
                NewCalls.CB_Org.DisplayMember = "ORG_NAME";
                NewCalls.CB_Org.ValueMember = "ID";
                // Если выбран пункт в дереве с организацией, то установим его как наиболее вероятный
                if (TreeOrgList.SelectedNode != null)
                {
                    // Preselects the organization of the tree node, whose Name holds its ID as
                    // text.
                    NewCalls.CB_Org.SelectedValue = Convert.ToInt32(TreeOrgList.SelectedNode.Name);
                    // Заполним список контактов в выбранной организации
                    OleDbCommand cmd_contact = new OleDbCommand(@"select NAME,ID from CONTACT where ORGANIZATION_ID=" + TreeOrgList.SelectedNode.Name.ToString(), global_connect);
                    cmd_contact.CommandTimeout = 60;
                    OleDbDataReader readerCont_contact = cmd_contact.ExecuteReader();
                    NewCalls.DS_Contact.DataSource = null;
                    // Contacts are bound only when the organization has any; the current
                    // Grid_Contact row then supplies the preselected contact through its ID cell.
                    if (readerCont_contact.HasRows == true)
                    {
                        NewCalls.DS_Contact.DataSource = readerCont_contact;
                        NewCalls.CB_Contact.DisplayMember = "NAME";
                        NewCalls.CB_Contact.ValueMember = "ID";
                        NewCalls.CB_Contact.SelectedValue = Grid_Contact.CurrentRow.Cells["ID"].Value;
                    }
                    readerCont_contact.Close();
                }
                // A failure loading services or products is shown, and the form still opens with
                // those lists as they stood.
                try
                {
                    OleDbCommand cmd_service_field = new OleDbCommand(@"select Service,ID from Service", global_connect);
                    cmd_service_field.CommandTimeout = 60;
                    OleDbDataReader ServiceReader = cmd_service_field.ExecuteReader();
                    NewCalls.DS_Service.DataSource = ServiceReader;
                    ServiceReader.Close();
                    NewCalls.CB_Service.DisplayMember = "Service";
                    NewCalls.CB_Service.ValueMember = "ID";
                    OleDbCommand cmd_product = new OleDbCommand(@"select NAME_PRODUCT, ID from PRODUCT", global_connect);
                    cmd_product.CommandTimeout = 60;
                    OleDbDataReader readerProduct = cmd_product.ExecuteReader();
                    NewCalls.DS_Product.DataSource = readerProduct;
                    readerProduct.Close();
                    NewCalls.CB_Product.DisplayMember = "NAME_PRODUCT";
                    NewCalls.CB_Product.ValueMember = "ID";
                }
                catch (Exception err) { MessageBox.Show(err.Message); }
                // Product and version are preselected from the current Grid_Contact row only when
                // the grid has rows and DS_Contact is not empty; otherwise product and contact are
                // unbound and blanked so the user starts from empty text.
                if ((Grid_Contact.RowCount > 0) && (DS_Contact.Count > 0))
                {
                    // A row with no ID_PROD value leaves product and version unselected.
                    if (Grid_Contact.CurrentRow.Cells["ID_PROD"].Value != null)
                    {
                        NewCalls.CB_Product.SelectedValue = Grid_Contact.CurrentRow.Cells["ID_PROD"].Value;
                        NewCalls.CB_Version.SelectedValue = Grid_Contact.CurrentRow.Cells["ID_VERS"].Value;
                    }
                }
                else
                {

                    NewCalls.CB_Product.DataSource = null;
                    NewCalls.CB_Product.Text = string.Empty;
                    NewCalls.CB_Contact.DataSource = null;
                    NewCalls.CB_Contact.Text = string.Empty;
                }
                try
                {
                    OleDbCommand cmd_importance_field = new OleDbCommand(@"select IMPORTANCE, ID from IMPORTANCE", global_connect);
                    cmd_importance_field.CommandTimeout = 60;
                    OleDbDataReader ImportanceReader = cmd_importance_field.ExecuteReader();
                    NewCalls.DS_Importance.DataSource = ImportanceReader;
                    ImportanceReader.Close();
                    NewCalls.CB_Importance.DisplayMember = "IMPORTANCE";
                    NewCalls.CB_Importance.ValueMember = "ID";
                }
                catch (Exception err) { MessageBox.Show(err.Message); }
                #endregion
                NewCalls.ShowDialog();
                // Anything but OK ends the method here, before any row is written.
                if (NewCalls.DialogResult != DialogResult.OK)
                    return;

                #region "" <<< Подготовка insert call ... >>> "

                // The column list fixes the order of the appended values. For instance, org 5, no
                // contact, service 2, no importance, product 3 and no version give values (time,
                // 5,null,2,null,3,null,'note', 'date', 'time',user).
                NEW_CALL_SQL = new StringBuilder("insert into call (call_serv_time, org_id, contact_id, service_id, importance_id, product_id, version_id, note_call, call_date, call_time, people_id) values (");
                // The service time goes in as its ToString text with no quotes.
                NEW_CALL_SQL.Append(NewCalls.CALL_SERV_TIME.Value.ToString() + ", ");

                // A null SelectedValue with non-empty Text means the user typed a name that is not
                // in the list; it is queued as a new organization in its own group node of
                // AddItems.
                if (NewCalls.CB_Org.SelectedValue == null && NewCalls.CB_Org.Text != "")
                {
                    TreeNode groupNode = AddItems.TreeAddings.Nodes.Add("1", "Организации", 0, 0);
                    groupNode.Nodes.Add("1", NewCalls.CB_Org.Text.ToString(), 1, 1);
                    Adding_tree = true;
                }
                // The same test queues a typed contact.
                if (NewCalls.CB_Contact.SelectedValue == null && NewCalls.CB_Contact.Text != "")
                {
                    TreeNode groupNode = AddItems.TreeAddings.Nodes.Add("1", "Контакты", 0, 0);
                    groupNode.Nodes.Add("1", NewCalls.CB_Contact.Text, 1, 1);
                    Adding_tree = true;
                }
                // The same test queues a typed service.
                if (NewCalls.CB_Service.SelectedValue == null && NewCalls.CB_Service.Text != "")
                {
                    TreeNode groupNode = AddItems.TreeAddings.Nodes.Add("1", "Вид работ", 0, 0);
                    groupNode.Nodes.Add("1", NewCalls.CB_Service.Text.ToString(), 1, 1);
                    Adding_tree = true;
                }
                // The same test queues a typed importance.
                if (NewCalls.CB_Importance.SelectedValue == null && NewCalls.CB_Importance.Text != "")
                {
                    TreeNode groupNode = AddItems.TreeAddings.Nodes.Add("1", "Категории", 0, 0);
                    groupNode.Nodes.Add("1", NewCalls.CB_Importance.Text.ToString(), 1, 1);
                    Adding_tree = true;
                }
                // The same test queues a typed product.
                if (NewCalls.CB_Product.SelectedValue == null && NewCalls.CB_Product.Text != "")
                {
                    TreeNode groupNode = AddItems.TreeAddings.Nodes.Add("1", "Проекты", 0, 0);
                    groupNode.Nodes.Add("1", NewCalls.CB_Product.Text.ToString(), 1, 1);
                    Adding_tree = true;
                }
                // The same test queues a typed version; it can be queued whether or not the
                // product is new.
                if (NewCalls.CB_Version.SelectedValue == null && NewCalls.CB_Version.Text != "")
                {
                    TreeNode groupNode = AddItems.TreeAddings.Nodes.Add("1", "Версии", 0, 0);
                    groupNode.Nodes.Add("1", NewCalls.CB_Version.Text.ToString(), 1, 1);
                    Adding_tree = true;
                }
                #endregion

            }
            else
            {
                #region" <<< Заполняем источник (DS) данных ComboBox'ов >>>"
                Global_Connect();
                // Same loading as the other branch, but for the technical department form.
                Cmd_ORG_INFO = new OleDbCommand(@"select org_name, id from organization where lvl is not null order by org_name", global_connect);
                Cmd_ORG_INFO.CommandTimeout = 60;
                ORG_INFO_reader = Cmd_ORG_INFO.ExecuteReader();
                NewCallsTehotdel.DS_Organization.DataSource = ORG_INFO_reader;
                ORG_INFO_reader.Close();
                NewCallsTehotdel.CB_Org.DisplayMember = "ORG_NAME";
                NewCallsTehotdel.CB_Org.ValueMember = "ID";
                // Если выбран пункт в дереве с организацией, то установим его как наиболее вероятный
                if (TreeOrgList.SelectedNode != null)
                {
                    NewCallsTehotdel.CB_Org.SelectedValue = Convert.ToInt32(TreeOrgList.SelectedNode.Name);
                    // Заполним список контактов в выбранной организации
                    OleDbCommand cmd_contact = new OleDbCommand(@"select NAME,ID, OFFICE, COALESCE(NOW,'F') AS TNOW from CONTACT WHERE COALESCE(NOW,'F') <> 'F' and ORGANIZATION_ID=" + TreeOrgList.SelectedNode.Name.ToString(), global_connect);
                    cmd_contact.CommandTimeout = 60;
                    OleDbDataReader readerCont_contact = cmd_contact.ExecuteReader();
                    NewCallsTehotdel.DS_Contact.DataSource = null;
                    if (readerCont_contact.HasRows == true)
                    {
                        NewCallsTehotdel.DS_Contact.DataSource = readerCont_contact;
                        NewCallsTehotdel.CB_Contact.DisplayMember = "NAME";
                        NewCallsTehotdel.CB_Contact.ValueMember = "ID";
                        NewCallsTehotdel.CB_Contact.SelectedValue = Grid_Contact.CurrentRow.Cells["ID"].Value;
                        // If the current Grid_Contact row has TNOW equal to F, a warning is shown
                        // and the method stops before the form opens.
                        if (Grid_Contact.CurrentRow.Cells["TNOW"].Value.ToString() == "F")
                        {
                            MessageBox.Show("Невозможно добавить новый звонок !\r\n\r\nЗапись указанного сотрудника недействительна\r\n\r\n" + Grid_Contact.CurrentRow.Cells["Fio"].Value, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        try
                        {
                            // Copies the OFFICE cell of the current grid row into textBox1; a
                            // failure reading it is ignored and the box keeps its text.
                            NewCallsTehotdel.textBox1.Text = Grid_Contact.CurrentRow.Cells["OFFICE"].Value.ToString();
                        }
                        catch (Exception ess)
                        { }
                    }
                    readerCont_contact.Close();
                }
                try
                {
                    // Services are sorted by their first column, the name.
                    OleDbCommand cmd_service_field = new OleDbCommand(@"select Service,ID from Service order by 1", global_connect);
                    cmd_service_field.CommandTimeout = 60;
                    OleDbDataReader ServiceReader = cmd_service_field.ExecuteReader();
                    NewCallsTehotdel.DS_Service.DataSource = ServiceReader;
                    ServiceReader.Close();
                    NewCallsTehotdel.CB_Service.DisplayMember = "Service";
                    NewCallsTehotdel.CB_Service.ValueMember = "ID";
                    // По умолчанию выбираем "ТО и ремонт"
                    NewCallsTehotdel.CB_Service.SelectedItem = NewCallsTehotdel.CB_Service.Items.Cast<System.Data.Common.DbDataRecord>().First(x => x.GetString(0) == "ТО и ремонт");
                }
                catch (Exception ess)
                {}
                // The contact box is blanked under the same grid and DS_Contact test as in the
                // other branch.
                if (!((Grid_Contact.RowCount > 0) && (DS_Contact.Count > 0)))
                {
                    NewCallsTehotdel.CB_Contact.DataSource = null;
                    NewCallsTehotdel.CB_Contact.Text = string.Empty;
                }
                #endregion
                NewCallsTehotdel.ShowDialog();
                if (NewCallsTehotdel.DialogResult != DialogResult.OK)
                    return;

                #region "" <<< Подготовка insert call ... >>> "

                // This form has only three lookup columns: org, contact and service come before
                // note, date, time and people.
                NEW_CALL_SQL = new StringBuilder("insert into call (call_serv_time, org_id, contact_id, service_id, note_call, call_date, call_time, people_id) values (");
                // Same unquoted service time as in the other branch.
                NEW_CALL_SQL.Append(NewCallsTehotdel.CALL_SERV_TIME.Value.ToString() + ", ");

                // Typed names are queued here exactly as in the other branch, limited to
                // organization, contact and service.
                if (NewCallsTehotdel.CB_Org.SelectedValue == null && NewCallsTehotdel.CB_Org.Text != "")
                {
                    TreeNode groupNode = AddItems.TreeAddings.Nodes.Add("1", "Организации", 0, 0);
                    groupNode.Nodes.Add("1", NewCallsTehotdel.CB_Org.Text.ToString(), 1, 1);
                    Adding_tree = true;
                }
                if (NewCallsTehotdel.CB_Contact.SelectedValue == null && NewCallsTehotdel.CB_Contact.Text != "")
                {
                    TreeNode groupNode = AddItems.TreeAddings.Nodes.Add("1", "Контакты", 0, 0);
                    groupNode.Nodes.Add("1", NewCallsTehotdel.CB_Contact.Text, 1, 1);
                    Adding_tree = true;
                }
                if (NewCallsTehotdel.CB_Service.SelectedValue == null && NewCallsTehotdel.CB_Service.Text != "")
                {
                    TreeNode groupNode = AddItems.TreeAddings.Nodes.Add("1", "Вид работ", 0, 0);
                    groupNode.Nodes.Add("1", NewCallsTehotdel.CB_Service.Text.ToString(), 1, 1);
                    Adding_tree = true;
                }
                #endregion
            }
            #region "" <<< Собственно сохранение новой записи и добавление новых пунктов (если есть) >>> ""

            // New names are confirmed in AddItems before any insert. Cancel calls New_CALL again,
            // which opens a fresh form and drops this call; the return keeps the old call from
            // being saved after that call finishes. Any other result goes on to the inserts.
            if (Adding_tree)
            {
                AddItems.TreeAddings.ExpandAll();
                AddItems.ShowDialog();
                if (AddItems.DialogResult == DialogResult.Cancel)
                {
                    New_CALL(sender, e);
                    return;
                }
            }

            if (!tehotdel)
            {
                // A typed organization is inserted with lvl 0 and office_cod 0, and its ID is read
                // back as max(id) of the table right after the insert; org_id keeps it for a new
                // contact below.
                if (NewCalls.CB_Org.SelectedValue == null && NewCalls.CB_Org.Text != "")
                {
                    OleDbCommand cmd = new OleDbCommand(@"insert into organization(org_name,lvl,office_cod) values (?,0,0)", global_connect);
                    cmd.Parameters.AddWithValue("@org_name", NewCalls.CB_Org.Text);
                    OleDbCommand cmd2 = new OleDbCommand(@"select max(id) as max_id from organization", global_connect);
                    cmd.ExecuteNonQuery();
                    OleDbDataReader readerOrgMaxId = cmd2.ExecuteReader();
                    readerOrgMaxId.Read();
                    NEW_CALL_SQL.Append(readerOrgMaxId["max_id"].ToString() + ",");
                    org_id = readerOrgMaxId["max_id"].ToString();
                    readerOrgMaxId.Close();
                }
                else
                    if (NewCalls.CB_Org.Text == "")
                    {
                        // With no organization, the call gets SQL null and org_id holds the text
                        // null, which a new contact then gets as its ORGANIZATION_ID.
                        NEW_CALL_SQL.Append("null,");
                        org_id = "null";
                    }
                    else
                    {
                        NEW_CALL_SQL.Append(NewCalls.CB_Org.SelectedValue.ToString() + ",");
                        org_id = NewCalls.CB_Org.SelectedValue.ToString();
                    }

                if (NewCalls.CB_Contact.SelectedValue == null && NewCalls.CB_Contact.Text != "")
                {
                    // A new contact is linked to org_id, pasted into the text as a number or null,
                    // and gets NOW = 'T'; both name and short name take the typed text.
                    OleDbCommand cmd = new OleDbCommand(@"insert into contact(NAME,NAME_SH,ORGANIZATION_ID,NOW) values (?,?, " + org_id + ",'T')", global_connect);
                    cmd.Parameters.AddWithValue("@name", NewCalls.CB_Contact.Text);
                    cmd.Parameters.AddWithValue("@name_sh", NewCalls.CB_Contact.Text);
                    OleDbCommand cmd2 = new OleDbCommand(@"select max(id) as max_id from contact", global_connect);
                    cmd.ExecuteNonQuery();
                    OleDbDataReader readerContactMaxId = cmd2.ExecuteReader();
                    readerContactMaxId.Read();
                    NEW_CALL_SQL.Append(readerContactMaxId["max_id"].ToString() + ",");
                    readerContactMaxId.Close();
                }
                else
                {
                    // Empty text gives null; otherwise the selected ID is used.
                    if (NewCalls.CB_Contact.Text == "")
                        NEW_CALL_SQL.Append("null,");
                    else
                        NEW_CALL_SQL.Append(NewCalls.CB_Contact.SelectedValue.ToString() + ",");
                }

                // A typed service is inserted and referenced by max(id), as with organizations.
                if (NewCalls.CB_Service.SelectedValue == null && NewCalls.CB_Service.Text != "")
                {
                    OleDbCommand cmd = new OleDbCommand(@"insert into SERVICE (SERVICE) values (?)", global_connect);
                    cmd.Parameters.AddWithValue("@service", NewCalls.CB_Service.Text);
                    OleDbCommand cmd2 = new OleDbCommand(@"select max(id) as max_id from service", global_connect);
                    cmd.ExecuteNonQuery();
                    OleDbDataReader readerServiceMaxId = cmd2.ExecuteReader();
                    readerServiceMaxId.Read();
                    NEW_CALL_SQL.Append(readerServiceMaxId["max_id"].ToString() + ",");
                    readerServiceMaxId.Close();
                }
                else
                {
                    if (NewCalls.CB_Service.Text == "")
                        NEW_CALL_SQL.Append("null,");
                    else
                        NEW_CALL_SQL.Append(NewCalls.CB_Service.SelectedValue.ToString() + ",");
                }
                // A typed importance is handled the same way.
                if (NewCalls.CB_Importance.SelectedValue == null && NewCalls.CB_Importance.Text != "")
                {
                    OleDbCommand cmd = new OleDbCommand(@"insert into Importance (Importance) values (?)", global_connect);
                    cmd.Parameters.AddWithValue("@importance", NewCalls.CB_Importance.Text);
                    OleDbCommand cmd2 = new OleDbCommand(@"select max(id) as max_id from importance", global_connect);
                    cmd.ExecuteNonQuery();
                    OleDbDataReader readerImportanceMaxId = cmd2.ExecuteReader();
                    readerImportanceMaxId.Read();
                    NEW_CALL_SQL.Append(readerImportanceMaxId["max_id"].ToString() + ",");
                    readerImportanceMaxId.Close();
                }
                else
                {
                    if (NewCalls.CB_Importance.Text == "")
                        NEW_CALL_SQL.Append("null,");
                    else
                        NEW_CALL_SQL.Append(NewCalls.CB_Importance.SelectedValue.ToString() + ",");
                }
                // Product and version fill two columns together, so every path in this block
                // appends two values.
                if (NewCalls.CB_Product.SelectedValue == null && NewCalls.CB_Product.Text != "")
                {
                    // добавляем новый продукт если необходимо
                    OleDbCommand cmd = new OleDbCommand(@"insert into PRODUCT(NAME_PRODUCT) values (?)", global_connect);
                    cmd.Parameters.AddWithValue("@name_product", NewCalls.CB_Product.Text);
                    OleDbCommand cmd2 = new OleDbCommand(@"select max(id) as max_id from product", global_connect);
                    cmd.ExecuteNonQuery();
                    OleDbDataReader readerProductMaxId = cmd2.ExecuteReader();
                    readerProductMaxId.Read();
                    NEW_CALL_SQL.Append(readerProductMaxId["max_id"].ToString() + ",");
                    //Проверяем выборку по этому продукту и при необходимости добавляем новую версию
                    if (NewCalls.CB_Version.SelectedValue == null && NewCalls.CB_Version.Text != "")
                    {
                        // A typed version for a new product is tied to that product's max(id),
                        // read from the reader still open above.
                        OleDbCommand cmd_new_version = new OleDbCommand(@"insert into VERSION(VERSION,PRODUCT_ID) values (?," + readerProductMaxId["max_id"].ToString() + ")", global_connect);
                        cmd_new_version.Parameters.AddWithValue("@version", NewCalls.CB_Version.Text);
                        OleDbCommand cmd_max_id_new_version = new OleDbCommand(@"select max(id) as max_id from version", global_connect);
                        cmd_new_version.ExecuteNonQuery();
                        OleDbDataReader readerVersionMaxId = cmd_max_id_new_version.ExecuteReader();
                        readerVersionMaxId.Read();
                        NEW_CALL_SQL.Append(readerVersionMaxId["max_id"].ToString() + ",");
                        readerVersionMaxId.Close();
                    }
                    else
                    {
                        // With a new product, an empty version gives null and a chosen one its
                        // selected ID.
                        if (NewCalls.CB_Version.Text == "")
                            NEW_CALL_SQL.Append("null,");
                        else
                            NEW_CALL_SQL.Append(NewCalls.CB_Version.SelectedValue.ToString() + ",");
                    }
                    readerProductMaxId.Close();
                }
                else
                {
                    // With no product, both product and version are written as null, whatever the
                    // version box holds.
                    if (NewCalls.CB_Product.Text == "")
                        NEW_CALL_SQL.Append("null, null,");
                    else
                    {
                        //Проверяем выборку по этому продукту и при необходимости добавляем новую версию
                        if (NewCalls.CB_Version.SelectedValue == null && NewCalls.CB_Version.Text != "")
                        {
                            // For an existing product, a typed version is inserted under the
                            // product's selected ID, and both IDs are appended together.
                            OleDbCommand cmd_new_version = new OleDbCommand(@"insert into VERSION(VERSION,PRODUCT_ID) values (?," + NewCalls.CB_Product.SelectedValue.ToString() + ")", global_connect);
                            cmd_new_version.Parameters.AddWithValue("@version", NewCalls.CB_Version.Text);
                            OleDbCommand cmd_max_id_new_version = new OleDbCommand(@"select max(id) as max_id from version", global_connect);
                            cmd_new_version.ExecuteNonQuery();
                            OleDbDataReader readerVersionMaxId = cmd_max_id_new_version.ExecuteReader();
                            readerVersionMaxId.Read();
                            NEW_CALL_SQL.Append(NewCalls.CB_Product.SelectedValue.ToString() + "," + readerVersionMaxId["max_id"].ToString() + ",");
                            readerVersionMaxId.Close();
                        }
                        else
                        {
                            // An empty version gives null next to the product ID; otherwise both
                            // selected IDs are used.
                            if (NewCalls.CB_Version.Text == "")
                                NEW_CALL_SQL.Append(NewCalls.CB_Product.SelectedValue.ToString() + ",null,");
                            else
                                NEW_CALL_SQL.Append(NewCalls.CB_Product.SelectedValue.ToString() + "," + NewCalls.CB_Version.SelectedValue.ToString() + ",");
                        }
                    }
                }
                // The note is quoted in the text with each single quote turned into a double quote
                // so it cannot close the string early; date and time are the pickers' display text
                // in quotes, and the current user's ID closes the value list.
                NEW_CALL_SQL.Append("'" + NewCalls.NOTE_CALL.Text.Replace("'", "\"") + "', '" + NewCalls.dateTimePicker1.Text.ToString() + "', '" + NewCalls.dateTimePicker2.Text.ToString() + "'," + ID_PEOPLE_CURRENT.ToString() + ")");
                OleDbCommand cmd_new_call = new OleDbCommand(NEW_CALL_SQL.ToString(), global_connect);
                cmd_new_call.ExecuteNonQuery();
                // Reloads the selected organization's view and then calls RefreshCallsCalend.
                RefreshCallsOrg(sender, EventArgs.Empty);
                RefreshCallsCalend(sender, EventArgs.Empty);
            }
            else
            {
                // The inserts below repeat the other branch for organization, contact and service
                // only.
                if (NewCallsTehotdel.CB_Org.SelectedValue == null && NewCallsTehotdel.CB_Org.Text != "")
                {
                    OleDbCommand cmd = new OleDbCommand(@"insert into organization(org_name,lvl,office_cod) values (?,0,0)", global_connect);
                    cmd.Parameters.AddWithValue("@org_name", NewCallsTehotdel.CB_Org.Text);
                    OleDbCommand cmd2 = new OleDbCommand(@"select max(id) as max_id from organization", global_connect);
                    cmd.ExecuteNonQuery();
                    OleDbDataReader readerOrgMaxId = cmd2.ExecuteReader();
                    readerOrgMaxId.Read();
                    NEW_CALL_SQL.Append(readerOrgMaxId["max_id"].ToString() + ",");
                    org_id = readerOrgMaxId["max_id"].ToString();
                    readerOrgMaxId.Close();
                }
                else
                    if (NewCallsTehotdel.CB_Org.Text == "")
                    {
                        NEW_CALL_SQL.Append("null,");
                        org_id = "null";
                    }
                    else
                    {
                        NEW_CALL_SQL.Append(NewCallsTehotdel.CB_Org.SelectedValue.ToString() + ",");
                        org_id = NewCallsTehotdel.CB_Org.SelectedValue.ToString();
                    }

                if (NewCallsTehotdel.CB_Contact.SelectedValue == null && NewCallsTehotdel.CB_Contact.Text != "")
                {
                    // As in the other branch, but the new contact also stores the office from
                    // textBox1 as the third ? parameter.
                    OleDbCommand cmd = new OleDbCommand(@"insert into contact(NAME,NAME_SH,ORGANIZATION_ID,NOW, OFFICE) values (?,?, " + org_id + ",'T',?)", global_connect);
                    cmd.Parameters.AddWithValue("@name", NewCallsTehotdel.CB_Contact.Text);
                    cmd.Parameters.AddWithValue("@name_sh", NewCallsTehotdel.CB_Contact.Text);
                    cmd.Parameters.AddWithValue("@office", NewCallsTehotdel.textBox1.Text);
                    OleDbCommand cmd2 = new OleDbCommand(@"select max(id) as max_id from contact", global_connect);
                    cmd.ExecuteNonQuery();
                    OleDbDataReader readerContactMaxId = cmd2.ExecuteReader();
                    readerContactMaxId.Read();
                    NEW_CALL_SQL.Append(readerContactMaxId["max_id"].ToString() + ",");
                    readerContactMaxId.Close();
                }
                else
                {
                    if (NewCallsTehotdel.CB_Contact.Text == "")
                        NEW_CALL_SQL.Append("null,");
                    else
                        NEW_CALL_SQL.Append(NewCallsTehotdel.CB_Contact.SelectedValue.ToString() + ",");
                }

                if (NewCallsTehotdel.CB_Service.SelectedValue == null && NewCallsTehotdel.CB_Service.Text != "")
                {
                    OleDbCommand cmd = new OleDbCommand(@"insert into SERVICE (SERVICE) values (?)", global_connect);
                    cmd.Parameters.AddWithValue("@service", NewCallsTehotdel.CB_Service.Text);
                    OleDbCommand cmd2 = new OleDbCommand(@"select max(id) as max_id from service", global_connect);
                    cmd.ExecuteNonQuery();
                    OleDbDataReader readerServiceMaxId = cmd2.ExecuteReader();
                    readerServiceMaxId.Read();
                    NEW_CALL_SQL.Append(readerServiceMaxId["max_id"].ToString() + ",");
                    readerServiceMaxId.Close();
                }
                else
                {
                    if (NewCallsTehotdel.CB_Service.Text == "")
                        NEW_CALL_SQL.Append("null,");
                    else
                        NEW_CALL_SQL.Append(NewCallsTehotdel.CB_Service.SelectedValue.ToString() + ",");
                }
                // Same closing values as in the other branch, built from this form's fields.
                NEW_CALL_SQL.Append("'" + NewCallsTehotdel.NOTE_CALL.Text.Replace("'", "\"") + "', '" + NewCallsTehotdel.dateTimePicker1.Text.ToString() + "', '" + NewCallsTehotdel.dateTimePicker2.Text.ToString() + "'," + ID_PEOPLE_CURRENT.ToString() + ")");
                OleDbCommand cmd_new_call = new OleDbCommand(NEW_CALL_SQL.ToString(), global_connect);
                cmd_new_call.ExecuteNonQuery();
                RefreshCallsOrg(sender, EventArgs.Empty);
                RefreshCallsCalend(sender, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Reruns the tree's AfterSelect handler for the current node to reload what depends on it;
        /// with no node selected it does nothing.
        /// </summary>
        private void RefreshCallsOrg(object sender, EventArgs e)
        {
            if (TreeOrgList.SelectedNode != null)
            {
                TreeOrgList_AfterSelect(sender, new TreeViewEventArgs(TreeOrgList.SelectedNode));
            }
        }
        #endregion
    }
}
