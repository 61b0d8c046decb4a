/*
 * A search window with two tabs: one searches the organization table, the other searches contacts
 * joined with their version, product and organization. The constructor opens an OLE DB connection
 * through a data link file and fills three combo box lists from lookup tables. Each search builds
 * a WHERE clause that starts with "1=1" and appends one "and ... like ?" per active criterion. It
 * adds a parameter for each one through AddLikeParameter in the same order, because OLE DB binds
 * "?" placeholders by position. Matches open in a new Results_Find window under the same MDI
 * parent, and the search window then minimizes. On the contact tab, checkboxes rather than text
 * decide which criteria apply, and typing into a field ticks its box.
 */
namespace Phone
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Text;

    public class FIND_Form : Form
    {
        /// <summary>
        /// Shared by the constructor's lookup queries and both searches; Global_Connect replaces it
        /// with a freshly opened connection, and Dispose closes it.
        /// </summary>
        private OleDbConnection global_connect;
        public int index_of_form;
        private TabControl TabFindControl;
        private TabPage tabOrganization;
        private TabPage tabPeoples;
        public GroupBox groupBox1;
        public TextBox NOTE_ORG;
        public TextBox PHONE_NUMBER;
        public Label label6;
        public Label label5;
        public TextBox ADRESS;
        public Label label4;
        public TextBox ORG_BOSS;
        public Label label3;
        public TextBox ORG_NAME_FULL;
        public Label label2;
        public TextBox NAME_ORG;
        public Label label1;
        private Button BtnClose;
        private Button BtnClear;
        private Button BtnFind;
        private Button button1;
        private Button btnClearContact;
        private Button btnFind_Contact;
        private GroupBox groupBox2;
        public CheckBox CHBX_COMP;
        public TextBox COMP;
        public CheckBox CHBX_PHONE_MOBILE;
        public TextBox PHONE_MOBILE;
        public CheckBox CHBX_PHONE_HOME;
        public TextBox PHONE_HOME;
        public CheckBox CHBX_PHONE_OFFICE;
        public TextBox PHONE_OFFICE;
        public CheckBox CHBX_OFFICE;
        public TextBox OFFICE;
        public TextBox PASS;
        public TextBox LOGIN;
        public CheckBox CHBX_NAME_SH;
        public TextBox NAME_SH;
        public TextBox NAME;
        public CheckBox CHBX_NOTE;
        public TextBox NOTE;
        public CheckBox CHBX_Version;
        public CheckBox CHBX_Product;
        public CheckBox CHBX_PASS;
        public CheckBox CHBX_LOGIN;
        public ComboBox CB_Version;
        /// <summary>
        /// Lists bound to the combo boxes; InitializeComponent sets each combo's DataSource to one
        /// of them, and the constructor fills them from query readers.
        /// </summary>
        private BindingSource DS_Version;
        public ComboBox CB_Product;
        private BindingSource DS_Product;
        public CheckBox CHBX_NAME;
        public CheckBox CHBX_ORGANIZATION;
        public ComboBox ORGANIZATION;
        public BindingSource DS_Organization;
        private IContainer components = null;

        public FIND_Form()
        {
            Utils.ScaleForm(this);
            this.InitializeComponent();
            // Runs outside the try below, so a connection failure (already shown by
            // Global_Connect) propagates out of the constructor instead of being swallowed.
            this.Global_Connect();
            try
            {
                OleDbCommand cmd_Product = new OleDbCommand("select NAME_PRODUCT, ID from PRODUCT", this.global_connect);
                OleDbDataReader reader_Product = cmd_Product.ExecuteReader();
                // The reader is assigned before it is closed, so the binding source reads the rows
                // while the reader is still open.
                this.DS_Product.DataSource = reader_Product;
                reader_Product.Close();
                this.CB_Product.DisplayMember = "NAME_PRODUCT";
                this.CB_Product.ValueMember = "ID";
                // Starts the combo with no selected item so the form opens without a product
                // chosen; the same pattern follows for versions and organizations.
                this.CB_Product.SelectedValue = "";
                // Versions use the same column for display and value, deduplicated and sorted,
                // because the search matches on version text rather than an id.
                OleDbCommand cmd_Version = new OleDbCommand("select distinct Version from Version order by Version", this.global_connect);
                OleDbDataReader reader_Version = cmd_Version.ExecuteReader();
                this.DS_Version.DataSource = reader_Version;
                reader_Version.Close();
                this.CB_Version.DisplayMember = "Version";
                this.CB_Version.ValueMember = "Version";
                this.CB_Version.SelectedValue = "";
                OleDbCommand cmd_Organization = new OleDbCommand("select ORG_NAME, ID from ORGANIZATION order by ORG_NAME", this.global_connect);
                OleDbDataReader reader_Organization = cmd_Organization.ExecuteReader();
                this.DS_Organization.DataSource = reader_Organization;
                reader_Organization.Close();
                this.ORGANIZATION.DisplayMember = "ORG_NAME";
                this.ORGANIZATION.ValueMember = "ID";
                this.ORGANIZATION.SelectedValue = "";
            }
            catch
            {
            }
        }
        /// <summary>
        /// Closes any existing connection and opens a new one whose settings come from phone.udl in
        /// the executable's directory; the "file name=" keyword tells OLE DB to read a data link
        /// file. On failure it shows the message and rethrows, so callers still see the exception.
        /// </summary>
        public void Global_Connect()
        {
            try
            {
                // Closing first keeps repeated calls from leaving the previous connection open
                // when the field is overwritten.
                if (this.global_connect != null) this.global_connect.Close();
                this.global_connect = new OleDbConnection("file name=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\phone.udl");
                this.global_connect.Open();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                throw;
            }
        }

        private static void AddLikeParameter(OleDbCommand command, bool used, string value)
        {
            if (used)
            {
                command.Parameters.AddWithValue("@p" + command.Parameters.Count.ToString(), "%" + value + "%");
            }
        }

        /// <summary>
        /// Finds the main window among open forms by its name "Form1" and asks it to hide its
        /// status panel when this window closes.
        /// </summary>
        private void FIND_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1 form = Application.OpenForms["Form1"] as Form1;
            form.Status_Panel_Hiding();
        }

        /// <summary>
        /// Organization search. Empty fields add no clause, so leaving all six blank returns every
        /// organization. Each Append must stay paired with its AddLikeParameter, because the
        /// placeholder order must match the parameter order.
        /// </summary>
        private void ON_FIND(object sender, System.EventArgs e)
        {
            OleDbCommand cmd = new OleDbCommand();
            Results_Find results = new Results_Find();
            results.MdiParent = this.MdiParent;
            // Reopens the connection on every organization search; FindContact reuses whatever
            // connection this or the constructor left open.
            this.Global_Connect();
            // "where 1=1" lets every criterion be appended as " and ..." without tracking whether
            // it is the first.
            StringBuilder sb = new StringBuilder("select org_name, org_name_full, adress, note_org, phone_number, org_boss, now, id from organization where 1=1");
            if (this.NAME_ORG.Text != "")
            {
                // upper() on both sides makes the match case-insensitive; the phone number clause
                // below is the only one compared without it.
                sb.Append(" and upper(ORG_NAME ) like upper(? )");
                AddLikeParameter(cmd, true, this.NAME_ORG.Text);
            }
            if (this.ORG_NAME_FULL.Text != "")
            {
                sb.Append(" and upper(ORG_NAME_FULL ) like upper(? )");
                AddLikeParameter(cmd, true, this.ORG_NAME_FULL.Text);
            }
            if (this.ADRESS.Text != "")
            {
                sb.Append(" and upper(ADRESS ) like upper(? )");
                AddLikeParameter(cmd, true, this.ADRESS.Text);
            }
            if (this.NOTE_ORG.Text != "")
            {
                sb.Append(" and upper(NOTE_ORG ) like upper(? )");
                AddLikeParameter(cmd, true, this.NOTE_ORG.Text);
            }
            if (this.PHONE_NUMBER.Text != "")
            {
                sb.Append(" and PHONE_NUMBER like ?");
                AddLikeParameter(cmd, true, this.PHONE_NUMBER.Text);
            }
            if (this.ORG_BOSS.Text != "")
            {
                sb.Append(" and upper(ORG_BOSS ) like upper(? )");
                AddLikeParameter(cmd, true, this.ORG_BOSS.Text);
            }
            cmd.CommandText = sb.ToString();
            cmd.Connection = this.global_connect;
            DataTable dt = new DataTable();
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
            adapter.Fill(dt);
            // Only a non-empty result shows the results window and minimizes this form; otherwise
            // the unused Results_Find instance is simply dropped after the message.
            if (dt.Rows.Count > 0)
            {
                results.DS_RESULT_ORG.DataSource = dt;
                results.Show();
                results.Count_Records.Text = " Найдено:" + dt.Rows.Count.ToString();
                this.WindowState = FormWindowState.Minimized;
            }
            else
            {
                MessageBox.Show("По вашему запросу ничего не найдено");
            }
        }

        /// <summary>
        /// Puts the cursor in the first organization field whenever that tab is entered.
        /// </summary>
        private void tabOrganization_Enter(object sender, System.EventArgs e)
        {
            NAME_ORG.Focus();
        }

        /// <summary>
        /// Wired to all six organization text boxes, so Enter in any of them runs the search,
        /// including in the multiline note box.
        /// </summary>
        private void NAME_ORG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ON_FIND(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Clears only the text; the organization tab has no checkboxes to reset.
        /// </summary>
        private void Clear_Org(object sender, System.EventArgs e)
        {
            NAME_ORG.Text = "";
            ORG_NAME_FULL.Text = "";
            ORG_BOSS.Text = "";
            ADRESS.Text = "";
            PHONE_NUMBER.Text = "";
            NOTE_ORG.Text = "";
        }

        /// <summary>
        /// Shared by the cancel buttons on both tabs.
        /// </summary>
        private void Escape(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Minimizes the window when focus leaves it.
        /// </summary>
        private void FIND_Form_Leave(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Any text change ticks the box, including erasing the text. A box left ticked with empty
        /// text adds the pattern "%%", which matches every non-null value of that column and drops
        /// rows where it is null. The handlers below follow the same rule for their own field.
        /// </summary>
        private void NAME_TextChanged(object sender, System.EventArgs e)
        {
            CHBX_NAME.Checked = true;
        }

        private void NAME_SH_TextChanged(object sender, System.EventArgs e)
        {
            this.CHBX_NAME_SH.Checked = true;
        }

        private void LOGIN_TextChanged(object sender, System.EventArgs e)
        {
            CHBX_LOGIN.Checked = true;
        }

        private void PASS_TextChanged(object sender, System.EventArgs e)
        {
            CHBX_PASS.Checked = true;
        }

        private void OFFICE_TextChanged(object sender, System.EventArgs e)
        {
            CHBX_OFFICE.Checked = true;
        }

        private void PHONE_OFFICE_TextChanged(object sender, System.EventArgs e)
        {
            CHBX_PHONE_OFFICE.Checked = true;
        }

        private void PHONE_HOME_TextChanged(object sender, System.EventArgs e)
        {
            CHBX_PHONE_HOME.Checked = true;
        }

        private void PHONE_MOBILE_TextChanged(object sender, System.EventArgs e)
        {
            CHBX_PHONE_MOBILE.Checked = true;
        }

        private void CB_Product_TextChanged(object sender, System.EventArgs e)
        {
            CHBX_Product.Checked = true;
        }

        private void CB_Version_TextChanged(object sender, System.EventArgs e)
        {
            CHBX_Version.Checked = true;
        }

        private void COMP_TextChanged(object sender, System.EventArgs e)
        {
            CHBX_COMP.Checked = true;
        }

        private void NOTE_TextChanged(object sender, System.EventArgs e)
        {
            CHBX_NOTE.Checked = true;
        }

        private void ORGANIZATION_TextChanged(object sender, System.EventArgs e)
        {
            CHBX_ORGANIZATION.Checked = true;
        }

        private void Clear_Contact(object sender, System.EventArgs e)
        {
            this.NAME.Text = "";
            this.NAME_SH.Text = "";
            this.COMP.Text = "";
            this.LOGIN.Text = "";
            this.NOTE.Text = "";
            this.OFFICE.Text = "";
            this.PASS.Text = "";
            this.PHONE_HOME.Text = "";
            this.PHONE_MOBILE.Text = "";
            this.PHONE_OFFICE.Text = "";
            this.CB_Product.Text = "";
            this.CB_Version.Text = "";
            this.ORGANIZATION.Text = "";
            // Unticking must come after clearing the text, because each Text assignment above
            // fires a TextChanged handler that ticks the box again.
            this.CHBX_COMP.Checked = false;
            this.CHBX_LOGIN.Checked = false;
            this.CHBX_NAME.Checked = false;
            this.CHBX_NAME_SH.Checked = false;
            this.CHBX_NOTE.Checked = false;
            this.CHBX_OFFICE.Checked = false;
            this.CHBX_PASS.Checked = false;
            this.CHBX_PHONE_HOME.Checked = false;
            this.CHBX_PHONE_MOBILE.Checked = false;
            this.CHBX_PHONE_OFFICE.Checked = false;
            this.CHBX_Product.Checked = false;
            this.CHBX_Version.Checked = false;
            this.CHBX_ORGANIZATION.Checked = false;
        }

        /// <summary>
        /// Contact search driven by the checkboxes. Each clause is built into its own variable. The
        /// query then concatenates them in a fixed order that differs from the declaration order
        /// below. The parameters are added in that same concatenation order.
        /// </summary>
        private void FindContact(object sender, System.EventArgs e)
        {
            Results_Find results = new Results_Find();
            results.MdiParent = this.MdiParent;
            string text_NAME, text_NAME_SH;
            if (this.CHBX_NAME_SH.Checked)
            {
                text_NAME_SH = " and upper(c.NAME_SH ) like upper(? )";
            }
            else
            {
                text_NAME_SH = "";
            }
            if (this.CHBX_NAME.Checked)
            {
                text_NAME = " and upper(c.NAME ) like upper(? )";
            }
            else
            {
                text_NAME = "";
            }
            string text_OFFICE;
            if (this.CHBX_OFFICE.Checked)
            {
                text_OFFICE = " and upper(c.OFFICE ) like upper(? )";
            }
            else
            {
                text_OFFICE = "";
            }
            string text_PHONE_OFFICE;
            if (this.CHBX_PHONE_OFFICE.Checked)
            {
                text_PHONE_OFFICE = " and upper(c.PHONE_OFFICE ) like upper(? )";
            }
            else
            {
                text_PHONE_OFFICE = "";
            }
            string text_PHONE_MOBILE;
            if (this.CHBX_PHONE_MOBILE.Checked)
            {
                text_PHONE_MOBILE = " and upper(c.PHONE_MOBILE ) like upper(? )";
            }
            else
            {
                text_PHONE_MOBILE = "";
            }
            string text_PHONE_HOME;
            if (this.CHBX_PHONE_HOME.Checked)
            {
                text_PHONE_HOME = " and upper(c.PHONE_HOME ) like upper(? )";
            }
            else
            {
                text_PHONE_HOME = "";
            }
            string text_LOGIN;
            if (this.CHBX_LOGIN.Checked)
            {
                text_LOGIN = " and upper(c.LOGIN ) like upper(? )";
            }
            else
            {
                text_LOGIN = "";
            }
            string text_PASS;
            if (this.CHBX_PASS.Checked)
            {
                text_PASS = " and upper(c.PASS ) like upper(? )";
            }
            else
            {
                text_PASS = "";
            }
            string text_Version;
            if (this.CHBX_Version.Checked)
            {
                text_Version = " and upper(v.VERSION ) like upper(? )";
            }
            else
            {
                text_Version = "";
            }
            string text_Product;
            if (this.CHBX_Product.Checked)
            {
                text_Product = " and upper(p.NAME_PRODUCT ) like upper(? )";
            }
            else
            {
                text_Product = "";
            }
            string text_COMP;
            if (this.CHBX_COMP.Checked)
            {
                text_COMP = " and upper(c.COMP ) like upper(? )";
            }
            else
            {
                text_COMP = "";
            }
            string text_NOTE;
            if (this.CHBX_NOTE.Checked)
            {
                text_NOTE = " and upper(c.NOTE ) like upper(? )";
            }
            else
            {
                text_NOTE = "";
            }
            string text_ORGANIZATION;
            // A ticked organization box with empty text means "contacts with no organization" and
            // adds a clause without a placeholder. With text, it matches the organization name
            // instead.
            if (this.CHBX_ORGANIZATION.Checked)
            {
                if (!this.ORGANIZATION.Text.Equals(""))
                {
                    text_ORGANIZATION = " and upper(o.ORG_NAME ) like upper(? )";
                }
                else
                {
                    text_ORGANIZATION = " and c.ORGANIZATION_ID is null";
                }
            }
            else
            {
                text_ORGANIZATION = "";
            }
            // LEFT JOINs keep contacts that have no version or organization. The product is
            // reached only through the version, so a contact without a version has a null product
            // name and fails any product filter. Example: NAME and LOGIN ticked adds "and
            // upper(c.NAME ) like upper(? ) and upper(c.LOGIN ) like upper(? )" with parameters
            // @p0 and @p1 in that order.
            OleDbCommand cmd = new OleDbCommand("       SELECT c.name,        c.office,        c.login,        c.pass,        c.comp,        c.phone_office,        c.id,        c.name_sh,        c.note,        c.phone_mobile,        c.phone_home,        c.now,        o.org_name,        c.organization_id,        v.version,        v.id AS id_vers,        p.id AS id_prod,        p.name_product  FROM   contact c        LEFT JOIN version v               ON v.id = c.version_id        LEFT JOIN product p ON p.id = v.product_id        LEFT JOIN organization o        ON o.id = c.organization_id         WHERE  1 = 1 " + text_NAME_SH + text_NAME + text_OFFICE + text_PHONE_OFFICE + text_PHONE_MOBILE + text_PHONE_HOME + text_LOGIN + text_PASS + text_COMP + text_Version + text_Product + text_NOTE + text_ORGANIZATION, this.global_connect);
            // This sequence mirrors the concatenation order above; reordering one without the
            // other binds values to the wrong columns.
            AddLikeParameter(cmd, this.CHBX_NAME_SH.Checked, this.NAME_SH.Text);
            AddLikeParameter(cmd, this.CHBX_NAME.Checked, this.NAME.Text);
            AddLikeParameter(cmd, this.CHBX_OFFICE.Checked, this.OFFICE.Text);
            AddLikeParameter(cmd, this.CHBX_PHONE_OFFICE.Checked, this.PHONE_OFFICE.Text);
            AddLikeParameter(cmd, this.CHBX_PHONE_MOBILE.Checked, this.PHONE_MOBILE.Text);
            AddLikeParameter(cmd, this.CHBX_PHONE_HOME.Checked, this.PHONE_HOME.Text);
            AddLikeParameter(cmd, this.CHBX_LOGIN.Checked, this.LOGIN.Text);
            AddLikeParameter(cmd, this.CHBX_PASS.Checked, this.PASS.Text);
            AddLikeParameter(cmd, this.CHBX_COMP.Checked, this.COMP.Text);
            // Version and product filter on the combo's visible text, not its SelectedValue, so
            // typed partial text also matches.
            AddLikeParameter(cmd, this.CHBX_Version.Checked, this.CB_Version.Text);
            AddLikeParameter(cmd, this.CHBX_Product.Checked, this.CB_Product.Text);
            AddLikeParameter(cmd, this.CHBX_NOTE.Checked, this.NOTE.Text);
            // Uses the same condition as the clause above, so the empty-organization case adds no
            // parameter.
            AddLikeParameter(cmd, this.CHBX_ORGANIZATION.Checked && !this.ORGANIZATION.Text.Equals(""), this.ORGANIZATION.Text);
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                results.DS_Contact.DataSource = dt;
                // Switches the results window to its second tab, which shows the contact list
                // bound to DS_Contact.
                results.tabResult.SelectTab(1);
                results.Count_Records.Text = "Найдено: " + dt.Rows.Count.ToString();
                results.Show();
                this.WindowState = FormWindowState.Minimized;
            }
            else
            {
                MessageBox.Show("По вашему запросу ничего не найдено");
            }
        }

        /// <summary>
        /// Wired to every contact field, including the combos and the multiline note, so Enter runs
        /// the contact search.
        /// </summary>
        private void NAME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FindContact(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Besides releasing designer components, closes the shared connection that Global_Connect
        /// opened.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            if (disposing && this.global_connect != null)
            {
                this.global_connect.Close();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Organization text boxes get only the NAME_ORG_KeyDown handler. Contact
        /// fields get a TextChanged handler that ticks their checkbox plus NAME_KeyDown. Combo
        /// DataSources are set here, while their display and value members are set in the
        /// constructor after the data is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FIND_Form));
            this.TabFindControl = new TabControl();
            this.tabOrganization = new TabPage();
            this.BtnClose = new Button();
            this.BtnClear = new Button();
            this.BtnFind = new Button();
            this.groupBox1 = new GroupBox();
            this.NOTE_ORG = new TextBox();
            this.PHONE_NUMBER = new TextBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.ADRESS = new TextBox();
            this.label4 = new Label();
            this.ORG_BOSS = new TextBox();
            this.label3 = new Label();
            this.ORG_NAME_FULL = new TextBox();
            this.label2 = new Label();
            this.NAME_ORG = new TextBox();
            this.label1 = new Label();
            this.tabPeoples = new TabPage();
            this.button1 = new Button();
            this.btnClearContact = new Button();
            this.btnFind_Contact = new Button();
            this.groupBox2 = new GroupBox();
            this.CHBX_ORGANIZATION = new CheckBox();
            this.CHBX_COMP = new CheckBox();
            this.ORGANIZATION = new ComboBox();
            this.DS_Organization = new BindingSource(this.components);
            this.COMP = new TextBox();
            this.CHBX_PHONE_MOBILE = new CheckBox();
            this.PHONE_MOBILE = new TextBox();
            this.CHBX_PHONE_HOME = new CheckBox();
            this.PHONE_HOME = new TextBox();
            this.CHBX_PHONE_OFFICE = new CheckBox();
            this.PHONE_OFFICE = new TextBox();
            this.CHBX_OFFICE = new CheckBox();
            this.OFFICE = new TextBox();
            this.PASS = new TextBox();
            this.LOGIN = new TextBox();
            this.CHBX_NAME_SH = new CheckBox();
            this.NAME_SH = new TextBox();
            this.NAME = new TextBox();
            this.CHBX_NOTE = new CheckBox();
            this.NOTE = new TextBox();
            this.CHBX_Version = new CheckBox();
            this.CHBX_Product = new CheckBox();
            this.CHBX_PASS = new CheckBox();
            this.CHBX_LOGIN = new CheckBox();
            this.CB_Version = new ComboBox();
            this.DS_Version = new BindingSource(this.components);
            this.CB_Product = new ComboBox();
            this.DS_Product = new BindingSource(this.components);
            this.CHBX_NAME = new CheckBox();
            this.TabFindControl.SuspendLayout();
            this.tabOrganization.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPeoples.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.DS_Organization)).BeginInit();
            ((ISupportInitialize)(this.DS_Version)).BeginInit();
            ((ISupportInitialize)(this.DS_Product)).BeginInit();
            this.SuspendLayout();
            // 
            // TabFindControl
            // 
            this.TabFindControl.Controls.Add(this.tabOrganization);
            this.TabFindControl.Controls.Add(this.tabPeoples);
            this.TabFindControl.Dock = DockStyle.Fill;
            this.TabFindControl.Location = new Point(0, 0);
            this.TabFindControl.Name = "TabFindControl";
            this.TabFindControl.SelectedIndex = 0;
            this.TabFindControl.Size = new Size(537, 486);
            this.TabFindControl.TabIndex = 10;
            // 
            // tabOrganization
            // 
            this.tabOrganization.Controls.Add(this.BtnClose);
            this.tabOrganization.Controls.Add(this.BtnClear);
            this.tabOrganization.Controls.Add(this.BtnFind);
            this.tabOrganization.Controls.Add(this.groupBox1);
            this.tabOrganization.Location = new Point(4, 22);
            this.tabOrganization.Name = "tabOrganization";
            this.tabOrganization.Padding = new Padding(3);
            this.tabOrganization.Size = new Size(529, 460);
            this.tabOrganization.TabIndex = 0;
            this.tabOrganization.Text = "Организации";
            this.tabOrganization.UseVisualStyleBackColor = true;
            this.tabOrganization.Enter += new EventHandler(this.tabOrganization_Enter);
            // 
            // BtnClose
            // 
            this.BtnClose.Image = ((Image)(resources.GetObject("BtnClose.Image")));
            this.BtnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnClose.Location = new Point(416, 420);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new Size(107, 32);
            this.BtnClose.TabIndex = 9;
            this.BtnClose.Text = "      Отменить";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new EventHandler(this.Escape);
            // 
            // BtnClear
            // 
            this.BtnClear.Image = ((Image)(resources.GetObject("BtnClear.Image")));
            this.BtnClear.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnClear.Location = new Point(303, 420);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new Size(107, 32);
            this.BtnClear.TabIndex = 8;
            this.BtnClear.Text = "Очистить";
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.Click += new EventHandler(this.Clear_Org);
            // 
            // BtnFind
            // 
            this.BtnFind.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.BtnFind.Image = ((Image)(resources.GetObject("BtnFind.Image")));
            this.BtnFind.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnFind.Location = new Point(199, 420);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new Size(98, 32);
            this.BtnFind.TabIndex = 7;
            this.BtnFind.Text = "Найти";
            this.BtnFind.TextAlign = ContentAlignment.MiddleRight;
            this.BtnFind.UseVisualStyleBackColor = true;
            this.BtnFind.Click += new EventHandler(this.ON_FIND);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NOTE_ORG);
            this.groupBox1.Controls.Add(this.PHONE_NUMBER);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ADRESS);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ORG_BOSS);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ORG_NAME_FULL);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.NAME_ORG);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(515, 366);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Введите сведения для поиска";
            // 
            // NOTE_ORG
            // 
            this.NOTE_ORG.Location = new Point(6, 233);
            this.NOTE_ORG.Multiline = true;
            this.NOTE_ORG.Name = "NOTE_ORG";
            this.NOTE_ORG.Size = new Size(503, 127);
            this.NOTE_ORG.TabIndex = 5;
            this.NOTE_ORG.KeyDown += new KeyEventHandler(this.NAME_ORG_KeyDown);
            // 
            // PHONE_NUMBER
            // 
            this.PHONE_NUMBER.Location = new Point(6, 155);
            this.PHONE_NUMBER.MaxLength = 100;
            this.PHONE_NUMBER.Name = "PHONE_NUMBER";
            this.PHONE_NUMBER.Size = new Size(503, 20);
            this.PHONE_NUMBER.TabIndex = 3;
            this.PHONE_NUMBER.KeyDown += new KeyEventHandler(this.NAME_ORG_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(230, 139);
            this.label6.Name = "label6";
            this.label6.Size = new Size(114, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Контактный телефон";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(251, 217);
            this.label5.Name = "label5";
            this.label5.Size = new Size(70, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Примечание";
            // 
            // ADRESS
            // 
            this.ADRESS.Location = new Point(6, 116);
            this.ADRESS.MaxLength = 50;
            this.ADRESS.Name = "ADRESS";
            this.ADRESS.Size = new Size(503, 20);
            this.ADRESS.TabIndex = 2;
            this.ADRESS.KeyDown += new KeyEventHandler(this.NAME_ORG_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(230, 100);
            this.label4.Name = "label4";
            this.label4.Size = new Size(106, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Адрес организации";
            // 
            // ORG_BOSS
            // 
            this.ORG_BOSS.Location = new Point(6, 194);
            this.ORG_BOSS.Name = "ORG_BOSS";
            this.ORG_BOSS.Size = new Size(503, 20);
            this.ORG_BOSS.TabIndex = 4;
            this.ORG_BOSS.KeyDown += new KeyEventHandler(this.NAME_ORG_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(182, 178);
            this.label3.Name = "label3";
            this.label3.Size = new Size(197, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Фамилия руководителя организации";
            // 
            // ORG_NAME_FULL
            // 
            this.ORG_NAME_FULL.Location = new Point(6, 77);
            this.ORG_NAME_FULL.MaxLength = 100;
            this.ORG_NAME_FULL.Name = "ORG_NAME_FULL";
            this.ORG_NAME_FULL.Size = new Size(503, 20);
            this.ORG_NAME_FULL.TabIndex = 1;
            this.ORG_NAME_FULL.KeyDown += new KeyEventHandler(this.NAME_ORG_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(230, 61);
            this.label2.Name = "label2";
            this.label2.Size = new Size(122, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Полное наименование";
            // 
            // NAME_ORG
            // 
            this.NAME_ORG.BackColor = SystemColors.Window;
            this.NAME_ORG.Location = new Point(6, 38);
            this.NAME_ORG.MaxLength = 100;
            this.NAME_ORG.Name = "NAME_ORG";
            this.NAME_ORG.Size = new Size(503, 20);
            this.NAME_ORG.TabIndex = 0;
            this.NAME_ORG.KeyDown += new KeyEventHandler(this.NAME_ORG_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(213, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(151, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование организации";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            // 
            // tabPeoples
            // 
            this.tabPeoples.Controls.Add(this.button1);
            this.tabPeoples.Controls.Add(this.btnClearContact);
            this.tabPeoples.Controls.Add(this.btnFind_Contact);
            this.tabPeoples.Controls.Add(this.groupBox2);
            this.tabPeoples.Location = new Point(4, 22);
            this.tabPeoples.Name = "tabPeoples";
            this.tabPeoples.Padding = new Padding(3);
            this.tabPeoples.Size = new Size(529, 460);
            this.tabPeoples.TabIndex = 1;
            this.tabPeoples.Text = "Пользователи";
            this.tabPeoples.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Image = ((Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = ContentAlignment.MiddleLeft;
            this.button1.Location = new Point(408, 403);
            this.button1.Name = "button1";
            this.button1.Size = new Size(107, 32);
            this.button1.TabIndex = 17;
            this.button1.Text = "      Отменить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.Escape);
            // 
            // btnClearContact
            // 
            this.btnClearContact.Image = ((Image)(resources.GetObject("btnClearContact.Image")));
            this.btnClearContact.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClearContact.Location = new Point(295, 403);
            this.btnClearContact.Name = "btnClearContact";
            this.btnClearContact.Size = new Size(107, 32);
            this.btnClearContact.TabIndex = 16;
            this.btnClearContact.Text = "Очистить";
            this.btnClearContact.UseVisualStyleBackColor = true;
            this.btnClearContact.Click += new EventHandler(this.Clear_Contact);
            // 
            // btnFind_Contact
            // 
            this.btnFind_Contact.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnFind_Contact.Image = ((Image)(resources.GetObject("btnFind_Contact.Image")));
            this.btnFind_Contact.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFind_Contact.Location = new Point(191, 403);
            this.btnFind_Contact.Name = "btnFind_Contact";
            this.btnFind_Contact.Size = new Size(98, 32);
            this.btnFind_Contact.TabIndex = 15;
            this.btnFind_Contact.Text = "Найти";
            this.btnFind_Contact.TextAlign = ContentAlignment.MiddleRight;
            this.btnFind_Contact.UseVisualStyleBackColor = true;
            this.btnFind_Contact.Click += new EventHandler(this.FindContact);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CHBX_ORGANIZATION);
            this.groupBox2.Controls.Add(this.CHBX_COMP);
            this.groupBox2.Controls.Add(this.ORGANIZATION);
            this.groupBox2.Controls.Add(this.COMP);
            this.groupBox2.Controls.Add(this.CHBX_PHONE_MOBILE);
            this.groupBox2.Controls.Add(this.PHONE_MOBILE);
            this.groupBox2.Controls.Add(this.CHBX_PHONE_HOME);
            this.groupBox2.Controls.Add(this.PHONE_HOME);
            this.groupBox2.Controls.Add(this.CHBX_PHONE_OFFICE);
            this.groupBox2.Controls.Add(this.PHONE_OFFICE);
            this.groupBox2.Controls.Add(this.CHBX_OFFICE);
            this.groupBox2.Controls.Add(this.OFFICE);
            this.groupBox2.Controls.Add(this.PASS);
            this.groupBox2.Controls.Add(this.LOGIN);
            this.groupBox2.Controls.Add(this.CHBX_NAME_SH);
            this.groupBox2.Controls.Add(this.NAME_SH);
            this.groupBox2.Controls.Add(this.NAME);
            this.groupBox2.Controls.Add(this.CHBX_NOTE);
            this.groupBox2.Controls.Add(this.NOTE);
            this.groupBox2.Controls.Add(this.CHBX_Version);
            this.groupBox2.Controls.Add(this.CHBX_Product);
            this.groupBox2.Controls.Add(this.CHBX_PASS);
            this.groupBox2.Controls.Add(this.CHBX_LOGIN);
            this.groupBox2.Controls.Add(this.CB_Version);
            this.groupBox2.Controls.Add(this.CB_Product);
            this.groupBox2.Controls.Add(this.CHBX_NAME);
            this.groupBox2.Location = new Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(515, 391);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Введите параметры для поиска";
            // 
            // CHBX_ORGANIZATION
            // 
            this.CHBX_ORGANIZATION.AutoSize = true;
            this.CHBX_ORGANIZATION.Location = new Point(29, 313);
            this.CHBX_ORGANIZATION.Name = "CHBX_ORGANIZATION";
            this.CHBX_ORGANIZATION.Size = new Size(93, 17);
            this.CHBX_ORGANIZATION.TabIndex = 78;
            this.CHBX_ORGANIZATION.Text = "Организация";
            this.CHBX_ORGANIZATION.UseVisualStyleBackColor = true;
            // 
            // CHBX_COMP
            // 
            this.CHBX_COMP.AutoSize = true;
            this.CHBX_COMP.Location = new Point(29, 289);
            this.CHBX_COMP.Name = "CHBX_COMP";
            this.CHBX_COMP.Size = new Size(133, 17);
            this.CHBX_COMP.TabIndex = 61;
            this.CHBX_COMP.Text = "Имя компьютера (IP)";
            this.CHBX_COMP.UseVisualStyleBackColor = true;
            // 
            // ORGANIZATION
            // 
            this.ORGANIZATION.DataSource = this.DS_Organization;
            this.ORGANIZATION.FormattingEnabled = true;
            this.ORGANIZATION.Location = new Point(176, 311);
            this.ORGANIZATION.Name = "ORGANIZATION";
            this.ORGANIZATION.Size = new Size(332, 21);
            this.ORGANIZATION.TabIndex = 77;
            this.ORGANIZATION.TextChanged += new EventHandler(this.ORGANIZATION_TextChanged);
            this.ORGANIZATION.KeyDown += new KeyEventHandler(this.NAME_KeyDown);
            // 
            // DS_Organization
            // 
            this.DS_Organization.AllowNew = true;
            // 
            // COMP
            // 
            this.COMP.Location = new Point(176, 287);
            this.COMP.Name = "COMP";
            this.COMP.Size = new Size(333, 20);
            this.COMP.TabIndex = 10;
            this.COMP.TextChanged += new EventHandler(this.COMP_TextChanged);
            this.COMP.KeyDown += new KeyEventHandler(this.NAME_KeyDown);
            // 
            // CHBX_PHONE_MOBILE
            // 
            this.CHBX_PHONE_MOBILE.AutoSize = true;
            this.CHBX_PHONE_MOBILE.Location = new Point(29, 209);
            this.CHBX_PHONE_MOBILE.Name = "CHBX_PHONE_MOBILE";
            this.CHBX_PHONE_MOBILE.Size = new Size(127, 17);
            this.CHBX_PHONE_MOBILE.TabIndex = 59;
            this.CHBX_PHONE_MOBILE.Text = "Домашний телефон";
            this.CHBX_PHONE_MOBILE.UseVisualStyleBackColor = true;
            // 
            // PHONE_MOBILE
            // 
            this.PHONE_MOBILE.Location = new Point(176, 207);
            this.PHONE_MOBILE.Name = "PHONE_MOBILE";
            this.PHONE_MOBILE.Size = new Size(333, 20);
            this.PHONE_MOBILE.TabIndex = 7;
            this.PHONE_MOBILE.TextChanged += new EventHandler(this.PHONE_MOBILE_TextChanged);
            this.PHONE_MOBILE.KeyDown += new KeyEventHandler(this.NAME_KeyDown);
            // 
            // CHBX_PHONE_HOME
            // 
            this.CHBX_PHONE_HOME.AutoSize = true;
            this.CHBX_PHONE_HOME.Location = new Point(29, 183);
            this.CHBX_PHONE_HOME.Name = "CHBX_PHONE_HOME";
            this.CHBX_PHONE_HOME.Size = new Size(127, 17);
            this.CHBX_PHONE_HOME.TabIndex = 57;
            this.CHBX_PHONE_HOME.Text = "Домашний телефон";
            this.CHBX_PHONE_HOME.UseVisualStyleBackColor = true;
            // 
            // PHONE_HOME
            // 
            this.PHONE_HOME.Location = new Point(176, 181);
            this.PHONE_HOME.Name = "PHONE_HOME";
            this.PHONE_HOME.Size = new Size(333, 20);
            this.PHONE_HOME.TabIndex = 6;
            this.PHONE_HOME.TextChanged += new EventHandler(this.PHONE_HOME_TextChanged);
            this.PHONE_HOME.KeyDown += new KeyEventHandler(this.NAME_KeyDown);
            // 
            // CHBX_PHONE_OFFICE
            // 
            this.CHBX_PHONE_OFFICE.AutoSize = true;
            this.CHBX_PHONE_OFFICE.Location = new Point(29, 157);
            this.CHBX_PHONE_OFFICE.Name = "CHBX_PHONE_OFFICE";
            this.CHBX_PHONE_OFFICE.Size = new Size(114, 17);
            this.CHBX_PHONE_OFFICE.TabIndex = 55;
            this.CHBX_PHONE_OFFICE.Text = "Рабочий телефон";
            this.CHBX_PHONE_OFFICE.UseVisualStyleBackColor = true;
            // 
            // PHONE_OFFICE
            // 
            this.PHONE_OFFICE.Location = new Point(176, 155);
            this.PHONE_OFFICE.Name = "PHONE_OFFICE";
            this.PHONE_OFFICE.Size = new Size(333, 20);
            this.PHONE_OFFICE.TabIndex = 5;
            this.PHONE_OFFICE.TextChanged += new EventHandler(this.PHONE_OFFICE_TextChanged);
            this.PHONE_OFFICE.KeyDown += new KeyEventHandler(this.NAME_KeyDown);
            // 
            // CHBX_OFFICE
            // 
            this.CHBX_OFFICE.AutoSize = true;
            this.CHBX_OFFICE.Location = new Point(29, 131);
            this.CHBX_OFFICE.Name = "CHBX_OFFICE";
            this.CHBX_OFFICE.Size = new Size(104, 17);
            this.CHBX_OFFICE.TabIndex = 53;
            this.CHBX_OFFICE.Text = "Офис (кабинет)";
            this.CHBX_OFFICE.UseVisualStyleBackColor = true;
            // 
            // OFFICE
            // 
            this.OFFICE.Location = new Point(176, 129);
            this.OFFICE.Name = "OFFICE";
            this.OFFICE.Size = new Size(333, 20);
            this.OFFICE.TabIndex = 4;
            this.OFFICE.TextChanged += new EventHandler(this.OFFICE_TextChanged);
            this.OFFICE.KeyDown += new KeyEventHandler(this.NAME_KeyDown);
            // 
            // PASS
            // 
            this.PASS.Location = new Point(176, 103);
            this.PASS.Name = "PASS";
            this.PASS.Size = new Size(333, 20);
            this.PASS.TabIndex = 3;
            this.PASS.TextChanged += new EventHandler(this.PASS_TextChanged);
            this.PASS.KeyDown += new KeyEventHandler(this.NAME_KeyDown);
            // 
            // LOGIN
            // 
            this.LOGIN.Location = new Point(176, 77);
            this.LOGIN.Name = "LOGIN";
            this.LOGIN.Size = new Size(333, 20);
            this.LOGIN.TabIndex = 2;
            this.LOGIN.TextChanged += new EventHandler(this.LOGIN_TextChanged);
            this.LOGIN.KeyDown += new KeyEventHandler(this.NAME_KeyDown);
            // 
            // CHBX_NAME_SH
            // 
            this.CHBX_NAME_SH.AutoSize = true;
            this.CHBX_NAME_SH.Location = new Point(29, 53);
            this.CHBX_NAME_SH.Name = "CHBX_NAME_SH";
            this.CHBX_NAME_SH.Size = new Size(100, 17);
            this.CHBX_NAME_SH.TabIndex = 49;
            this.CHBX_NAME_SH.Text = "Фамилия И.О.";
            this.CHBX_NAME_SH.UseVisualStyleBackColor = true;
            // 
            // NAME_SH
            // 
            this.NAME_SH.Location = new Point(176, 51);
            this.NAME_SH.Name = "NAME_SH";
            this.NAME_SH.Size = new Size(333, 20);
            this.NAME_SH.TabIndex = 1;
            this.NAME_SH.TextChanged += new EventHandler(this.NAME_SH_TextChanged);
            this.NAME_SH.KeyDown += new KeyEventHandler(this.NAME_KeyDown);
            // 
            // NAME
            // 
            this.NAME.Location = new Point(176, 23);
            this.NAME.Name = "NAME";
            this.NAME.Size = new Size(333, 20);
            this.NAME.TabIndex = 0;
            this.NAME.TextChanged += new EventHandler(this.NAME_TextChanged);
            this.NAME.KeyDown += new KeyEventHandler(this.NAME_KeyDown);
            // 
            // CHBX_NOTE
            // 
            this.CHBX_NOTE.AutoSize = true;
            this.CHBX_NOTE.Location = new Point(29, 340);
            this.CHBX_NOTE.Name = "CHBX_NOTE";
            this.CHBX_NOTE.Size = new Size(89, 17);
            this.CHBX_NOTE.TabIndex = 46;
            this.CHBX_NOTE.Text = "Примечание";
            this.CHBX_NOTE.UseVisualStyleBackColor = true;
            // 
            // NOTE
            // 
            this.NOTE.Location = new Point(175, 338);
            this.NOTE.Multiline = true;
            this.NOTE.Name = "NOTE";
            this.NOTE.Size = new Size(333, 50);
            this.NOTE.TabIndex = 11;
            this.NOTE.TextChanged += new EventHandler(this.NOTE_TextChanged);
            this.NOTE.KeyDown += new KeyEventHandler(this.NAME_KeyDown);
            // 
            // CHBX_Version
            // 
            this.CHBX_Version.AutoSize = true;
            this.CHBX_Version.Location = new Point(29, 262);
            this.CHBX_Version.Name = "CHBX_Version";
            this.CHBX_Version.Size = new Size(63, 17);
            this.CHBX_Version.TabIndex = 44;
            this.CHBX_Version.Text = "Версия";
            this.CHBX_Version.UseVisualStyleBackColor = true;
            // 
            // CHBX_Product
            // 
            this.CHBX_Product.AutoSize = true;
            this.CHBX_Product.Location = new Point(29, 235);
            this.CHBX_Product.Name = "CHBX_Product";
            this.CHBX_Product.Size = new Size(142, 17);
            this.CHBX_Product.TabIndex = 43;
            this.CHBX_Product.Text = "Программный продукт";
            this.CHBX_Product.UseVisualStyleBackColor = true;
            // 
            // CHBX_PASS
            // 
            this.CHBX_PASS.AutoSize = true;
            this.CHBX_PASS.Location = new Point(29, 105);
            this.CHBX_PASS.Name = "CHBX_PASS";
            this.CHBX_PASS.Size = new Size(64, 17);
            this.CHBX_PASS.TabIndex = 42;
            this.CHBX_PASS.Text = "Пароль";
            this.CHBX_PASS.UseVisualStyleBackColor = true;
            // 
            // CHBX_LOGIN
            // 
            this.CHBX_LOGIN.AutoSize = true;
            this.CHBX_LOGIN.Location = new Point(29, 79);
            this.CHBX_LOGIN.Name = "CHBX_LOGIN";
            this.CHBX_LOGIN.Size = new Size(57, 17);
            this.CHBX_LOGIN.TabIndex = 41;
            this.CHBX_LOGIN.Text = "Логин";
            this.CHBX_LOGIN.UseVisualStyleBackColor = true;
            // 
            // CB_Version
            // 
            this.CB_Version.DataSource = this.DS_Version;
            this.CB_Version.FormattingEnabled = true;
            this.CB_Version.Location = new Point(176, 260);
            this.CB_Version.Name = "CB_Version";
            this.CB_Version.Size = new Size(333, 21);
            this.CB_Version.TabIndex = 9;
            this.CB_Version.TextChanged += new EventHandler(this.CB_Version_TextChanged);
            this.CB_Version.KeyDown += new KeyEventHandler(this.NAME_KeyDown);
            // 
            // CB_Product
            // 
            this.CB_Product.DataSource = this.DS_Product;
            this.CB_Product.FormattingEnabled = true;
            this.CB_Product.Location = new Point(176, 233);
            this.CB_Product.Name = "CB_Product";
            this.CB_Product.Size = new Size(333, 21);
            this.CB_Product.TabIndex = 8;
            this.CB_Product.TextChanged += new EventHandler(this.CB_Product_TextChanged);
            this.CB_Product.KeyDown += new KeyEventHandler(this.NAME_KeyDown);
            // 
            // CHBX_NAME
            // 
            this.CHBX_NAME.AutoSize = true;
            this.CHBX_NAME.Location = new Point(29, 25);
            this.CHBX_NAME.Name = "CHBX_NAME";
            this.CHBX_NAME.Size = new Size(53, 17);
            this.CHBX_NAME.TabIndex = 25;
            this.CHBX_NAME.Text = "ФИО";
            this.CHBX_NAME.UseVisualStyleBackColor = true;
            // 
            // FIND_Form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(537, 486);
            this.Controls.Add(this.TabFindControl);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FIND_Form";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Поиск";
            this.FormClosed += new FormClosedEventHandler(this.FIND_Form_FormClosed);
            this.Leave += new EventHandler(this.FIND_Form_Leave);
            this.TabFindControl.ResumeLayout(false);
            this.tabOrganization.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPeoples.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.DS_Organization)).EndInit();
            ((ISupportInitialize)(this.DS_Version)).EndInit();
            ((ISupportInitialize)(this.DS_Product)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
