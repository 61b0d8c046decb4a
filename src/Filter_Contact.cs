/*
 * A filter dialog in which each contact field (text box or combo box) is paired with a check box.
 * Editing a field ticks its check box through the TextChanged handlers, and Clear empties every
 * field and then unticks every box. The constructor opens an OLE DB connection first, then fills
 * the product and version combo boxes from that connection. The controls are public fields, and
 * the OK and Cancel results are set on the buttons in the designer.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
namespace Phone
{
    public partial class Filter_Contact : Form
    {
        public OleDbConnection global_connect;
        public Filter_Contact()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
            // The connection must be open before the queries below. If it fails, its message is
            // shown, and then the first query throws and is caught, so a second message appears
            // and the combo boxes stay empty.
            this.Global_Connect();
            try
            {
                OleDbCommand MyQuery_Comand_Product = new OleDbCommand("select NAME_PRODUCT, ID from PRODUCT", global_connect);
                OleDbDataReader MyQuery_reader_Product = MyQuery_Comand_Product.ExecuteReader();
                // The reader is bound before it is closed on the next line, so the binding source
                // reads its rows while the reader is still open.
                DS_Product.DataSource = MyQuery_reader_Product;
                MyQuery_reader_Product.Close();
                CB_Product.DisplayMember = "NAME_PRODUCT";
                CB_Product.ValueMember = "ID";
                // Assigning an empty value leaves the combo box showing no initial product.
                // Version below works the same way.
                CB_Product.SelectedValue = "";

                OleDbCommand MyQuery_Comand_Ver = new OleDbCommand("select distinct Version from Version order by Version", global_connect);
                OleDbDataReader MyQuery_reader_Ver = MyQuery_Comand_Ver.ExecuteReader();
                DS_Version.DataSource = MyQuery_reader_Ver;
                MyQuery_reader_Ver.Close();
                CB_Version.DisplayMember = "Version";
                CB_Version.ValueMember = "Version";
                CB_Version.SelectedValue = "";
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }

        }
        public void Global_Connect()
        {
            try
            {
                // The connection settings come from the phone.udl file in the executable's folder,
                // not from a string in code.
                global_connect = new OleDbConnection(@"file name=" + Path.GetDirectoryName(Application.ExecutablePath) + @"\phone.udl");
                global_connect.Open();
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
        }
        /// <summary>
        /// Every TextChanged handler only sets its check box to true. Clearing a field still ticks
        /// it, and a box the user unticks by hand is ticked again on the next edit.
        /// </summary>
        private void NAME_TextChanged(object sender, EventArgs e)
        {
            CHBX_NAME.Checked = true;
        }

        private void NAME_SH_TextChanged(object sender, EventArgs e)
        {
            CHBX_NAME_SH.Checked = true;
        }

        private void LOGIN_TextChanged(object sender, EventArgs e)
        {
            CHBX_LOGIN.Checked = true;
        }

        private void PASS_TextChanged(object sender, EventArgs e)
        {
            CHBX_PASS.Checked = true;
        }

        private void OFFICE_TextChanged(object sender, EventArgs e)
        {
            CHBX_OFFICE.Checked = true;
        }

        private void PHONE_OFFICE_TextChanged(object sender, EventArgs e)
        {
            CHBX_PHONE_OFFICE.Checked = true;
        }

        private void PHONE_HOME_TextChanged(object sender, EventArgs e)
        {
            CHBX_PHONE_HOME.Checked = true;
        }

        private void PHONE_MOBILE_TextChanged(object sender, EventArgs e)
        {
            CHBX_PHONE_MOBILE.Checked = true;
        }

        private void CB_Product_TextChanged(object sender, EventArgs e)
        {
            CHBX_Product.Checked = true;
        }

        private void CB_Version_TextChanged(object sender, EventArgs e)
        {
            CHBX_Version.Checked = true;
        }

        private void COMP_TextChanged(object sender, EventArgs e)
        {
            CHBX_COMP.Checked = true;
        }

        private void NOTE_TextChanged(object sender, EventArgs e)
        {
            CHBX_NOTE.Checked = true;
        }

        /*Кнопка ОЧИСТИТЬ*/
        private void Clear(object sender, EventArgs e)
        {
            // The fields are emptied before the check boxes are reset. Each change of Text fires a
            // TextChanged handler that ticks its box again, so reversing this order would leave
            // every cleared box checked.
            NAME.Text = "";
            NAME_SH.Text = "";
            COMP.Text = "";
            LOGIN.Text = "";
            NOTE.Text = "";
            OFFICE.Text = "";
            PASS.Text = "";
            PHONE_HOME.Text = "";
            PHONE_MOBILE.Text = "";
            PHONE_OFFICE.Text = "";
            CB_Product.Text = "";
            CB_Version.Text = "";

            CHBX_COMP.Checked = false;
            CHBX_LOGIN.Checked = false;
            CHBX_NAME.Checked = false;
            CHBX_NAME_SH.Checked = false;
            CHBX_NOTE.Checked = false;
            CHBX_OFFICE.Checked = false;
            CHBX_PASS.Checked = false;
            CHBX_PHONE_HOME.Checked = false;
            CHBX_PHONE_MOBILE.Checked = false;
            CHBX_PHONE_OFFICE.Checked = false;
            CHBX_Product.Checked = false;
            CHBX_Version.Checked = false;
        }
    }
}
