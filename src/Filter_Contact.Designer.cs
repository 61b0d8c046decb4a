namespace Phone
{
    partial class Filter_Contact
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Filter_Contact));
            this.btnClear = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.BtnSaveAndClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CHBX_COMP = new System.Windows.Forms.CheckBox();
            this.CHBX_PHONE_MOBILE = new System.Windows.Forms.CheckBox();
            this.CHBX_PHONE_HOME = new System.Windows.Forms.CheckBox();
            this.CHBX_PHONE_OFFICE = new System.Windows.Forms.CheckBox();
            this.CHBX_OFFICE = new System.Windows.Forms.CheckBox();
            this.CHBX_NAME_SH = new System.Windows.Forms.CheckBox();
            this.CHBX_NOTE = new System.Windows.Forms.CheckBox();
            this.CHBX_Version = new System.Windows.Forms.CheckBox();
            this.CHBX_PASS = new System.Windows.Forms.CheckBox();
            this.CHBX_LOGIN = new System.Windows.Forms.CheckBox();
            this.DS_Version = new System.Windows.Forms.BindingSource(this.components);
            this.DS_Product = new System.Windows.Forms.BindingSource(this.components);
            this.CHBX_NAME = new System.Windows.Forms.CheckBox();
            this.CB_Product = new System.Windows.Forms.ComboBox();
            this.CB_Version = new System.Windows.Forms.ComboBox();
            this.CHBX_Product = new System.Windows.Forms.CheckBox();
            this.NOTE = new System.Windows.Forms.TextBox();
            this.NAME = new System.Windows.Forms.TextBox();
            this.NAME_SH = new System.Windows.Forms.TextBox();
            this.LOGIN = new System.Windows.Forms.TextBox();
            this.PASS = new System.Windows.Forms.TextBox();
            this.OFFICE = new System.Windows.Forms.TextBox();
            this.PHONE_OFFICE = new System.Windows.Forms.TextBox();
            this.PHONE_HOME = new System.Windows.Forms.TextBox();
            this.PHONE_MOBILE = new System.Windows.Forms.TextBox();
            this.COMP = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Product)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(366, 393);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(107, 22);
            this.btnClear.TabIndex = 15;
            this.btnClear.Text = "Очистить";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.Clear);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(253, 393);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(107, 22);
            this.button2.TabIndex = 14;
            this.button2.Text = "Отменить";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // BtnSaveAndClose
            // 
            this.BtnSaveAndClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnSaveAndClose.Location = new System.Drawing.Point(115, 393);
            this.BtnSaveAndClose.Name = "BtnSaveAndClose";
            this.BtnSaveAndClose.Size = new System.Drawing.Size(132, 22);
            this.BtnSaveAndClose.TabIndex = 12;
            this.BtnSaveAndClose.Text = "Включить";
            this.BtnSaveAndClose.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CHBX_COMP);
            this.groupBox1.Controls.Add(this.COMP);
            this.groupBox1.Controls.Add(this.CHBX_PHONE_MOBILE);
            this.groupBox1.Controls.Add(this.PHONE_MOBILE);
            this.groupBox1.Controls.Add(this.CHBX_PHONE_HOME);
            this.groupBox1.Controls.Add(this.PHONE_HOME);
            this.groupBox1.Controls.Add(this.CHBX_PHONE_OFFICE);
            this.groupBox1.Controls.Add(this.PHONE_OFFICE);
            this.groupBox1.Controls.Add(this.CHBX_OFFICE);
            this.groupBox1.Controls.Add(this.OFFICE);
            this.groupBox1.Controls.Add(this.PASS);
            this.groupBox1.Controls.Add(this.LOGIN);
            this.groupBox1.Controls.Add(this.CHBX_NAME_SH);
            this.groupBox1.Controls.Add(this.NAME_SH);
            this.groupBox1.Controls.Add(this.NAME);
            this.groupBox1.Controls.Add(this.CHBX_NOTE);
            this.groupBox1.Controls.Add(this.NOTE);
            this.groupBox1.Controls.Add(this.CHBX_Version);
            this.groupBox1.Controls.Add(this.CHBX_Product);
            this.groupBox1.Controls.Add(this.CHBX_PASS);
            this.groupBox1.Controls.Add(this.CHBX_LOGIN);
            this.groupBox1.Controls.Add(this.CB_Version);
            this.groupBox1.Controls.Add(this.CB_Product);
            this.groupBox1.Controls.Add(this.CHBX_NAME);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(485, 375);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Параметры для фильрации данных";
            // 
            // CHBX_COMP
            // 
            this.CHBX_COMP.AutoSize = true;
            this.CHBX_COMP.Location = new System.Drawing.Point(29, 289);
            this.CHBX_COMP.Name = "CHBX_COMP";
            this.CHBX_COMP.Size = new System.Drawing.Size(133, 17);
            this.CHBX_COMP.TabIndex = 61;
            this.CHBX_COMP.Text = "Имя компьютера (IP)";
            this.CHBX_COMP.UseVisualStyleBackColor = true;
            // 
            // CHBX_PHONE_MOBILE
            // 
            this.CHBX_PHONE_MOBILE.AutoSize = true;
            this.CHBX_PHONE_MOBILE.Location = new System.Drawing.Point(28, 209);
            this.CHBX_PHONE_MOBILE.Name = "CHBX_PHONE_MOBILE";
            this.CHBX_PHONE_MOBILE.Size = new System.Drawing.Size(127, 17);
            this.CHBX_PHONE_MOBILE.TabIndex = 59;
            this.CHBX_PHONE_MOBILE.Text = "Мобильный телефон";
            this.CHBX_PHONE_MOBILE.UseVisualStyleBackColor = true;
            // 
            // CHBX_PHONE_HOME
            // 
            this.CHBX_PHONE_HOME.AutoSize = true;
            this.CHBX_PHONE_HOME.Location = new System.Drawing.Point(28, 183);
            this.CHBX_PHONE_HOME.Name = "CHBX_PHONE_HOME";
            this.CHBX_PHONE_HOME.Size = new System.Drawing.Size(127, 17);
            this.CHBX_PHONE_HOME.TabIndex = 57;
            this.CHBX_PHONE_HOME.Text = "Домашний телефон";
            this.CHBX_PHONE_HOME.UseVisualStyleBackColor = true;
            // 
            // CHBX_PHONE_OFFICE
            // 
            this.CHBX_PHONE_OFFICE.AutoSize = true;
            this.CHBX_PHONE_OFFICE.Location = new System.Drawing.Point(29, 157);
            this.CHBX_PHONE_OFFICE.Name = "CHBX_PHONE_OFFICE";
            this.CHBX_PHONE_OFFICE.Size = new System.Drawing.Size(114, 17);
            this.CHBX_PHONE_OFFICE.TabIndex = 55;
            this.CHBX_PHONE_OFFICE.Text = "Рабочий телефон";
            this.CHBX_PHONE_OFFICE.UseVisualStyleBackColor = true;
            // 
            // CHBX_OFFICE
            // 
            this.CHBX_OFFICE.AutoSize = true;
            this.CHBX_OFFICE.Location = new System.Drawing.Point(28, 131);
            this.CHBX_OFFICE.Name = "CHBX_OFFICE";
            this.CHBX_OFFICE.Size = new System.Drawing.Size(104, 17);
            this.CHBX_OFFICE.TabIndex = 53;
            this.CHBX_OFFICE.Text = "Офис (кабинет)";
            this.CHBX_OFFICE.UseVisualStyleBackColor = true;
            // 
            // CHBX_NAME_SH
            // 
            this.CHBX_NAME_SH.AutoSize = true;
            this.CHBX_NAME_SH.Location = new System.Drawing.Point(29, 53);
            this.CHBX_NAME_SH.Name = "CHBX_NAME_SH";
            this.CHBX_NAME_SH.Size = new System.Drawing.Size(100, 17);
            this.CHBX_NAME_SH.TabIndex = 49;
            this.CHBX_NAME_SH.Text = "Фамилия И.О.";
            this.CHBX_NAME_SH.UseVisualStyleBackColor = true;
            // 
            // CHBX_NOTE
            // 
            this.CHBX_NOTE.AutoSize = true;
            this.CHBX_NOTE.Location = new System.Drawing.Point(29, 315);
            this.CHBX_NOTE.Name = "CHBX_NOTE";
            this.CHBX_NOTE.Size = new System.Drawing.Size(89, 17);
            this.CHBX_NOTE.TabIndex = 46;
            this.CHBX_NOTE.Text = "Примечание";
            this.CHBX_NOTE.UseVisualStyleBackColor = true;
            // 
            // CHBX_Version
            // 
            this.CHBX_Version.AutoSize = true;
            this.CHBX_Version.Location = new System.Drawing.Point(30, 262);
            this.CHBX_Version.Name = "CHBX_Version";
            this.CHBX_Version.Size = new System.Drawing.Size(63, 17);
            this.CHBX_Version.TabIndex = 44;
            this.CHBX_Version.Text = "Версия";
            this.CHBX_Version.UseVisualStyleBackColor = true;
            // 
            // CHBX_PASS
            // 
            this.CHBX_PASS.AutoSize = true;
            this.CHBX_PASS.Location = new System.Drawing.Point(29, 105);
            this.CHBX_PASS.Name = "CHBX_PASS";
            this.CHBX_PASS.Size = new System.Drawing.Size(64, 17);
            this.CHBX_PASS.TabIndex = 42;
            this.CHBX_PASS.Text = "Пароль";
            this.CHBX_PASS.UseVisualStyleBackColor = true;
            // 
            // CHBX_LOGIN
            // 
            this.CHBX_LOGIN.AutoSize = true;
            this.CHBX_LOGIN.Location = new System.Drawing.Point(28, 79);
            this.CHBX_LOGIN.Name = "CHBX_LOGIN";
            this.CHBX_LOGIN.Size = new System.Drawing.Size(57, 17);
            this.CHBX_LOGIN.TabIndex = 41;
            this.CHBX_LOGIN.Text = "Логин";
            this.CHBX_LOGIN.UseVisualStyleBackColor = true;
            // 
            // CHBX_NAME
            // 
            this.CHBX_NAME.AutoSize = true;
            this.CHBX_NAME.Location = new System.Drawing.Point(29, 25);
            this.CHBX_NAME.Name = "CHBX_NAME";
            this.CHBX_NAME.Size = new System.Drawing.Size(53, 17);
            this.CHBX_NAME.TabIndex = 25;
            this.CHBX_NAME.Text = "ФИО";
            this.CHBX_NAME.UseVisualStyleBackColor = true;
            // 
            // CB_Product
            // 
            this.CB_Product.DataSource = this.DS_Product;
            this.CB_Product.FormattingEnabled = true;
            this.CB_Product.Location = new System.Drawing.Point(176, 233);
            this.CB_Product.Name = "CB_Product";
            this.CB_Product.Size = new System.Drawing.Size(300, 21);
            this.CB_Product.TabIndex = 8;
            this.CB_Product.TextChanged += new System.EventHandler(this.CB_Product_TextChanged);
            // 
            // CB_Version
            // 
            this.CB_Version.DataSource = this.DS_Version;
            this.CB_Version.FormattingEnabled = true;
            this.CB_Version.Location = new System.Drawing.Point(176, 260);
            this.CB_Version.Name = "CB_Version";
            this.CB_Version.Size = new System.Drawing.Size(300, 21);
            this.CB_Version.TabIndex = 9;
            this.CB_Version.TextChanged += new System.EventHandler(this.CB_Version_TextChanged);
            // 
            // CHBX_Product
            // 
            this.CHBX_Product.AutoSize = true;
            this.CHBX_Product.Location = new System.Drawing.Point(28, 235);
            this.CHBX_Product.Name = "CHBX_Product";
            this.CHBX_Product.Size = new System.Drawing.Size(142, 17);
            this.CHBX_Product.TabIndex = 43;
            this.CHBX_Product.Text = "Программный продукт";
            this.CHBX_Product.UseVisualStyleBackColor = true;
            // 
            // NOTE
            // 
            this.NOTE.Location = new System.Drawing.Point(176, 313);
            this.NOTE.Multiline = true;
            this.NOTE.Name = "NOTE";
            this.NOTE.Size = new System.Drawing.Size(300, 50);
            this.NOTE.TabIndex = 11;
            this.NOTE.TextChanged += new System.EventHandler(this.NOTE_TextChanged);
            // 
            // NAME
            // 
            this.NAME.Location = new System.Drawing.Point(176, 23);
            this.NAME.Name = "NAME";
            this.NAME.Size = new System.Drawing.Size(300, 20);
            this.NAME.TabIndex = 0;
            this.NAME.TextChanged += new System.EventHandler(this.NAME_TextChanged);
            // 
            // NAME_SH
            // 
            this.NAME_SH.Location = new System.Drawing.Point(176, 51);
            this.NAME_SH.Name = "NAME_SH";
            this.NAME_SH.Size = new System.Drawing.Size(300, 20);
            this.NAME_SH.TabIndex = 1;
            this.NAME_SH.TextChanged += new System.EventHandler(this.NAME_SH_TextChanged);
            // 
            // LOGIN
            // 
            this.LOGIN.Location = new System.Drawing.Point(176, 77);
            this.LOGIN.Name = "LOGIN";
            this.LOGIN.Size = new System.Drawing.Size(300, 20);
            this.LOGIN.TabIndex = 2;
            this.LOGIN.TextChanged += new System.EventHandler(this.LOGIN_TextChanged);
            // 
            // PASS
            // 
            this.PASS.Location = new System.Drawing.Point(176, 103);
            this.PASS.Name = "PASS";
            this.PASS.Size = new System.Drawing.Size(300, 20);
            this.PASS.TabIndex = 3;
            this.PASS.TextChanged += new System.EventHandler(this.PASS_TextChanged);
            // 
            // OFFICE
            // 
            this.OFFICE.Location = new System.Drawing.Point(176, 129);
            this.OFFICE.Name = "OFFICE";
            this.OFFICE.Size = new System.Drawing.Size(300, 20);
            this.OFFICE.TabIndex = 4;
            this.OFFICE.TextChanged += new System.EventHandler(this.OFFICE_TextChanged);
            // 
            // PHONE_OFFICE
            // 
            this.PHONE_OFFICE.Location = new System.Drawing.Point(176, 155);
            this.PHONE_OFFICE.Name = "PHONE_OFFICE";
            this.PHONE_OFFICE.Size = new System.Drawing.Size(300, 20);
            this.PHONE_OFFICE.TabIndex = 5;
            this.PHONE_OFFICE.TextChanged += new System.EventHandler(this.PHONE_OFFICE_TextChanged);
            // 
            // PHONE_HOME
            // 
            this.PHONE_HOME.Location = new System.Drawing.Point(176, 181);
            this.PHONE_HOME.Name = "PHONE_HOME";
            this.PHONE_HOME.Size = new System.Drawing.Size(300, 20);
            this.PHONE_HOME.TabIndex = 6;
            this.PHONE_HOME.TextChanged += new System.EventHandler(this.PHONE_HOME_TextChanged);
            // 
            // PHONE_MOBILE
            // 
            this.PHONE_MOBILE.Location = new System.Drawing.Point(176, 207);
            this.PHONE_MOBILE.Name = "PHONE_MOBILE";
            this.PHONE_MOBILE.Size = new System.Drawing.Size(300, 20);
            this.PHONE_MOBILE.TabIndex = 7;
            this.PHONE_MOBILE.TextChanged += new System.EventHandler(this.PHONE_MOBILE_TextChanged);
            // 
            // COMP
            // 
            this.COMP.Location = new System.Drawing.Point(176, 287);
            this.COMP.Name = "COMP";
            this.COMP.Size = new System.Drawing.Size(300, 20);
            this.COMP.TabIndex = 10;
            this.COMP.TextChanged += new System.EventHandler(this.COMP_TextChanged);
            // 
            // Filter_Contact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 420);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.BtnSaveAndClose);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Filter_Contact";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Фильтрация данных";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Product)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button BtnSaveAndClose;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox CHBX_NOTE;
        public System.Windows.Forms.CheckBox CHBX_Version;
        public System.Windows.Forms.CheckBox CHBX_PASS;
        public System.Windows.Forms.CheckBox CHBX_LOGIN;
        public System.Windows.Forms.CheckBox CHBX_NAME;
        public System.Windows.Forms.CheckBox CHBX_NAME_SH;
        public System.Windows.Forms.CheckBox CHBX_OFFICE;
        public System.Windows.Forms.CheckBox CHBX_PHONE_OFFICE;
        public System.Windows.Forms.CheckBox CHBX_PHONE_HOME;
        public System.Windows.Forms.CheckBox CHBX_PHONE_MOBILE;
        public System.Windows.Forms.CheckBox CHBX_COMP;
        private System.Windows.Forms.BindingSource DS_Product;
        private System.Windows.Forms.BindingSource DS_Version;
        public System.Windows.Forms.TextBox COMP;
        public System.Windows.Forms.TextBox PHONE_MOBILE;
        public System.Windows.Forms.TextBox PHONE_HOME;
        public System.Windows.Forms.TextBox PHONE_OFFICE;
        public System.Windows.Forms.TextBox OFFICE;
        public System.Windows.Forms.TextBox PASS;
        public System.Windows.Forms.TextBox LOGIN;
        public System.Windows.Forms.TextBox NAME_SH;
        public System.Windows.Forms.TextBox NAME;
        public System.Windows.Forms.TextBox NOTE;
        public System.Windows.Forms.CheckBox CHBX_Product;
        public System.Windows.Forms.ComboBox CB_Version;
        public System.Windows.Forms.ComboBox CB_Product;
    }
}
