/*
 * Edits one contract row and its child rows: the contract's documents and its services. Every
 * handler that writes first calls Global_Connect, which swaps the shared connection for a freshly
 * opened one; the Refresh methods and Dictionary_Id reuse that connection, so they must run after
 * such a call. enable_toolstrip must run before services can be added, because it fills the
 * service and product lists the toolbar reads. The contract row is written only when the form
 * closes with OK, and child rows are tied to it through ID_CONTRACT.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// контракт организации с его документами и услугами; записывает себя сам по OK
    /// </summary>
    public partial class NewContractOrg : Form
    {
        /// <summary>
        /// 1 - новый контракт, 2 - редактирование контракта ID_CONTRACT
        /// </summary>
        public int EditMode;
        /// <summary>
        /// Id of the contract row: it goes into the update's where clause and becomes id_contract
        /// for every document and service row written or listed here.
        /// </summary>
        public int ID_CONTRACT;
        /// <summary>
        /// Shared connection, replaced on each Global_Connect call and used by every query in the
        /// form.
        /// </summary>
        public OleDbConnection global_connect;

        public NewContractOrg()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
        }

        public void Global_Connect()
        {
            try
            {
                // Closes the previous connection before replacing it, so repeated calls don't
                // leave earlier connections open.
                if (global_connect != null) global_connect.Close();
                // The "file name=" form makes OLE DB read provider and database from the phone.udl
                // data link file beside the executable.
                global_connect = new OleDbConnection("file name=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\phone.udl");
                global_connect.Open();
            }
            catch (Exception exp)
            {
                // Only reports the error; callers go on, and their commands then throw on the
                // unusable connection.
                MessageBox.Show("Ошибка подключения " + exp.Message);
            }
        }

        /// <summary>
        /// включает панели документов и услуг (у нового контракта ещё нет id)
        /// </summary>
        public void enable_toolstrip()
        {
            TS_Documents.Enabled = true;
            TS_Services.Enabled = true;
            // The combo lists below need an open connection, so the toolbars get one before their
            // data is loaded.
            Global_Connect();
            DataTable dt = new DataTable();
            new OleDbDataAdapter(new OleDbCommand("select contract_service, id from contract_service order by contract_service", global_connect)).Fill(dt);
            // Binding a DataTable lets SelectedValue return the row's ID, which AddService stores
            // as id_contract_service.
            CB_Service_List.ComboBox.DataSource = dt;
            CB_Service_List.ComboBox.DisplayMember = "CONTRACT_SERVICE";
            CB_Service_List.ComboBox.ValueMember = "ID";
            DataTable dt1 = new DataTable();
            new OleDbDataAdapter(new OleDbCommand("select name_product, id from product order by name_product", global_connect)).Fill(dt1);
            CB_Product_List.ComboBox.DataSource = dt1;
            CB_Product_List.ComboBox.DisplayMember = "NAME_PRODUCT";
            CB_Product_List.ComboBox.ValueMember = "ID";
        }

        // запись контракта по OK
        private void NewContractOrg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close saves; Cancel or the window's close box discard the edits without
            // touching the database.
            if (DialogResult != DialogResult.OK) return;
            Global_Connect();
            OleDbCommand cmd;
            // EditMode 1 inserts; any other value runs the update for ID_CONTRACT.
            if (EditMode == 1)
                cmd = new OleDbCommand("insert into contract (organization_id, number, date_contr, act_begin, act_end, sum_contr, avans, sum_avans, " +
                    " id_period_closing, id_status_contract, add_info) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", global_connect);
            else
                cmd = new OleDbCommand("update contract set organization_id=?, number=?, date_contr=?, act_begin=?, act_end=?, sum_contr=?, avans=?, sum_avans=?, " +
                    " id_period_closing=?, id_status_contract=?, add_info=? where id=" + ID_CONTRACT.ToString(), global_connect);
            // OleDb parameters are positional, so these calls must stay in the same order as the
            // question marks; an empty selection is sent as DBNull.
            cmd.Parameters.AddWithValue("?", CB_Org.SelectedValue ?? DBNull.Value);
            cmd.Parameters.AddWithValue("?", NUMBER.Text);
            cmd.Parameters.AddWithValue("?", DATE_CONTR.Text);
            cmd.Parameters.AddWithValue("?", ACT_BEGIN.Text);
            cmd.Parameters.AddWithValue("?", ACT_END.Text);
            cmd.Parameters.AddWithValue("?", SUM_CONTR.Value);
            // Index 0 stores "T"; every other index, including -1 with nothing chosen, stores "F".
            cmd.Parameters.AddWithValue("?", AVANS.SelectedIndex == 0 ? "T" : "F");
            cmd.Parameters.AddWithValue("?", SUM_AVANS.Value);
            cmd.Parameters.AddWithValue("?", CB_Period_Closing.SelectedValue ?? DBNull.Value);
            cmd.Parameters.AddWithValue("?", CB_Status.SelectedValue ?? DBNull.Value);
            cmd.Parameters.AddWithValue("?", ADD_INFO.Text);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " Ошибка при сохранении контракта");
                // Cancelling the close keeps the form and its entered data open so the user can
                // correct it and press OK again.
                e.Cancel = true;
            }
        }

        void Refresh_Documents()
        {
            // Left joins keep documents whose type or status id has no matching dictionary row;
            // those rows show an empty name.
            OleDbCommand g1_con = new OleDbCommand("select contract_docs.id,  contract_docs.num_doc, contract_docs.sum_doc, contract_docs.oplata_sum, " +
            " contract_docs.oplata_date, status_doc.status_doc,   contract_docs.id_type_doc, contract_docs.id_status_doc, " +
            " contract_docs.date_doc, type_doc.type_doc from contract_docs " +
            " left join type_doc on type_doc.id=contract_docs.id_type_doc  " +
            " left join status_doc on status_doc.id=contract_docs.id_status_doc " +
            " where contract_docs.id_contract=" + ID_CONTRACT.ToString(), global_connect);
            DataTable dt = new DataTable();
            new OleDbDataAdapter(g1_con).Fill(dt);
            // The grid reads the table through DS_Documents, so reassigning its source replaces
            // the whole list.
            DS_Documents.DataSource = dt;
        }

        void Refresh_Services()
        {
            OleDbCommand g2_con = new OleDbCommand(" select contract_service.contract_service, " +
            " list_contract_service.id, product.name_product, work_station, " +
            " list_contract_service.id_product, list_contract_service.id_contract_service " +
            " from list_contract_service " +
            " left join contract_service on contract_service.id=list_contract_service.id_contract_service " +
            " left join product on product.id=list_contract_service.id_product  " +
            " where list_contract_service.id_contract=" + ID_CONTRACT.ToString(), global_connect);
            DataTable dt = new DataTable();
            new OleDbDataAdapter(g2_con).Fill(dt);
            DS_Contract_service.DataSource = dt;
        }

        /// <summary>
        /// id выбранного значения справочника table; набранное новое значение добавляется в справочник
        /// </summary>
        object Dictionary_Id(ComboBox cb, string table)
        {
            // A value picked from the list returns its id unchanged; only typed text absent from
            // the list reaches the insert.
            if (cb.SelectedValue != null) return cb.SelectedValue;
            if (cb.Text == "") return DBNull.Value;
            // The dictionary's text column has the same name as its table, e.g. inserting "Акт"
            // runs insert into type_doc (type_doc) values ('Акт').
            OleDbCommand cmd = new OleDbCommand("insert into " + table + " (" + table + ") values (?)", global_connect);
            cmd.Parameters.AddWithValue("?", cb.Text);
            cmd.ExecuteNonQuery();
            // The new row's id is taken as the largest id in the table, which holds only while ids
            // grow with each insert.
            OleDbDataReader r = new OleDbCommand("select max(id) as max_id from " + table, global_connect).ExecuteReader();
            r.Read();
            object id = r["MAX_ID"];
            r.Close();
            return id;
        }

        // новый документ контракта
        private void AddDocument(object sender, EventArgs e)
        {
            NewDocument f2 = new NewDocument();
            Global_Connect();
            // Lists the contract numbers, then preselects this contract and locks the combo so the
            // document always belongs to ID_CONTRACT.
            f2.DS_Contract_Number.DataSource = new OleDbCommand(" select number, id from contract ", global_connect).ExecuteReader();
            f2.CB_NUMBER.DisplayMember = "NUMBER";
            f2.CB_NUMBER.ValueMember = "ID";
            f2.CB_NUMBER.SelectedValue = ID_CONTRACT;
            f2.CB_NUMBER.Enabled = false;
            f2.DS_Type_Doc.DataSource = new OleDbCommand(" select type_doc, id from type_doc ", global_connect).ExecuteReader();
            f2.CB_Type_Doc.DisplayMember = "TYPE_DOC";
            f2.CB_Type_Doc.ValueMember = "ID";
            // No ID equals the empty string, so type and status are meant to start with no
            // selection.
            f2.CB_Type_Doc.SelectedValue = "";
            f2.DS_Status_doc.DataSource = new OleDbCommand(" select status_doc, id from status_doc ", global_connect).ExecuteReader();
            f2.CB_Status_Doc.DisplayMember = "STATUS_DOC";
            f2.CB_Status_Doc.ValueMember = "ID";
            f2.CB_Status_Doc.SelectedValue = "";
            // Payment date starts unchecked; while unchecked, DBNull is stored instead of its
            // text.
            f2.OPLATE_DATE.Checked = false;
            // A cancelled dialog writes nothing and is disposed at once.
            if (f2.ShowDialog() != DialogResult.OK) { f2.Dispose(); return; }
            try
            {
                OleDbCommand cmd = new OleDbCommand("insert into contract_docs (id_type_doc, id_status_doc, oplata_date, oplata_sum, num_doc, sum_doc, date_doc, id_contract) " +
                    " values (?, ?, ?, ?, ?, ?, ?, ?)", global_connect);
                // Dictionary_Id may insert new type or status rows before the document itself; if
                // the document insert then fails, those dictionary rows remain.
                cmd.Parameters.AddWithValue("?", Dictionary_Id(f2.CB_Type_Doc, "type_doc"));
                cmd.Parameters.AddWithValue("?", Dictionary_Id(f2.CB_Status_Doc, "status_doc"));
                cmd.Parameters.AddWithValue("?", f2.OPLATE_DATE.Checked ? f2.OPLATE_DATE.Text : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("?", f2.OPLATA_SUM.Value);
                cmd.Parameters.AddWithValue("?", f2.NUM_DOC.Text);
                cmd.Parameters.AddWithValue("?", f2.SUM_CONTR.Value);
                cmd.Parameters.AddWithValue("?", f2.DATE_CONTR.Text);
                cmd.Parameters.AddWithValue("?", ID_CONTRACT);
                cmd.ExecuteNonQuery();
                // The list is reloaded only after a successful insert.
                Refresh_Documents();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message + " Ошибка при добавлении документа"); }
            // Reached after both success and a reported failure, so the dialog is always disposed.
            f2.Dispose();
        }

        private void DeleteDocument(object sender, EventArgs e)
        {
            // With no current row there is nothing to delete, and no question is asked.
            if (DG_Documents.CurrentRow == null) return;
            if (MessageBox.Show(" Вы действительно желаете удалить \n всю информацию о документе", "Удаление документа", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            Global_Connect();
            OleDbCommand cmd = new OleDbCommand(" delete from contract_docs where id=?", global_connect);
            // DOC_ID is the grid column bound to contract_docs.id from Refresh_Documents.
            cmd.Parameters.AddWithValue("?", DG_Documents.CurrentRow.Cells["DOC_ID"].Value);
            cmd.ExecuteNonQuery();
            Refresh_Documents();
        }

        // новая услуга контракта: услуга, продукт и число рабочих мест с панели
        private void AddService(object sender, EventArgs e)
        {
            Global_Connect();
            OleDbCommand cmd = new OleDbCommand("insert into list_contract_service (id_contract, id_contract_service, id_product, work_station) values (?, ?, ?, ?)", global_connect);
            cmd.Parameters.AddWithValue("?", ID_CONTRACT);
            // Service and product come from the toolbar lists filled by enable_toolstrip.
            cmd.Parameters.AddWithValue("?", CB_Service_List.ComboBox.SelectedValue);
            cmd.Parameters.AddWithValue("?", CB_Product_List.ComboBox.SelectedValue);
            // The cast drops any fraction, e.g. 2.7 workstations is stored as 2.
            cmd.Parameters.AddWithValue("?", (int)WORK_STATION.Value);
            cmd.ExecuteNonQuery();
            Refresh_Services();
        }

        private void DeleteService(object sender, EventArgs e)
        {
            if (DG_Services.CurrentRow == null) return;
            if (MessageBox.Show(" Вы действительно желаете удалить \n всю информацию об услуге", "Удаление услуги", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            Global_Connect();
            OleDbCommand cmd = new OleDbCommand(" delete from list_contract_service where id=?", global_connect);
            // SERV_ID is the grid column bound to list_contract_service.id from Refresh_Services.
            cmd.Parameters.AddWithValue("?", DG_Services.CurrentRow.Cells["SERV_ID"].Value);
            cmd.ExecuteNonQuery();
            Refresh_Services();
        }
    }
}
