namespace Phone
{
    partial class Filter_Calls_Calend
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Filter_Calls_Calend));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CHBX_People = new System.Windows.Forms.CheckBox();
            this.CB_People = new System.Windows.Forms.ComboBox();
            this.DS_People = new System.Windows.Forms.BindingSource(this.components);
            this.CHBX_Note_Call = new System.Windows.Forms.CheckBox();
            this.NOTE_CALL = new System.Windows.Forms.TextBox();
            this.CHBX_Version = new System.Windows.Forms.CheckBox();
            this.CHBX_Product = new System.Windows.Forms.CheckBox();
            this.CHBX_Importance = new System.Windows.Forms.CheckBox();
            this.CHBX_Service = new System.Windows.Forms.CheckBox();
            this.CHBX_CONTACT = new System.Windows.Forms.CheckBox();
            this.CHBX_Org = new System.Windows.Forms.CheckBox();
            this.CB_Importance = new System.Windows.Forms.ComboBox();
            this.DS_Importance = new System.Windows.Forms.BindingSource(this.components);
            this.CB_Version = new System.Windows.Forms.ComboBox();
            this.DS_Version = new System.Windows.Forms.BindingSource(this.components);
            this.CB_Product = new System.Windows.Forms.ComboBox();
            this.DS_Product = new System.Windows.Forms.BindingSource(this.components);
            this.CB_Service = new System.Windows.Forms.ComboBox();
            this.DS_Service = new System.Windows.Forms.BindingSource(this.components);
            this.CB_Contact = new System.Windows.Forms.ComboBox();
            this.DS_Contact = new System.Windows.Forms.BindingSource(this.components);
            this.CB_Org = new System.Windows.Forms.ComboBox();
            this.DS_Organization = new System.Windows.Forms.BindingSource(this.components);
            this.DATE_CALL_CHBX = new System.Windows.Forms.CheckBox();
            this.DATE_END = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.DATE_BEGIN = new System.Windows.Forms.DateTimePicker();
            this.button2 = new System.Windows.Forms.Button();
            this.BtnSaveAndClose = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DS_People)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Importance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Service)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Contact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Organization)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CHBX_People);
            this.groupBox1.Controls.Add(this.CB_People);
            this.groupBox1.Controls.Add(this.CHBX_Note_Call);
            this.groupBox1.Controls.Add(this.NOTE_CALL);
            this.groupBox1.Controls.Add(this.CHBX_Version);
            this.groupBox1.Controls.Add(this.CHBX_Product);
            this.groupBox1.Controls.Add(this.CHBX_Importance);
            this.groupBox1.Controls.Add(this.CHBX_Service);
            this.groupBox1.Controls.Add(this.CHBX_CONTACT);
            this.groupBox1.Controls.Add(this.CHBX_Org);
            this.groupBox1.Controls.Add(this.CB_Importance);
            this.groupBox1.Controls.Add(this.CB_Version);
            this.groupBox1.Controls.Add(this.CB_Product);
            this.groupBox1.Controls.Add(this.CB_Service);
            this.groupBox1.Controls.Add(this.CB_Contact);
            this.groupBox1.Controls.Add(this.CB_Org);
            this.groupBox1.Controls.Add(this.DATE_CALL_CHBX);
            this.groupBox1.Controls.Add(this.DATE_END);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DATE_BEGIN);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(485, 391);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Параметры для фильрации данных";
            // 
            // CHBX_People
            // 
            this.CHBX_People.AutoSize = true;
            this.CHBX_People.Location = new System.Drawing.Point(29, 286);
            this.CHBX_People.Name = "CHBX_People";
            this.CHBX_People.Size = new System.Drawing.Size(79, 17);
            this.CHBX_People.TabIndex = 48;
            this.CHBX_People.Text = "Сотрудник";
            this.CHBX_People.UseVisualStyleBackColor = true;
            // 
            // CB_People
            // 
            this.CB_People.DataSource = this.DS_People;
            this.CB_People.FormattingEnabled = true;
            this.CB_People.Location = new System.Drawing.Point(176, 286);
            this.CB_People.Name = "CB_People";
            this.CB_People.Size = new System.Drawing.Size(300, 21);
            this.CB_People.TabIndex = 8;
            this.CB_People.TextChanged += new System.EventHandler(this.CB_People_TextChanged);
            // 
            // CHBX_Note_Call
            // 
            this.CHBX_Note_Call.AutoSize = true;
            this.CHBX_Note_Call.Location = new System.Drawing.Point(28, 341);
            this.CHBX_Note_Call.Name = "CHBX_Note_Call";
            this.CHBX_Note_Call.Size = new System.Drawing.Size(89, 17);
            this.CHBX_Note_Call.TabIndex = 46;
            this.CHBX_Note_Call.Text = "Примечание";
            this.CHBX_Note_Call.UseVisualStyleBackColor = true;
            // 
            // NOTE_CALL
            // 
            this.NOTE_CALL.Location = new System.Drawing.Point(176, 326);
            this.NOTE_CALL.Multiline = true;
            this.NOTE_CALL.Name = "NOTE_CALL";
            this.NOTE_CALL.Size = new System.Drawing.Size(300, 50);
            this.NOTE_CALL.TabIndex = 9;
            this.NOTE_CALL.TextChanged += new System.EventHandler(this.NOTE_CALL_TextChanged);
            // 
            // CHBX_Version
            // 
            this.CHBX_Version.AutoSize = true;
            this.CHBX_Version.Location = new System.Drawing.Point(28, 250);
            this.CHBX_Version.Name = "CHBX_Version";
            this.CHBX_Version.Size = new System.Drawing.Size(63, 17);
            this.CHBX_Version.TabIndex = 44;
            this.CHBX_Version.Text = "Версия";
            this.CHBX_Version.UseVisualStyleBackColor = true;
            // 
            // CHBX_Product
            // 
            this.CHBX_Product.AutoSize = true;
            this.CHBX_Product.Location = new System.Drawing.Point(29, 213);
            this.CHBX_Product.Name = "CHBX_Product";
            this.CHBX_Product.Size = new System.Drawing.Size(142, 17);
            this.CHBX_Product.TabIndex = 43;
            this.CHBX_Product.Text = "Программный продукт";
            this.CHBX_Product.UseVisualStyleBackColor = true;
            // 
            // CHBX_Importance
            // 
            this.CHBX_Importance.AutoSize = true;
            this.CHBX_Importance.Location = new System.Drawing.Point(29, 175);
            this.CHBX_Importance.Name = "CHBX_Importance";
            this.CHBX_Importance.Size = new System.Drawing.Size(76, 17);
            this.CHBX_Importance.TabIndex = 42;
            this.CHBX_Importance.Text = "Важность";
            this.CHBX_Importance.UseVisualStyleBackColor = true;
            // 
            // CHBX_Service
            // 
            this.CHBX_Service.AutoSize = true;
            this.CHBX_Service.Location = new System.Drawing.Point(29, 136);
            this.CHBX_Service.Name = "CHBX_Service";
            this.CHBX_Service.Size = new System.Drawing.Size(85, 17);
            this.CHBX_Service.TabIndex = 41;
            this.CHBX_Service.Text = "Вид работы";
            this.CHBX_Service.UseVisualStyleBackColor = true;
            // 
            // CHBX_CONTACT
            // 
            this.CHBX_CONTACT.AutoSize = true;
            this.CHBX_CONTACT.Location = new System.Drawing.Point(29, 101);
            this.CHBX_CONTACT.Name = "CHBX_CONTACT";
            this.CHBX_CONTACT.Size = new System.Drawing.Size(112, 17);
            this.CHBX_CONTACT.TabIndex = 40;
            this.CHBX_CONTACT.Text = "Контактное лицо";
            this.CHBX_CONTACT.UseVisualStyleBackColor = true;
            // 
            // CHBX_Org
            // 
            this.CHBX_Org.AutoSize = true;
            this.CHBX_Org.Location = new System.Drawing.Point(29, 69);
            this.CHBX_Org.Name = "CHBX_Org";
            this.CHBX_Org.Size = new System.Drawing.Size(93, 17);
            this.CHBX_Org.TabIndex = 39;
            this.CHBX_Org.Text = "Организация";
            this.CHBX_Org.UseVisualStyleBackColor = true;
            // 
            // CB_Importance
            // 
            this.CB_Importance.DataSource = this.DS_Importance;
            this.CB_Importance.FormattingEnabled = true;
            this.CB_Importance.Location = new System.Drawing.Point(176, 173);
            this.CB_Importance.Name = "CB_Importance";
            this.CB_Importance.Size = new System.Drawing.Size(300, 21);
            this.CB_Importance.TabIndex = 5;
            this.CB_Importance.TextChanged += new System.EventHandler(this.CB_Importance_TextChanged);
            // 
            // CB_Version
            // 
            this.CB_Version.DataSource = this.DS_Version;
            this.CB_Version.FormattingEnabled = true;
            this.CB_Version.Location = new System.Drawing.Point(176, 248);
            this.CB_Version.Name = "CB_Version";
            this.CB_Version.Size = new System.Drawing.Size(300, 21);
            this.CB_Version.TabIndex = 7;
            this.CB_Version.TextChanged += new System.EventHandler(this.CB_Version_TextChanged);
            // 
            // CB_Product
            // 
            this.CB_Product.DataSource = this.DS_Product;
            this.CB_Product.FormattingEnabled = true;
            this.CB_Product.Location = new System.Drawing.Point(176, 211);
            this.CB_Product.Name = "CB_Product";
            this.CB_Product.Size = new System.Drawing.Size(300, 21);
            this.CB_Product.TabIndex = 6;
            this.CB_Product.TextChanged += new System.EventHandler(this.CB_Product_TextChanged);
            // 
            // CB_Service
            // 
            this.CB_Service.DataSource = this.DS_Service;
            this.CB_Service.FormattingEnabled = true;
            this.CB_Service.Location = new System.Drawing.Point(176, 136);
            this.CB_Service.Name = "CB_Service";
            this.CB_Service.Size = new System.Drawing.Size(300, 21);
            this.CB_Service.TabIndex = 4;
            this.CB_Service.TextChanged += new System.EventHandler(this.CB_Service_TextChanged);
            // 
            // CB_Contact
            // 
            this.CB_Contact.DataSource = this.DS_Contact;
            this.CB_Contact.FormattingEnabled = true;
            this.CB_Contact.Location = new System.Drawing.Point(176, 99);
            this.CB_Contact.Name = "CB_Contact";
            this.CB_Contact.Size = new System.Drawing.Size(300, 21);
            this.CB_Contact.TabIndex = 3;
            this.CB_Contact.TextChanged += new System.EventHandler(this.CB_Contact_TextChanged);
            // 
            // CB_Org
            // 
            this.CB_Org.DataSource = this.DS_Organization;
            this.CB_Org.FormattingEnabled = true;
            this.CB_Org.Location = new System.Drawing.Point(176, 67);
            this.CB_Org.Name = "CB_Org";
            this.CB_Org.Size = new System.Drawing.Size(300, 21);
            this.CB_Org.TabIndex = 2;
            this.CB_Org.TextChanged += new System.EventHandler(this.CB_Org_TextChanged);
            // 
            // DATE_CALL_CHBX
            // 
            this.DATE_CALL_CHBX.AutoSize = true;
            this.DATE_CALL_CHBX.Location = new System.Drawing.Point(29, 25);
            this.DATE_CALL_CHBX.Name = "DATE_CALL_CHBX";
            this.DATE_CALL_CHBX.Size = new System.Drawing.Size(100, 17);
            this.DATE_CALL_CHBX.TabIndex = 25;
            this.DATE_CALL_CHBX.Text = "Дата звонка с";
            this.DATE_CALL_CHBX.UseVisualStyleBackColor = true;
            // 
            // DATE_END
            // 
            this.DATE_END.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DATE_END.Location = new System.Drawing.Point(281, 21);
            this.DATE_END.Name = "DATE_END";
            this.DATE_END.Size = new System.Drawing.Size(84, 20);
            this.DATE_END.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(248, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "по";
            // 
            // DATE_BEGIN
            // 
            this.DATE_BEGIN.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DATE_BEGIN.Location = new System.Drawing.Point(148, 22);
            this.DATE_BEGIN.Name = "DATE_BEGIN";
            this.DATE_BEGIN.Size = new System.Drawing.Size(84, 20);
            this.DATE_BEGIN.TabIndex = 0;
            this.DATE_BEGIN.ValueChanged += new System.EventHandler(this.DATE_BEGIN_ValueChanged);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(223, 409);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(107, 22);
            this.button2.TabIndex = 11;
            this.button2.Text = "Отменить";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // BtnSaveAndClose
            // 
            this.BtnSaveAndClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnSaveAndClose.Location = new System.Drawing.Point(85, 409);
            this.BtnSaveAndClose.Name = "BtnSaveAndClose";
            this.BtnSaveAndClose.Size = new System.Drawing.Size(132, 22);
            this.BtnSaveAndClose.TabIndex = 10;
            this.BtnSaveAndClose.Text = "Включить";
            this.BtnSaveAndClose.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(336, 409);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(107, 22);
            this.btnClear.TabIndex = 12;
            this.btnClear.Text = "Очистить";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.Clear);
            // 
            // Filter_Calls_Calend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 443);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.BtnSaveAndClose);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Filter_Calls_Calend";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Фильтрация данных";
            this.Load += new System.EventHandler(this.Filter_Calls_Calend_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DS_People)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Importance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Product)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Service)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Contact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Organization)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.DateTimePicker DATE_END;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker DATE_BEGIN;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button BtnSaveAndClose;
        public System.Windows.Forms.CheckBox DATE_CALL_CHBX;
        public System.Windows.Forms.ComboBox CB_Importance;
        public System.Windows.Forms.ComboBox CB_Version;
        public System.Windows.Forms.ComboBox CB_Product;
        public System.Windows.Forms.ComboBox CB_Service;
        public System.Windows.Forms.ComboBox CB_Contact;
        public System.Windows.Forms.ComboBox CB_Org;
        public System.Windows.Forms.CheckBox CHBX_Service;
        public System.Windows.Forms.CheckBox CHBX_CONTACT;
        public System.Windows.Forms.CheckBox CHBX_Org;
        public System.Windows.Forms.CheckBox CHBX_Version;
        public System.Windows.Forms.CheckBox CHBX_Product;
        public System.Windows.Forms.CheckBox CHBX_Importance;
        public System.Windows.Forms.CheckBox CHBX_Note_Call;
        public System.Windows.Forms.TextBox NOTE_CALL;
        public System.Windows.Forms.BindingSource DS_Organization;
        public System.Windows.Forms.BindingSource DS_Contact;
        public System.Windows.Forms.BindingSource DS_Service;
        public System.Windows.Forms.BindingSource DS_Product;
        public System.Windows.Forms.BindingSource DS_Version;
        public System.Windows.Forms.BindingSource DS_Importance;
        public System.Windows.Forms.CheckBox CHBX_People;
        public System.Windows.Forms.ComboBox CB_People;
        public System.Windows.Forms.BindingSource DS_People;
        private System.Windows.Forms.Button btnClear;
    }
}
