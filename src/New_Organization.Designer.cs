namespace Phone
{
    partial class New_Organization
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox NAME_ORG;
        public System.Windows.Forms.TextBox ORG_NAME_FULL;
        public System.Windows.Forms.TextBox ADRESS;
        public System.Windows.Forms.TextBox ORG_BOSS;
        public System.Windows.Forms.TextBox PHONE_NUMBER;
        public System.Windows.Forms.TextBox NOTE_ORG;
        public System.Windows.Forms.CheckBox NOW_CHK_BX;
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
            this.NAME_ORG = new System.Windows.Forms.TextBox();
            this.ORG_NAME_FULL = new System.Windows.Forms.TextBox();
            this.ADRESS = new System.Windows.Forms.TextBox();
            this.ORG_BOSS = new System.Windows.Forms.TextBox();
            this.PHONE_NUMBER = new System.Windows.Forms.TextBox();
            this.NOTE_ORG = new System.Windows.Forms.TextBox();
            this.NOW_CHK_BX = new System.Windows.Forms.CheckBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Название";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Полное название";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "Адрес";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "Руководитель";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Text = "Телефон";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Text = "Примечание";
            this.NAME_ORG.Location = new System.Drawing.Point(130, 12);
            this.NAME_ORG.Name = "NAME_ORG";
            this.NAME_ORG.Size = new System.Drawing.Size(260, 20);
            this.ORG_NAME_FULL.Location = new System.Drawing.Point(130, 38);
            this.ORG_NAME_FULL.Name = "ORG_NAME_FULL";
            this.ORG_NAME_FULL.Size = new System.Drawing.Size(260, 20);
            this.ADRESS.Location = new System.Drawing.Point(130, 64);
            this.ADRESS.Name = "ADRESS";
            this.ADRESS.Size = new System.Drawing.Size(260, 20);
            this.ORG_BOSS.Location = new System.Drawing.Point(130, 90);
            this.ORG_BOSS.Name = "ORG_BOSS";
            this.ORG_BOSS.Size = new System.Drawing.Size(260, 20);
            this.PHONE_NUMBER.Location = new System.Drawing.Point(130, 116);
            this.PHONE_NUMBER.Name = "PHONE_NUMBER";
            this.PHONE_NUMBER.Size = new System.Drawing.Size(260, 20);
            this.NOTE_ORG.Location = new System.Drawing.Point(130, 142);
            this.NOTE_ORG.Multiline = true;
            this.NOTE_ORG.Name = "NOTE_ORG";
            this.NOTE_ORG.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.NOTE_ORG.Size = new System.Drawing.Size(260, 70);
            this.NOW_CHK_BX.AutoSize = true;
            this.NOW_CHK_BX.Checked = true;
            this.NOW_CHK_BX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.NOW_CHK_BX.Location = new System.Drawing.Point(130, 220);
            this.NOW_CHK_BX.Name = "NOW_CHK_BX";
            this.NOW_CHK_BX.Text = "действующая";
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(234, 248);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.Text = "OK";
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(315, 248);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.Text = "Отмена";
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(404, 283);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.label2, this.label3, this.label4, this.label5, this.label6,
                this.NAME_ORG, this.ORG_NAME_FULL, this.ADRESS, this.ORG_BOSS, this.PHONE_NUMBER, this.NOTE_ORG, this.NOW_CHK_BX,
                this.BtnOK, this.BtnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "New_Organization";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Новая организация";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
