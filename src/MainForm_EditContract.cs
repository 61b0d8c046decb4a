/*
 * Opens edit dialogs for items selected in Contract_Org_Tree, loads calls for a calendar period,
 * and shows details of the selected call. Edit_Contract_Org branches on the node's image index.
 * Contract nodes fill a NewContractOrg form with lookups, documents and services. Document nodes
 * fill a NewDocument form, and on OK they may insert new type and status values and then run an
 * UPDATE assembled in a StringBuilder. TreeCalendar_AfterSelect turns the calendar node's name
 * into a date range and binds the matching calls to DS_CALLs_Calend. GridCalls_SelectionChanged
 * then lists the current call's fields in DG_CAlls_Property. Every query runs on the shared
 * global_connect, which Global_Connect is called to prepare first.
 */
#region Using directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Text;
using NPOI.SS.Util;



#endregion

namespace Phone
{
	public partial class MainForm : Form
	{
        /// <summary>
        /// The two branches test ImageIndex 0 and 1 separately, so a selected node of any other
        /// index opens nothing; in both branches the node's Name is used as the row id.
        /// </summary>
        void Edit_Contract_Org(object sender, EventArgs e)
        {
            // The form is put into edit mode and its toolstrip set up before any data is loaded
            // into it.
            NewContractOrg f = new NewContractOrg();
            f.EditMode = 2;
            f.enable_toolstrip();
            // Called before any command is built, because every query below uses global_connect.
            Global_Connect();

            if (Contract_Org_Tree.SelectedNode != null && Contract_Org_Tree.SelectedNode.ImageIndex == 0)
            {
                // The node name must be numeric; a non-numeric name throws here before any query
                // runs.
                f.ID_CONTRACT = Convert.ToInt32(Contract_Org_Tree.SelectedNode.Name.ToString());

                OleDbCommand Cmd_Contract = new OleDbCommand("select sum_contr, sum_avans, organization_id,  number, id_status_contract, id_period_closing, date_contr, avans, act_begin, act_end, add_info  from contract where id=" + Contract_Org_Tree.SelectedNode.Name.ToString(), global_connect);
                OleDbDataReader Contract_reader = Cmd_Contract.ExecuteReader();
                // The single contract row is read here, and the reader stays open while the
                // lookups load so fields can be copied from it below; it is closed only after
                // AVANS is read.
                Contract_reader.Read();
                #region Организации
                // Only organizations with a non-null lvl are offered, sorted by name; Cmd_ORG_INFO
                // and ORG_INFO_reader are fields of the form, not locals.
                Cmd_ORG_INFO = new OleDbCommand("select org_name, id from organization where lvl is not null order by org_name ", global_connect);

                ORG_INFO_reader = Cmd_ORG_INFO.ExecuteReader();
                f.DS_Organization.DataSource = ORG_INFO_reader;
                // The reader is closed right after it is assigned as the data source, so the
                // binding must take its rows at assignment; the same pattern is used for periods
                // and statuses.
                ORG_INFO_reader.Close();
                f.CB_Org.DisplayMember = "ORG_NAME";
                f.CB_Org.ValueMember = "ID";
                // The organization is preselected from TreeOrgList's selected node rather than
                // from the organization_id column; with no node selected the combo keeps its
                // default.
                if (TreeOrgList.SelectedNode != null) f.CB_Org.SelectedValue = Convert.ToInt32(TreeOrgList.SelectedNode.Name);
                #endregion

                #region периоды закрытия 
                OleDbCommand Cmd_Period_Closing = new OleDbCommand("select PERIOD_CLOSING, ID from PERIOD_CLOSING ", global_connect);
                OleDbDataReader Period_Closing_reader = Cmd_Period_Closing.ExecuteReader();
				
                f.DS_Period_Closing.DataSource = Period_Closing_reader;
                Period_Closing_reader.Close();
                f.CB_Period_Closing.DisplayMember = "PERIOD_CLOSING";
                f.CB_Period_Closing.ValueMember = "ID";
                // A DBNull id_period_closing becomes "", and Convert.ToInt32("") throws
                // FormatException.
                try
                {
                    f.CB_Period_Closing.SelectedValue = Convert.ToInt32(Contract_reader["id_period_closing"].ToString());
                }
                catch
                {
                    // No item has the value "", so this leaves the combo with no selection.
                    f.CB_Period_Closing.SelectedValue = "";
                }

                #endregion

                #region статусы контракта 
                OleDbCommand Cmd_Status = new OleDbCommand("select Status_Contract, ID from Status_Contract ", global_connect);
                OleDbDataReader Status_reader = Cmd_Status.ExecuteReader();
                f.DS_Status.DataSource = Status_reader;
                Status_reader.Close();
                f.CB_Status.DisplayMember = "Status_Contract";
                f.CB_Status.ValueMember = "ID";
                try
                {
                    // Same rule as the period: a null status id falls into the catch and clears
                    // the selection.
                    f.CB_Status.SelectedValue = Convert.ToInt32(Contract_reader["ID_STATUS_CONTRACT"].ToString());
                }
                catch { f.CB_Status.SelectedValue = ""; }

                #endregion


                f.NUMBER.Text = Contract_reader["NUMBER"].ToString();
                // Dates are shown as DateTime.ToString text in the current culture; a null date
                // gives an empty box.
                f.DATE_CONTR.Text = Contract_reader["DATE_CONTR"].ToString();
                f.ACT_BEGIN.Text = Contract_reader["ACT_BEGIN"].ToString();
                f.ACT_END.Text = Contract_reader["ACT_END"].ToString();
                f.ADD_INFO.Text = Contract_reader["ADD_INFO"].ToString();
                // The empty-string test skips DBNull, whose ToString is "". A value outside the
                // control's Minimum–Maximum range throws ArgumentOutOfRangeException.
                if (Contract_reader["SUM_CONTR"].ToString() != "") f.SUM_CONTR.Value = Convert.ToDecimal(Contract_reader["SUM_CONTR"].ToString()); 
                if (Contract_reader["SUM_AVANS"].ToString() != "") f.SUM_AVANS.Value = Convert.ToDecimal(Contract_reader["SUM_AVANS"].ToString());

                #region Документы договора
                // Left joins keep documents that have no type or status; those rows show null
                // names but still carry their ids.
                OleDbCommand Cmd_Documents = new OleDbCommand("select contract_docs.id,  contract_docs.num_doc, contract_docs.sum_doc, contract_docs.oplata_sum, " +
                " contract_docs.oplata_date, status_doc.status_doc,  " +
                " contract_docs.id_type_doc, contract_docs.id_status_doc,  contract_docs.date_doc, type_doc.type_doc from contract_docs " +
                " left join type_doc on type_doc.id=contract_docs.id_type_doc  " +
                " left join status_doc on status_doc.id=contract_docs.id_status_doc " +
                " where contract_docs.id_contract=" + Contract_Org_Tree.SelectedNode.Name.ToString(), global_connect);


                // Fill copies the rows into a DataTable, so unlike the readers above, the grid
                // data stays usable after the command is done.
                OleDbDataAdapter da = new OleDbDataAdapter(Cmd_Documents);
                DataTable dt = new DataTable();
                da.Fill(dt);
                f.DS_Documents.DataSource = dt;

                #endregion

                #region Продукция договора
                // Each service line of the contract is listed with its service and product names.
                // Left joins keep lines whose service or product id has no match.
                OleDbCommand Cmd_Services = new OleDbCommand(" select contract_service.contract_service,  list_contract_service.id, product.name_product, work_station,  list_contract_service.id_product, list_contract_service.id_contract_service " +
                 " from list_contract_service  left join contract_service on contract_service.id=list_contract_service.id_contract_service " +
                 " left join product on product.id=list_contract_service.id_product  " +
                 " where list_contract_service.id_contract=" + Contract_Org_Tree.SelectedNode.Name.ToString(), global_connect);


                OleDbDataAdapter da1 = new OleDbDataAdapter(Cmd_Services);
                DataTable dt1 = new DataTable();
                da1.Fill(dt1);
                f.DS_Contract_service.DataSource = dt1;

                #endregion

                // Only the exact text "T" selects the first AVANS item; any other value, including
                // null, selects the second.
                if (Contract_reader["AVANS"].ToString() == "T") f.AVANS.SelectedIndex = 0; else f.AVANS.SelectedIndex = 1;
                Contract_reader.Close();
                
               
                f.Text = "Редактирование контракта";
                // ShowDialog blocks until the form closes; the list is refreshed whatever the
                // dialog result was.
                f.ShowDialog();
                f.Dispose();
                RefreshCallsOrg(sender, e);
            }
            //выбор документов договора
            if (Contract_Org_Tree.SelectedNode != null && Contract_Org_Tree.SelectedNode.ImageIndex == 1)
            {



                // Image index 1 marks a contract document node; its Name is the contract_docs id.
                NewDocument f2 = new NewDocument();

                // Each SET clause appended below ends with a comma, and the last append adds the
                // remaining columns and the WHERE clause.
                StringBuilder sb_cmd = new StringBuilder("update contract_docs set ");
                
                Global_Connect();
                OleDbCommand Cmd_Document = new OleDbCommand("select contract_docs.id,  contract_docs.num_doc, contract_docs.sum_doc, contract_docs.oplata_sum, " +
                        " contract_docs.oplata_date, status_doc.status_doc,  " +
                        " contract_docs.id_type_doc, contract_docs.id_status_doc, contract_docs.id_contract, " +
                        " contract_docs.date_doc, type_doc.type_doc from contract_docs " +
                        " left join type_doc on type_doc.id=contract_docs.id_type_doc  " +
                        " left join status_doc on status_doc.id=contract_docs.id_status_doc " +
                        " where contract_docs.id=" + Contract_Org_Tree.SelectedNode.Name.ToString(), global_connect);


                OleDbDataReader Document_reader = Cmd_Document.ExecuteReader();
                Document_reader.Read();
                // Loading, the dialog and the save all share this try, so any failure is reported
                // in a single message box and nothing after it runs.
                try
                {
                    OleDbCommand Cmd_Contract_Number = new OleDbCommand(" select number, id from contract ", global_connect);
                    OleDbDataReader Contract_Number_reader = Cmd_Contract_Number.ExecuteReader();
                    f2.DS_Contract_Number.DataSource = Contract_Number_reader;
                    f2.CB_NUMBER.DisplayMember = "NUMBER";
                    f2.CB_NUMBER.ValueMember = "ID";
                    try
                    {
                        // The document's own contract is preselected. A null id_contract makes
                        // Convert.ToInt32 throw, and the selection is then cleared.
                        f2.CB_NUMBER.SelectedValue = Convert.ToInt32(Document_reader["id_contract"]);
                    }
                    catch
                    {
                        f2.CB_NUMBER.SelectedValue = "";
                    }
                    // The contract cannot be changed here; the update writes id_contract back from
                    // the row read above.
                    f2.CB_NUMBER.Enabled = false;

                    OleDbCommand Cmd_Type_Doc = new OleDbCommand(" select type_doc, id from type_doc ", global_connect);
                    OleDbDataReader Type_Doc_reader = Cmd_Type_Doc.ExecuteReader();
					
                     #region тип документа 
                     f2.DS_Type_Doc.DataSource = Type_Doc_reader;
                     f2.CB_Type_Doc.DisplayMember = "type_doc";
		                    f2.CB_Type_Doc.ValueMember = "ID";
                    #endregion

                    #region Статус документа 
                    OleDbCommand Cmd_Status_Doc = new OleDbCommand(" select Status_doc, id from Status_doc ", global_connect);
                     OleDbDataReader Status_Doc_reader = Cmd_Status_Doc.ExecuteReader();
                     f2.DS_Status_doc.DataSource = Status_Doc_reader;
                     f2.CB_Status_Doc.DisplayMember = "Status_doc";
		                    f2.CB_Status_Doc.ValueMember = "ID";



                     #endregion

                     // Empty ids clear the selection instead of converting, so a document with no
                     // type or status opens with blank combos.
                     if (Document_reader["ID_TYPE_DOC"].ToString() != "") f2.CB_Type_Doc.SelectedValue = Convert.ToInt32(Document_reader["ID_TYPE_DOC"]); else f2.CB_Type_Doc.SelectedValue = "";
                     if (Document_reader["ID_STATUS_DOC"].ToString() != "") f2.CB_Status_Doc.SelectedValue = Convert.ToInt32(Document_reader["ID_STATUS_DOC"]); else f2.CB_Status_Doc.SelectedValue = "";
                  
					
                    f2.DATE_CONTR.Text = Document_reader["DATE_DOC"].ToString();
                    f2.OPLATE_DATE.Text = Document_reader["OPLATA_DATE"].ToString();

                    f2.NUM_DOC.Text = Document_reader["NUM_DOC"].ToString();
                    if (Document_reader["SUM_DOC"].ToString() != "") f2.SUM_CONTR.Value = Convert.ToDecimal(Document_reader["SUM_DOC"]);
                    if (Document_reader["OPLATA_SUM"].ToString() != "") f2.OPLATA_SUM.Value = Convert.ToDecimal(Document_reader["OPLATA_SUM"]);

                    f2.Text = "Редактирование документа";

                    f2.ShowDialog();
                    // Only OK saves; any other result leaves the document as it was.
                    if (f2.DialogResult == DialogResult.OK)
                    {
                        AddingItems AddingItemsForm = new AddingItems();
                        bool AddingItems_Form_Call = false;
                        // A null SelectedValue with non-empty text means the user typed a type
                        // that is not in the list; it is queued in the confirmation tree under its
                        // group node.
                        if (f2.CB_Type_Doc.SelectedValue == null && f2.CB_Type_Doc.Text != "")
                        {
                            System.Windows.Forms.TreeNode groupNode = AddingItemsForm.TreeAddings.Nodes.Add("1", "Тип документа", 0, 0);
                            groupNode.Nodes.Add("1", f2.CB_Type_Doc.Text.ToString(), 1, 1);
                            AddingItems_Form_Call = true;
                        }
                        if (f2.CB_Status_Doc.SelectedValue == null && f2.CB_Status_Doc.Text != "")
                        {
                            System.Windows.Forms.TreeNode groupNode = AddingItemsForm.TreeAddings.Nodes.Add("1", "Статус документа", 0, 0);
                            groupNode.Nodes.Add("1", f2.CB_Status_Doc.Text.ToString(), 1, 1);
                            AddingItems_Form_Call = true;
                        }
                        // The confirmation form is shown only when at least one new value was
                        // typed. Cancel returns without inserting or updating; any other result
                        // goes on to save.
                        if (AddingItems_Form_Call)
                        {
                            AddingItemsForm.TreeAddings.ExpandAll();
                            AddingItemsForm.ShowDialog();
                            if (AddingItemsForm.DialogResult == DialogResult.Cancel)
                            {
                                return;

                            }
                        }

                        // The same test as above decides whether to insert, so a value shown for
                        // confirmation is the one inserted.
                        if (f2.CB_Type_Doc.SelectedValue == null && f2.CB_Type_Doc.Text != "")
                        {
                            //добавление типа документа
                            OleDbCommand cmd_insert_type_doc = new OleDbCommand("insert into Type_Doc (Type_Doc) values (?)", global_connect);
                            cmd_insert_type_doc.Parameters.AddWithValue("?", f2.CB_Type_Doc.Text);
                            //узнаем id последнего типа документа
                            OleDbCommand cmd_max_type_doc_id = new OleDbCommand("select max(id) as max_id from Type_Doc", global_connect);
                            cmd_insert_type_doc.ExecuteNonQuery();

                            OleDbDataReader type_doc_id_reader = cmd_max_type_doc_id.ExecuteReader();
                            type_doc_id_reader.Read();
                            sb_cmd.Append(" id_type_doc=" + type_doc_id_reader["max_id"].ToString()+",");
                        }
                        else
                            if (f2.CB_Type_Doc.Text == "")
                                sb_cmd.Append(" id_type_doc=null,");
                            else
                                sb_cmd.Append( " id_type_doc=" + f2.CB_Type_Doc.SelectedValue.ToString()+",");


                        // Handled the same way as the document type: a typed new status is
                        // inserted and its id taken as max(id).
                        if (f2.CB_Status_Doc.SelectedValue == null && f2.CB_Status_Doc.Text != "")
                        {
                            //добавление статуса документа
                            OleDbCommand cmd_insert_status_doc = new OleDbCommand("insert into Status_Doc (Status_Doc) values (?)", global_connect);
                            cmd_insert_status_doc.Parameters.AddWithValue("?", f2.CB_Status_Doc.Text);
                            //узнаем id последнего статуса документа
                            OleDbCommand cmd_max_status_doc_id = new OleDbCommand("select max(id) as max_id from Status_Doc", global_connect);
                            cmd_insert_status_doc.ExecuteNonQuery();

                            OleDbDataReader status_doc_id_reader = cmd_max_status_doc_id.ExecuteReader();
                            status_doc_id_reader.Read();
                            sb_cmd.Append(" id_status_doc=" + status_doc_id_reader["max_id"].ToString()+",");
                        }
                        else
                            if (f2.CB_Status_Doc.Text == "")
                                sb_cmd.Append( "id_status_doc=null,");
                            else
                                sb_cmd.Append(" id_status_doc= " + f2.CB_Status_Doc.SelectedValue.ToString() + ",");

                       
                        // Amounts are written as literals with comma replaced by dot, so 1500,50
                        // under a comma-decimal culture becomes 1500.50. The payment date is a
                        // parameter only when its checkbox is on; otherwise it is set to null.
                        if (f2.OPLATE_DATE.Checked)
                            sb_cmd.Append( " oplata_date=?, oplata_sum=" + f2.OPLATA_SUM.Value.ToString().Replace(",", ".") + ", num_doc=?" +
                            ", sum_doc=" + f2.SUM_CONTR.Value.ToString().Replace(",", ".")
                            + ", date_doc=?, id_contract=" + Document_reader["ID_CONTRACT"].ToString() + " where id=" + Document_reader["ID"].ToString());
                        else
                            sb_cmd.Append( " oplata_date=null, oplata_sum=" + f2.OPLATA_SUM.Value.ToString().Replace(",", ".") + ", num_doc=?" +
                            ", sum_doc=" + f2.SUM_CONTR.Value.ToString().Replace(",", ".")
                            + ", date_doc=?, id_contract=" + Document_reader["ID_CONTRACT"].ToString() + " where id=" + Document_reader["ID"].ToString());

                        // OLE DB binds ? placeholders by position, so parameters must be added in
                        // SQL order: oplata_date if checked, then num_doc, then date_doc. That
                        // gives three parameters when the date is checked and two when it is not.
                        OleDbCommand cmd_update_con = new OleDbCommand(sb_cmd.ToString(), global_connect);
                        if (f2.OPLATE_DATE.Checked)
                            cmd_update_con.Parameters.AddWithValue("?", f2.OPLATE_DATE.Text.ToString());
                        cmd_update_con.Parameters.AddWithValue("?", f2.NUM_DOC.Text.ToString());
                        cmd_update_con.Parameters.AddWithValue("?", f2.DATE_CONTR.Text.ToString());

                        cmd_update_con.ExecuteNonQuery();
                       
                        // Runs only after a successful update, so the tree reflects the saved
                        // document.
                        RefreshCallsOrg(sender, e);
                    }

                }
                catch (Exception ex)
                { MessageBox.Show(ex.Message + "Ошибка при редактировании документа"); }

            }
        }
		





