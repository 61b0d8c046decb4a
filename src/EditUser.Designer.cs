namespace Phone
{
    partial class EditUser
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox PEOPLE_FIO;
        public System.Windows.Forms.TextBox PEOPLE_FIO_SH;
        public System.Windows.Forms.TextBox LOGIN;
        public System.Windows.Forms.TextBox PASS;
        public System.Windows.Forms.ComboBox ACCESS_CODE;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.Button BtnOK;
        public System.Windows.Forms.Button BtnCancel;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.PEOPLE_FIO = new System.Windows.Forms.TextBox();
            this.PEOPLE_FIO_SH = new System.Windows.Forms.TextBox();
            this.LOGIN = new System.Windows.Forms.TextBox();
            this.PASS = new System.Windows.Forms.TextBox();
            this.ACCESS_CODE = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.Text = "Фамилия Имя Отчество";
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.Text = "Фамилия И.О.";
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.Text = "Имя входа";
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.Text = "Пароль";
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.Text = "Доступ";
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(12, 146);
            this.label6.Size = new System.Drawing.Size(120, 13);
            this.label6.Text = "Метки прав";
            this.PEOPLE_FIO.Location = new System.Drawing.Point(138, 12);
            this.PEOPLE_FIO.Name = "PEOPLE_FIO";
            this.PEOPLE_FIO.Size = new System.Drawing.Size(230, 20);
            this.PEOPLE_FIO_SH.Location = new System.Drawing.Point(138, 38);
            this.PEOPLE_FIO_SH.Name = "PEOPLE_FIO_SH";
            this.PEOPLE_FIO_SH.Size = new System.Drawing.Size(230, 20);
            this.LOGIN.Location = new System.Drawing.Point(138, 64);
            this.LOGIN.Name = "LOGIN";
            this.LOGIN.Size = new System.Drawing.Size(230, 20);
            this.PASS.Location = new System.Drawing.Point(138, 90);
            this.PASS.Name = "PASS";
            this.PASS.Size = new System.Drawing.Size(230, 20);
            this.ACCESS_CODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ACCESS_CODE.Items.AddRange(new object[] { "Администратор", "Пользователь" });
            this.ACCESS_CODE.Location = new System.Drawing.Point(138, 116);
            this.ACCESS_CODE.Name = "ACCESS_CODE";
            this.ACCESS_CODE.Size = new System.Drawing.Size(230, 21);
            this.textBox1.Location = new System.Drawing.Point(138, 143);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(230, 20);
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(212, 178);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.Text = "OK";
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(293, 178);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.Text = "Отмена";
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(384, 213);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.label2, this.label3, this.label4, this.label5, this.label6,
                this.PEOPLE_FIO, this.PEOPLE_FIO_SH, this.LOGIN, this.PASS, this.ACCESS_CODE, this.textBox1,
                this.BtnOK, this.BtnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Пользователь";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
