namespace Phone
{
    partial class NewDevice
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
        public System.Windows.Forms.BindingSource DS_Type_Device;
        public System.Windows.Forms.ComboBox CB_Org;
        public System.Windows.Forms.ComboBox CB_Contact;
        public System.Windows.Forms.ComboBox CB_Type_Device;
        public System.Windows.Forms.TextBox NAME_DEVICE;
        public System.Windows.Forms.TextBox SERIAL_NUMBER;
        public System.Windows.Forms.TextBox INV_NUMBER;
        public System.Windows.Forms.TextBox NOTE_DEVICE;
        public System.Windows.Forms.CheckBox NOW_CHK_BX;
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
            this.DS_Type_Device = new System.Windows.Forms.BindingSource(this.components);
            this.CB_Org = new System.Windows.Forms.ComboBox();
            this.CB_Contact = new System.Windows.Forms.ComboBox();
            this.CB_Type_Device = new System.Windows.Forms.ComboBox();
            this.NAME_DEVICE = new System.Windows.Forms.TextBox();
            this.SERIAL_NUMBER = new System.Windows.Forms.TextBox();
            this.INV_NUMBER = new System.Windows.Forms.TextBox();
            this.NOTE_DEVICE = new System.Windows.Forms.TextBox();
            this.NOW_CHK_BX = new System.Windows.Forms.CheckBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Organization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Contact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Type_Device)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Организация";
            this.CB_Org.DataSource = this.DS_Organization;
            this.CB_Org.Location = new System.Drawing.Point(140, 12);
            this.CB_Org.Name = "CB_Org";
            this.CB_Org.Size = new System.Drawing.Size(260, 21);
            this.CB_Org.TextChanged += new System.EventHandler(Combos.TypedName);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Пользователь";
            this.CB_Contact.DataSource = this.DS_Contact;
            this.CB_Contact.Location = new System.Drawing.Point(140, 39);
            this.CB_Contact.Name = "CB_Contact";
            this.CB_Contact.Size = new System.Drawing.Size(260, 21);
            this.CB_Contact.TextChanged += new System.EventHandler(Combos.TypedName);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Text = "Вид оборудования";
            this.CB_Type_Device.DataSource = this.DS_Type_Device;
            this.CB_Type_Device.Location = new System.Drawing.Point(140, 66);
            this.CB_Type_Device.Name = "CB_Type_Device";
            this.CB_Type_Device.Size = new System.Drawing.Size(260, 21);
            this.CB_Type_Device.TextChanged += new System.EventHandler(Combos.TypedName);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Text = "Наименование";
            this.NAME_DEVICE.Location = new System.Drawing.Point(140, 93);
            this.NAME_DEVICE.Name = "NAME_DEVICE";
            this.NAME_DEVICE.Size = new System.Drawing.Size(260, 20);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Text = "Серийный номер";
            this.SERIAL_NUMBER.Location = new System.Drawing.Point(140, 120);
            this.SERIAL_NUMBER.Name = "SERIAL_NUMBER";
            this.SERIAL_NUMBER.Size = new System.Drawing.Size(260, 20);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 150);
            this.label6.Name = "label6";
            this.label6.Text = "Инвентарный номер";
            this.INV_NUMBER.Location = new System.Drawing.Point(140, 147);
            this.INV_NUMBER.Name = "INV_NUMBER";
            this.INV_NUMBER.Size = new System.Drawing.Size(260, 20);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 177);
            this.label7.Name = "label7";
            this.label7.Text = "Примечание";
            this.NOTE_DEVICE.Location = new System.Drawing.Point(140, 174);
            this.NOTE_DEVICE.Name = "NOTE_DEVICE";
            this.NOTE_DEVICE.Multiline = true;
            this.NOTE_DEVICE.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.NOTE_DEVICE.Size = new System.Drawing.Size(260, 60);
            this.NOW_CHK_BX.AutoSize = true;
            this.NOW_CHK_BX.Checked = true;
            this.NOW_CHK_BX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.NOW_CHK_BX.Location = new System.Drawing.Point(140, 242);
            this.NOW_CHK_BX.Name = "NOW_CHK_BX";
            this.NOW_CHK_BX.Text = "используется";
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(244, 272);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.Text = "OK";
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(325, 272);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.Text = "Отмена";
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(414, 307);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7,
                this.CB_Org, this.CB_Contact, this.CB_Type_Device, this.NAME_DEVICE, this.SERIAL_NUMBER, this.INV_NUMBER, this.NOTE_DEVICE,
                this.NOW_CHK_BX, this.BtnOK, this.BtnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Новое оборудование";
            ((System.ComponentModel.ISupportInitialize)(this.DS_Organization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Contact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Type_Device)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