        # region фильтрация по календарю
        /// <summary>
        /// Selecting a calendar node first clears the filter button and show_filter_call_calend,
        /// then loads the calls for that node's period. The using block disposes the connection
        /// object that global_connect referred to on entry when the block exits.
        /// </summary>
        private void TreeCalendar_AfterSelect(object sender, TreeViewEventArgs e)
        {
            btnFilter.Checked = false;
            show_filter_call_calend = false;
            SplashProgress split = null;
            try
            {
                DateTime Date_begin;
                DateTime Date_end;
                using (OleDbConnection con_select_call2 = global_connect)
                {
                    Global_Connect();
                    split = new SplashProgress();
                    split.Text = "Обработка запроса";
                    split.Label_action.Text = "Обработка запроса...";

                    // A four-character name is treated as a year, giving 01.01 through 31.12 of
                    // that year. Parsing "01.01." plus the name depends on a day.month culture.
                    if (e.Node.Name.ToString().Length == 4)
                    {
                        Date_begin = Convert.ToDateTime("01.01." + e.Node.Name.ToString());
                        Date_end = Convert.ToDateTime("31.12." + e.Node.Name.ToString());
                    }
                    else
                    {
                        // Any other name is parsed as a date. Adding one month and subtracting one
                        // day gives the month's last day; for example, a name for 1 February ends
                        // on 28 or 29 February.
                        Date_begin = Convert.ToDateTime(e.Node.Name.ToString());
                        Date_end = Convert.ToDateTime(e.Node.Name.ToString());

                        Date_end = Date_end.AddMonths(1);
                        Date_end = Date_end.AddDays(-1);
                    }

                    split.progressBar1.Value = 1;
                    split.progressBar1.Maximum = 100;
                    split.Show();
                    split.Update();
                    // Dates go into the SQL as ToShortDateString text. TOP 20 with ascending date
                    // and time returns the earliest 20 calls in the range, not the latest.
                    Cmd_CALL_ORG = new OleDbCommand("SELECT top 20 CALL.ID as ID_CALL, CALL.CALL_DATE as CALL_DATE_GC,  CALL_TIME, NOTE_CALL, NAME_SH,  NAME_PRODUCT as PROD_NAME, VERSION as VERS, PEOPLE_FIO_SH,  PEOPLE_ID, CALL.PRODUCT_ID, CALL.VERSION_ID as VERS_ID, CONTACT_ID, SERVICE_ID,  ORG_NAME, IMPORTANCE, CALL.ORG_ID,  CALL.CALL_SERV_TIME,  SERVICE,  IMPORTANCE_ID as ID_IMPORTANCE from CALL  left join contact on contact.id=call.contact_id  left join version on version.id=call.version_id   left join product on product.id=call.product_id   left join people on people.id=call.people_id  left join organization on organization.id=call.org_id  left join importance on importance.id=call.importance_id  left join service on service.id=call.service_id  where call.call_date>='" + Date_begin.ToShortDateString() + "'    and call.call_date<='" + Date_end.ToShortDateString() + "'  order by CALL_DATE, CALL_TIME", global_connect);
                    OleDbDataAdapter Da = new OleDbDataAdapter(Cmd_CALL_ORG);
                    split.progressBar1.Value = 35;
                    DataTable dt = new DataTable();
                    // The progress values 1, 35, 75 and 90 are set by hand around each step; they
                    // are not measured.
                    Da.Fill(dt);
                    split.progressBar1.Value = 75;
                    Da.FillLoadOption = LoadOption.Upsert;

                    DS_CALLs_Calend.DataSource = dt; 
                    // The grid scrolls to and selects the last row, which is the latest of the
                    // loaded calls.
                    if (GridCalls.Rows.Count > 0)
                    {
                        GridCalls.FirstDisplayedScrollingRowIndex = GridCalls.Rows.Count - 1;
                        GridCalls.Rows[GridCalls.Rows.Count - 1].Selected = true;

                    }
                    // This counts the loaded rows, so it never exceeds 20 even when the range
                    // holds more calls.
                    CallsCountLabel.Text = "Кол-во записей: " + dt.Rows.Count.ToString();
                    split.progressBar1.Value = 90;
                    split.Close();

                }
            }
            catch (Exception err)
            { if (split != null) split.Close(); MessageBox.Show(err.Message); }
            
        }
        #endregion

