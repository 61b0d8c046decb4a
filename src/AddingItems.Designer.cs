namespace Phone
{
    partial class AddingItems
    {
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TreeView TreeAddings;
        public System.Windows.Forms.Button BtnOK;
        public System.Windows.Forms.Button BtnCancel;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.TreeAddings = new System.Windows.Forms.TreeView();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Следующие новые элементы будут добавлены в справочники:";
            this.TreeAddings.Location = new System.Drawing.Point(12, 32);
            this.TreeAddings.Name = "TreeAddings";
            this.TreeAddings.Size = new System.Drawing.Size(360, 180);
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(216, 224);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.Text = "OK";
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(297, 224);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.Text = "Отмена";
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(384, 259);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.TreeAddings, this.BtnOK, this.BtnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddingItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Добавление в справочники";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
