/*
 * Filters calls and chooses visible columns for the organization grid. FilterCallsOrg shows the
 * organization call filter dialog. On OK it builds a call query limited by CALL.ORG_ID to the
 * organization selected in TreeOrgList, adds a date range and optional "like ?" clauses with
 * values from AddFilterParameter, and binds the sorted rows to DS_CALL_ORG. GridCallsOrgDataVision
 * saves the visible columns of Grid_Calls_Org as a '1'/'0' string.
 * DG_CAlls_Property_CellContentClick has an empty body.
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
        //**********************************
        //** Фильтр для Grid_Calls_Org **
        //**********************************
        /// <summary>
        /// Функция отображения окна фильтра для информации
        /// о звонках по организациям (calls_org)
        /// </summary>
        private void FilterCallsOrg(object sender, EventArgs e)
        {
            // A hidden dialog is shown modally; a visible one is brought to the front and its last
            // result is used.
            if (!filter_calls_org.Visible)
            {
                filter_calls_org.ShowDialog();
            }
            else
            {
                filter_calls_org.BringToFront();
            }
            // Restores the filter window to normal size.
            filter_calls_org.WindowState = FormWindowState.Normal;
            //**********************************************************************
            //** Формирование запроса к бд по данным введенных в фильтр полей     **
            //**********************************************************************
            if (filter_calls_org.DialogResult == DialogResult.OK)//нажата кнопка "ОК"
            {
                // The flag and the pressed button are set before the organization check. If no
                // organization is selected, they stay set while the grid keeps its rows.
                this.show_filter_call_org = true;//в таблице действует фильтр
                this.btnFilterCallsOrg.Checked = true;//Кнопка фильтра нажата делается активной
                Global_Connect();
                //*** Часть запроса по дате звонка ***
                string V_DATE_CALL;
                // Both ends of the range are included. The dates go into the SQL text directly and
                // add no placeholder.
                if (filter_calls_org.DATE_CALL_CHBX.Checked == true)
                    V_DATE_CALL = " and call.call_date>='"
                + filter_calls_org.DATE_BEGIN.Value.ToShortDateString()
                + "'    and call.call_date<='"
                + filter_calls_org.DATE_END.Value.ToShortDateString() + "' ";
                else
                    V_DATE_CALL="";
                //*** Часть запроса по имени Сотрудника ***
                string V_CONTACT;
                // There is no organization-name clause here, since the organization is fixed by
                // its id.
                if (filter_calls_org.CHBX_CONTACT.Checked == true)
                 V_CONTACT = " and upper(NAME_SH ) like upper(? )";
                
                else
                 V_CONTACT = "";

                string V_PRODUCT;
               if (filter_calls_org.CHBX_Product.Checked == true)
                  V_PRODUCT = " and upper(NAME_PRODUCT ) like upper(? )";
                else
                 V_PRODUCT = "";
                //*** Часть запроса по версии программы ***
                string V_VERSION;
                if (filter_calls_org.CHBX_Version.Checked == true)
                 V_VERSION
                     = " and upper(VERSION ) like upper(? )";
                else
                    V_VERSION = "";
                //*** Часть запроса по сервису ***
                string V_SERVICE;
                if (filter_calls_org.CHBX_Service.Checked == true)
                    V_SERVICE
                        = " and upper(SERVICE ) like upper(? )";
                else
                    V_SERVICE = "";
                //*** Часть запроса по важности ***
                string V_IMPORTANCE;
                if (filter_calls_org.CHBX_Importance.Checked == true)
                 V_IMPORTANCE
                     = " and upper(IMPORTANCE ) like upper(? )";
                else
                    V_IMPORTANCE = "";
                //*** Часть запроса по содержанию звонка ***
                string V_NOTE_CALL;
                if (filter_calls_org.CHBX_Note_Call.Checked == true)
                  V_NOTE_CALL
                      = " and upper(NOTE_CALL ) like upper(? )";
                else
                    V_NOTE_CALL = "";
                //*** Часть запроса по сотруднику сделавшему звонок ***
                string V_PEOPLE;
                if (filter_calls_org.CHBX_People.Checked == true)
                    V_PEOPLE
                        = " and upper(PEOPLE_FIO_SH ) like upper(? )";
                else
                    V_PEOPLE = "";


                //******************************************************************
                //** Дополняем полный запрос по фильтру частями запроса           **
                //**             сформированными выше                             **
                //******************************************************************
                if (TreeOrgList.SelectedNode == null)
                    System.Windows.Forms.MessageBox.Show("Выберете оганизацию");
                else
                {
                    // The organization id is the first "?", so it must be the first parameter
                    // added. The date clause follows it but has no placeholder, so the next value
                    // fills the contact clause.
                    OleDbCommand Cmd_Filter_Calls_Org = new OleDbCommand(
                    "SELECT CALL.ID as ID_CALL, CALL.CALL_DATE as CALL_DATE,  CALL_TIME, NOTE_CALL, NAME_SH,  CALL_SERV_TIME,  NAME_PRODUCT as PROD_NAME, VERSION as VERS, PEOPLE_FIO_SH,  PEOPLE_ID, CALL.PRODUCT_ID, CALL.VERSION_ID as VERS_ID, CONTACT_ID, SERVICE_ID,  IMPORTANCE, CALL.ORG_ID,  CALL.CALL_SERV_TIME,  SERVICE,  IMPORTANCE_ID as ID_IMPORTANCE from CALL  left join contact on contact.id=call.contact_id  left join version on version.id=call.version_id   left join product on product.id=call.product_id   left join people on people.id=call.people_id  left join importance on importance.id=call.importance_id  left join service on service.id=call.service_id  where 1=1 and  CALL.ORG_ID= ?"
                    + " "
                    + V_DATE_CALL//дата звонка
                    + V_CONTACT//сотрудник
                    + V_PRODUCT//продукт(программа)
                    + V_VERSION//Версия программы
                    + V_SERVICE//вид сервиса
                    + V_IMPORTANCE//важность сообщения
                    + V_NOTE_CALL//содержания сообщения
                    + V_PEOPLE//ответственный
                    + " order by CALL_DATE, CALL_TIME",
                    global_connect);
                    // The selected node's Name supplies the organization id.
                    Cmd_Filter_Calls_Org.Parameters.AddWithValue("?", TreeOrgList.SelectedNode.Name.ToString());//вывод по конкретной организации
                    // The rest follow clause order: contact, product, version, service,
                    // importance, note, people.
                    AddFilterParameter(Cmd_Filter_Calls_Org, V_CONTACT, filter_calls_org.CB_Contact.Text);
                    AddFilterParameter(Cmd_Filter_Calls_Org, V_PRODUCT, filter_calls_org.CB_Product.Text);
                    AddFilterParameter(Cmd_Filter_Calls_Org, V_VERSION, filter_calls_org.CB_Version.Text);
                    AddFilterParameter(Cmd_Filter_Calls_Org, V_SERVICE, filter_calls_org.CB_Service.Text);
                    AddFilterParameter(Cmd_Filter_Calls_Org, V_IMPORTANCE, filter_calls_org.CB_Importance.Text);
                    // Single quotes in the note text are turned into double quotes before the %
                    // wrapping.
                    AddFilterParameter(Cmd_Filter_Calls_Org, V_NOTE_CALL, filter_calls_org.NOTE_CALL.Text.Replace("'", "\""));
                    AddFilterParameter(Cmd_Filter_Calls_Org, V_PEOPLE, filter_calls_org.CB_People.Text);
                OleDbDataAdapter DA = new OleDbDataAdapter(Cmd_Filter_Calls_Org);
                System.Data.DataTable DT = new System.Data.DataTable();

                // Matching rows fill a new table that replaces the organization call grid's data,
                // and the label shows their count.
                DA.Fill(DT);
                DS_CALL_ORG.DataSource = DT;
                GridCallsOrg_Count_Label.Text = "Кол-во записей: " + DT.Rows.Count.ToString();
                }

            }
            else
            {
                // Any result other than OK clears the filter state and reloads through
                // RefreshCallsOrg without conditions.
                this.show_filter_call_org = false;
                this.btnFilterCallsOrg.Checked = false;
                RefreshCallsOrg(sender, e);//Делаем запрос без условия фильтра
            }
        }

        /// <summary>
        /// Handles cell content clicks by doing nothing.
        /// </summary>
        private void DG_CAlls_Property_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Вывод информации о звонках по организациям на форму dataVision
        /// </summary>
        private void GridCallsOrgDataVision(object sender, EventArgs e)
        {
            // Headers beginning with 'I' are left out of the list, and each item's check mirrors
            // the column's current visibility.
            DataVision form_vision = new DataVision();
            foreach (DataGridViewColumn col in Grid_Calls_Org.Columns)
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
                // Only listed columns read a check state through i. Every column, listed or not,
                // adds '1' or '0' to CalcCol, so the string length equals the column count.
                String CalcCol = "";
                int i = 0;
                foreach (DataGridViewColumn col in Grid_Calls_Org.Columns)
                {
                    if (col.HeaderText[0] != 'I')
                        col.Visible = form_vision.List.GetItemChecked(i++);
                    if (col.Visible == true)
                        CalcCol += "1";
                    else
                        CalcCol += "0";
                }
                // Saved under GridCallsOrg_Col and persisted at once.
                Properties.Settings.Default.GridCallsOrg_Col = CalcCol;
                Properties.Settings.Default.Save();
            }

       }

    }
}