        #region отчет по вызовам
        /// <summary>
        /// The property grid is cleared on every selection change and refilled from the current
        /// call row. Each line is added only when its source cells are non-empty.
        /// </summary>
        private void GridCalls_SelectionChanged(object sender, EventArgs e)
        {
            DG_CAlls_Property.Rows.Clear();
            if (GridCalls.RowCount > 0 && GridCalls.CurrentRow != null)
            {
                // One array is reused for every line; Rows.Add copies its values into new cells,
                // so changing it afterwards does not alter rows already added.
                string[] row = new string[2];
                row[0] = "Дата и время";
                // The date is shown in long format and followed by the time cell's text; the date
                // line is always added.
                row[1] = Convert.ToDateTime(GridCalls.CurrentRow.Cells["CALL_DATE_GC"].Value).ToLongDateString() + "  " + GridCalls.CurrentRow.Cells["CALL_TIME_GC"].Value.ToString();
                DG_CAlls_Property.Rows.Add(row);
                if (GridCalls.CurrentRow.Cells["ORG_NAME_GC"].Value.ToString() != "" ||
                    GridCalls.CurrentRow.Cells["NAME_SH_GC"].Value.ToString() != "")
                {
                    row[0] = "Организация, конт. лицо";
                    row[1] = GridCalls.CurrentRow.Cells["ORG_NAME_GC"].Value.ToString() +
                        "  " + GridCalls.CurrentRow.Cells["NAME_SH_GC"].Value.ToString();

                    DG_CAlls_Property.Rows.Add(row);
                }
                if (GridCalls.CurrentRow.Cells["PROD_NAME_GC"].Value.ToString() != "")
                {
                    row[0] = "Проект";
                    row[1] = GridCalls.CurrentRow.Cells["PROD_NAME_GC"].Value.ToString() + "  " + GridCalls.CurrentRow.Cells["VERS_GC"].Value.ToString();

                    DG_CAlls_Property.Rows.Add(row);
                }

                if (GridCalls.CurrentRow.Cells["PEOPLE_FIO_SH_GC"].Value.ToString() != "")
                {
                    row[0] = "Сотрудник";
                    row[1] = GridCalls.CurrentRow.Cells["PEOPLE_FIO_SH_GC"].Value.ToString();

                    DG_CAlls_Property.Rows.Add(row);
                }

                // The service label is set when either the service or its time is present. The
                // minutes are appended next, and the line is added only under the same condition,
                // so a time without a service shows just "(N минут)".
                if (GridCalls.CurrentRow.Cells["SERVICE_GC"].Value.ToString() != "" || GridCalls.CurrentRow.Cells["CALL_SERV_TIME_GC"].Value.ToString() != "")
                {
                    row[0] = "Обслуживание";
                    row[1] = GridCalls.CurrentRow.Cells["SERVICE_GC"].Value.ToString();

                }
                if (GridCalls.CurrentRow.Cells["CALL_SERV_TIME_GC"].Value.ToString() != "")
                {
                    row[1] = row[1] + " (" + GridCalls.CurrentRow.Cells["CALL_SERV_TIME_GC"].Value.ToString() + " минут)";
                }
                if (GridCalls.CurrentRow.Cells["SERVICE_GC"].Value.ToString() != "" || GridCalls.CurrentRow.Cells["CALL_SERV_TIME_GC"].Value.ToString() != "")
                {
                    DG_CAlls_Property.Rows.Add(row);

                }
               
                // A note line is added only when the note text is non-empty.
                if (GridCalls.CurrentRow.Cells["NOTE_CALL_GC"].Value.ToString() != "")
                {
                    row[0] = "Примечание";
                    row[1] = GridCalls.CurrentRow.Cells["NOTE_CALL_GC"].Value.ToString();

                    DG_CAlls_Property.Rows.Add(row);
                }
               
            }
       }
        #endregion
	}
}
