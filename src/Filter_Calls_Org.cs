/*
 * Lets the user pick filter criteria for calls. Each criterion pairs an input (a combo box, the
 * note text box, or the two date pickers) with a check box that marks it as active. The
 * constructor opens an OLE DB connection and fills each combo box from a lookup table. Editing an
 * input ticks its check box, and Clear empties the inputs and unticks every box. The OK and Cancel
 * buttons close the dialog through DialogResult, and the inputs and check boxes are public so the
 * caller can read them afterwards.
 */
using System;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Phone
{
    public partial class Filter_Calls_Org : Form
    {
        /// <summary>
        /// Set and opened by Global_Connect from the constructor; every lookup query in the
        /// constructor runs on this one connection.
        /// </summary>
        public OleDbConnection global_connect;
        public ComboBox CB_People;
        public BindingSource DS_People;
        public TextBox NOTE_CALL;
        public ComboBox CB_Version;
        public System.Windows.Forms.BindingSource DS_Version;
        public ComboBox CB_Importance;
        public BindingSource DS_Importance;
        public BindingSource DS_Service;
        public ComboBox CB_Product;
        public BindingSource DS_Product;
        public ComboBox CB_Service;
        private Button button2;
        private Button BtnSaveAndClose;
        public BindingSource DS_Contact;
        private Button btnClear;
        /// <summary>
        /// Each of these check boxes says whether its neighbouring input takes part in the filter;
        /// the handlers below tick them automatically.
        /// </summary>
        public CheckBox CHBX_Product;
        public CheckBox CHBX_Importance;
        public CheckBox CHBX_Service;
        public CheckBox CHBX_CONTACT;
        public CheckBox CHBX_Note_Call;
        public CheckBox CHBX_People;
        private GroupBox groupBox1;
        public CheckBox CHBX_Version;
        public ComboBox CB_Contact;
        public CheckBox DATE_CALL_CHBX;
        public DateTimePicker DATE_END;
        private Label label2;
        public DateTimePicker DATE_BEGIN;

        public Filter_Calls_Org()
        {
            Utils.ScaleForm(this);
            this.InitializeComponent();
            // The connection must be open before the queries below; Global_Connect rethrows on
            // failure, so the constructor fails too.
            this.Global_Connect();
            try
            {
                OleDbCommand cmd_Contact = new OleDbCommand("select NAME_SH,ID from CONTACT ", this.global_connect);
                OleDbDataReader reader_Contact = cmd_Contact.ExecuteReader();
                // Binding the reader hands its rows to the binding source, and the reader is
                // closed next because an OleDb connection allows one open reader at a time and the
                // next query reuses it.
                this.DS_Contact.DataSource = reader_Contact;
                reader_Contact.Close();
                // The box shows NAME_SH while SelectedValue yields the matching ID; the empty
                // SelectedValue matches no ID, so no contact starts out selected.
                this.CB_Contact.DisplayMember = "NAME_SH";
                this.CB_Contact.ValueMember = "ID";
                this.CB_Contact.SelectedValue = "";
                OleDbCommand cmd_Service = new OleDbCommand("select Service,ID from Service", this.global_connect);
                OleDbDataReader reader_Service = cmd_Service.ExecuteReader();
                this.DS_Service.DataSource = reader_Service;
                reader_Service.Close();
                this.CB_Service.DisplayMember = "Service";
                this.CB_Service.ValueMember = "ID";
                this.CB_Service.SelectedValue = "";
                OleDbCommand cmd_Product = new OleDbCommand("select NAME_PRODUCT, ID from PRODUCT", this.global_connect);
                OleDbDataReader reader_Product = cmd_Product.ExecuteReader();
                this.DS_Product.DataSource = reader_Product;
                reader_Product.Close();
                this.CB_Product.DisplayMember = "NAME_PRODUCT";
                this.CB_Product.ValueMember = "ID";
                this.CB_Product.SelectedValue = "";
                OleDbCommand cmd_People = new OleDbCommand("select PEOPLE_FIO_SH, ID from PEOPLE order by PEOPLE_FIO_SH", this.global_connect);
                OleDbDataReader reader_People = cmd_People.ExecuteReader();
                this.DS_People.DataSource = reader_People;
                reader_People.Close();
                this.CB_People.DisplayMember = "PEOPLE_FIO_SH";
                this.CB_People.ValueMember = "ID";
                this.CB_People.SelectedValue = "";
                OleDbCommand cmd_Importance = new OleDbCommand("select Importance, ID from Importance order by Importance", this.global_connect);
                OleDbDataReader reader_Importance = cmd_Importance.ExecuteReader();
                this.DS_Importance.DataSource = reader_Importance;
                reader_Importance.Close();
                this.CB_Importance.DisplayMember = "Importance";
                this.CB_Importance.ValueMember = "ID";
                this.CB_Importance.SelectedValue = "";
                // Only the Version column is selected (distinct, with no ID), so it serves as both
                // the display and the value member.
                OleDbCommand cmd_Version = new OleDbCommand("select distinct Version from Version order by Version", this.global_connect);
                OleDbDataReader reader_Version = cmd_Version.ExecuteReader();
                this.DS_Version.DataSource = reader_Version;
                reader_Version.Close();
                this.CB_Version.DisplayMember = "Version";
                this.CB_Version.ValueMember = "Version";
                this.CB_Version.SelectedValue = "";
            }
            catch (Exception exception)
            {
                // A failed query only shows its message; lookups after the failing one stay
                // unfilled and the form still opens.
                MessageBox.Show(exception.Message);
            }
        }

        public void Global_Connect()
        {
            try
            {
                // The "file name=" keyword points the connection at phone.udl in the executable's
                // folder, and the provider and data source are read from that file.
                this.global_connect = new OleDbConnection("file name=" + Path.GetDirectoryName(Application.ExecutablePath) + @"\phone.udl");
                this.global_connect.Open();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                // Rethrowing after the message stops the caller from running queries on an
                // unopened connection.
                throw;
            }
        }

        /// <summary>
        /// Both DATE_BEGIN and DATE_END use this handler, so changing either end of the range turns
        /// on the date filter.
        /// </summary>
        private void DATE_BEGIN_ValueChanged(object sender, EventArgs e)
        {
            this.DATE_CALL_CHBX.Checked = true;
        }

        /// <summary>
        /// Like the handlers below, this only ever ticks its box; clearing the text by hand leaves
        /// the criterion ticked.
        /// </summary>
        private void CB_Contact_TextChanged(object sender, EventArgs e)
        {
            this.CHBX_CONTACT.Checked = true;
        }

        private void CB_Service_TextChanged(object sender, EventArgs e)
        {
            this.CHBX_Service.Checked = true;
        }

        private void CB_Importance_TextChanged(object sender, EventArgs e)
        {
            this.CHBX_Importance.Checked = true;
        }

        private void CB_Product_TextChanged(object sender, EventArgs e)
        {
            this.CHBX_Product.Checked = true;
        }

        private void CB_People_TextChanged(object sender, EventArgs e)
        {
            this.CHBX_People.Checked = true;
        }

        private void CB_Version_TextChanged(object sender, EventArgs e)
        {
            this.CHBX_Version.Checked = true;
        }

        private void NOTE_CALL_TextChanged(object sender, EventArgs e)
        {
            this.CHBX_Note_Call.Checked = true;
        }

        /// <summary>
        /// Emptying the texts fires the TextChanged handlers, which tick their boxes again, so the
        /// unticking has to come after; the date pickers keep their values.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.CB_Contact.Text = "";
            this.CB_Importance.Text = "";
            this.CB_People.Text = "";
            this.CB_Product.Text = "";
            this.CB_Service.Text = "";
            this.CB_Version.Text = "";
            this.NOTE_CALL.Text = "";
            this.DATE_CALL_CHBX.Checked = false;
            this.CHBX_CONTACT.Checked = false;
            this.CHBX_Importance.Checked = false;
            this.CHBX_Note_Call.Checked = false;
            this.CHBX_People.Checked = false;
            this.CHBX_Product.Checked = false;
            this.CHBX_Service.Checked = false;
            this.CHBX_Version.Checked = false;
        }
    }
}
