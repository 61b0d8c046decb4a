/*
 * Filters the call calendar and provides the shared filter helper. FilterCallsCalend shows the
 * calendar filter dialog. On OK it joins CALL to contact, version, product, people, organization,
 * importance and service, adds a date range and optional "like ?" clauses, and binds the sorted
 * result to DS_CALLs_Calend. AddFilterParameter adds one substring value per used clause and is
 * also called by the contact and organization filters. btnCallsCalendDataVision_Click lets the
 * user pick visible GridCalls columns and saves the choice as a '1'/'0' string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Phone
{
    partial class MainForm
    {
        //***********************************************************************
        //** Фильтр для вывода информации о звонках GridCalls                  **
        //***********************************************************************
        /// <summary>
        /// Функция отображения окна фильтра для информации
        /// о звонках (календарь звонков)
        /// </summary>
        private void FilterCallsCalend(object sender, EventArgs e)
        {
            // A hidden dialog is shown modally and its result is read after it closes; a visible
            // one is brought forward and its previous result is reused.
            if (!filter_calls_calend.Visible)
            {
                filter_calls_calend.ShowDialog();
            }
            else
            {
                filter_calls_calend.BringToFront();
            }
            // Restores the filter window to normal size.
            filter_calls_calend.WindowState = FormWindowState.Normal;
            //**********************************************************************
            //** Формирование запроса к бд по данным введенных в фильтр полей     **
            //**********************************************************************
            if (filter_calls_calend.DialogResult == DialogResult.OK)//нажата кнопка "ОК"
            {
                // show_filter_call_calend and the pressed button record that the calendar shows
                // filtered rows; the non-OK branch clears both.
                this.show_filter_call_calend = true;//в таблице действует фильтр
                this.btnFilter.Checked = true;//Кнопка фильтра нажата делается активной
                Global_Connect();
                //*** Часть запроса по дате звонка ***
                string V_DATE_CALL;
                // The date range includes both ends. The dates are written into the SQL text in
                // short date format, so this clause adds no "?" and does not shift parameter
                // positions.
                if (filter_calls_calend.DATE_CALL_CHBX.Checked == true)
                    V_DATE_CALL = " and call.call_date>='"
                + filter_calls_calend.DATE_BEGIN.Value.ToShortDateString()
                + "'    and call.call_date<='"
                + filter_calls_calend.DATE_END.Value.ToShortDateString() + "' ";
                else
                    V_DATE_CALL="";
                
               
                // Unlike the organization filter, the calendar covers all organizations, so it can
                // filter by organization name.
                string V_ORG;
               if (filter_calls_calend.CHBX_Org.Checked == true)
                   V_ORG = " and upper(ORG_NAME ) like upper(? )";
                else
                   V_ORG = "";
                //*** Часть запроса по имени Сотрудника ***
                string V_CONTACT;
                if (filter_calls_calend.CHBX_CONTACT.Checked == true)
                 V_CONTACT = " and upper(NAME_SH ) like upper(? )";
                
                else
                 V_CONTACT = "";

                string V_PRODUCT;
               if (filter_calls_calend.CHBX_Product.Checked == true)
                  V_PRODUCT = " and upper(NAME_PRODUCT ) like upper(? )";
                else
                 V_PRODUCT = "";
                //*** Часть запроса по версии программы ***
                string V_VERSION;
                if (filter_calls_calend.CHBX_Version.Checked == true)
                 V_VERSION
                     = " and upper(VERSION ) like upper(? )";
                else
                    V_VERSION = "";
                //*** Часть запроса по сервису ***
                string V_SERVICE;
                if (filter_calls_calend.CHBX_Service.Checked == true)
                    V_SERVICE
                        = " and upper(SERVICE ) like upper(? )";
                else
                    V_SERVICE = "";
                //*** Часть запроса по важности ***
                string V_IMPORTANCE;
                if (filter_calls_calend.CHBX_Importance.Checked == true)
                 V_IMPORTANCE
                     = " and upper(IMPORTANCE ) like upper(? )";
                else
                    V_IMPORTANCE = "";
                //*** Часть запроса по содержанию звонка ***
                string V_NOTE_CALL;
                if (filter_calls_calend.CHBX_Note_Call.Checked == true)
                  V_NOTE_CALL
                      = " and upper(NOTE_CALL ) like upper(? )";
                else
                    V_NOTE_CALL = "";
                //*** Часть запроса по сотруднику сделавшему звонок ***
                string V_PEOPLE;
                if (filter_calls_calend.CHBX_People.Checked == true)
                    V_PEOPLE
                        = " and upper(PEOPLE_FIO_SH ) like upper(? )";
                else
                    V_PEOPLE = "";
                // "where 1=1" lets every optional clause start with " and", whatever mix of
                // clauses is used.
                String V_FROM = "SELECT CALL.ID as ID_CALL, CALL.CALL_DATE as CALL_DATE_GC,  CALL_TIME, NOTE_CALL, NAME_SH,  NAME_PRODUCT as PROD_NAME, VERSION as VERS, PEOPLE_FIO_SH,  PEOPLE_ID, CALL.PRODUCT_ID, CALL.VERSION_ID as VERS_ID, CONTACT_ID, SERVICE_ID,  ORG_NAME, IMPORTANCE, CALL.ORG_ID,  CALL.CALL_SERV_TIME,  SERVICE,  IMPORTANCE_ID as ID_IMPORTANCE from CALL  left join contact on contact.id=call.contact_id  left join version on version.id=call.version_id   left join product on product.id=call.product_id   left join people on people.id=call.people_id  left join organization on organization.id=call.org_id  left join importance on importance.id=call.importance_id  left join service on service.id=call.service_id  where 1=1 ";
                // The sort by date and time is always added after the conditions.
                string V_WHERE = V_DATE_CALL + V_ORG + V_CONTACT + V_PRODUCT + V_VERSION + V_SERVICE + V_IMPORTANCE + V_NOTE_CALL + V_PEOPLE + " order by CALL_DATE, CALL_TIME";
                string V_ALL_QERY = V_FROM + V_WHERE;
                Cmd_CALL_ORG
                    = new OleDbCommand(
                    V_ALL_QERY,
                    global_connect);
                //Значения условий фильтра в порядке их следования в запросе
                AddFilterParameter(Cmd_CALL_ORG, V_ORG, filter_calls_calend.CB_Org.Text);
                // The values are added in the order the clauses appear in V_WHERE: organization,
                // contact, product, version, service, importance, note, people.
                AddFilterParameter(Cmd_CALL_ORG, V_CONTACT, filter_calls_calend.CB_Contact.Text);
                AddFilterParameter(Cmd_CALL_ORG, V_PRODUCT, filter_calls_calend.CB_Product.Text);
                AddFilterParameter(Cmd_CALL_ORG, V_VERSION, filter_calls_calend.CB_Version.Text);
                AddFilterParameter(Cmd_CALL_ORG, V_SERVICE, filter_calls_calend.CB_Service.Text);
                AddFilterParameter(Cmd_CALL_ORG, V_IMPORTANCE, filter_calls_calend.CB_Importance.Text);
                // Single quotes in the note text become double quotes before it is wrapped in %;
                // for example, it's becomes %it"s%.
                AddFilterParameter(Cmd_CALL_ORG, V_NOTE_CALL, filter_calls_calend.NOTE_CALL.Text.Replace("'", "\""));
                AddFilterParameter(Cmd_CALL_ORG, V_PEOPLE, filter_calls_calend.CB_People.Text);
                //********************************************************************
                OleDbDataAdapter DA = new OleDbDataAdapter(Cmd_CALL_ORG);
                System.Data.DataTable DT = new System.Data.DataTable();

                // All matching rows fill a new table, which replaces the calendar grid's data.
                DA.Fill(DT);
                DS_CALLs_Calend.DataSource = DT;
                CallsCountLabel.Text = "Кол-во записей: " + DT.Rows.Count.ToString();

            }
            else
            {
                // Leaving the dialog any way other than OK clears the filter state and reloads the
                // calendar without conditions.
                show_filter_call_calend = false;
                btnFilter.Checked = false;
                RefreshCallsCalend(sender, e);//Делаем запрос без условия фильтра
            }
        }

        /// <summary>
        /// Добавляет значение условия фильтра (поиск по подстроке),
        /// если эта часть запроса используется
        /// </summary>
        private static void AddFilterParameter(OleDbCommand cmd, string query_part, string text)
        {
            // An empty query part means the clause was not added, so no value is added either.
            // Each used clause holds one "?", which keeps values and placeholders in step. Empty
            // text gives "%%", which matches any value that is not null.
            if (query_part != "")
                cmd.Parameters.AddWithValue("?", "%" + text + "%");
        }

        /// <summary>
        /// This works the same way as the contact column chooser, but for GridCalls: headers
        /// beginning with 'I' are skipped in the list, yet they still get a character in the saved
        /// pattern.
        /// </summary>
        private void btnCallsCalendDataVision_Click(object sender, EventArgs e)
        {
            DataVision form_vision = new DataVision();
            foreach (DataGridViewColumn col in GridCalls.Columns)
            {
                if (col.HeaderText[0] != 'I')
                {
                    if (col.Visible == true)
                        form_vision.List.Items.Add(col.HeaderText, true);
                    else
                        form_vision.List.Items.Add(col.HeaderText, false);
                }
            }
            form_vision.ShowDialog();
            if (form_vision.DialogResult == DialogResult.OK)
            {
                // The pattern has one character per column, for example "1101" when the third of
                // four columns is hidden.
                String CalcCol = "";
                int i = 0;
                foreach (DataGridViewColumn col in GridCalls.Columns)
                {
                    if (col.HeaderText[0] != 'I')
                        col.Visible = form_vision.List.GetItemChecked(i++);
                    if (col.Visible == true)
                        CalcCol += "1";
                    else
                        CalcCol += "0";
                }
                // Saved under GridCallsCalend_Col and persisted at once.
                Properties.Settings.Default.GridCallsCalend_Col = CalcCol;
                Properties.Settings.Default.Save();
            }
        }
    }
}
