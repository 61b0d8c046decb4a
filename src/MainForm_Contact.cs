/*
 * Handles the contact grid and device registration for the main form. FilterContact shows the
 * contact filter dialog. On OK it builds a query over contact, left-joined to version and product,
 * for the organization selected in TreeOrgList. Each ticked checkbox adds a "like ?" clause, and
 * AddFilterParameter adds the matching positional value, so the grid gets only matching rows.
 * GridContactDataVision stores column visibility in settings as a string of '1' and '0'.
 * Grid_Contact_RowPrePaint greys rows whose NOW_CONTACT is not "T". AddDevice fills the new-device
 * form's lookups, creates any typed-in reference values the user confirms, then inserts the device
 * row and refreshes through RefreshCallsOrg.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Phone
{
    partial class MainForm
    {
        //**********************************
        //** Фильтр для информации о Grid_Contact**
        //**********************************
        /// <summary>
        /// Раздел Вывода информации о контактах (cотрудниках)
        /// Вывод фильтра
        /// </summary>
        private void FilterContact(object sender, EventArgs e)
        {
            // A hidden dialog is shown modally, so the code below runs only after the user closes
            // it; a dialog that is already visible is just brought to the front and its last
            // DialogResult is used.
            if (!filter_contact.Visible)
            {
                filter_contact.ShowDialog();
            }
            else
            {
                filter_contact.BringToFront();
            }
            // Restores the dialog from a minimized or maximized state so it appears at normal size
            // the next time it is seen.
            filter_contact.WindowState = FormWindowState.Normal;
            // The filter button is marked pressed before the result is known; the non-OK branch
            // below clears it again.
            btnFilterContact.Checked = true;
            // Global_Connect is called before any command is built on global_connect.
            Global_Connect();
            //**********************************************************************
            //** Формирование запроса к бд по данным введенных в фильтр полей     **
            //**********************************************************************
            if (filter_contact.DialogResult == DialogResult.OK)//нажата кнопка "ОК"
            {
                // The organization id is the first query parameter, so without a selected node no
                // query is built and the grid keeps its current rows.
                if (TreeOrgList.SelectedNode == null)
                    System.Windows.Forms.MessageBox.Show("Выберете оганизацию");
                else
                {
                //*** Часть запроса по имени Сотрудника ***
                string V_NAME_SH;
                // Each ticked checkbox gives a clause with exactly one "?" placeholder, and an
                // unticked one gives an empty string. OleDb binds "?" by position, so the order in
                // which clauses are joined into the query must match the order of the
                // AddFilterParameter calls below.
                if (filter_contact.CHBX_NAME_SH.Checked == true)
                 V_NAME_SH = " and upper(NAME_SH ) like upper(? )";
                
                else
                 V_NAME_SH = "";
                //*** Часть запроса по имени ***
                string V_NAME;
                if (filter_contact.CHBX_NAME.Checked == true)
                 V_NAME = " and upper(NAME ) like upper(? )";
                
                else
                 V_NAME = "";
                //*** Часть запроса по имени офиса ***
                string V_OFFICE;
                if (filter_contact.CHBX_OFFICE.Checked == true)
                 V_OFFICE = " and upper(OFFICE ) like upper(? )";
                
                else
                 V_OFFICE = "";
                //*** Часть запроса по телефону офиса ***
                string V_PHONE_OFFICE;
                if (filter_contact.CHBX_PHONE_OFFICE.Checked == true)
                 V_PHONE_OFFICE = " and upper(PHONE_OFFICE ) like upper(? )";
                
                else
                 V_PHONE_OFFICE = "";
                //*** Часть запроса по телефону мобильному ***
                string V_PHONE_MOBILE;
                if (filter_contact.CHBX_PHONE_MOBILE.Checked == true)
                    V_PHONE_MOBILE = " and upper(PHONE_MOBILE ) like upper(? )";
                
                else
                    V_PHONE_MOBILE = "";
                //*** Часть запроса по телефону домашнему ***
                string V_PHONE_HOME;
                if (filter_contact.CHBX_PHONE_HOME.Checked == true)
                    V_PHONE_HOME = " and upper(PHONE_HOME ) like upper(? )";
                
                else
                    V_PHONE_HOME = "";
                //*** Часть запроса по логину ***
                string V_LOGIN;
                if (filter_contact.CHBX_LOGIN.Checked == true)
                    V_LOGIN = " and upper(LOGIN ) like upper(? )";
                
                else
                    V_LOGIN = "";
                //*** Часть запроса по пассворду ***
                string V_PASSWORD;
                if (filter_contact.CHBX_PASS.Checked == true)
                    V_PASSWORD = " and upper(PASS ) like upper(? )";
                
                else
                    V_PASSWORD = "";
                //*** Часть запроса по версии программы ***
                string V_VERSION;
                // The clauses are declared in the order version, product, computer, but they are
                // joined into the query as computer, version, product; the parameter calls follow
                // that joined order.
                if (filter_contact.CHBX_Version.Checked == true)
                    V_VERSION = " and upper(VERSION ) like upper(? )";
                
                else
                    V_VERSION = "";
                //*** Часть запроса по имени продукта ***
                string V_PRODUCT;
                if (filter_contact.CHBX_Product.Checked == true)
                    V_PRODUCT = " and upper(NAME_PRODUCT ) like upper(? )";
                
                else
                    V_PRODUCT = "";
                //*** Часть запроса по имени компьютера ***
                string V_COMP;
                if (filter_contact.CHBX_COMP.Checked == true)
                    V_COMP = " and upper(COMP ) like upper(? )";
                
                else
                    V_COMP = "";
                //*** Часть запроса по примечанию сотрудника ***
                string V_NOTE;
                // This clause uses the contact.NOTE column name with its table, unlike the other
                // clauses, so the match is made against the contact table's column.
                if (filter_contact.CHBX_NOTE.Checked == true)
                    V_NOTE
                        = " and upper(contact.NOTE ) like upper(? )";
                
                else
                    V_NOTE = "";
                //******************************************************************
                //** Дополняем полный запрос по фильтру частями запроса           **
                //**             сформированными выше                             **
                //******************************************************************
                Cmd_Contact = new OleDbCommand(
                    "Select contact.NAME, contact.OFFICE, contact.LOGIN,  contact.PASS, contact.COMP, contact.PHONE_OFFICE, contact.ID,  contact.NAME_SH, contact.NOTE, contact.PHONE_MOBILE, contact.PHONE_HOME, contact.NOW,  version.version, version.id as id_vers, product.id as id_prod, product.name_product from contact  left join version on version.id=contact.version_id left join product  on product.id=version.product_id   where ORGANIZATION_ID=? "
                    + V_NAME_SH
                    + V_NAME
                    + V_OFFICE
                    + V_PHONE_OFFICE
                    + V_PHONE_MOBILE
                    + V_PHONE_HOME
                    + V_LOGIN
                    + V_PASSWORD
                    + V_COMP
                    + V_VERSION
                    + V_PRODUCT
                    + V_NOTE,
                    global_connect);
                // This value fills the ORGANIZATION_ID placeholder, which is the first "?" in the
                // text, so it must be added before any filter value. The tree node's Name carries
                // the organization id.
                Cmd_Contact.Parameters.AddWithValue("?",
                    TreeOrgList.SelectedNode.Name);//Подставляем конкретная организация
                // A value is added only when the clause is present. For example, NAME_SH ticked
                // with text "iv" adds "%iv%", and upper() on both sides makes the substring match
                // case-insensitive.
                AddFilterParameter(Cmd_Contact, V_NAME_SH, filter_contact.NAME_SH.Text);
                AddFilterParameter(Cmd_Contact, V_NAME, filter_contact.NAME.Text);
                AddFilterParameter(Cmd_Contact, V_OFFICE, filter_contact.OFFICE.Text);
                AddFilterParameter(Cmd_Contact, V_PHONE_OFFICE, filter_contact.PHONE_OFFICE.Text);
                AddFilterParameter(Cmd_Contact, V_PHONE_MOBILE, filter_contact.PHONE_MOBILE.Text);
                AddFilterParameter(Cmd_Contact, V_PHONE_HOME, filter_contact.PHONE_HOME.Text);
                AddFilterParameter(Cmd_Contact, V_LOGIN, filter_contact.LOGIN.Text);
                AddFilterParameter(Cmd_Contact, V_PASSWORD, filter_contact.PASS.Text);
                AddFilterParameter(Cmd_Contact, V_COMP, filter_contact.COMP.Text);
                AddFilterParameter(Cmd_Contact, V_VERSION, filter_contact.CB_Version.Text);
                AddFilterParameter(Cmd_Contact, V_PRODUCT, filter_contact.CB_Product.Text);
                AddFilterParameter(Cmd_Contact, V_NOTE, filter_contact.NOTE.Text);
                // The adapter runs the command and loads every matching row into a new table. That
                // table then replaces whatever the grid was showing before.
                OleDbDataAdapter DA = new OleDbDataAdapter(Cmd_Contact);
                System.Data.DataTable DT = new System.Data.DataTable();
                DA.Fill(DT);
                DS_Contact.DataSource = DT;
                // The label shows the number of rows returned, for example "Кол-во записей: 12"
                // for twelve matches.
                GridContact_Count_Label.Text = "Кол-во записей: " + DT.Rows.Count.ToString();
                }
            }
            else
            {
                // Cancel or close turns the filter off and reloads through RefreshCallsOrg without
                // filter conditions.
                btnFilterContact.Checked = false;
                RefreshCallsOrg(sender, e);//Делаем запрос без условия фильтра
            }
        }

        /// <summary>
        /// Выбор видимых столбцов в таблице Grid_Contact
        /// </summary>
        private void GridContactDataVision(object sender, EventArgs e)
        {
            // Only columns whose header does not begin with 'I' are offered to the user. Each item
            // is added with a check that mirrors the column's current visibility, so list
            // positions follow grid column order minus the skipped columns.
            DataVision form_vision = new DataVision();
            foreach (DataGridViewColumn col in Grid_Contact.Columns)
            {
                if (col.HeaderText[0] != 'I')
                {
                    if (col.Visible == true)
                        form_vision.List.Items.Add(col.HeaderText, true);
                    else
                        form_vision.List.Items.Add(col.HeaderText, false);
                }
            }
            // ShowDialog blocks, so DialogResult is read only after the user closes the form.
            form_vision.ShowDialog();
            if (form_vision.DialogResult == DialogResult.OK)
            {
                // CalcCol gets one character for every grid column, including the skipped ones,
                // which keep their current visibility. For five columns with the second hidden,
                // the result is "10111".
                String CalcCol = "";
                int i = 0;
                foreach (DataGridViewColumn col in Grid_Contact.Columns)
                {
                    // The counter i advances only for offered columns, so list item i lines up
                    // with the column it was built from.
                    if (col.HeaderText[0] != 'I')
                        col.Visible = form_vision.List.GetItemChecked(i++);
                    if (col.Visible == true)
                        CalcCol += "1";
                    else
                        CalcCol += "0";
                }
                // The pattern is saved under GridContact_Col and persisted at once.
                Properties.Settings.Default.GridContact_Col = CalcCol;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Изменяем вид строки для контакта если он сейчас не работает
        /// </summary>
        private void Grid_Contact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // A row whose NOW_CONTACT value is anything other than "T" gets a dark-gray background
            // in every cell, plus light-gray selection with black text. Rows holding "T" are left
            // unchanged here.
            if (!Grid_Contact.Rows[e.RowIndex].Cells["NOW_CONTACT"].Value.Equals("T"))
            {
                for (int i = 0; i < Grid_Contact.ColumnCount; i++)
                {
                    Grid_Contact.Rows[e.RowIndex].Cells[i].Style.BackColor = Color.DarkGray;
                    Grid_Contact.Rows[e.RowIndex].Cells[i].Style.SelectionBackColor = Color.LightGray;
                    Grid_Contact.Rows[e.RowIndex].Cells[i].Style.SelectionForeColor = Color.Black;
                }
            }
        }
        /// <summary>
        /// Регистрация нового оборудования: грузим справочники
        /// в форму регистрации и сохраняем введенные данные
        /// </summary>
        private void AddDevice(object sender, EventArgs e)
        {

            //===========================================
            //== Регистрация нового оборудования      ===
            //===========================================
            NewDevice NewDevice_fm = new NewDevice();
            // The insert lists eight columns. The type, organization and contact ids are appended
            // below as SQL text in that exact order, each followed by a comma; then come four
            // placeholders and the NOW literal.
            StringBuilder Query_str = new System.Text.StringBuilder("insert into device (  id_type_device, id_organization, id_contact, name_device, serial_number, inv_number ,note_device, now)  values (");
            // ORG keeps the organization id as SQL text ("null" when none), so the contact insert
            // further down can use it.
            String ORG = "null";
            Global_Connect();//Определяем соединение с бд
            //Организация
            Cmd_ORG_INFO = new OleDbCommand("select org_name, id from organization where lvl is not null order by org_name", global_connect);
            ORG_INFO_reader = Cmd_ORG_INFO.ExecuteReader();
            NewDevice_fm.DS_Organization.DataSource = ORG_INFO_reader;
            ORG_INFO_reader.Close();
            // The combo shows ORG_NAME and returns ID as SelectedValue; SelectedValue is later
            // written into the insert.
            NewDevice_fm.CB_Org.DisplayMember = "ORG_NAME";
            NewDevice_fm.CB_Org.ValueMember = "ID";
            //Контакт
            if (TreeOrgList.SelectedNode != null) {
                // The node Name must parse as an integer so it equals the ID values of the
                // organization list and preselects that organization.
                NewDevice_fm.CB_Org.SelectedValue = Convert.ToInt32(TreeOrgList.SelectedNode.Name);
                
                // Loads the contacts of the selected organization for the contact combo, allowing
                // the query up to 60 seconds.
                OleDbCommand OrgContact_Cmd = new OleDbCommand("select NAME,ID from CONTACT where ORGANIZATION_ID=?", global_connect);
                OrgContact_Cmd.Parameters.AddWithValue("?", TreeOrgList.SelectedNode.Name.ToString());
                OrgContact_Cmd.CommandTimeout = 60;
                OleDbDataReader OrgContact_Cmd_Reader = OrgContact_Cmd.ExecuteReader();
                NewDevice_fm.DS_Contact.DataSource = OrgContact_Cmd_Reader;
                
                // Display and value members are set only when contacts exist. The current grid
                // row's ID, if a row is current, preselects that contact.
                if (OrgContact_Cmd_Reader.HasRows)
                {
                    NewDevice_fm.CB_Contact.DisplayMember = "NAME";
                    NewDevice_fm.CB_Contact.ValueMember = "ID";
                    if (Grid_Contact.CurrentRow != null)
                        NewDevice_fm.CB_Contact.SelectedValue =
                            Grid_Contact.CurrentRow.Cells["ID"].Value;

                }
                OrgContact_Cmd_Reader.Close();
            }
            //Тип Оборудования
            OleDbCommand DCmd = new OleDbCommand("select type_device, id from type_device order by type_device", global_connect);
            // Device types fill the type combo, showing TYPE_DEVICE and returning ID.
            OleDbDataReader DReader = DCmd.ExecuteReader();
            NewDevice_fm.DS_Type_Device.DataSource = DReader;
            DReader.Close();
            NewDevice_fm.CB_Type_Device.DisplayMember = "TYPE_DEVICE";
            NewDevice_fm.CB_Type_Device.ValueMember = "ID";
            //
            NewDevice_fm.ShowDialog();
            // Nothing is written unless the registration form closes with OK.
            if (NewDevice_fm.DialogResult == DialogResult.OK)
            {
                string CHBOX_Now;
                // The NOW column gets the literal 'T' or 'F' straight in the SQL text, depending
                // on the checkbox.
                if (NewDevice_fm.NOW_CHK_BX.Checked==true)
                    CHBOX_Now="'T'";
                else
                    CHBOX_Now = "'F'";

                // A combo whose text is not empty but whose SelectedValue is null holds a value
                // that is not in its list. Each such value is added to the AddingItems tree under
                // its category node.
                AddingItems adding = new AddingItems();
                bool to_add = false;
                TreeNode node;

                if (NewDevice_fm.CB_Contact.SelectedValue == null && NewDevice_fm.CB_Contact.Text != "")
                {
                    node = adding.TreeAddings.Nodes.Add("1", "Пользователь", 0, 0);
                    node.Nodes.Add("1", NewDevice_fm.CB_Contact.Text.ToString(), 1, 1);
                    to_add = true;
                }
                if (NewDevice_fm.CB_Org.SelectedValue == null && NewDevice_fm.CB_Org.Text != "")
                {
                    node = adding.TreeAddings.Nodes.Add("1", "Организация", 0, 0);
                    node.Nodes.Add("1", NewDevice_fm.CB_Org.Text.ToString(), 1, 1);
                    to_add = true;
                }
                if (NewDevice_fm.CB_Type_Device.SelectedValue == null && NewDevice_fm.CB_Type_Device.Text != "")
                {
                    node = adding.TreeAddings.Nodes.Add("1", "Вид оборудованя", 0, 0);
                    node.Nodes.Add("1", NewDevice_fm.CB_Type_Device.Text.ToString(), 1, 1);
                    to_add = true;
                }

                // If any new values were found, the user sees them fully expanded. Cancel leaves
                // the method before any insert, so nothing is created.
                if (to_add == true)
                {
                    adding.TreeAddings.ExpandAll();
                    adding.ShowDialog();
                    if (adding.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                //Получаем id типа устройства
                if (NewDevice_fm.CB_Type_Device.SelectedValue == null && NewDevice_fm.CB_Type_Device.Text != "")
                {
                    // A typed-in device type is inserted first. Its id is then read as max(id)
                    // from Type_Device and appended as the first value.
                    OleDbCommand cmd_new = new OleDbCommand("insert into Type_Device (Type_Device) values (?)", global_connect);
                    cmd_new.Parameters.AddWithValue("?", NewDevice_fm.CB_Type_Device.Text);
                    OleDbCommand cmd_id_seach = new OleDbCommand("select max(id) as max_id from Type_Device", global_connect);
                    cmd_new.ExecuteNonQuery();
                    OleDbDataReader reader = cmd_id_seach.ExecuteReader();
                    reader.Read();
                    Query_str.Append(reader["max_id"].ToString() + ",");
                    reader.Close();
                }
                else //получаем id выбранного типа устройства
                    if (NewDevice_fm.CB_Type_Device.Text == "")
                        Query_str.Append("null,");
                    else
                        Query_str.Append(NewDevice_fm.CB_Type_Device.SelectedValue.ToString() + ",");
                //
                if (NewDevice_fm.CB_Org.SelectedValue == null && NewDevice_fm.CB_Org.Text != "")
                {
                    // A typed-in organization is inserted and its max(id) is used both in the
                    // device insert and as ORG for a new contact.
                    OleDbCommand cmd_new = new OleDbCommand("insert into ORGANIZATION (ORG_NAME) values (?)", global_connect);
                    cmd_new.Parameters.AddWithValue("?", NewDevice_fm.CB_Org.Text);
                    OleDbCommand cmd_id_seach = new OleDbCommand("select max(id) as max_id from ORGANIZATION", global_connect);
                    cmd_new.ExecuteNonQuery();
                    OleDbDataReader reader = cmd_id_seach.ExecuteReader();
                    reader.Read();
                    Query_str.Append(reader["max_id"].ToString() + ",");
                    ORG = reader["max_id"].ToString();
                    reader.Close();
                }
                else //получаем id организации
                    if (NewDevice_fm.CB_Org.Text == "")
                    {
                        // An empty organization text stores null, both in the device row and in
                        // ORG.
                        Query_str.Append("null,");
                        ORG = "null";
                    }
                    else
                    {
                        Query_str.Append(NewDevice_fm.CB_Org.SelectedValue.ToString() + ",");
                        ORG = NewDevice_fm.CB_Org.SelectedValue.ToString();
                    }
                //
                if (NewDevice_fm.CB_Contact.SelectedValue == null && NewDevice_fm.CB_Contact.Text != "")
                {
                    // A new contact gets the typed text as both NAME and NAME_SH, ORG as its
                    // organization, and NOW 'T'. With ORG "42" the text reads "values (?,?,
                    // 42,'T')".
                    String User_add = "insert into contact(NAME,NAME_SH,ORGANIZATION_ID,NOW) values (?,?, "
                        + ORG + ",'T')";
                    OleDbCommand cmd_new = new OleDbCommand(User_add, global_connect);
                    cmd_new.Parameters.AddWithValue("?", NewDevice_fm.CB_Contact.Text);
                    cmd_new.Parameters.AddWithValue("?", NewDevice_fm.CB_Contact.Text);
                    OleDbCommand cmd_id_seach = new OleDbCommand("select max(id) as max_id from contact", global_connect);
                    cmd_new.ExecuteNonQuery();
                    OleDbDataReader reader = cmd_id_seach.ExecuteReader();
                    reader.Read();
                    Query_str.Append(reader["max_id"].ToString() + ",");
                    reader.Close();
                }
                else//получаем id контакта дла добавления , но не добавлем если трока пустая
                    if (NewDevice_fm.CB_Contact.Text == "")
                        Query_str.Append("null,");
                    else
                        Query_str.Append(NewDevice_fm.CB_Contact.SelectedValue.ToString() + ",");

                // The four placeholders take name, serial number, inventory number and note in
                // column order. A full example is "values (3,42,17,?,?,?,?,'T')".
                Query_str.Append(
                    "?,?,?,?,"
                    + CHBOX_Now
                    +")");
                OleDbCommand Cmd_Device_add = new OleDbCommand(Query_str.ToString(), global_connect);
                // These parameters must be added in the same order as the four placeholders.
                Cmd_Device_add.Parameters.AddWithValue("?", NewDevice_fm.NAME_DEVICE.Text.ToString());
                Cmd_Device_add.Parameters.AddWithValue("?", NewDevice_fm.SERIAL_NUMBER.Text.ToString());
                Cmd_Device_add.Parameters.AddWithValue("?", NewDevice_fm.INV_NUMBER.Text.ToString());
                Cmd_Device_add.Parameters.AddWithValue("?", NewDevice_fm.NOTE_DEVICE.Text.ToString());
                Cmd_Device_add.ExecuteNonQuery();
                // After the insert, the organization views are reloaded.
                RefreshCallsOrg(sender, e);

            }

        }
    }
}
