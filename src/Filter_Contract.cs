using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Phone
{
    public partial class Filter_Contract : Form
    {
        public Filter_Contract()
        {
            // Runs before InitializeComponent, so it acts on the form before any of its controls
            // exist.
            Utils.ScaleForm(this);
            InitializeComponent();
            // If the connection cannot be opened, a message is shown here and each query below
            // then throws. The catch shows a second message and all three lists stay empty.
            Global_Connect();
            #region загрузка данных таблиц

                //загружаем данные из таблицы ORGANIZATION в сортированном виде
                try
                {
                    System.Data.OleDb.OleDbCommand cmd_Organization =
                        new System.Data.OleDb.OleDbCommand("select ORG_NAME, ID from ORGANIZATION order by ORG_NAME", global_connect);
                    // Each reader must be closed before the next ExecuteReader on the same shared
                    // connection, so the rows are taken into the binding source first.
                    System.Data.OleDb.OleDbDataReader reader_Organization = cmd_Organization.ExecuteReader();
                    DS_Organization.DataSource = reader_Organization;
                    reader_Organization.Close();
                    ORGANIZATION.DisplayMember = "ORG_NAME";   //какое поле отображать
                    ORGANIZATION.ValueMember = "ID";           // ID поле
                    // Assigning a value that matches no ID leaves the list with no selection, so
                    // the form opens without an organization chosen.
                    ORGANIZATION.SelectedValue = "";

                    //загружаем данные из таблицы PERIOD_CLOSING в сортированном виде
                    System.Data.OleDb.OleDbCommand cmd_Period_Closing =
                        new System.Data.OleDb.OleDbCommand("select PERIOD_CLOSING, ID from PERIOD_CLOSING order by PERIOD_CLOSING", global_connect);
                    System.Data.OleDb.OleDbDataReader reader_Period_Closing = cmd_Period_Closing.ExecuteReader();
                    DS_Period_Closing.DataSource = reader_Period_Closing;
                    reader_Period_Closing.Close();
                    CB_Period_Closing.DisplayMember = "PERIOD_CLOSING";   //какое поле отображать
                    // ValueMember is the displayed column itself, so SelectedValue holds the
                    // period text, not the ID.
                    CB_Period_Closing.ValueMember = "PERIOD_CLOSING";
                    CB_Period_Closing.SelectedValue = "";


                    //загружаем данные из таблицы Status_Contract в сортированном вид
                    System.Data.OleDb.OleDbCommand cmd_Status =
                        new System.Data.OleDb.OleDbCommand("select status_contract, ID from status_contract order by status_contract", global_connect);
                    System.Data.OleDb.OleDbDataReader reader_Status = cmd_Status.ExecuteReader();
                    DS_Status.DataSource = reader_Status;
                    reader_Status.Close();
                    CB_Status.DisplayMember = "status_contract";   //какое поле отображать
                    // As with the period list, SelectedValue holds the status text rather than its
                    // ID.
                    CB_Status.ValueMember = "status_contract";
                    CB_Status.SelectedValue = "";
                    
                }
                catch (Exception eSql)
                {
                    // One failing query skips every list loaded after it; those lists stay empty
                    // and the form still opens.
                    MessageBox.Show(eSql.Message);
                }

            #endregion

                                            
        }

        /// <summary>
        /// Builds the connection from the data link file phone.udl next to the executable. On
        /// failure it shows the error and leaves global_connect unopened.
        /// </summary>
        public void Global_Connect()    //подключение к базе данных
        {
            try
            {
                global_connect = new System.Data.OleDb.OleDbConnection("file name=" + System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\phone.udl");
                global_connect.Open();
            }
            catch (Exception eSql)
            {
                MessageBox.Show(eSql.Message);
            }
        }

        #region Включение чек-бокса при ручном введении значения в соответствующее поле


        /// <summary>
        /// Включение чек-бокса "Дата контракта" при взаимодействии с полем
        /// </summary>
        private void DATE_CONTR_BEGIN_ValueChanged(object sender, EventArgs e)
        {
            // Both ends of the contract date range share one checkbox, so changing either end
            // turns the whole range on.
            CHBX_DATE_CONTR.Checked = true;
        }

        /// <summary>
        /// Включение чек-бокса "Дата контракта" при взаимодействии с полем
        /// </summary>
        private void DATE_CONTR_END_ValueChanged(object sender, EventArgs e)
        {
            CHBX_DATE_CONTR.Checked = true;
        }

      /// <summary>
      /// Включение чек-бокса "Организация" при взаимодействии с полем
      /// </summary>
        private void ORGANIZATION_TextChanged(object sender, EventArgs e)
        {
            CHBX_ORGANIZATION.Checked = true;
        }

        /// <summary>
        /// Включение чек-бокса "№ контракта" при взаимодействии с полем
        /// </summary>
        private void NUMBER_TextChanged(object sender, EventArgs e)
        {
            CHBX_NUMBER.Checked = true;
        }

        /// <summary>
        /// Включение чек-бокса "Сумма контракта" при взаимодействии с полем
        /// </summary>
        private void SUM_CONTR_BEGIN_ValueChanged(object sender, EventArgs e)
        {
            // Shares CHBX_SUM_CONTR with numericUpDown1; the sum range has a single on/off switch.
            CHBX_SUM_CONTR.Checked = true;
        }

        /// <summary>
        /// Включение чек-бокса "Сумма контракта" при взаимодействии с полем
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Shares CHBX_SUM_CONTR with SUM_CONTR_BEGIN.
            CHBX_SUM_CONTR.Checked = true;
        }

        /// <summary>
        /// Включение чек-бокса "Действует с" при взаимодействии с полем
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            CHBX_ACT_BEGIN.Checked = true;
        }


        /// <summary>
        /// Включение чек-бокса "Действует по" при взаимодействии с полем
        /// </summary>
        private void ACT_END_ValueChanged(object sender, EventArgs e)
        {
            CHBX_ACT_END.Checked = true;
        }

        /// <summary>
        /// Включение чек-бокса "Аванс" при взаимодействии с полем
        /// </summary>
        private void AVANS_SelectedValueChanged(object sender, EventArgs e)
        {
            CHBX_AVANS.Checked = true;
        }

        /// <summary>
        /// Включение чек-бокса "Сумма аванса" при взаимодействии с полем
        /// </summary>
        private void SUM_AVANS_ValueChanged(object sender, EventArgs e)
        {
            CHBX_SUM_AVANS.Checked = true;
        }

        /// <summary>
        /// Включение чек-бокса "Период закрытия" при взаимодействии с полем
        /// </summary>
        private void CB_Period_Closing_TextChanged(object sender, EventArgs e)
        {
            CHBX_PERIOD_CLOSING.Checked = true;
        }

        /// <summary>
        /// Включение чек-бокса "Статус контракта" при взаимодействии с полем
        /// </summary>
        private void CB_Status_TextChanged(object sender, EventArgs e)
        {
            CHBX_STATUS_CONTRACT.Checked = true;
        }

        /// <summary>
        /// Очищение полей
        /// </summary>
        private void Clear(object sender, EventArgs e)
        {
            // Date pickers keep their values; only their checkboxes are reset below.
            NUMBER.Text = "";
            
            SUM_AVANS.Value = 0;
            SUM_CONTR_BEGIN.Value = 0;
            SUM_CONTR_END.Value = 0;
            
            ORGANIZATION.Text = "";
            CB_Period_Closing.Text = "";
            CB_Status.Text = "";
            AVANS.Text = "";
            ADD_INFO.Text = "";

            // Checkboxes are reset after the fields, so that change handlers fired by clearing the
            // fields cannot leave them checked.
            CHBX_ACT_BEGIN.Checked = false;
            CHBX_ACT_END.Checked = false;
            CHBX_AVANS.Checked = false;
            CHBX_DATE_CONTR.Checked = false;
            CHBX_NUMBER.Checked = false;
            CHBX_ORGANIZATION.Checked = false;
            CHBX_PERIOD_CLOSING.Checked = false;
            CHBX_STATUS_CONTRACT.Checked = false;
            CHBX_SUM_AVANS.Checked = false;
            CHBX_SUM_CONTR.Checked = false;
            CHBX_ADD_INFO.Checked = false;
        }

        /// <summary>
        /// Включение чек-бокса при взаимодействии с полем
        /// </summary>
        private void ADD_INFO_TextChanged(object sender, EventArgs e)
        {
            CHBX_ADD_INFO.Checked = true;
        }
    }

    

    #endregion
}
