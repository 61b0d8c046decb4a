/*
 * Collects optional filter criteria for calls: a date range, organization, contact, work type,
 * importance, product, version, employee and note text, each paired with a checkbox that marks
 * whether that criterion applies. The constructor opens its own OLE DB connection and fills each
 * combo box's binding source from one lookup query. Editing a combo box, the note or the start
 * date ticks the matching checkbox through the change handlers. The caller reads checkbox states
 * and control values after the OK or Cancel button closes the dialog, and Clear resets them
 * without closing it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace Phone
{
    public partial class Filter_Calls_Calend : Form
    {
        /// <summary>
        /// Opened by Global_Connect during construction and left open; nothing in this class closes
        /// it.
        /// </summary>
        public OleDbConnection global_connect;

        /// <summary>
        /// All lookup queries run synchronously here, so the form is fully populated before it is
        /// shown.
        /// </summary>
        public Filter_Calls_Calend()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
            // Must run before any command below, since every command uses global_connect; if it
            // throws, construction stops.
            Global_Connect();
            OleDbCommand comm_CB_Org = new OleDbCommand(@"select org_name, id from organization where lvl is not null order by org_name", global_connect);
            OleDbDataReader myreader_CB_Org = comm_CB_Org.ExecuteReader();
            DS_Organization.DataSource = myreader_CB_Org;
            // Closing each reader before the next ExecuteReader frees the shared connection for
            // the next query.
            myreader_CB_Org.Close();
            // Unlike the other combo boxes, these assignments are not wrapped in try, so an
            // exception here escapes the constructor.
            CB_Org.DisplayMember = "ORG_NAME";
            CB_Org.ValueMember = "ID";
            CB_Org.SelectedValue = "";
            //----------------------------------------------------------------------------------
            OleDbCommand comm_CB_Contact = new OleDbCommand(@"select NAME_SH,ID from CONTACT ", global_connect);
            OleDbDataReader myreader_CB_Contact = comm_CB_Contact.ExecuteReader();
            DS_Contact.DataSource = myreader_CB_Contact;
            myreader_CB_Contact.Close();
            CB_Contact.DataSource = DS_Contact;
            // Any exception from setting the members or the selected value is swallowed, and the
            // combo box keeps whatever state it reached.
            try
            {
                CB_Contact.DisplayMember = "NAME_SH";
                CB_Contact.ValueMember = "ID";
                CB_Contact.SelectedValue = "";
            }
            catch 
            {                
            }
            //--------------------------------------------------------------------------------
            OleDbCommand comm_CB_Service = new OleDbCommand(@"select Service,ID from Service", global_connect);
            OleDbDataReader myreader_CB_Service = comm_CB_Service.ExecuteReader();
            DS_Service.DataSource = myreader_CB_Service;
            myreader_CB_Service.Close();
            try
            {
                CB_Service.DisplayMember = "Service";
                CB_Service.ValueMember = "ID";
                CB_Service.SelectedValue = "";
            }
            catch 
            {              
            }
            //---------------------------------------------------------------------------------
            OleDbCommand comm_CB_Product = new OleDbCommand(@"select NAME_PRODUCT, ID from PRODUCT", global_connect);
            OleDbDataReader myreader_CB_Product = comm_CB_Product.ExecuteReader();
            DS_Product.DataSource = myreader_CB_Product;
            myreader_CB_Product.Close();
            try
            {
                CB_Product.DisplayMember = "NAME_PRODUCT";
                CB_Product.ValueMember = "ID";
                CB_Product.SelectedValue = "";
            }
            catch
            {              
            }
            //----------------------------------------------------------------------------------
            //----------------------------------------------------------------------------------
            OleDbCommand comm_CB_People = new OleDbCommand(@"select PEOPLE_FIO_SH, ID from PEOPLE order by PEOPLE_FIO_SH", global_connect);
            OleDbDataReader myreader_CB_People = comm_CB_People.ExecuteReader();
            DS_People.DataSource = myreader_CB_People;
            myreader_CB_People.Close();
            try
            {
                CB_People.DisplayMember = "PEOPLE_FIO_SH";
                CB_People.ValueMember = "ID";
                CB_People.SelectedValue = "";
            }
            catch
            {
            }


            //---------------------------------------------------------------------------------
            OleDbCommand comm_CB_Importance = new OleDbCommand(@"select Importance, ID from Importance order by Importance", global_connect);
            OleDbDataReader myreader_CB_Importance = comm_CB_Importance.ExecuteReader();
            DS_Importance.DataSource = myreader_CB_Importance;
            myreader_CB_Importance.Close();
            try
            {
                CB_Importance.DisplayMember = "Importance";
                CB_Importance.ValueMember = "ID";
                CB_Importance.SelectedValue = "";
            }
            catch
            {                
            }
            //----------------------------------------------------------------------------------
            OleDbCommand comm_CB_Version = new OleDbCommand(@"select distinct Version from Version order by Version", global_connect);
            OleDbDataReader myreader_CB_Version = comm_CB_Version.ExecuteReader();
            DS_Version.DataSource = myreader_CB_Version;
            myreader_CB_Version.Close();
            try
            {
                CB_Version.DisplayMember = "Version";
                // Display and value use the same column, so SelectedValue is the version text
                // itself rather than a row ID.
                CB_Version.ValueMember = "Version";
                CB_Version.SelectedValue = "";
            }
            catch 
            {                
            }
        }
        //=================================СТРОКА ПОДКЛЮЧЕНИЯ К БД===========================================
        public void Global_Connect()
        {
            try
            {
                // The "file name=" keyword makes OLE DB read the provider and connection details
                // from a data link (.udl) file, expected in the executable's folder.
                global_connect = new OleDbConnection("file name=" + Path.GetDirectoryName(Application.ExecutablePath) + @"\phone.udl");
                global_connect.Open();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                // Rethrowing after the message box makes the constructor fail instead of
                // continuing with an unopened connection.
                throw;
            }
        }
        //===================================================================================================

        private void Filter_Calls_Calend_Load(object sender, EventArgs e)
        {           
        }

        /// <summary>
        /// Only the start date is wired; changing DATE_END alone does not tick DATE_CALL_CHBX.
        /// </summary>
        private void DATE_BEGIN_ValueChanged(object sender, EventArgs e)
        {
            DATE_CALL_CHBX.Checked = true;
        }

        /// <summary>
        /// Fires on typing, on picking a list item and on code setting Text, so any change to the
        /// organization text marks the criterion as active.
        /// </summary>
        private void CB_Org_TextChanged(object sender, EventArgs e)
        {
            CHBX_Org.Checked = true;
        }

        private void CB_Contact_TextChanged(object sender, EventArgs e)
        {
            CHBX_CONTACT.Checked = true;
        }

        private void CB_Service_TextChanged(object sender, EventArgs e)
        {
            CHBX_Service.Checked = true;
        }

        private void CB_Importance_TextChanged(object sender, EventArgs e)
        {
            CHBX_Importance.Checked = true;
        }

        private void CB_Product_TextChanged(object sender, EventArgs e)
        {
            CHBX_Product.Checked = true;
        }

        private void CB_People_TextChanged(object sender, EventArgs e)
        {
            CHBX_People.Checked = true;
        }
        private void CB_Version_TextChanged(object sender, EventArgs e)
        {
            CHBX_Version.Checked = true;
        }

        /// <summary>
        /// Any edit to the note, even deleting all its text, ticks the note criterion.
        /// </summary>
        private void NOTE_CALL_TextChanged(object sender, EventArgs e)
        {
            CHBX_Note_Call.Checked = true;
        }
        
        /// <summary>
        /// Resets the criteria but leaves the date pickers at their current values; only the date
        /// checkbox is cleared.
        /// </summary>
        private void Clear(object sender, EventArgs e)
        {            
            this.CB_Contact.Text = "";
            this.CB_Importance.Text = "";
            this.CB_Org.Text = "";
            this.CB_People.Text = "";
            this.CB_Product.Text = "";
            this.CB_Service.Text = "";
            this.CB_Version.Text = "";
            this.NOTE_CALL.Text = "";
            // The checkbox resets must come after the text resets, because each Text assignment
            // above raises TextChanged, which ticks the matching checkbox again.
            this.DATE_CALL_CHBX.Checked = false;
            this.CHBX_CONTACT.Checked = false;
            this.CHBX_Importance.Checked = false;
            this.CHBX_Note_Call.Checked = false;
            this.CHBX_Org.Checked = false;
            this.CHBX_People.Checked = false;
            this.CHBX_Product.Checked = false;
            this.CHBX_Service.Checked = false;
            this.CHBX_Version.Checked = false;
        
        }
    }
}
