namespace Phone
{
    partial class Form1
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStripMenuItem MN_Orgs;
        public System.Windows.Forms.ToolStripMenuItem MN_Users;
        public System.Windows.Forms.ToolStripMenuItem MN_Directories;
        public System.Windows.Forms.ToolStripMenuItem MN_Journal_Contract;
        public System.Windows.Forms.ToolStripMenuItem MN_Find;
        public System.Windows.Forms.StatusStrip Status_Panel;
        public System.Windows.Forms.ToolStripStatusLabel Status_Label;

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MN_Orgs = new System.Windows.Forms.ToolStripMenuItem();
            this.MN_Users = new System.Windows.Forms.ToolStripMenuItem();
            this.MN_Directories = new System.Windows.Forms.ToolStripMenuItem();
            this.MN_Journal_Contract = new System.Windows.Forms.ToolStripMenuItem();
            this.MN_Find = new System.Windows.Forms.ToolStripMenuItem();
            this.Status_Panel = new System.Windows.Forms.StatusStrip();
            this.Status_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.Status_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MN_Orgs,
            this.MN_Users,
            this.MN_Directories,
            this.MN_Journal_Contract,
            this.MN_Find});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // MN_Orgs
            // 
            this.MN_Orgs.Name = "MN_Orgs";
            this.MN_Orgs.Text = "Организации";
            this.MN_Orgs.Click += new System.EventHandler(this.MN_Orgs_Click);
            // 
            // MN_Users
            // 
            this.MN_Users.Name = "MN_Users";
            this.MN_Users.Text = "Пользователи";
            this.MN_Users.Click += new System.EventHandler(this.MN_Users_Click);
            // 
            // MN_Directories
            // 
            this.MN_Directories.Name = "MN_Directories";
            this.MN_Directories.Text = "Справочники";
            this.MN_Directories.Click += new System.EventHandler(this.MN_Directories_Click);
            // 
            // MN_Journal_Contract
            // 
            this.MN_Journal_Contract.Name = "MN_Journal_Contract";
            this.MN_Journal_Contract.Text = "Журнал контрактов";
            this.MN_Journal_Contract.Click += new System.EventHandler(this.MN_Journal_Contract_Click);
            // 
            // MN_Find
            // 
            this.MN_Find.Name = "MN_Find";
            this.MN_Find.Text = "Поиск";
            this.MN_Find.Click += new System.EventHandler(this.BtnFIND_Click);
            // 
            // Status_Panel
            // 
            this.Status_Panel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Status_Label});
            this.Status_Panel.Name = "Status_Panel";
            this.Status_Panel.Visible = false;
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.Status_Panel);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Телефонный справочник";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.Status_Panel.ResumeLayout(false);
            this.Status_Panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
