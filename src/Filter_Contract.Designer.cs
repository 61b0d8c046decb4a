namespace Phone
{
    partial class Filter_Contract
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Filter_Contract));
            this.btnClear = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.BtnSaveAndClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CHBX_ORGANIZATION = new System.Windows.Forms.CheckBox();
            this.ORGANIZATION = new System.Windows.Forms.ComboBox();
            this.DS_Organization = new System.Windows.Forms.BindingSource(this.components);
            this.CB_Status = new System.Windows.Forms.ComboBox();
            this.DS_Status = new System.Windows.Forms.BindingSource(this.components);
            this.CB_Period_Closing = new System.Windows.Forms.ComboBox();
            this.DS_Period_Closing = new System.Windows.Forms.BindingSource(this.components);
            this.SUM_AVANS = new System.Windows.Forms.NumericUpDown();
            this.AVANS = new System.Windows.Forms.ComboBox();
            this.ACT_END = new System.Windows.Forms.DateTimePicker();
            this.ACT_BEGIN = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.SUM_CONTR_END = new System.Windows.Forms.NumericUpDown();
            this.SUM_CONTR_BEGIN = new System.Windows.Forms.NumericUpDown();
            this.NUMBER = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DATE_CONTR_END = new System.Windows.Forms.DateTimePicker();
            this.DATE_CONTR_BEGIN = new System.Windows.Forms.DateTimePicker();
            this.CHBX_PERIOD_CLOSING = new System.Windows.Forms.CheckBox();
            this.CHBX_SUM_AVANS = new System.Windows.Forms.CheckBox();
            this.CHBX_AVANS = new System.Windows.Forms.CheckBox();
            this.CHBX_ACT_END = new System.Windows.Forms.CheckBox();
            this.CHBX_NUMBER = new System.Windows.Forms.CheckBox();
            this.CHBX_STATUS_CONTRACT = new System.Windows.Forms.CheckBox();
            this.CHBX_ACT_BEGIN = new System.Windows.Forms.CheckBox();
            this.CHBX_SUM_CONTR = new System.Windows.Forms.CheckBox();
            this.CHBX_DATE_CONTR = new System.Windows.Forms.CheckBox();
            this.ADD_INFO = new System.Windows.Forms.TextBox();
            this.CHBX_ADD_INFO = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Organization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Period_Closing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SUM_AVANS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SUM_CONTR_END)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SUM_CONTR_BEGIN)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(350, 341);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(107, 22);
            this.btnClear.TabIndex = 19;
            this.btnClear.Text = "Очистить";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.Clear);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(237, 341);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(107, 22);
            this.button2.TabIndex = 18;
            this.button2.Text = "Отменить";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // BtnSaveAndClose
            // 
            this.BtnSaveAndClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnSaveAndClose.Location = new System.Drawing.Point(99, 341);
            this.BtnSaveAndClose.Name = "BtnSaveAndClose";
            this.BtnSaveAndClose.Size = new System.Drawing.Size(132, 22);
            this.BtnSaveAndClose.TabIndex = 16;
            this.BtnSaveAndClose.Text = "Включить";
            this.BtnSaveAndClose.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ADD_INFO);
            this.groupBox1.Controls.Add(this.CHBX_ADD_INFO);
            this.groupBox1.Controls.Add(this.CHBX_ORGANIZATION);
            this.groupBox1.Controls.Add(this.ORGANIZATION);
            this.groupBox1.Controls.Add(this.CB_Status);
            this.groupBox1.Controls.Add(this.CB_Period_Closing);
            this.groupBox1.Controls.Add(this.SUM_AVANS);
            this.groupBox1.Controls.Add(this.AVANS);
            this.groupBox1.Controls.Add(this.ACT_END);
            this.groupBox1.Controls.Add(this.ACT_BEGIN);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.SUM_CONTR_END);
            this.groupBox1.Controls.Add(this.SUM_CONTR_BEGIN);
            this.groupBox1.Controls.Add(this.NUMBER);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.DATE_CONTR_END);
            this.groupBox1.Controls.Add(this.DATE_CONTR_BEGIN);
            this.groupBox1.Controls.Add(this.CHBX_PERIOD_CLOSING);
            this.groupBox1.Controls.Add(this.CHBX_SUM_AVANS);
            this.groupBox1.Controls.Add(this.CHBX_AVANS);
            this.groupBox1.Controls.Add(this.CHBX_ACT_END);
            this.groupBox1.Controls.Add(this.CHBX_NUMBER);
            this.groupBox1.Controls.Add(this.CHBX_STATUS_CONTRACT);
            this.groupBox1.Controls.Add(this.CHBX_ACT_BEGIN);
            this.groupBox1.Controls.Add(this.CHBX_SUM_CONTR);
            this.groupBox1.Controls.Add(this.CHBX_DATE_CONTR);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(509, 323);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Параметры для фильрации данных";
            // 
            // CHBX_ORGANIZATION
            // 
            this.CHBX_ORGANIZATION.AutoSize = true;
            this.CHBX_ORGANIZATION.Location = new System.Drawing.Point(30, 52);
            this.CHBX_ORGANIZATION.Name = "CHBX_ORGANIZATION";
            this.CHBX_ORGANIZATION.Size = new System.Drawing.Size(93, 17);
            this.CHBX_ORGANIZATION.TabIndex = 76;
            this.CHBX_ORGANIZATION.Text = "Организация";
            this.CHBX_ORGANIZATION.UseVisualStyleBackColor = true;
            // 
            // ORGANIZATION
            // 
            this.ORGANIZATION.DataSource = this.DS_Organization;
            this.ORGANIZATION.FormattingEnabled = true;
            this.ORGANIZATION.Location = new System.Drawing.Point(180, 50);
            this.ORGANIZATION.Name = "ORGANIZATION";
            this.ORGANIZATION.Size = new System.Drawing.Size(321, 21);
            this.ORGANIZATION.TabIndex = 75;
            this.ORGANIZATION.TextChanged += new System.EventHandler(this.ORGANIZATION_TextChanged);
            // 
            // DS_Organization
            // 
            this.DS_Organization.AllowNew = true;
            // 
            // CB_Status
            // 
            this.CB_Status.DataSource = this.DS_Status;
            this.CB_Status.FormattingEnabled = true;
            this.CB_Status.Location = new System.Drawing.Point(180, 263);
            this.CB_Status.Name = "CB_Status";
            this.CB_Status.Size = new System.Drawing.Size(321, 21);
            this.CB_Status.TabIndex = 74;
            this.CB_Status.TextChanged += new System.EventHandler(this.CB_Status_TextChanged);
            // 
            // CB_Period_Closing
            // 
            this.CB_Period_Closing.DataSource = this.DS_Period_Closing;
            this.CB_Period_Closing.FormattingEnabled = true;
            this.CB_Period_Closing.Location = new System.Drawing.Point(180, 236);
            this.CB_Period_Closing.Name = "CB_Period_Closing";
            this.CB_Period_Closing.Size = new System.Drawing.Size(321, 21);
            this.CB_Period_Closing.TabIndex = 73;
            this.CB_Period_Closing.TextChanged += new System.EventHandler(this.CB_Period_Closing_TextChanged);
            // 
            // SUM_AVANS
            // 
            this.SUM_AVANS.Location = new System.Drawing.Point(180, 210);
            this.SUM_AVANS.Name = "SUM_AVANS";
            this.SUM_AVANS.Size = new System.Drawing.Size(92, 20);
            this.SUM_AVANS.TabIndex = 72;
            this.SUM_AVANS.ValueChanged += new System.EventHandler(this.SUM_AVANS_ValueChanged);
            // 
            // AVANS
            // 
            this.AVANS.DisplayMember = "ID";
            this.AVANS.FormattingEnabled = true;
            this.AVANS.Items.AddRange(new object[] {
            "Есть",
            "Нет"});
            this.AVANS.Location = new System.Drawing.Point(180, 182);
            this.AVANS.Name = "AVANS";
            this.AVANS.Size = new System.Drawing.Size(92, 21);
            this.AVANS.TabIndex = 71;
            this.AVANS.SelectedValueChanged += new System.EventHandler(this.AVANS_SelectedValueChanged);
            // 
            // ACT_END
            // 
            this.ACT_END.AllowDrop = true;
            this.ACT_END.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ACT_END.Location = new System.Drawing.Point(180, 153);
            this.ACT_END.Name = "ACT_END";
            this.ACT_END.Size = new System.Drawing.Size(92, 20);
            this.ACT_END.TabIndex = 70;
            this.ACT_END.ValueChanged += new System.EventHandler(this.ACT_END_ValueChanged);
            // 
            // ACT_BEGIN
            // 
            this.ACT_BEGIN.AllowDrop = true;
            this.ACT_BEGIN.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ACT_BEGIN.Location = new System.Drawing.Point(180, 127);
            this.ACT_BEGIN.Name = "ACT_BEGIN";
            this.ACT_BEGIN.Size = new System.Drawing.Size(92, 20);
            this.ACT_BEGIN.TabIndex = 69;
            this.ACT_BEGIN.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(273, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 68;
            this.label2.Text = "до";
            // 
            // SUM_CONTR_END
            // 
            this.SUM_CONTR_END.Location = new System.Drawing.Point(324, 101);
            this.SUM_CONTR_END.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.SUM_CONTR_END.Name = "SUM_CONTR_END";
            this.SUM_CONTR_END.Size = new System.Drawing.Size(62, 20);
            this.SUM_CONTR_END.TabIndex = 67;
            this.SUM_CONTR_END.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // SUM_CONTR_BEGIN
            // 
            this.SUM_CONTR_BEGIN.Location = new System.Drawing.Point(180, 101);
            this.SUM_CONTR_BEGIN.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.SUM_CONTR_BEGIN.Name = "SUM_CONTR_BEGIN";
            this.SUM_CONTR_BEGIN.Size = new System.Drawing.Size(62, 20);
            this.SUM_CONTR_BEGIN.TabIndex = 66;
            this.SUM_CONTR_BEGIN.ValueChanged += new System.EventHandler(this.SUM_CONTR_BEGIN_ValueChanged);
            // 
            // NUMBER
            // 
            this.NUMBER.Location = new System.Drawing.Point(180, 77);
            this.NUMBER.Name = "NUMBER";
            this.NUMBER.Size = new System.Drawing.Size(321, 20);
            this.NUMBER.TabIndex = 65;
            this.NUMBER.TextChanged += new System.EventHandler(this.NUMBER_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(295, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 64;
            this.label1.Text = "по";
            // 
            // DATE_CONTR_END
            // 
            this.DATE_CONTR_END.AllowDrop = true;
            this.DATE_CONTR_END.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DATE_CONTR_END.Location = new System.Drawing.Point(339, 25);
            this.DATE_CONTR_END.Name = "DATE_CONTR_END";
            this.DATE_CONTR_END.Size = new System.Drawing.Size(92, 20);
            this.DATE_CONTR_END.TabIndex = 63;
            this.DATE_CONTR_END.ValueChanged += new System.EventHandler(this.DATE_CONTR_END_ValueChanged);
            // 
            // DATE_CONTR_BEGIN
            // 
            this.DATE_CONTR_BEGIN.AllowDrop = true;
            this.DATE_CONTR_BEGIN.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DATE_CONTR_BEGIN.Location = new System.Drawing.Point(180, 25);
            this.DATE_CONTR_BEGIN.Name = "DATE_CONTR_BEGIN";
            this.DATE_CONTR_BEGIN.Size = new System.Drawing.Size(92, 20);
            this.DATE_CONTR_BEGIN.TabIndex = 62;
            this.DATE_CONTR_BEGIN.ValueChanged += new System.EventHandler(this.DATE_CONTR_BEGIN_ValueChanged);
            // 
            // CHBX_PERIOD_CLOSING
            // 
            this.CHBX_PERIOD_CLOSING.AutoSize = true;
            this.CHBX_PERIOD_CLOSING.Location = new System.Drawing.Point(30, 238);
            this.CHBX_PERIOD_CLOSING.Name = "CHBX_PERIOD_CLOSING";
            this.CHBX_PERIOD_CLOSING.Size = new System.Drawing.Size(116, 17);
            this.CHBX_PERIOD_CLOSING.TabIndex = 59;
            this.CHBX_PERIOD_CLOSING.Text = "Период закрытия";
            this.CHBX_PERIOD_CLOSING.UseVisualStyleBackColor = true;
            // 
            // CHBX_SUM_AVANS
            // 
            this.CHBX_SUM_AVANS.AutoSize = true;
            this.CHBX_SUM_AVANS.Location = new System.Drawing.Point(30, 211);
            this.CHBX_SUM_AVANS.Name = "CHBX_SUM_AVANS";
            this.CHBX_SUM_AVANS.Size = new System.Drawing.Size(113, 17);
            this.CHBX_SUM_AVANS.TabIndex = 57;
            this.CHBX_SUM_AVANS.Text = "Сумма аванса, %";
            this.CHBX_SUM_AVANS.UseVisualStyleBackColor = true;
            // 
            // CHBX_AVANS
            // 
            this.CHBX_AVANS.AutoSize = true;
            this.CHBX_AVANS.Location = new System.Drawing.Point(30, 182);
            this.CHBX_AVANS.Name = "CHBX_AVANS";
            this.CHBX_AVANS.Size = new System.Drawing.Size(57, 17);
            this.CHBX_AVANS.TabIndex = 55;
            this.CHBX_AVANS.Text = "Аванс";
            this.CHBX_AVANS.UseVisualStyleBackColor = true;
            // 
            // CHBX_ACT_END
            // 
            this.CHBX_ACT_END.AutoSize = true;
            this.CHBX_ACT_END.Location = new System.Drawing.Point(30, 156);
            this.CHBX_ACT_END.Name = "CHBX_ACT_END";
            this.CHBX_ACT_END.Size = new System.Drawing.Size(95, 17);
            this.CHBX_ACT_END.TabIndex = 53;
            this.CHBX_ACT_END.Text = "Действует по";
            this.CHBX_ACT_END.UseVisualStyleBackColor = true;
            // 
            // CHBX_NUMBER
            // 
            this.CHBX_NUMBER.AutoSize = true;
            this.CHBX_NUMBER.Location = new System.Drawing.Point(30, 79);
            this.CHBX_NUMBER.Name = "CHBX_NUMBER";
            this.CHBX_NUMBER.Size = new System.Drawing.Size(92, 17);
            this.CHBX_NUMBER.TabIndex = 49;
            this.CHBX_NUMBER.Text = "№ контракта";
            this.CHBX_NUMBER.UseVisualStyleBackColor = true;
            // 
            // CHBX_STATUS_CONTRACT
            // 
            this.CHBX_STATUS_CONTRACT.AutoSize = true;
            this.CHBX_STATUS_CONTRACT.Location = new System.Drawing.Point(30, 265);
            this.CHBX_STATUS_CONTRACT.Name = "CHBX_STATUS_CONTRACT";
            this.CHBX_STATUS_CONTRACT.Size = new System.Drawing.Size(115, 17);
            this.CHBX_STATUS_CONTRACT.TabIndex = 44;
            this.CHBX_STATUS_CONTRACT.Text = "Статус контракта";
            this.CHBX_STATUS_CONTRACT.UseVisualStyleBackColor = true;
            // 
            // CHBX_ACT_BEGIN
            // 
            this.CHBX_ACT_BEGIN.AutoSize = true;
            this.CHBX_ACT_BEGIN.Location = new System.Drawing.Point(30, 130);
            this.CHBX_ACT_BEGIN.Name = "CHBX_ACT_BEGIN";
            this.CHBX_ACT_BEGIN.Size = new System.Drawing.Size(89, 17);
            this.CHBX_ACT_BEGIN.TabIndex = 42;
            this.CHBX_ACT_BEGIN.Text = "Действует с";
            this.CHBX_ACT_BEGIN.UseVisualStyleBackColor = true;
            // 
            // CHBX_SUM_CONTR
            // 
            this.CHBX_SUM_CONTR.AutoSize = true;
            this.CHBX_SUM_CONTR.Location = new System.Drawing.Point(30, 102);
            this.CHBX_SUM_CONTR.Name = "CHBX_SUM_CONTR";
            this.CHBX_SUM_CONTR.Size = new System.Drawing.Size(129, 17);
            this.CHBX_SUM_CONTR.TabIndex = 41;
            this.CHBX_SUM_CONTR.Text = "Сумма контракта от";
            this.CHBX_SUM_CONTR.UseVisualStyleBackColor = true;
            // 
            // CHBX_DATE_CONTR
            // 
            this.CHBX_DATE_CONTR.AutoSize = true;
            this.CHBX_DATE_CONTR.Location = new System.Drawing.Point(30, 28);
            this.CHBX_DATE_CONTR.Name = "CHBX_DATE_CONTR";
            this.CHBX_DATE_CONTR.Size = new System.Drawing.Size(116, 17);
            this.CHBX_DATE_CONTR.TabIndex = 25;
            this.CHBX_DATE_CONTR.Text = "Дата контракта с";
            this.CHBX_DATE_CONTR.UseVisualStyleBackColor = true;
            // 
            // ADD_INFO
            // 
            this.ADD_INFO.Location = new System.Drawing.Point(180, 292);
            this.ADD_INFO.Name = "ADD_INFO";
            this.ADD_INFO.Size = new System.Drawing.Size(321, 20);
            this.ADD_INFO.TabIndex = 78;
            this.ADD_INFO.TextChanged += new System.EventHandler(this.ADD_INFO_TextChanged);
            // 
            // CHBX_ADD_INFO
            // 
            this.CHBX_ADD_INFO.AutoSize = true;
            this.CHBX_ADD_INFO.Location = new System.Drawing.Point(30, 294);
            this.CHBX_ADD_INFO.Name = "CHBX_ADD_INFO";
            this.CHBX_ADD_INFO.Size = new System.Drawing.Size(89, 17);
            this.CHBX_ADD_INFO.TabIndex = 77;
            this.CHBX_ADD_INFO.Text = "Примечание";
            this.CHBX_ADD_INFO.UseVisualStyleBackColor = true;
            // 
            // Filter_Contract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 375);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.BtnSaveAndClose);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Filter_Contract";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Фильтрация данных";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Organization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Period_Closing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SUM_AVANS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SUM_CONTR_END)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SUM_CONTR_BEGIN)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.CheckBox CHBX_PERIOD_CLOSING;
        public System.Windows.Forms.CheckBox CHBX_SUM_AVANS;
        public System.Windows.Forms.CheckBox CHBX_AVANS;
        public System.Windows.Forms.CheckBox CHBX_ACT_END;
        public System.Windows.Forms.CheckBox CHBX_NUMBER;
        public System.Windows.Forms.CheckBox CHBX_STATUS_CONTRACT;
        public System.Windows.Forms.CheckBox CHBX_ACT_BEGIN;
        public System.Windows.Forms.CheckBox CHBX_SUM_CONTR;
        public System.Windows.Forms.CheckBox CHBX_DATE_CONTR;
        public System.Windows.Forms.DateTimePicker DATE_CONTR_END;
        public System.Windows.Forms.DateTimePicker DATE_CONTR_BEGIN;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button BtnSaveAndClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        public System.Data.OleDb.OleDbConnection global_connect;
        public System.Windows.Forms.TextBox NUMBER;
        public System.Windows.Forms.NumericUpDown SUM_CONTR_BEGIN;
        public System.Windows.Forms.NumericUpDown SUM_CONTR_END;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker ACT_BEGIN;
        public System.Windows.Forms.DateTimePicker ACT_END;
        public System.Windows.Forms.ComboBox AVANS;
        public System.Windows.Forms.NumericUpDown SUM_AVANS;
        public System.Windows.Forms.ComboBox CB_Status;
        public System.Windows.Forms.BindingSource DS_Status;
        public System.Windows.Forms.ComboBox CB_Period_Closing;
        public System.Windows.Forms.BindingSource DS_Period_Closing;
        public System.Windows.Forms.CheckBox CHBX_ORGANIZATION;
        public System.Windows.Forms.ComboBox ORGANIZATION;
        public System.Windows.Forms.BindingSource DS_Organization;
        public System.Windows.Forms.TextBox ADD_INFO;
        public System.Windows.Forms.CheckBox CHBX_ADD_INFO;
    }
}
