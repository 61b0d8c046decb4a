namespace Phone
{
    partial class Results_Find
    {
public int index_of_form;

private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridView Grid_Result_Org;
        public System.Windows.Forms.BindingSource DS_RESULT_ORG;
        private System.Windows.Forms.ToolStripButton BtnChoose;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORG_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORG_NAME_FULL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORG_BOSS;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOTE_ORG;
        private System.Windows.Forms.TabPage TP_Org;
        private System.Windows.Forms.TabPage TP_Contact;
        private System.Windows.Forms.DataGridView Grid_Contact;
        public System.Windows.Forms.BindingSource DS_Contact;
        public System.Windows.Forms.TabControl tabResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fio;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME_SH;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORGANIZATION_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn OFFICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PASS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Login;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMP;
        private System.Windows.Forms.DataGridViewTextBoxColumn PHONE_OFFICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME_PRODUCT;
        private System.Windows.Forms.DataGridViewTextBoxColumn VERSION;
        private System.Windows.Forms.DataGridViewTextBoxColumn PHONE_MOBILE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PHONE_HOME;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOW_CONTACT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_CONTACT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_VERS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_ORG;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_PROD;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        public System.Windows.Forms.ToolStripLabel Count_Records;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param><filterpriority>2</filterpriority>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Results_Find));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.BtnChoose = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.Count_Records = new System.Windows.Forms.ToolStripLabel();
            this.Grid_Result_Org = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORG_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORG_NAME_FULL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORG_BOSS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOTE_ORG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DS_RESULT_ORG = new System.Windows.Forms.BindingSource(this.components);
            this.tabResult = new System.Windows.Forms.TabControl();
            this.TP_Org = new System.Windows.Forms.TabPage();
            this.TP_Contact = new System.Windows.Forms.TabPage();
            this.Grid_Contact = new System.Windows.Forms.DataGridView();
            this.Fio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME_SH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORGANIZATION_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OFFICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PASS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Login = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COMP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PHONE_OFFICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME_PRODUCT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VERSION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PHONE_MOBILE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PHONE_HOME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOW_CONTACT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_CONTACT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_VERS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_ORG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_PROD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DS_Contact = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Result_Org)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_RESULT_ORG)).BeginInit();
            this.tabResult.SuspendLayout();
            this.TP_Org.SuspendLayout();
            this.TP_Contact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Contact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Contact)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnChoose,
            this.toolStripButton1,
            this.Count_Records});
            this.toolStrip1.Location = new System.Drawing.Point(0, 316);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(669, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // BtnChoose
            // 
            this.BtnChoose.Image = ((System.Drawing.Image)(resources.GetObject("BtnChoose.Image")));
            this.BtnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnChoose.Name = "BtnChoose";
            this.BtnChoose.Size = new System.Drawing.Size(70, 22);
            this.BtnChoose.Text = "Перейти";
            this.BtnChoose.Click += new System.EventHandler(this.BtnChoose_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(132, 22);
            this.toolStripButton1.Text = "Печать результатов";
            this.toolStripButton1.Click += new System.EventHandler(this.PrintResults);
            // 
            // Count_Records
            // 
            this.Count_Records.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Count_Records.Name = "Count_Records";
            this.Count_Records.Size = new System.Drawing.Size(69, 22);
            this.Count_Records.Text = "Нет записей";
            // 
            // Grid_Result_Org
            // 
            this.Grid_Result_Org.AllowUserToAddRows = false;
            this.Grid_Result_Org.AllowUserToOrderColumns = true;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Result_Org.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.Grid_Result_Org.AutoGenerateColumns = false;
            this.Grid_Result_Org.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.Grid_Result_Org.BackgroundColor = System.Drawing.Color.AntiqueWhite;
            this.Grid_Result_Org.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.ORG_NAME,
            this.ORG_NAME_FULL,
            this.ORG_BOSS,
            this.NOTE_ORG});
            this.Grid_Result_Org.DataSource = this.DS_RESULT_ORG;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Result_Org.DefaultCellStyle = dataGridViewCellStyle10;
            this.Grid_Result_Org.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Result_Org.Location = new System.Drawing.Point(3, 3);
            this.Grid_Result_Org.MultiSelect = false;
            this.Grid_Result_Org.Name = "Grid_Result_Org";
            this.Grid_Result_Org.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.Grid_Result_Org.RowHeadersVisible = false;
            this.Grid_Result_Org.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.Grid_Result_Org.RowTemplate.Height = 20;
            this.Grid_Result_Org.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Result_Org.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid_Result_Org.Size = new System.Drawing.Size(655, 284);
            this.Grid_Result_Org.TabIndex = 0;
            this.Grid_Result_Org.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Result_Org_KeyDown);
            this.Grid_Result_Org.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_Contact_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // ORG_NAME
            // 
            this.ORG_NAME.DataPropertyName = "ORG_NAME";
            this.ORG_NAME.HeaderText = "Наименование";
            this.ORG_NAME.Name = "ORG_NAME";
            // 
            // ORG_NAME_FULL
            // 
            this.ORG_NAME_FULL.DataPropertyName = "ORG_NAME_FULL";
            this.ORG_NAME_FULL.HeaderText = "Полн. наименование";
            this.ORG_NAME_FULL.Name = "ORG_NAME_FULL";
            this.ORG_NAME_FULL.Width = 156;
            // 
            // ORG_BOSS
            // 
            this.ORG_BOSS.DataPropertyName = "ORG_BOSS";
            this.ORG_BOSS.HeaderText = "Руководитель";
            this.ORG_BOSS.Name = "ORG_BOSS";
            // 
            // NOTE_ORG
            // 
            this.NOTE_ORG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NOTE_ORG.DataPropertyName = "NOTE_ORG";
            this.NOTE_ORG.FillWeight = 300F;
            this.NOTE_ORG.HeaderText = "Примечание";
            this.NOTE_ORG.Name = "NOTE_ORG";
            // 
            // tabResult
            // 
            this.tabResult.Controls.Add(this.TP_Org);
            this.tabResult.Controls.Add(this.TP_Contact);
            this.tabResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabResult.Location = new System.Drawing.Point(0, 0);
            this.tabResult.Name = "tabResult";
            this.tabResult.SelectedIndex = 0;
            this.tabResult.Size = new System.Drawing.Size(669, 316);
            this.tabResult.TabIndex = 2;
            // 
            // TP_Org
            // 
            this.TP_Org.Controls.Add(this.Grid_Result_Org);
            this.TP_Org.Location = new System.Drawing.Point(4, 22);
            this.TP_Org.Name = "TP_Org";
            this.TP_Org.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Org.Size = new System.Drawing.Size(661, 290);
            this.TP_Org.TabIndex = 0;
            this.TP_Org.Text = "Организации";
            this.TP_Org.UseVisualStyleBackColor = true;
            // 
            // TP_Contact
            // 
            this.TP_Contact.Controls.Add(this.Grid_Contact);
            this.TP_Contact.Location = new System.Drawing.Point(4, 22);
            this.TP_Contact.Name = "TP_Contact";
            this.TP_Contact.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Contact.Size = new System.Drawing.Size(661, 290);
            this.TP_Contact.TabIndex = 1;
            this.TP_Contact.Text = "Контактные лица";
            this.TP_Contact.UseVisualStyleBackColor = true;
            // 
            // Grid_Contact
            // 
            this.Grid_Contact.AllowUserToAddRows = false;
            this.Grid_Contact.AllowUserToDeleteRows = false;
            this.Grid_Contact.AllowUserToOrderColumns = true;
            this.Grid_Contact.AutoGenerateColumns = false;
            this.Grid_Contact.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.Grid_Contact.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Contact.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_Contact.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_Contact.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Fio,
            this.NAME_SH,
            this.ORGANIZATION_NAME,
            this.OFFICE,
            this.PASS,
            this.Login,
            this.COMP,
            this.PHONE_OFFICE,
            this.NAME_PRODUCT,
            this.VERSION,
            this.PHONE_MOBILE,
            this.PHONE_HOME,
            this.NOTE,
            this.NOW_CONTACT,
            this.ID_CONTACT,
            this.ID_VERS,
            this.ID_ORG,
            this.ID_PROD});
            this.Grid_Contact.DataSource = this.DS_Contact;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid_Contact.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid_Contact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Contact.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Grid_Contact.GridColor = System.Drawing.SystemColors.ButtonShadow;
            this.Grid_Contact.Location = new System.Drawing.Point(3, 3);
            this.Grid_Contact.MultiSelect = false;
            this.Grid_Contact.Name = "Grid_Contact";
            this.Grid_Contact.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Contact.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid_Contact.RowHeadersWidth = 5;
            this.Grid_Contact.RowTemplate.Height = 18;
            this.Grid_Contact.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid_Contact.Size = new System.Drawing.Size(655, 284);
            this.Grid_Contact.TabIndex = 0;
            this.Grid_Contact.VirtualMode = true;
            this.Grid_Contact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Result_Org_KeyDown);
            this.Grid_Contact.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_Contact_CellDoubleClick);
            // 
            // Fio
            // 
            this.Fio.DataPropertyName = "NAME";
            this.Fio.HeaderText = "Ф.И.О.";
            this.Fio.Name = "Fio";
            this.Fio.Width = 68;
            // 
            // NAME_SH
            // 
            this.NAME_SH.DataPropertyName = "NAME_SH";
            this.NAME_SH.HeaderText = "Фамилия И.О.";
            this.NAME_SH.Name = "NAME_SH";
            this.NAME_SH.Visible = false;
            this.NAME_SH.Width = 106;
            // 
            // ORGANIZATION_NAME
            // 
            this.ORGANIZATION_NAME.DataPropertyName = "ORG_NAME";
            this.ORGANIZATION_NAME.HeaderText = "Организация";
            this.ORGANIZATION_NAME.Name = "ORGANIZATION_NAME";
            this.ORGANIZATION_NAME.Width = 99;
            // 
            // OFFICE
            // 
            this.OFFICE.DataPropertyName = "OFFICE";
            this.OFFICE.HeaderText = "Офис";
            this.OFFICE.Name = "OFFICE";
            this.OFFICE.Width = 60;
            // 
            // PASS
            // 
            this.PASS.DataPropertyName = "PASS";
            this.PASS.HeaderText = "Пароль";
            this.PASS.Name = "PASS";
            this.PASS.Width = 70;
            // 
            // Login
            // 
            this.Login.DataPropertyName = "LOGIN";
            this.Login.HeaderText = "Логин";
            this.Login.Name = "Login";
            this.Login.Width = 63;
            // 
            // COMP
            // 
            this.COMP.DataPropertyName = "COMP";
            this.COMP.HeaderText = "Компьютер";
            this.COMP.Name = "COMP";
            this.COMP.Visible = false;
            this.COMP.Width = 90;
            // 
            // PHONE_OFFICE
            // 
            this.PHONE_OFFICE.DataPropertyName = "PHONE_OFFICE";
            this.PHONE_OFFICE.HeaderText = "Рабочий телефон";
            this.PHONE_OFFICE.Name = "PHONE_OFFICE";
            this.PHONE_OFFICE.Width = 110;
            // 
            // NAME_PRODUCT
            // 
            this.NAME_PRODUCT.DataPropertyName = "NAME_PRODUCT";
            this.NAME_PRODUCT.HeaderText = "Проект";
            this.NAME_PRODUCT.Name = "NAME_PRODUCT";
            this.NAME_PRODUCT.Width = 69;
            // 
            // VERSION
            // 
            this.VERSION.DataPropertyName = "VERSION";
            this.VERSION.HeaderText = "Версия";
            this.VERSION.Name = "VERSION";
            this.VERSION.Width = 69;
            // 
            // PHONE_MOBILE
            // 
            this.PHONE_MOBILE.DataPropertyName = "PHONE_MOBILE";
            this.PHONE_MOBILE.HeaderText = "Тел. мобильн.";
            this.PHONE_MOBILE.Name = "PHONE_MOBILE";
            this.PHONE_MOBILE.Visible = false;
            this.PHONE_MOBILE.Width = 96;
            // 
            // PHONE_HOME
            // 
            this.PHONE_HOME.DataPropertyName = "PHONE_HOME";
            this.PHONE_HOME.HeaderText = "Тел. домаш.";
            this.PHONE_HOME.Name = "PHONE_HOME";
            this.PHONE_HOME.Visible = false;
            this.PHONE_HOME.Width = 87;
            // 
            // NOTE
            // 
            this.NOTE.DataPropertyName = "NOTE";
            this.NOTE.HeaderText = "Примечание";
            this.NOTE.Name = "NOTE";
            this.NOTE.Visible = false;
            this.NOTE.Width = 95;
            // 
            // NOW_CONTACT
            // 
            this.NOW_CONTACT.DataPropertyName = "NOW";
            this.NOW_CONTACT.HeaderText = "I_NOW_CONTACT";
            this.NOW_CONTACT.Name = "NOW_CONTACT";
            this.NOW_CONTACT.Visible = false;
            this.NOW_CONTACT.Width = 125;
            // 
            // ID_CONTACT
            // 
            this.ID_CONTACT.DataPropertyName = "ID";
            this.ID_CONTACT.HeaderText = "ID";
            this.ID_CONTACT.Name = "ID_CONTACT";
            this.ID_CONTACT.Visible = false;
            this.ID_CONTACT.Width = 43;
            // 
            // ID_VERS
            // 
            this.ID_VERS.DataPropertyName = "ID_VERS";
            this.ID_VERS.HeaderText = "ID_VERS";
            this.ID_VERS.Name = "ID_VERS";
            this.ID_VERS.Visible = false;
            this.ID_VERS.Width = 78;
            // 
            // ID_ORG
            // 
            this.ID_ORG.DataPropertyName = "ORGANIZATION_ID";
            this.ID_ORG.HeaderText = "ID_ORG";
            this.ID_ORG.Name = "ID_ORG";
            this.ID_ORG.Visible = false;
            this.ID_ORG.Width = 73;
            // 
            // ID_PROD
            // 
            this.ID_PROD.DataPropertyName = "ID_PROD";
            this.ID_PROD.HeaderText = "ID_PROD";
            this.ID_PROD.Name = "ID_PROD";
            this.ID_PROD.Visible = false;
            this.ID_PROD.Width = 80;
            // 
            // Results_Find
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 341);
            this.Controls.Add(this.tabResult);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Results_Find";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Результаты поиска";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Results_Find_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Result_Org)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_RESULT_ORG)).EndInit();
            this.tabResult.ResumeLayout(false);
            this.TP_Org.ResumeLayout(false);
            this.TP_Contact.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Contact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Contact)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
