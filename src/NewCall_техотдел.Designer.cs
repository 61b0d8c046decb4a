namespace Phone
{
    partial class NewCall_техотдел
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.BindingSource DS_Organization;
        public System.Windows.Forms.BindingSource DS_Contact;
        public System.Windows.Forms.BindingSource DS_Service;
        public System.Windows.Forms.ComboBox CB_Org;
        public System.Windows.Forms.ComboBox CB_Contact;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.ComboBox CB_Service;
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        public System.Windows.Forms.DateTimePicker dateTimePicker2;
        public System.Windows.Forms.NumericUpDown CALL_SERV_TIME;
        public System.Windows.Forms.TextBox NOTE_CALL;
        public System.Windows.Forms.Button BtnOK;
        public System.Windows.Forms.Button BtnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.DS_Organization = new System.Windows.Forms.BindingSource(this.components);
            this.DS_Contact = new System.Windows.Forms.BindingSource(this.components);
            this.DS_Service = new System.Windows.Forms.BindingSource(this.components);
            this.CB_Org = new System.Windows.Forms.ComboBox();
            this.CB_Contact = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.CB_Service = new System.Windows.Forms.ComboBox();
            this.dateTimePicker1 = new Phone.DatePicker();
            this.dateTimePicker2 = new Phone.DatePicker();
            this.CALL_SERV_TIME = new System.Windows.Forms.NumericUpDown();
            this.NOTE_CALL = new System.Windows.Forms.TextBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Organization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Contact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Service)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CALL_SERV_TIME)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Организация";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Контакт";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Text = "Офис";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Text = "Вид работ";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Text = "Дата и время";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 150);
            this.label6.Name = "label6";
            this.label6.Text = "Длительность, мин";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 177);
            this.label7.Name = "label7";
            this.label7.Text = "Примечание";
            this.CB_Org.DataSource = this.DS_Organization;
            this.CB_Org.Location = new System.Drawing.Point(130, 12);
            this.CB_Org.Name = "CB_Org";
            this.CB_Org.Size = new System.Drawing.Size(260, 21);
            this.CB_Org.TextChanged += new System.EventHandler(Combos.TypedName);
            this.CB_Contact.DataSource = this.DS_Contact;
            this.CB_Contact.Location = new System.Drawing.Point(130, 39);
            this.CB_Contact.Name = "CB_Contact";
            this.CB_Contact.Size = new System.Drawing.Size(260, 21);
            this.CB_Contact.TextChanged += new System.EventHandler(Combos.TypedName);
            this.textBox1.Location = new System.Drawing.Point(130, 66);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(260, 20);
            this.CB_Service.DataSource = this.DS_Service;
            this.CB_Service.Location = new System.Drawing.Point(130, 93);
            this.CB_Service.Name = "CB_Service";
            this.CB_Service.Size = new System.Drawing.Size(260, 21);
            this.CB_Service.TextChanged += new System.EventHandler(Combos.TypedName);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(130, 120);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker2.ShowUpDown = true;
            this.dateTimePicker2.Location = new System.Drawing.Point(250, 120);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(90, 20);
            this.CALL_SERV_TIME.Location = new System.Drawing.Point(130, 147);
            this.CALL_SERV_TIME.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.CALL_SERV_TIME.Name = "CALL_SERV_TIME";
            this.CALL_SERV_TIME.Size = new System.Drawing.Size(70, 20);
            this.NOTE_CALL.Location = new System.Drawing.Point(130, 174);
            this.NOTE_CALL.Multiline = true;
            this.NOTE_CALL.Name = "NOTE_CALL";
            this.NOTE_CALL.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.NOTE_CALL.Size = new System.Drawing.Size(260, 80);
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(234, 266);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.Text = "OK";
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(315, 266);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.Text = "Отмена";
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(404, 301);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7,
                this.CB_Org, this.CB_Contact, this.textBox1, this.CB_Service,
                this.dateTimePicker1, this.dateTimePicker2, this.CALL_SERV_TIME, this.NOTE_CALL,
                this.BtnOK, this.BtnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewCall_техотдел";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Новый звонок (техотдел)";
            ((System.ComponentModel.ISupportInitialize)(this.DS_Organization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Contact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Service)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CALL_SERV_TIME)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
