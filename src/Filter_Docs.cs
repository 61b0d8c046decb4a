/*
 * Shows a modal filter dialog for documents. On construction it opens an OLE DB connection from a
 * .udl file beside the executable, fills four combo boxes from the contract, type_doc, Status_doc
 * and ORGANIZATION tables, and then resets every criterion. Each input has a paired check box that
 * its change handler ticks, so a criterion becomes active as soon as its value is edited. Enter in
 * most inputs, or the OK button, closes the dialog with DialogResult.OK. The form owns the
 * connection and closes it when disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;



namespace Phone
{
    public class Filter_Docs : Form
    {
        #region Global_Variable

        /// <summary>
        /// Opened by Global_Connect and used by every lookup query in the constructor. If opening
        /// fails it is left unopened or null, and the first query throws into the constructor's
        /// catch.
        /// </summary>
        public OleDbConnection global_connect;
        private GroupBox groupBox1;
        private Label label1;
        public DateTimePicker DATE_DOC_END;
        public DateTimePicker DATE_DOC_BEGIN;
        public CheckBox CHBX_DATE_DOC;
        public CheckBox CHBX_NUM_DOC;
        public TextBox NUM_DOC;
        public CheckBox CHBX_SUM_DOC;
        public NumericUpDown SUM_CONTR;
        public CheckBox CHBX_DATE_OPLATE;
        public DateTimePicker DATE_OPLATE;
        public CheckBox CHBX_OPLATA_SUM;
        public NumericUpDown OPLATA_SUM;
        public CheckBox CHBX_NUMBER;
        public ComboBox CB_NUMBER;
        public ComboBox CB_Type_Doc;
        public BindingSource DS_Status_doc;
        public BindingSource DS_Contract_Number;
        public BindingSource DS_Type_Doc;
        public CheckBox CHBX_STATUS_DOC;
        public CheckBox CHBX_TYPE_DOC;
        public ComboBox CB_Status_Doc;
        private Button btnClear;
        private Button button2;
        private Button BtnSaveAndClose;
        public CheckBox CHBX_ORGANIZATION;
        public ComboBox ORGANIZATION;
        public BindingSource DS_Organization;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Global_From_Event
       
        public Filter_Docs()
        {
            Utils.ScaleForm(this);
            InitializeComponent();

            // The connection must be open before the lookup queries below. A failure here only
            // shows a message, so the first ExecuteReader throws and the catch still resets the
            // form.
            Global_Connect();

            try
            {
                //Для договоров//
                OleDbCommand cmd_Contract_Number =
                    new OleDbCommand(" select number, id from contract ", this.global_connect);
                OleDbDataReader reader_Contract_Number = cmd_Contract_Number.ExecuteReader();

                this.DS_Contract_Number.DataSource = reader_Contract_Number;
                reader_Contract_Number.Close();

                // The combo box shows the number column, and SelectedValue yields the contract id.
                this.CB_NUMBER.DisplayMember = "NUMBER";
                this.CB_NUMBER.ValueMember = "ID";
                this.CB_NUMBER.SelectedValue = "";

                //Для видов документов

                OleDbCommand cmd_Type_Doc =
                    new OleDbCommand(" select type_doc, id from type_doc ", this.global_connect);
                OleDbDataReader reader_Type_Doc = cmd_Type_Doc.ExecuteReader();

                this.DS_Type_Doc.DataSource = reader_Type_Doc;
                reader_Type_Doc.Close();

                this.CB_Type_Doc.DisplayMember = "type_doc";
                this.CB_Type_Doc.ValueMember = "ID";
                this.CB_Type_Doc.SelectedValue = "";

                //Для статусов документов

                OleDbCommand cmd_Status_Doc =
                    new OleDbCommand(" select Status_doc, id from Status_doc ", this.global_connect);
                OleDbDataReader reader_Status_Doc = cmd_Status_Doc.ExecuteReader();

                this.DS_Status_doc.DataSource = reader_Status_Doc;
                reader_Status_Doc.Close();

                this.CB_Status_Doc.DisplayMember = "Status_doc";
                this.CB_Status_Doc.ValueMember = "ID";
                this.CB_Status_Doc.SelectedValue = "";

                //Для организаций
                OleDbCommand cmd_Organization =
                    new OleDbCommand("select ORG_NAME, ID from ORGANIZATION order by ORG_NAME",
                        this.global_connect);

                OleDbDataReader reader_Organization = cmd_Organization.ExecuteReader();

                this.DS_Organization.DataSource = reader_Organization;
                reader_Organization.Close();

                this.ORGANIZATION.DisplayMember = "ORG_NAME";
                this.ORGANIZATION.ValueMember = "ID";
                this.ORGANIZATION.SelectedValue = "";

                // The binding and selection above fire the TextChanged and SelectedIndexChanged
                // handlers, which tick the criterion check boxes. Clear must run last to untick
                // them, so the dialog opens with no active criteria.
                this.Clear(null, EventArgs.Empty);
            }
            catch (Exception exc)
            {
                // Even when a query fails, any check boxes ticked by the binding that already ran
                // are reset before the error is shown.
                this.Clear(null, EventArgs.Empty);
                MessageBox.Show(exc.Message);
            }
        }

        #endregion

        #region Декларация_события
        public void Global_Connect()
        {
            try
            {
                // The "file name=" keyword makes OLE DB read the provider and connection settings
                // from phone.udl in the executable's folder.
                global_connect = new OleDbConnection("file name=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\phone.udl");
                global_connect.Open();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
        #endregion

        #region Общие_события

        /// <summary>
        /// Editing either end of the date range ticks one shared flag, CHBX_DATE_DOC. Each handler
        /// below ties one input to its own check box in the same way.
        /// </summary>
        private void DATE_DOC_BEGIN_ValueChanged(object sender, EventArgs e)
        {
            CHBX_DATE_DOC.Checked = true;
        }

        private void DATE_DOC_END_ValueChanged(object sender, EventArgs e)
        {
            CHBX_DATE_DOC.Checked = true;
        }

        private void NUM_DOC_TextChanged(object sender, EventArgs e)
        {
            CHBX_NUM_DOC.Checked = true;
        }

        private void SUM_CONTR_ValueChanged(object sender, EventArgs e)
        {
            CHBX_SUM_DOC.Checked = true;
        }

        private void DATE_OPLATE_ValueChanged(object sender, EventArgs e)
        {
            CHBX_DATE_OPLATE.Checked = true;
        }

        private void OPLATA_SUM_ValueChanged(object sender, EventArgs e)
        {
            CHBX_OPLATA_SUM.Checked = true;
        }

        /// <summary>
        /// This handler is wired to both SelectedIndexChanged and TextChanged, so either picking a
        /// list item or typing free text activates the contract criterion.
        /// </summary>
        private void CB_NUMBER_TextChanged(object sender, EventArgs e)
        {
            CHBX_NUMBER.Checked = true;
        }

        private void CB_Type_Doc_TextChanged(object sender, EventArgs e)
        {
            CHBX_TYPE_DOC.Checked = true;
        }

        private void CB_Status_Doc_TextChanged(object sender, EventArgs e)
        {
            CHBX_STATUS_DOC.Checked = true;
        }

        /// <summary>
        /// This is also the Click handler of btnClear. Inputs are reset first because their change
        /// handlers tick the check boxes again; unticking afterwards leaves every flag false. The
        /// date pickers keep their values, and only their flags are cleared.
        /// </summary>
        private void Clear(object sender, EventArgs e)
        {
            SUM_CONTR.Value = 0;
            OPLATA_SUM.Value = 0;
            CB_NUMBER.Text = "";
            CB_Status_Doc.Text = "";
            CB_Type_Doc.Text = "";
            NUM_DOC.Text = "";
            ORGANIZATION.Text = "";

            CHBX_DATE_DOC.Checked = false;
            CHBX_DATE_OPLATE.Checked = false;
            CHBX_NUM_DOC.Checked = false;
            CHBX_NUMBER.Checked = false;
            CHBX_OPLATA_SUM.Checked = false;
            CHBX_STATUS_DOC.Checked = false;
            CHBX_SUM_DOC.Checked = false;
            CHBX_TYPE_DOC.Checked = false;
            CHBX_ORGANIZATION.Checked = false;

        }

        /// <summary>
        /// Shared KeyDown handler for most inputs. Enter accepts the dialog the same way
        /// BtnSaveAndClose does, by setting DialogResult.OK and closing the form.
        /// </summary>
        private void DATE_DOC_BEGIN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        #endregion

        /// <summary>
        /// ORGANIZATION is wired only to TextChanged. Choosing an item changes its text, so that
        /// also ticks the flag.
        /// </summary>
        private void ORGANIZATION_TextChanged(object sender, EventArgs e)
        {
            CHBX_ORGANIZATION.Checked = true;
        }

        #region Windows_Form_Designer_Dispose
       
            protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The form opened this connection itself, so it closes it here when disposed
            // explicitly.
            if (disposing && global_connect != null) global_connect.Close();
            base.Dispose(disposing);
        }    
            #endregion
        
        /// <summary>
        /// Binds each combo box to its BindingSource. BtnSaveAndClose returns OK and button2
        /// returns Cancel through their DialogResult, while btnClear runs Clear.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Filter_Docs));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CHBX_STATUS_DOC = new System.Windows.Forms.CheckBox();
            this.CHBX_TYPE_DOC = new System.Windows.Forms.CheckBox();
            this.CB_Status_Doc = new System.Windows.Forms.ComboBox();
            this.DS_Status_doc = new System.Windows.Forms.BindingSource(this.components);
            this.CB_Type_Doc = new System.Windows.Forms.ComboBox();
            this.DS_Type_Doc = new System.Windows.Forms.BindingSource(this.components);
            this.CB_NUMBER = new System.Windows.Forms.ComboBox();
            this.DS_Contract_Number = new System.Windows.Forms.BindingSource(this.components);
            this.CHBX_NUMBER = new System.Windows.Forms.CheckBox();
            this.CHBX_OPLATA_SUM = new System.Windows.Forms.CheckBox();
            this.OPLATA_SUM = new System.Windows.Forms.NumericUpDown();
            this.CHBX_DATE_OPLATE = new System.Windows.Forms.CheckBox();
            this.DATE_OPLATE = new System.Windows.Forms.DateTimePicker();
            this.CHBX_SUM_DOC = new System.Windows.Forms.CheckBox();
            this.SUM_CONTR = new System.Windows.Forms.NumericUpDown();
            this.CHBX_NUM_DOC = new System.Windows.Forms.CheckBox();
            this.NUM_DOC = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DATE_DOC_END = new System.Windows.Forms.DateTimePicker();
            this.DATE_DOC_BEGIN = new System.Windows.Forms.DateTimePicker();
            this.CHBX_DATE_DOC = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.BtnSaveAndClose = new System.Windows.Forms.Button();
            this.CHBX_ORGANIZATION = new System.Windows.Forms.CheckBox();
            this.ORGANIZATION = new System.Windows.Forms.ComboBox();
            this.DS_Organization = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Status_doc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Type_Doc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Contract_Number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OPLATA_SUM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SUM_CONTR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Organization)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CHBX_ORGANIZATION);
            this.groupBox1.Controls.Add(this.ORGANIZATION);
            this.groupBox1.Controls.Add(this.CHBX_STATUS_DOC);
            this.groupBox1.Controls.Add(this.CHBX_TYPE_DOC);
            this.groupBox1.Controls.Add(this.CB_Status_Doc);
            this.groupBox1.Controls.Add(this.CB_Type_Doc);
            this.groupBox1.Controls.Add(this.CB_NUMBER);
            this.groupBox1.Controls.Add(this.CHBX_NUMBER);
            this.groupBox1.Controls.Add(this.CHBX_OPLATA_SUM);
            this.groupBox1.Controls.Add(this.OPLATA_SUM);
            this.groupBox1.Controls.Add(this.CHBX_DATE_OPLATE);
            this.groupBox1.Controls.Add(this.DATE_OPLATE);
            this.groupBox1.Controls.Add(this.CHBX_SUM_DOC);
            this.groupBox1.Controls.Add(this.SUM_CONTR);
            this.groupBox1.Controls.Add(this.CHBX_NUM_DOC);
            this.groupBox1.Controls.Add(this.NUM_DOC);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.DATE_DOC_END);
            this.groupBox1.Controls.Add(this.DATE_DOC_BEGIN);
            this.groupBox1.Controls.Add(this.CHBX_DATE_DOC);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(392, 270);
            this.groupBox1.TabIndex = 65;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Параметры для фильтрации данных";
            // 
            // CHBX_STATUS_DOC
            // 
            this.CHBX_STATUS_DOC.AutoSize = true;
            this.CHBX_STATUS_DOC.Location = new System.Drawing.Point(8, 213);
            this.CHBX_STATUS_DOC.Name = "CHBX_STATUS_DOC";
            this.CHBX_STATUS_DOC.Size = new System.Drawing.Size(117, 17);
            this.CHBX_STATUS_DOC.TabIndex = 83;
            this.CHBX_STATUS_DOC.Text = "Статус документа";
            this.CHBX_STATUS_DOC.UseVisualStyleBackColor = true;
            // 
            // CHBX_TYPE_DOC
            // 
            this.CHBX_TYPE_DOC.AutoSize = true;
            this.CHBX_TYPE_DOC.Location = new System.Drawing.Point(8, 186);
            this.CHBX_TYPE_DOC.Name = "CHBX_TYPE_DOC";
            this.CHBX_TYPE_DOC.Size = new System.Drawing.Size(102, 17);
            this.CHBX_TYPE_DOC.TabIndex = 82;
            this.CHBX_TYPE_DOC.Text = "Вид документа";
            this.CHBX_TYPE_DOC.UseVisualStyleBackColor = true;
            // 
            // CB_Status_Doc
            // 
            this.CB_Status_Doc.DataSource = this.DS_Status_doc;
            this.CB_Status_Doc.Location = new System.Drawing.Point(139, 211);
            this.CB_Status_Doc.Name = "CB_Status_Doc";
            this.CB_Status_Doc.Size = new System.Drawing.Size(245, 21);
            this.CB_Status_Doc.TabIndex = 8;
            this.CB_Status_Doc.SelectedIndexChanged += new System.EventHandler(this.CB_Status_Doc_TextChanged);
            this.CB_Status_Doc.TextChanged += new System.EventHandler(this.CB_Status_Doc_TextChanged);
            this.CB_Status_Doc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATE_DOC_BEGIN_KeyDown);
            // 
            // CB_Type_Doc
            // 
            this.CB_Type_Doc.DataSource = this.DS_Type_Doc;
            this.CB_Type_Doc.Location = new System.Drawing.Point(139, 184);
            this.CB_Type_Doc.Name = "CB_Type_Doc";
            this.CB_Type_Doc.Size = new System.Drawing.Size(245, 21);
            this.CB_Type_Doc.TabIndex = 7;
            this.CB_Type_Doc.SelectedIndexChanged += new System.EventHandler(this.CB_Type_Doc_TextChanged);
            this.CB_Type_Doc.TextChanged += new System.EventHandler(this.CB_Type_Doc_TextChanged);
            this.CB_Type_Doc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATE_DOC_BEGIN_KeyDown);
            // 
            // CB_NUMBER
            // 
            this.CB_NUMBER.DataSource = this.DS_Contract_Number;
            this.CB_NUMBER.Location = new System.Drawing.Point(139, 157);
            this.CB_NUMBER.Name = "CB_NUMBER";
            this.CB_NUMBER.Size = new System.Drawing.Size(245, 21);
            this.CB_NUMBER.TabIndex = 6;
            this.CB_NUMBER.SelectedIndexChanged += new System.EventHandler(this.CB_NUMBER_TextChanged);
            this.CB_NUMBER.TextChanged += new System.EventHandler(this.CB_NUMBER_TextChanged);
            this.CB_NUMBER.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATE_DOC_BEGIN_KeyDown);
            // 
            // CHBX_NUMBER
            // 
            this.CHBX_NUMBER.AutoSize = true;
            this.CHBX_NUMBER.Location = new System.Drawing.Point(6, 159);
            this.CHBX_NUMBER.Name = "CHBX_NUMBER";
            this.CHBX_NUMBER.Size = new System.Drawing.Size(115, 17);
            this.CHBX_NUMBER.TabIndex = 78;
            this.CHBX_NUMBER.Text = "Номер контракта";
            this.CHBX_NUMBER.UseVisualStyleBackColor = true;
            // 
            // CHBX_OPLATA_SUM
            // 
            this.CHBX_OPLATA_SUM.AutoSize = true;
            this.CHBX_OPLATA_SUM.Location = new System.Drawing.Point(6, 133);
            this.CHBX_OPLATA_SUM.Name = "CHBX_OPLATA_SUM";
            this.CHBX_OPLATA_SUM.Size = new System.Drawing.Size(100, 17);
            this.CHBX_OPLATA_SUM.TabIndex = 76;
            this.CHBX_OPLATA_SUM.Text = "Сумма оплаты";
            this.CHBX_OPLATA_SUM.UseVisualStyleBackColor = true;
            // 
            // OPLATA_SUM
            // 
            this.OPLATA_SUM.Location = new System.Drawing.Point(139, 132);
            this.OPLATA_SUM.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.OPLATA_SUM.Name = "OPLATA_SUM";
            this.OPLATA_SUM.Size = new System.Drawing.Size(107, 20);
            this.OPLATA_SUM.TabIndex = 5;
            this.OPLATA_SUM.ValueChanged += new System.EventHandler(this.OPLATA_SUM_ValueChanged);
            this.OPLATA_SUM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATE_DOC_BEGIN_KeyDown);
            // 
            // CHBX_DATE_OPLATE
            // 
            this.CHBX_DATE_OPLATE.AutoSize = true;
            this.CHBX_DATE_OPLATE.Location = new System.Drawing.Point(5, 109);
            this.CHBX_DATE_OPLATE.Name = "CHBX_DATE_OPLATE";
            this.CHBX_DATE_OPLATE.Size = new System.Drawing.Size(92, 17);
            this.CHBX_DATE_OPLATE.TabIndex = 74;
            this.CHBX_DATE_OPLATE.Text = "Дата оплаты";
            this.CHBX_DATE_OPLATE.UseVisualStyleBackColor = true;
            // 
            // DATE_OPLATE
            // 
            this.DATE_OPLATE.AllowDrop = true;
            this.DATE_OPLATE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DATE_OPLATE.Location = new System.Drawing.Point(139, 106);
            this.DATE_OPLATE.Name = "DATE_OPLATE";
            this.DATE_OPLATE.Size = new System.Drawing.Size(92, 20);
            this.DATE_OPLATE.TabIndex = 4;
            this.DATE_OPLATE.ValueChanged += new System.EventHandler(this.DATE_OPLATE_ValueChanged);
            this.DATE_OPLATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATE_DOC_BEGIN_KeyDown);
            // 
            // CHBX_SUM_DOC
            // 
            this.CHBX_SUM_DOC.AutoSize = true;
            this.CHBX_SUM_DOC.Location = new System.Drawing.Point(6, 83);
            this.CHBX_SUM_DOC.Name = "CHBX_SUM_DOC";
            this.CHBX_SUM_DOC.Size = new System.Drawing.Size(117, 17);
            this.CHBX_SUM_DOC.TabIndex = 72;
            this.CHBX_SUM_DOC.Text = "Сумма документа";
            this.CHBX_SUM_DOC.UseVisualStyleBackColor = true;
            // 
            // SUM_CONTR
            // 
            this.SUM_CONTR.Location = new System.Drawing.Point(139, 80);
            this.SUM_CONTR.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.SUM_CONTR.Name = "SUM_CONTR";
            this.SUM_CONTR.Size = new System.Drawing.Size(107, 20);
            this.SUM_CONTR.TabIndex = 3;
            this.SUM_CONTR.ValueChanged += new System.EventHandler(this.SUM_CONTR_ValueChanged);
            this.SUM_CONTR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATE_DOC_BEGIN_KeyDown);
            // 
            // CHBX_NUM_DOC
            // 
            this.CHBX_NUM_DOC.AutoSize = true;
            this.CHBX_NUM_DOC.Location = new System.Drawing.Point(6, 58);
            this.CHBX_NUM_DOC.Name = "CHBX_NUM_DOC";
            this.CHBX_NUM_DOC.Size = new System.Drawing.Size(117, 17);
            this.CHBX_NUM_DOC.TabIndex = 70;
            this.CHBX_NUM_DOC.Text = "Номер документа";
            this.CHBX_NUM_DOC.UseVisualStyleBackColor = true;
            // 
            // NUM_DOC
            // 
            this.NUM_DOC.Location = new System.Drawing.Point(139, 54);
            this.NUM_DOC.Name = "NUM_DOC";
            this.NUM_DOC.Size = new System.Drawing.Size(247, 20);
            this.NUM_DOC.TabIndex = 2;
            this.NUM_DOC.TextChanged += new System.EventHandler(this.NUM_DOC_TextChanged);
            this.NUM_DOC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATE_DOC_BEGIN_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(255, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 68;
            this.label1.Text = "по";
            // 
            // DATE_DOC_END
            // 
            this.DATE_DOC_END.AllowDrop = true;
            this.DATE_DOC_END.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DATE_DOC_END.Location = new System.Drawing.Point(294, 29);
            this.DATE_DOC_END.Name = "DATE_DOC_END";
            this.DATE_DOC_END.Size = new System.Drawing.Size(92, 20);
            this.DATE_DOC_END.TabIndex = 1;
            this.DATE_DOC_END.ValueChanged += new System.EventHandler(this.DATE_DOC_END_ValueChanged);
            // 
            // DATE_DOC_BEGIN
            // 
            this.DATE_DOC_BEGIN.AllowDrop = true;
            this.DATE_DOC_BEGIN.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DATE_DOC_BEGIN.Location = new System.Drawing.Point(139, 28);
            this.DATE_DOC_BEGIN.Name = "DATE_DOC_BEGIN";
            this.DATE_DOC_BEGIN.Size = new System.Drawing.Size(92, 20);
            this.DATE_DOC_BEGIN.TabIndex = 0;
            this.DATE_DOC_BEGIN.ValueChanged += new System.EventHandler(this.DATE_DOC_BEGIN_ValueChanged);
            this.DATE_DOC_BEGIN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATE_DOC_BEGIN_KeyDown);
            // 
            // CHBX_DATE_DOC
            // 
            this.CHBX_DATE_DOC.AutoSize = true;
            this.CHBX_DATE_DOC.Location = new System.Drawing.Point(6, 32);
            this.CHBX_DATE_DOC.Name = "CHBX_DATE_DOC";
            this.CHBX_DATE_DOC.Size = new System.Drawing.Size(116, 17);
            this.CHBX_DATE_DOC.TabIndex = 65;
            this.CHBX_DATE_DOC.Text = "Дата контракта с";
            this.CHBX_DATE_DOC.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(278, 288);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(107, 22);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "Очистить";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.Clear);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(165, 288);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(107, 22);
            this.button2.TabIndex = 10;
            this.button2.Text = "Отменить";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // BtnSaveAndClose
            // 
            this.BtnSaveAndClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnSaveAndClose.Location = new System.Drawing.Point(27, 288);
            this.BtnSaveAndClose.Name = "BtnSaveAndClose";
            this.BtnSaveAndClose.Size = new System.Drawing.Size(132, 22);
            this.BtnSaveAndClose.TabIndex = 9;
            this.BtnSaveAndClose.Text = "Включить";
            this.BtnSaveAndClose.UseVisualStyleBackColor = true;
            // 
            // CHBX_ORGANIZATION
            // 
            this.CHBX_ORGANIZATION.AutoSize = true;
            this.CHBX_ORGANIZATION.Location = new System.Drawing.Point(8, 240);
            this.CHBX_ORGANIZATION.Name = "CHBX_ORGANIZATION";
            this.CHBX_ORGANIZATION.Size = new System.Drawing.Size(93, 17);
            this.CHBX_ORGANIZATION.TabIndex = 85;
            this.CHBX_ORGANIZATION.Text = "Организация";
            this.CHBX_ORGANIZATION.UseVisualStyleBackColor = true;
            // 
            // ORGANIZATION
            // 
            this.ORGANIZATION.DataSource = this.DS_Organization;
            this.ORGANIZATION.FormattingEnabled = true;
            this.ORGANIZATION.Location = new System.Drawing.Point(139, 238);
            this.ORGANIZATION.Name = "ORGANIZATION";
            this.ORGANIZATION.Size = new System.Drawing.Size(247, 21);
            this.ORGANIZATION.TabIndex = 84;
            this.ORGANIZATION.TextChanged += new System.EventHandler(this.ORGANIZATION_TextChanged);
            // 
            // DS_Organization
            // 
            this.DS_Organization.AllowNew = true;
            // 
            // Filter_Docs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 318);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.BtnSaveAndClose);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Filter_Docs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Фильтрация данных";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Status_doc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Type_Doc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Contract_Number)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OPLATA_SUM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SUM_CONTR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Organization)).EndInit();
            this.ResumeLayout(false);
        }
       
    }

}
