namespace Phone
{
    partial class New_Item_Sprav
    {
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox NAME;
        public System.Windows.Forms.Button BtnOK;
        public System.Windows.Forms.Button BtnCancel;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.NAME = new System.Windows.Forms.TextBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.Text = "Наименование";
            this.NAME.Location = new System.Drawing.Point(12, 27);
            this.NAME.Name = "NAME";
            this.NAME.Size = new System.Drawing.Size(356, 20);
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(212, 60);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.Text = "OK";
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(293, 60);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.Text = "Отмена";
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(384, 95);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.NAME, this.BtnOK, this.BtnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "New_Item_Sprav";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Элемент справочника";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
