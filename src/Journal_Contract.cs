/*
 * Shows the contract journal: a year and month tree on the left selects a date range, and the grid
 * on the right lists contracts whose contract date falls in that range, joined with organization,
 * closing period and status names. Each database action first calls Global_Connect, which reopens
 * the shared OleDb connection from a .udl file and stores its state in conn_state. The action
 * returns early unless that state is Open. New, edit and delete work on the current row and then
 * reload the selected tree node through btnRefreshContracts_Click. The filter dialog replaces the
 * grid rows with a query built from its ticked conditions, and column visibility is saved as a
 * settings string of 0 and 1 characters, one per grid column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Data.OleDb;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;

namespace Phone
{
    public partial class Journal_Contract : Form
    {
        /// <summary>
        /// Every query in this form uses this connection. Global_Connect closes it and replaces it
        /// with a new object, so a command must be created after the call whose connection it uses.
        /// </summary>
        public OleDbConnection global_connect;
        /// <summary>
        /// Holds the state after the last Global_Connect; each caller returns without querying
        /// unless it is Open.
        /// </summary>
        public System.Data.ConnectionState conn_state;
        public void Global_Connect()
        {
            try
            {
                // Closing first keeps only one connection from this form open at a time; on the
                // first call the field is still null.
                if (global_connect != null) global_connect.Close();
                // OLE DB reads the provider and data source from the phone.udl file in the
                // executable's folder.
                global_connect = new OleDbConnection("file name=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\phone.udl");
                global_connect.Open();
                conn_state = global_connect.State;
            }
            catch (Exception exp)
            {
                MessageBox.Show("Ошибка подключения " + exp.Message);
                // On any failure the message is shown and the state is forced to Closed so callers
                // stop, although global_connect may still hold the unopened object.
                conn_state = System.Data.ConnectionState.Closed;
            }
        }
        /// <summary>
        /// One filter window lives as long as the journal and is reused, so its checkboxes and
        /// values keep what the user last entered; Form1 clears three of its checkboxes right after
        /// opening the journal.
        /// </summary>
        public Filter_Contract filter_contract = new Filter_Contract();

        public Journal_Contract()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
            try
            {
                foreach (DataGridViewColumn c in GridContract.Columns)
                {
                    // The setting holds one character per column, indexed by column position: '0'
                    // hides the column and any other character shows it. If the string is null or
                    // shorter than the column count, the exception ends the loop and the empty
                    // catch leaves the remaining columns as the designer set them.
                    if (Properties.Settings.Default.GridContract_Col[c.Index].Equals('0'))
                        c.Visible = false;
                    else c.Visible = true;
                }
            }
            catch
            {
            }
            // Runs after InitializeComponent, so the tree exists and its AfterSelect handler is
            // already wired.
            TreeCalendarBuilding();
        }
        public void TreeCalendarBuilding()
        {
            DateTime tek_date = DateTime.Today;
            // Adds one year node for each year from 2007 through the current year, each with
            // twelve month children.
            for (int i = 2007; i <= tek_date.Year; i++)
            {
                // A year node's Name is the four-digit year, which TreeCalendar_AfterSelect tells
                // apart from month nodes by its length; image 1 is shown normally and image 0 when
                // the node is selected.
                TreeNode Node_Year = TreeCalendar.Nodes.Add(i.ToString(), i.ToString(), 1, 0);
                TreeCalendar.SelectedNode = Node_Year;

                // Each month node's Name is the first day of that month in dd.MM.yyyy form, for
                // example 01.03.2024 for March 2024, and it is parsed back into a date on
                // selection.
                Node_Year.Nodes.Add("01.01." + i.ToString(), "январь", 1, 0);
                Node_Year.Nodes.Add("01.02." + i.ToString(), "февраль", 1, 0);
                Node_Year.Nodes.Add("01.03." + i.ToString(), "март", 1, 0);
                Node_Year.Nodes.Add("01.04." + i.ToString(), "апрель", 1, 0);
                Node_Year.Nodes.Add("01.05." + i.ToString(), "май", 1, 0);
                Node_Year.Nodes.Add("01.06." + i.ToString(), "июнь", 1, 0);
                Node_Year.Nodes.Add("01.07." + i.ToString(), "июль", 1, 0);
                Node_Year.Nodes.Add("01.08." + i.ToString(), "август", 1, 0);
                Node_Year.Nodes.Add("01.09." + i.ToString(), "сентябрь", 1, 0);
                Node_Year.Nodes.Add("01.10." + i.ToString(), "октябрь", 1, 0);
                Node_Year.Nodes.Add("01.11." + i.ToString(), "ноябрь", 1, 0);
                Node_Year.Nodes.Add("01.12." + i.ToString(), "декабрь", 1, 0);
                // The loop ends with the current year selected.
                if (i == tek_date.Year)
                    TreeCalendar.SelectedNode = Node_Year;
            }
        }

        private void TreeCalendar_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                DateTime Date_end, Date_begin;
                // The using captures the connection held before Global_Connect replaces the field,
                // so it disposes that earlier object while the new one stays in global_connect;
                // using allows a null value on the first call.
                using (OleDbConnection CONNECT = this.global_connect)
                {
                    this.Global_Connect();
                    if (conn_state != ConnectionState.Open) return;
                    // A four-character name marks a year node, giving the range 01.01 to 31.12 of
                    // that year.
                    if (e.Node.Name.ToString().Length == 4)
                    {
                        Date_begin = Convert.ToDateTime("01.01." + e.Node.Name.ToString());
                        Date_end = Convert.ToDateTime("31.12." + e.Node.Name.ToString());
                    }
                    else
                    {
                        // Convert.ToDateTime parses with the current culture. A month node runs
                        // from the first to the last day of its month: 01.02.2024 becomes 1
                        // February, adding one month gives 1 March, and subtracting one day gives
                        // 29 February 2024.
                        Date_begin = Convert.ToDateTime(e.Node.Name.ToString());
                        Date_end = Convert.ToDateTime(e.Node.Name.ToString());
                        Date_end = Date_end.AddMonths(1);
                        Date_end = Date_end.AddDays(-1);
                    }

                    // The left joins keep contracts that have no organization, closing period or
                    // status. The bounds go in as short date strings and both ends are inclusive.
                    OleDbCommand command = new OleDbCommand("select contract.id, number, avans,  sum_avans, sum_contr, " +
                    " act_begin,  act_end, date_contr, organization_id,  " +
                    " id_status_contract, id_period_closing,  " +
                    " org_name, status_contract, period_closing, contract.add_info  " +
                    " from contract  " +
                    " left join organization on organization.id=contract.organization_id " +
                    " left join period_closing on period_closing.id=contract.id_period_closing " +
                    " left join status_contract on status_contract.id=contract.id_status_contract " +
                    " where date_contr>='" + Date_begin.ToShortDateString() + "'   " +
                    " and date_contr<='" + Date_end.ToShortDateString() + "' " +
                    " order by date_contr", this.global_connect);
                    OleDbDataAdapter adapter = new OleDbDataAdapter(command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    // Replacing the binding source's data refreshes the grid, whose columns bind
                    // to these column names through DataPropertyName.
                    DS_Contracts.DataSource = dt;

                    Count_Records.Text = " Кол-во записей: " + dt.Rows.Count.ToString();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void Journal_Contract_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Finds Form1 by form name among the open forms and hides the status panel that
            // Open_Window showed for this journal.
            Form1 F = Application.OpenForms["Form1"] as Form1;
            F.Status_Panel_Hiding();
        }

        private void Journal_Contract_Leave(object sender, EventArgs e)
        {
            // Minimizes the journal when focus leaves it.
            this.WindowState = FormWindowState.Minimized;
        }

        //новый контракт
        private void NewContract(object sender, EventArgs e)
        {
            // Fills the edit form with organizations, closing periods and statuses before showing
            // it. EditMode is 1 here and 2 in EditContract.
            NewContractOrg org = new NewContractOrg();
            this.Global_Connect();
            if (conn_state != ConnectionState.Open) return;
            // Offers only organizations with a non-null lvl, sorted by name.
            OleDbCommand Org_Command = new OleDbCommand("select org_name, id from organization where lvl is not null order by org_name ", this.global_connect);
            OleDbDataReader dr = Org_Command.ExecuteReader();
            org.DS_Organization.DataSource = dr;
            // Each reader is closed before the next command runs on the same connection.
            dr.Close();
            org.CB_Org.DisplayMember = "ORG_NAME";
            org.CB_Org.ValueMember = "ID";
            // An empty SelectedValue leaves no organization chosen.
            org.CB_Org.SelectedValue = "";

            OleDbCommand Period_Closing_Command = new OleDbCommand("select PERIOD_CLOSING, ID from PERIOD_CLOSING ", this.global_connect);
            OleDbDataReader dr_PC = Period_Closing_Command.ExecuteReader();
            org.DS_Period_Closing.DataSource = dr_PC;
            dr_PC.Close();
            org.CB_Period_Closing.DisplayMember = "PERIOD_CLOSING";
            org.CB_Period_Closing.ValueMember = "ID";

            OleDbCommand Status_Command = new OleDbCommand("select Status_Contract, ID from Status_Contract ", this.global_connect);
            OleDbDataReader dr_St = Status_Command.ExecuteReader();
            org.DS_Status.DataSource = dr_St;
            dr_St.Close();
            org.CB_Status.DisplayMember = "Status_Contract";
            org.CB_Status.ValueMember = "ID";
            org.EditMode = 1;
            // ShowDialog blocks until the edit form closes; the selected period is then reloaded
            // so a saved contract appears.
            org.ShowDialog();
            this.btnRefreshContracts_Click(sender, e);
        }

        //редактирование контракта
        private void EditContract(object sender, EventArgs e)
        {
            // Needs a selected row. The contract ID comes from that row's hidden ID column.
            if (GridContract.CurrentRow == null) return;
            NewContractOrg org = new NewContractOrg();
            org.EditMode = 2;
            this.Global_Connect();
            if (conn_state != ConnectionState.Open) return;
            org.ID_CONTRACT = Convert.ToInt32(GridContract.CurrentRow.Cells["ID"].Value);
            OleDbCommand RecordSet_Contract = new OleDbCommand("select sum_contr, sum_avans, organization_id,  number," +
            " id_status_contract, id_period_closing, date_contr, avans, act_begin, act_end, add_info  " +
            "from contract where id=" + GridContract.CurrentRow.Cells["ID"].Value.ToString(), this.global_connect);
            // This reader stays open while the list queries below run and is closed only after its
            // fields have been copied into the form.
            OleDbDataReader dr_contract = RecordSet_Contract.ExecuteReader();
            dr_contract.Read();

            // Формируем "Организация"
            OleDbCommand Org_Command = new OleDbCommand("select org_name, id from organization where lvl is not null order by org_name ", this.global_connect);
            OleDbDataReader dr = Org_Command.ExecuteReader();
            org.DS_Organization.DataSource = dr;
            dr.Close();
            org.CB_Org.DisplayMember = "ORG_NAME";
            org.CB_Org.ValueMember = "ID";
            // A null organization in the row leaves the organization list with no selection.
            if (!GridContract.CurrentRow.Cells["ORGANIZATION_ID"].Value.Equals(DBNull.Value))
                org.CB_Org.SelectedValue = Convert.ToInt32(GridContract.CurrentRow.Cells["ORGANIZATION_ID"].Value);
            else org.CB_Org.SelectedValue = "";
            // Формируем "Период закрытия"
            OleDbCommand Period_Closing_Command = new OleDbCommand("select PERIOD_CLOSING, ID from PERIOD_CLOSING ", this.global_connect);
            OleDbDataReader dr_PC = Period_Closing_Command.ExecuteReader();
            org.DS_Period_Closing.DataSource = dr_PC;
            dr_PC.Close();
            org.CB_Period_Closing.DisplayMember = "PERIOD_CLOSING";
            org.CB_Period_Closing.ValueMember = "ID";
            try
            {
                // Convert.ToInt32 throws on a DBNull closing period, and the catch then clears the
                // selection.
                org.CB_Period_Closing.SelectedValue = Convert.ToInt32(GridContract.CurrentRow.Cells["ID_PERIOD_CLOSING"].Value);
            }
            catch
            {
                org.CB_Period_Closing.SelectedValue = "";
            }

            // Формируем "Статус"
            OleDbCommand Status_Command = new OleDbCommand("select Status_Contract, ID from Status_Contract ", this.global_connect);
            OleDbDataReader dr_St = Status_Command.ExecuteReader();
            org.DS_Status.DataSource = dr_St;
            dr_St.Close();
            org.CB_Status.DisplayMember = "Status_Contract";
            org.CB_Status.ValueMember = "ID";
            try
            {
                // Works like the closing period: a null status ends in the catch and leaves no
                // status chosen.
                org.CB_Status.SelectedValue = Convert.ToInt32(GridContract.CurrentRow.Cells["ID_STATUS_CONTRACT"].Value);
            }
            catch
            {
                org.CB_Status.SelectedValue = "";
            }
            // Формируем детали
            org.NUMBER.Text = dr_contract["NUMBER"].ToString();
            // The date and text fields take the reader's values as strings, so null columns become
            // empty text.
            org.DATE_CONTR.Text = dr_contract["DATE_CONTR"].ToString();
            org.ACT_BEGIN.Text = dr_contract["ACT_BEGIN"].ToString();
            org.ACT_END.Text = dr_contract["ACT_END"].ToString();
            org.ADD_INFO.Text = dr_contract["ADD_INFO"].ToString();
            //Формируем суммы
            if (dr_contract["SUM_CONTR"].ToString() != "")
                org.SUM_CONTR.Value = Convert.ToDecimal(dr_contract["SUM_CONTR"].ToString());
            // Each sum is set only when its column is not null, so otherwise the edit form's own
            // default stays; SUM_CONTR is handled the same way just above.
            if (dr_contract["SUM_AVANS"].ToString() != "")
                org.SUM_AVANS.Value = Convert.ToDecimal(dr_contract["SUM_AVANS"].ToString());

            // Loads the contract's documents with their type and status names for the documents
            // list.
            OleDbCommand Document_Command = new OleDbCommand("select contract_docs.id,  contract_docs.num_doc, contract_docs.sum_doc, contract_docs.oplata_sum, " +
            " contract_docs.oplata_date, status_doc.status_doc,   contract_docs.id_type_doc, contract_docs.id_status_doc, " +
            " contract_docs.date_doc, type_doc.type_doc from contract_docs " +
            " left join type_doc on type_doc.id=contract_docs.id_type_doc  " +
            " left join status_doc on status_doc.id=contract_docs.id_status_doc " +
            " where contract_docs.id_contract=" + GridContract.CurrentRow.Cells["ID"].Value.ToString(), this.global_connect);
            OleDbDataAdapter ad_Document = new OleDbDataAdapter(Document_Command);
            DataTable dt_Document = new DataTable();
            ad_Document.Fill(dt_Document);
            org.DS_Documents.DataSource = dt_Document;

            // Loads the services listed for the contract with their service and product names.
            OleDbCommand Service_Command = new OleDbCommand(" select contract_service.contract_service, " +
            " list_contract_service.id, product.name_product, work_station, " +
            " list_contract_service.id_product, list_contract_service.id_contract_service " +
            " from list_contract_service " +
            " left join contract_service on contract_service.id=list_contract_service.id_contract_service " +
            " left join product on product.id=list_contract_service.id_product  " +
            " where list_contract_service.id_contract=" + GridContract.CurrentRow.Cells["ID"].Value.ToString(), this.global_connect);
            OleDbDataAdapter ad_Service = new OleDbDataAdapter(Service_Command);
            DataTable dt_Service = new DataTable();
            ad_Service.Fill(dt_Service);
            org.DS_Contract_service.DataSource = dt_Service;
            // An AVANS value of 'T' selects the first entry; any other value, including null,
            // selects the second.
            if (dr_contract["AVANS"].ToString() == "T")
                org.AVANS.SelectedIndex = 0;
            else org.AVANS.SelectedIndex = 1;
            dr_contract.Close();
            org.Text = "Редактирование контракта";
            org.ShowDialog();
            this.btnRefreshContracts_Click(sender, e);
            // After editing, the grid shows the tree period again, so the filter button is
            // unchecked.
            this.btnFilter.Checked = false;
        }

        private void DeleteContract(object sender, EventArgs e)
        {
            if (GridContract.CurrentRow == null) return;
            this.Global_Connect();
            if (conn_state != ConnectionState.Open) return;

            // Deletes only after the user answers Yes. The ID comes from the current row, and any
            // database error is shown instead of thrown.
            if (MessageBox.Show(" Вы действительно желаете удалить \n всю информацию о контракте", "Удаление контракта", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    OleDbCommand Delete_Command = new OleDbCommand(" delete from contract where id=" + GridContract.CurrentRow.Cells["ID"].Value.ToString(), this.global_connect);
                    Delete_Command.ExecuteNonQuery();
                    this.btnRefreshContracts_Click(sender, e);
                }
                catch (Exception exp)
                {
                    MessageBox.Show("Невозможно удалить: " + exp.Message.ToString());
                }
            }
        }

        private void btnRefreshContracts_Click(object sender, EventArgs e)
        {
            if (TreeCalendar.SelectedNode != null)
            {
                // Calls the AfterSelect handler directly to replay the tree selection, which
                // reloads the period and discards any filter result; with no node selected nothing
                // happens.
                this.TreeCalendar_AfterSelect(sender, new TreeViewEventArgs(TreeCalendar.SelectedNode));
            }
        }

        private void FilterContract(object sender, EventArgs e)
        {
            // ShowDialog runs only when the filter window is not already visible. Otherwise the
            // window is brought to the front, and the code below reads whatever DialogResult it
            // last had.
            if (!filter_contract.Visible)
            {
                this.filter_contract.ShowDialog();
            }
            else
            {
                this.filter_contract.BringToFront();
            }
            this.filter_contract.WindowState = FormWindowState.Normal;
            btnFilter.Checked = true;

            Global_Connect();
            if (conn_state != ConnectionState.Open) return;
            // OK applies the ticked conditions; any other result unchecks the button and reloads
            // the tree period.
            if (this.filter_contract.DialogResult == DialogResult.OK)
            {
                string sql_NUMBER, sql_AVANS, sql_SUM_AVANS, sql_ACT_BEGIN, sql_ADD_INFO, sql_ACT_END;
                // Each ticked checkbox adds one clause that starts with and. The clauses follow
                // where 1=1, so any combination, including none, still gives a valid WHERE.
                if (this.filter_contract.CHBX_ACT_END.Checked)
                {
                    sql_ACT_END = " and ACT_END<='" + this.filter_contract.ACT_END.Value.ToShortDateString() + "' ";
                }
                else sql_ACT_END = "";
                if (this.filter_contract.CHBX_ACT_BEGIN.Checked)
                {
                    sql_ACT_BEGIN = " and ACT_BEGIN>='" + this.filter_contract.ACT_BEGIN.Value.ToShortDateString() + "' ";

                }
                else sql_ACT_BEGIN = "";
                if (this.filter_contract.CHBX_NUMBER.Checked)
                {
                    // Text conditions use a ? placeholder with upper on both sides. Once the value
                    // below is wrapped in %, they match a substring regardless of case.
                    sql_NUMBER = " and upper(NUMBER ) like upper(? )";

                }
                else sql_NUMBER = "";
                if (this.filter_contract.CHBX_ADD_INFO.Checked)
                {
                    sql_ADD_INFO = " and upper(ADD_INFO ) like upper(? )";
                }
                else sql_ADD_INFO = "";
                if (this.filter_contract.CHBX_AVANS.Checked)
                {
                    if (this.filter_contract.AVANS.SelectedIndex == 0)
                        sql_AVANS = " and AVANS='T' ";
                    else sql_AVANS = " and AVANS='F' ";
                }
                else sql_AVANS = "";
                string sql_DATE_CONTR, sql_ORGANIZATION, sql_STATUS, sql_PERIOD_CLOSING, sql_SUM_CONTR;
                if (this.filter_contract.CHBX_SUM_CONTR.Checked)
                {
                    // Decimal values are written into the SQL with the comma changed to a dot, so
                    // 1500,50 becomes 1500.50; both bounds are inclusive.
                    sql_SUM_CONTR = " and SUM_CONTR>=" + this.filter_contract.SUM_CONTR_BEGIN.Value.ToString().Replace(",", ".") +
                        " and SUM_CONTR<=" + this.filter_contract.SUM_CONTR_END.Value.ToString().Replace(",", ".");

                }
                else sql_SUM_CONTR = "";
                if (this.filter_contract.CHBX_DATE_CONTR.Checked)
                {
                    sql_DATE_CONTR = " and DATE_CONTR>='" + this.filter_contract.DATE_CONTR_BEGIN.Value.ToShortDateString() + "'" +
                        "  and DATE_CONTR<='" + this.filter_contract.DATE_CONTR_END.Value.ToShortDateString() + "' ";
                }
                else sql_DATE_CONTR = "";
                if (this.filter_contract.CHBX_ORGANIZATION.Checked)
                {
                    // Empty organization text selects contracts with no organization instead of
                    // matching a name; closing period and status below work the same way.
                    if (!filter_contract.ORGANIZATION.Text.Equals(""))
                        sql_ORGANIZATION = " and upper(ORG_NAME ) like upper(? )";
                    else sql_ORGANIZATION = " and ORGANIZATION_ID is null";
                }
                else sql_ORGANIZATION = "";
                if (this.filter_contract.CHBX_SUM_AVANS.Checked)
                {
                    sql_SUM_AVANS = " and SUM_AVANS=" + this.filter_contract.SUM_AVANS.Value.ToString().Replace(",", ".");
                }
                else sql_SUM_AVANS = "";
                if (this.filter_contract.CHBX_PERIOD_CLOSING.Checked)
                {
                    if (!filter_contract.CB_Period_Closing.Text.Equals(""))
                        sql_PERIOD_CLOSING = " and upper(PERIOD_CLOSING ) like upper(? )";
                    else sql_PERIOD_CLOSING = " and ID_PERIOD_CLOSING is null";
                }
                else sql_PERIOD_CLOSING = "";
                if (this.filter_contract.CHBX_STATUS_CONTRACT.Checked)
                {
                    if (!filter_contract.CB_Status.Text.Equals(""))
                        sql_STATUS = " and upper(STATUS_CONTRACT ) like upper(? )";
                    else sql_STATUS = " and ID_STATUS_CONTRACT is null";
                }
                else sql_STATUS = "";

                // The ? placeholders appear in this order: number, organization, closing period,
                // status, additional info. OleDb binds parameters by position, so the AddWithValue
                // calls below must keep that order.
                OleDbCommand command_contract = new OleDbCommand("select contract.id, number, avans,  sum_avans, sum_contr, contract.id as id2," +
                " act_begin,  act_end, date_contr, organization_id,  " +
                " id_status_contract, id_period_closing,  " +
                " org_name, status_contract, period_closing, contract.add_info  " +
                " from contract  " +
                " left join organization on organization.id=contract.organization_id " +
                " left join period_closing on period_closing.id=contract.id_period_closing " +
                " left join status_contract on status_contract.id=contract.id_status_contract " +
                " where 1=1 " + sql_ACT_END + sql_ACT_BEGIN + sql_NUMBER + sql_AVANS + sql_SUM_CONTR + sql_DATE_CONTR +
                sql_ORGANIZATION + sql_SUM_AVANS + sql_PERIOD_CLOSING + sql_STATUS + sql_ADD_INFO +
                " order by date_contr", global_connect);
                // Each parameter is added under the same condition that added its placeholder, and
                // the names play no part in binding. A value of %abc% matches any number
                // containing abc.
                if (this.filter_contract.CHBX_NUMBER.Checked)
                    command_contract.Parameters.AddWithValue("@NUMBER", "%" + this.filter_contract.NUMBER.Text.ToString() + "%");
                if (this.filter_contract.CHBX_ORGANIZATION.Checked && !filter_contract.ORGANIZATION.Text.Equals(""))
                    command_contract.Parameters.AddWithValue("@ORG_NAME", "%" + filter_contract.ORGANIZATION.Text + "%");
                if (this.filter_contract.CHBX_PERIOD_CLOSING.Checked && !filter_contract.CB_Period_Closing.Text.Equals(""))
                    command_contract.Parameters.AddWithValue("@PERIOD_CLOSING", "%" + filter_contract.CB_Period_Closing.Text.ToString() + "%");
                if (this.filter_contract.CHBX_STATUS_CONTRACT.Checked && !filter_contract.CB_Status.Text.Equals(""))
                    command_contract.Parameters.AddWithValue("@STATUS_CONTRACT", "%" + filter_contract.CB_Status.Text.ToString() + "%");
                if (this.filter_contract.CHBX_ADD_INFO.Checked)
                    command_contract.Parameters.AddWithValue("@ADD_INFO", "%" + this.filter_contract.ADD_INFO.Text.ToString() + "%");
                OleDbDataAdapter adapter_contract = new OleDbDataAdapter(command_contract);
                DataTable data_contract = new DataTable();
                adapter_contract.Fill(data_contract);
                DS_Contracts.DataSource = data_contract;
                Count_Records.Text = " Кол-во записей: " + data_contract.Rows.Count.ToString();
            }
            else
            {
                this.btnFilter.Checked = false;
                this.btnRefreshContracts_Click(sender, e);
            }
        }

        private void GridContract_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking any cell opens the current row for editing, the same as the Edit
            // button.
            this.EditContract(sender, e);
        }

        private void ContractDataVision(object sender, EventArgs e)
        {
            DataVision DataVision_Contract = new DataVision();
            DataGridViewColumn DataGrid_Col;
            string result;
            // The dialog lists only columns whose header does not start with 'I' (the ID columns
            // set in the designer), each ticked if it is currently visible.
            foreach (object Data_Col in this.GridContract.Columns)
            {
                DataGrid_Col = (DataGridViewColumn)Data_Col;
                if (!DataGrid_Col.HeaderText[0].Equals('I'))
                {
                    if (DataGrid_Col.Visible)
                        DataVision_Contract.List.Items.Add(DataGrid_Col.HeaderText, true);
                    else DataVision_Contract.List.Items.Add(DataGrid_Col.HeaderText, false);
                }
            }
            DataVision_Contract.ShowDialog();
            if (DataVision_Contract.DialogResult == DialogResult.OK)
            {
                result = "";
                // i counts only the listed columns, so it moves in step with the list items; both
                // loops must skip exactly the same columns.
                int i = 0;
                foreach (object Data_Col in this.GridContract.Columns)
                {
                    DataGrid_Col = (DataGridViewColumn)Data_Col;
                    if (!DataGrid_Col.HeaderText[0].Equals('I'))
                        DataGrid_Col.Visible = DataVision_Contract.List.GetItemChecked(i++);
                    // Every column, listed or not, adds one character in column order, so the
                    // saved string matches what the constructor reads by index. If date and
                    // organization are shown and number is hidden, the string starts 110.
                    if (DataGrid_Col.Visible)
                        result = result + "1";
                    else result = result + "0";
                }


                Properties.Settings.Default.GridContract_Col = result;
                Properties.Settings.Default.Save();
            }
        }

        private void PrintExcelContract(object sender, EventArgs e)
        {
            // Passes the grid to Utils.PrintExcelTable with the simple_form.xls template name.
            new Utils().PrintExcelTable(this.GridContract, 3, "simple_form.xls");
        }

        /// <summary>
        /// Преобразует дату из базы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridContract_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The three date columns go through Utils.ConvertMyDate. When it returns null,
            // FormattingApplied stays false and the grid formats the null value itself.
            if (((DataGridView)sender).Columns[e.ColumnIndex].DataPropertyName == "DATE_CONTR")
            {
                e.Value = Utils.ConvertMyDate(e.Value);
                if (e.Value == null) return;
                e.FormattingApplied = true;
            }
            if (((DataGridView)sender).Columns[e.ColumnIndex].DataPropertyName == "ACT_BEGIN")
            {
                e.Value = Utils.ConvertMyDate(e.Value);
                if (e.Value == null) return;
                e.FormattingApplied = true;
            }
            if (((DataGridView)sender).Columns[e.ColumnIndex].DataPropertyName == "ACT_END")
            {
                e.Value = Utils.ConvertMyDate(e.Value);
                if (e.Value == null) return;
                e.FormattingApplied = true;
            }
        }
    }
}
