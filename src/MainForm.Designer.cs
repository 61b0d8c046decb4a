namespace Phone
{
    partial class MainForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCalls = new System.Windows.Forms.TabPage();
            this.tabOrgs = new System.Windows.Forms.TabPage();
            this.tabMissions = new System.Windows.Forms.TabPage();
            this.splitContainer_Org = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxOrg_Find = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxContact_org_Find = new System.Windows.Forms.ComboBox();
            this.TreeOrgList = new System.Windows.Forms.TreeView();
            this.imglistTreeOrg = new System.Windows.Forms.ImageList(this.components);
            this.splitContainerORG_HORIZONTAL = new System.Windows.Forms.SplitContainer();
            this.PanelInfoORG = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.LabelCurrentUser = new System.Windows.Forms.Label();
            this.LabelOrgName = new System.Windows.Forms.Label();
            this.tabCntrlCaP = new System.Windows.Forms.TabControl();
            this.tabCallsOrg = new System.Windows.Forms.TabPage();
            this.tabPropertiesOrg = new System.Windows.Forms.TabPage();
            this.OrgWebBrows = new System.Windows.Forms.WebBrowser();
            this.tabDogovorOrg = new System.Windows.Forms.TabPage();
            this.splitContainerContractOrg = new System.Windows.Forms.SplitContainer();
            this.Contract_Org_Tree = new System.Windows.Forms.TreeView();
            this.imgListContract_Org = new System.Windows.Forms.ImageList(this.components);
            this.TabDeviceOrg = new System.Windows.Forms.TabPage();
            this.splitContainerCalls = new System.Windows.Forms.SplitContainer();
            this.TreeCalendar = new System.Windows.Forms.TreeView();
            this.imglistTreeCalendar = new System.Windows.Forms.ImageList(this.components);
            this.splitContainerGridCalls = new System.Windows.Forms.SplitContainer();
            this.splitContainerMissions = new System.Windows.Forms.SplitContainer();
            this.TypeMissions_Tree = new System.Windows.Forms.TreeView();
            this.RemindTreeVision = new System.Windows.Forms.TreeView();
            this.GridRemind = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Grid_Calls_Org = new System.Windows.Forms.DataGridView();
            this.CALL_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CALL_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CONTACT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PROD_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VERS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOTE_CALL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMPORTANCE_GC_ORG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PEOPLE_FIO_SH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CALL_SERV_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_CONTACT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_PRODUCT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PEOPLE_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SERVICE_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_VERSION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_IMPORTANCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_CALL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grid_Contact = new System.Windows.Forms.DataGridView();
            this.Fio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME_SH = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_VERS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_PROD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TNOW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grid_Device_Org = new System.Windows.Forms.DataGridView();
            this.NAME_DEVICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TYPE_DEVICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SERIAL_NUMBER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INV_NUMBER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME_SH_DEVICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOTE_DEVICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_CONTACT_DEVICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_ORGANIZATION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_TYPE_DEVICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEVICE_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOW_DEVICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridCalls = new System.Windows.Forms.DataGridView();
            this.CALL_DATE_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CALL_TIME_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORG_NAME_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME_SH_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PROD_NAME_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VERS_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SERVICE_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CALL_SERV_TIME_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PEOPLE_FIO_SH_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOTE_CALL_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMPORTANCE_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_CALL_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_ORG_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_VERSION_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PEOPLE_ID_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SERVICE_ID_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_PRODUCT_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_CONTACT_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_IMPORTANCE_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DG_Contract_Property = new System.Windows.Forms.DataGridView();
            this.GRID_PROPERTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRID_VALUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DG_CAlls_Property = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DS_CALL_ORG = new System.Windows.Forms.BindingSource(this.components);
            this.DS_CALL_ORG.CurrencyManager.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.DS_Grid_ListChanged);
            this.DS_Contact = new System.Windows.Forms.BindingSource(this.components);
            this.DS_Contact.CurrencyManager.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.DS_Grid_ListChanged);
            this.DS_Device_Org = new System.Windows.Forms.BindingSource(this.components);
            this.DS_Device_Org.CurrencyManager.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.DS_Grid_ListChanged);
            this.DS_CALLs_Calend = new System.Windows.Forms.BindingSource(this.components);
            this.DS_CALLs_Calend.CurrencyManager.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.DS_Grid_ListChanged);
            this.DS_ComBox_Org = new System.Windows.Forms.BindingSource(this.components);
            this.DS_ComBox_Cont = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.BtnShowAllOrg = new System.Windows.Forms.ToolStripButton();
            this.BtnShowActiveOrg = new System.Windows.Forms.ToolStripButton();
            this.TbtnAloneOrg = new System.Windows.Forms.ToolStripButton();
            this.BtnRefreshOrg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnAddNewFolderOrg = new System.Windows.Forms.ToolStripButton();
            this.BtnNewOrg = new System.Windows.Forms.ToolStripButton();
            this.BtnEditOrg = new System.Windows.Forms.ToolStripButton();
            this.BtnDeleteOrg = new System.Windows.Forms.ToolStripButton();
            this.BtnOrgLeft = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnNEW_CALL_ORG = new System.Windows.Forms.ToolStripButton();
            this.MN_Org_Tree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MNI_SHOW_All = new System.Windows.Forms.ToolStripMenuItem();
            this.MNI_Show_Active = new System.Windows.Forms.ToolStripMenuItem();
            this.MNI_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MNI_NEW_FOLDER = new System.Windows.Forms.ToolStripMenuItem();
            this.MNI_New_ORG = new System.Windows.Forms.ToolStripMenuItem();
            this.MNI_Edit_ORg = new System.Windows.Forms.ToolStripMenuItem();
            this.MNIDeleteOrg = new System.Windows.Forms.ToolStripMenuItem();
            this.MNI_MOVE_ORG_UP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MNI_NEW_CALL_ORG = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.BtnNewCall = new System.Windows.Forms.ToolStripButton();
            this.BtnEditCallOrg = new System.Windows.Forms.ToolStripButton();
            this.BtnDelCallOrg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnRefreshCallsOrg = new System.Windows.Forms.ToolStripButton();
            this.btnPrintCallsOrg = new System.Windows.Forms.ToolStripButton();
            this.btnFilterCallsOrg = new System.Windows.Forms.ToolStripButton();
            this.btnGridCallsDataVision = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.GridCallsOrg_Count_Label = new System.Windows.Forms.ToolStripLabel();
            this.MENU_CALLs_Org = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.TS_Contact_org = new System.Windows.Forms.ToolStrip();
            this.BtnAddContactOrg = new System.Windows.Forms.ToolStripButton();
            this.BtnEditContactOrg = new System.Windows.Forms.ToolStripButton();
            this.BtnDelContactOrg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.PrintExcelContactOrg = new System.Windows.Forms.ToolStripButton();
            this.btnFilterContact = new System.Windows.Forms.ToolStripButton();
            this.btnGridContactDataVision = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.GridContact_Count_Label = new System.Windows.Forms.ToolStripLabel();
            this.MENU_CONTACT_Org = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.TS_Contract_Org = new System.Windows.Forms.ToolStrip();
            this.BtnNewContractOrg = new System.Windows.Forms.ToolStripButton();
            this.BtnEditContract_Org = new System.Windows.Forms.ToolStripButton();
            this.btnDelContract = new System.Windows.Forms.ToolStripButton();
            this.TS_Grid_Device_Org = new System.Windows.Forms.ToolStrip();
            this.btnAddDevice = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.Grid_Device_Org_Count = new System.Windows.Forms.ToolStripLabel();
            this.MENU_Device_org = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.btnNewCallCalend = new System.Windows.Forms.ToolStripButton();
            this.BtnEditCall_Calend = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteCallCalend = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshCallCalend = new System.Windows.Forms.ToolStripButton();
            this.btnPrintCalsCalend = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnCallsCalendDataVision = new System.Windows.Forms.ToolStripButton();
            this.CallsCountLabel = new System.Windows.Forms.ToolStripLabel();
            this.MENU_CALLs_Calend = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.редактироватьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.удалитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.обновитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.печатьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.фильтрToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.видимостьДанныхToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Calls_Org)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Contact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Device_Org)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCalls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DG_Contract_Property)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DG_CAlls_Property)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRemind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CALL_ORG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Contact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Device_Org)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CALLs_Calend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ComBox_Org)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ComBox_Cont)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabCalls.SuspendLayout();
            this.tabOrgs.SuspendLayout();
            this.tabMissions.SuspendLayout();
            this.splitContainerCalls.SuspendLayout();
            this.splitContainerCalls.Panel1.SuspendLayout();
            this.splitContainerCalls.Panel2.SuspendLayout();
            this.splitContainerGridCalls.SuspendLayout();
            this.splitContainerGridCalls.Panel1.SuspendLayout();
            this.splitContainerGridCalls.Panel2.SuspendLayout();
            this.splitContainer_Org.SuspendLayout();
            this.splitContainer_Org.Panel1.SuspendLayout();
            this.splitContainer_Org.Panel2.SuspendLayout();
            this.splitContainerORG_HORIZONTAL.SuspendLayout();
            this.splitContainerORG_HORIZONTAL.Panel1.SuspendLayout();
            this.splitContainerORG_HORIZONTAL.Panel2.SuspendLayout();
            this.splitContainerContractOrg.SuspendLayout();
            this.splitContainerContractOrg.Panel1.SuspendLayout();
            this.splitContainerContractOrg.Panel2.SuspendLayout();
            this.splitContainerMissions.SuspendLayout();
            this.splitContainerMissions.Panel1.SuspendLayout();
            this.splitContainerMissions.Panel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PanelInfoORG.SuspendLayout();
            this.tabCntrlCaP.SuspendLayout();
            this.tabCallsOrg.SuspendLayout();
            this.tabPropertiesOrg.SuspendLayout();
            this.tabDogovorOrg.SuspendLayout();
            this.TabDeviceOrg.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnShowAllOrg,
            this.BtnShowActiveOrg,
            this.TbtnAloneOrg,
            this.BtnRefreshOrg,
            this.toolStripSeparator1,
            this.BtnAddNewFolderOrg,
            this.BtnNewOrg,
            this.BtnEditOrg,
            this.BtnDeleteOrg,
            this.BtnOrgLeft,
            this.toolStripSeparator2,
            this.BtnNEW_CALL_ORG});
            this.toolStrip2.Name = "toolStrip2";
            this.BtnShowAllOrg.Name = "BtnShowAllOrg";
            this.BtnShowAllOrg.Text = "Все";
            this.BtnShowAllOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnShowAllOrg.Click += new System.EventHandler(this.BtnShowAllOrg_Click);
            this.BtnShowActiveOrg.Name = "BtnShowActiveOrg";
            this.BtnShowActiveOrg.Text = "Действующие";
            this.BtnShowActiveOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnShowActiveOrg.Click += new System.EventHandler(this.BtnShowActiveOrg_Click);
            this.TbtnAloneOrg.Name = "TbtnAloneOrg";
            this.TbtnAloneOrg.Text = "Отдельно";
            this.TbtnAloneOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TbtnAloneOrg.Click += new System.EventHandler(this.TbtnAloneOrg_Click);
            this.BtnRefreshOrg.Name = "BtnRefreshOrg";
            this.BtnRefreshOrg.Text = "Обновить";
            this.BtnRefreshOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnRefreshOrg.Click += new System.EventHandler(this.BtnRefreshOrg_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.BtnAddNewFolderOrg.Name = "BtnAddNewFolderOrg";
            this.BtnAddNewFolderOrg.Text = "Папка";
            this.BtnAddNewFolderOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnAddNewFolderOrg.Click += new System.EventHandler(this.BtnAddNewFolderOrg_Click);
            this.BtnNewOrg.Name = "BtnNewOrg";
            this.BtnNewOrg.Text = "Организация";
            this.BtnNewOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnNewOrg.Click += new System.EventHandler(this.BtnNewOrg_Click);
            this.BtnEditOrg.Name = "BtnEditOrg";
            this.BtnEditOrg.Text = "Изменить";
            this.BtnEditOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnEditOrg.Click += new System.EventHandler(this.BtnEditOrg_Click);
            this.BtnDeleteOrg.Name = "BtnDeleteOrg";
            this.BtnDeleteOrg.Text = "Удалить";
            this.BtnDeleteOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnDeleteOrg.Click += new System.EventHandler(this.BtnDeleteOrg_Click);
            this.BtnOrgLeft.Name = "BtnOrgLeft";
            this.BtnOrgLeft.Text = "Выше";
            this.BtnOrgLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnOrgLeft.Click += new System.EventHandler(this.BtnOrgLeft_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.BtnNEW_CALL_ORG.Name = "BtnNEW_CALL_ORG";
            this.BtnNEW_CALL_ORG.Text = "Звонок";
            this.BtnNEW_CALL_ORG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnNEW_CALL_ORG.Click += new System.EventHandler(this.New_CALL);
            // 
            // MN_Org_Tree
            // 
            this.MN_Org_Tree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MNI_SHOW_All,
            this.MNI_Show_Active,
            this.MNI_Refresh,
            this.toolStripSeparator3,
            this.MNI_NEW_FOLDER,
            this.MNI_New_ORG,
            this.MNI_Edit_ORg,
            this.MNIDeleteOrg,
            this.MNI_MOVE_ORG_UP,
            this.toolStripSeparator4,
            this.MNI_NEW_CALL_ORG});
            this.MN_Org_Tree.Name = "MN_Org_Tree";
            this.MNI_SHOW_All.Name = "MNI_SHOW_All";
            this.MNI_SHOW_All.Text = "Показать все";
            this.MNI_SHOW_All.Click += new System.EventHandler(this.BtnShowAllOrg_Click);
            this.MNI_Show_Active.Name = "MNI_Show_Active";
            this.MNI_Show_Active.Text = "Только действующие";
            this.MNI_Show_Active.Click += new System.EventHandler(this.BtnShowActiveOrg_Click);
            this.MNI_Refresh.Name = "MNI_Refresh";
            this.MNI_Refresh.Text = "Обновить";
            this.MNI_Refresh.Click += new System.EventHandler(this.BtnRefreshOrg_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.MNI_NEW_FOLDER.Name = "MNI_NEW_FOLDER";
            this.MNI_NEW_FOLDER.Text = "Новая папка";
            this.MNI_NEW_FOLDER.Click += new System.EventHandler(this.BtnAddNewFolderOrg_Click);
            this.MNI_New_ORG.Name = "MNI_New_ORG";
            this.MNI_New_ORG.Text = "Новая организация";
            this.MNI_New_ORG.Click += new System.EventHandler(this.BtnNewOrg_Click);
            this.MNI_Edit_ORg.Name = "MNI_Edit_ORg";
            this.MNI_Edit_ORg.Text = "Редактировать";
            this.MNI_Edit_ORg.Click += new System.EventHandler(this.BtnEditOrg_Click);
            this.MNIDeleteOrg.Name = "MNIDeleteOrg";
            this.MNIDeleteOrg.Text = "Удалить";
            this.MNIDeleteOrg.Click += new System.EventHandler(this.BtnDeleteOrg_Click);
            this.MNI_MOVE_ORG_UP.Name = "MNI_MOVE_ORG_UP";
            this.MNI_MOVE_ORG_UP.Text = "Переместить на уровень выше";
            this.MNI_MOVE_ORG_UP.Click += new System.EventHandler(this.BtnOrgLeft_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.MNI_NEW_CALL_ORG.Name = "MNI_NEW_CALL_ORG";
            this.MNI_NEW_CALL_ORG.Text = "Новый звонок";
            this.MNI_NEW_CALL_ORG.Click += new System.EventHandler(this.New_CALL);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnNewCall,
            this.BtnEditCallOrg,
            this.BtnDelCallOrg,
            this.toolStripSeparator5,
            this.BtnRefreshCallsOrg,
            this.btnPrintCallsOrg,
            this.btnFilterCallsOrg,
            this.btnGridCallsDataVision,
            this.toolStripSeparator9,
            this.GridCallsOrg_Count_Label});
            this.toolStrip1.Name = "toolStrip1";
            this.BtnNewCall.Name = "BtnNewCall";
            this.BtnNewCall.Text = "Новый";
            this.BtnNewCall.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnNewCall.Click += new System.EventHandler(this.New_CALL);
            this.BtnEditCallOrg.Name = "BtnEditCallOrg";
            this.BtnEditCallOrg.Text = "Изменить";
            this.BtnEditCallOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnEditCallOrg.Click += new System.EventHandler(this.Edit_Call_org);
            this.BtnDelCallOrg.Name = "BtnDelCallOrg";
            this.BtnDelCallOrg.Text = "Удалить";
            this.BtnDelCallOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnDelCallOrg.Click += new System.EventHandler(this.DEL_Call_Org);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.BtnRefreshCallsOrg.Name = "BtnRefreshCallsOrg";
            this.BtnRefreshCallsOrg.Text = "Обновить";
            this.BtnRefreshCallsOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnRefreshCallsOrg.Click += new System.EventHandler(this.RefreshCallsOrg);
            this.btnPrintCallsOrg.Name = "btnPrintCallsOrg";
            this.btnPrintCallsOrg.Text = "Печать";
            this.btnPrintCallsOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrintCallsOrg.Click += new System.EventHandler(this.PrintCallsOrg);
            this.btnFilterCallsOrg.Name = "btnFilterCallsOrg";
            this.btnFilterCallsOrg.Text = "Фильтр";
            this.btnFilterCallsOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFilterCallsOrg.Click += new System.EventHandler(this.FilterCallsOrg);
            this.btnGridCallsDataVision.Name = "btnGridCallsDataVision";
            this.btnGridCallsDataVision.Text = "Колонки";
            this.btnGridCallsDataVision.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGridCallsDataVision.Click += new System.EventHandler(this.GridCallsOrgDataVision);
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.GridCallsOrg_Count_Label.Name = "GridCallsOrg_Count_Label";
            this.GridCallsOrg_Count_Label.Text = "Кол-во записей: 0";
            // 
            // MENU_CALLs_Org
            // 
            this.MENU_CALLs_Org.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripSeparator12,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8});
            this.MENU_CALLs_Org.Name = "MENU_CALLs_Org";
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Новый звонок";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.New_CALL);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "Редактировать";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.Edit_Call_org);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "Удалить";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.DEL_Call_Org);
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "Обновить";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.RefreshCallsOrg);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "Печать";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.PrintCallsOrg);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Text = "Фильтр";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.FilterCallsOrg);
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Text = "Видимость данных";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.GridCallsOrgDataVision);
            // 
            // TS_Contact_org
            // 
            this.TS_Contact_org.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnAddContactOrg,
            this.BtnEditContactOrg,
            this.BtnDelContactOrg,
            this.toolStripSeparator6,
            this.toolStripButton2,
            this.PrintExcelContactOrg,
            this.btnFilterContact,
            this.btnGridContactDataVision,
            this.toolStripSeparator10,
            this.GridContact_Count_Label});
            this.TS_Contact_org.Name = "TS_Contact_org";
            this.BtnAddContactOrg.Name = "BtnAddContactOrg";
            this.BtnAddContactOrg.Text = "Новый";
            this.BtnAddContactOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnAddContactOrg.Click += new System.EventHandler(this.AddContactOrg);
            this.BtnEditContactOrg.Name = "BtnEditContactOrg";
            this.BtnEditContactOrg.Text = "Изменить";
            this.BtnEditContactOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnEditContactOrg.Click += new System.EventHandler(this.EditContactOrg);
            this.BtnDelContactOrg.Name = "BtnDelContactOrg";
            this.BtnDelContactOrg.Text = "Удалить";
            this.BtnDelContactOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnDelContactOrg.Click += new System.EventHandler(this.DelContactOrg);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "Сортировать";
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Click += new System.EventHandler(this.BtnSortContactOrg_Click);
            this.PrintExcelContactOrg.Name = "PrintExcelContactOrg";
            this.PrintExcelContactOrg.Text = "Печать";
            this.PrintExcelContactOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PrintExcelContactOrg.Click += new System.EventHandler(this.PrintExcelContactOrg_Click);
            this.btnFilterContact.Name = "btnFilterContact";
            this.btnFilterContact.Text = "Фильтр";
            this.btnFilterContact.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFilterContact.Click += new System.EventHandler(this.FilterContact);
            this.btnGridContactDataVision.Name = "btnGridContactDataVision";
            this.btnGridContactDataVision.Text = "Колонки";
            this.btnGridContactDataVision.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGridContactDataVision.Click += new System.EventHandler(this.GridContactDataVision);
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.GridContact_Count_Label.Name = "GridContact_Count_Label";
            this.GridContact_Count_Label.Text = "Кол-во записей: 0";
            // 
            // MENU_CONTACT_Org
            // 
            this.MENU_CONTACT_Org.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripSeparator13,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14});
            this.MENU_CONTACT_Org.Name = "MENU_CONTACT_Org";
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Text = "Новый сотрудник";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.AddContactOrg);
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Text = "Редактировать";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.EditContactOrg);
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Text = "Удалить";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.DelContactOrg);
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Text = "Печать";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.PrintExcelContactOrg_Click);
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Text = "Фильтр";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.FilterContact);
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Text = "Видимость данных";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.GridContactDataVision);
            // 
            // TS_Contract_Org
            // 
            this.TS_Contract_Org.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnNewContractOrg,
            this.BtnEditContract_Org,
            this.btnDelContract});
            this.TS_Contract_Org.Name = "TS_Contract_Org";
            this.BtnNewContractOrg.Name = "BtnNewContractOrg";
            this.BtnNewContractOrg.Text = "Новый договор";
            this.BtnNewContractOrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnNewContractOrg.Click += new System.EventHandler(this.NewContractOrg);
            this.BtnEditContract_Org.Name = "BtnEditContract_Org";
            this.BtnEditContract_Org.Text = "Изменить";
            this.BtnEditContract_Org.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnEditContract_Org.Click += new System.EventHandler(this.Edit_Contract_Org);
            this.btnDelContract.Name = "btnDelContract";
            this.btnDelContract.Text = "Удалить";
            this.btnDelContract.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDelContract.Click += new System.EventHandler(this.DeleteContract);
            // 
            // TS_Grid_Device_Org
            // 
            this.TS_Grid_Device_Org.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddDevice,
            this.toolStripSeparator15,
            this.Grid_Device_Org_Count});
            this.TS_Grid_Device_Org.Name = "TS_Grid_Device_Org";
            this.btnAddDevice.Name = "btnAddDevice";
            this.btnAddDevice.Text = "Новое";
            this.btnAddDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddDevice.Click += new System.EventHandler(this.AddDevice);
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.Grid_Device_Org_Count.Name = "Grid_Device_Org_Count";
            this.Grid_Device_Org_Count.Text = "Кол-во записей: 0";
            // 
            // MENU_Device_org
            // 
            this.MENU_Device_org.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem16});
            this.MENU_Device_org.Name = "MENU_Device_org";
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Text = "Новое оборудование";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.AddDevice);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewCallCalend,
            this.BtnEditCall_Calend,
            this.btnDeleteCallCalend,
            this.toolStripSeparator8,
            this.btnRefreshCallCalend,
            this.btnPrintCalsCalend,
            this.btnFilter,
            this.btnCallsCalendDataVision,
            this.CallsCountLabel});
            this.toolStrip3.Name = "toolStrip3";
            this.btnNewCallCalend.Name = "btnNewCallCalend";
            this.btnNewCallCalend.Text = "Новый";
            this.btnNewCallCalend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNewCallCalend.Click += new System.EventHandler(this.NewCallCalend);
            this.BtnEditCall_Calend.Name = "BtnEditCall_Calend";
            this.BtnEditCall_Calend.Text = "Изменить";
            this.BtnEditCall_Calend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnEditCall_Calend.Click += new System.EventHandler(this.EditCallCalend);
            this.btnDeleteCallCalend.Name = "btnDeleteCallCalend";
            this.btnDeleteCallCalend.Text = "Удалить";
            this.btnDeleteCallCalend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteCallCalend.Click += new System.EventHandler(this.DeleteCallCalend);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.btnRefreshCallCalend.Name = "btnRefreshCallCalend";
            this.btnRefreshCallCalend.Text = "Обновить";
            this.btnRefreshCallCalend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRefreshCallCalend.Click += new System.EventHandler(this.RefreshCallsCalend);
            this.btnPrintCalsCalend.Name = "btnPrintCalsCalend";
            this.btnPrintCalsCalend.Text = "Печать";
            this.btnPrintCalsCalend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrintCalsCalend.Click += new System.EventHandler(this.PrintCallsCalend);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Text = "Фильтр";
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFilter.Click += new System.EventHandler(this.FilterCallsCalend);
            this.btnCallsCalendDataVision.Name = "btnCallsCalendDataVision";
            this.btnCallsCalendDataVision.Text = "Колонки";
            this.btnCallsCalendDataVision.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCallsCalendDataVision.Click += new System.EventHandler(this.btnCallsCalendDataVision_Click);
            this.CallsCountLabel.Name = "CallsCountLabel";
            this.CallsCountLabel.Text = "Кол-во записей: 0";
            // 
            // MENU_CALLs_Calend
            // 
            this.MENU_CALLs_Calend.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.редактироватьToolStripMenuItem,
            this.удалитьToolStripMenuItem,
            this.toolStripSeparator11,
            this.обновитьToolStripMenuItem,
            this.печатьToolStripMenuItem,
            this.фильтрToolStripMenuItem,
            this.видимостьДанныхToolStripMenuItem});
            this.MENU_CALLs_Calend.Name = "MENU_CALLs_Calend";
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Новый звонок";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.NewCallCalend);
            this.редактироватьToolStripMenuItem.Name = "редактироватьToolStripMenuItem";
            this.редактироватьToolStripMenuItem.Text = "Редактировать";
            this.редактироватьToolStripMenuItem.Click += new System.EventHandler(this.EditCallCalend);
            this.удалитьToolStripMenuItem.Name = "удалитьToolStripMenuItem";
            this.удалитьToolStripMenuItem.Text = "Удалить";
            this.удалитьToolStripMenuItem.Click += new System.EventHandler(this.DeleteCallCalend);
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.обновитьToolStripMenuItem.Name = "обновитьToolStripMenuItem";
            this.обновитьToolStripMenuItem.Text = "Обновить";
            this.обновитьToolStripMenuItem.Click += new System.EventHandler(this.RefreshCallsCalend);
            this.печатьToolStripMenuItem.Name = "печатьToolStripMenuItem";
            this.печатьToolStripMenuItem.Text = "Печать";
            this.печатьToolStripMenuItem.Click += new System.EventHandler(this.PrintCallsCalend);
            this.фильтрToolStripMenuItem.Name = "фильтрToolStripMenuItem";
            this.фильтрToolStripMenuItem.Text = "Фильтр";
            this.фильтрToolStripMenuItem.Click += new System.EventHandler(this.FilterCallsCalend);
            this.видимостьДанныхToolStripMenuItem.Name = "видимостьДанныхToolStripMenuItem";
            this.видимостьДанныхToolStripMenuItem.Text = "Видимость данных";
            this.видимостьДанныхToolStripMenuItem.Click += new System.EventHandler(this.btnCallsCalendDataVision_Click);
            // 
            // Grid_Calls_Org
            // 
            this.Grid_Calls_Org.AllowUserToAddRows = false;
            this.Grid_Calls_Org.AllowUserToDeleteRows = false;
            this.Grid_Calls_Org.AutoGenerateColumns = false;
            this.Grid_Calls_Org.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CALL_DATE,
            this.CALL_TIME,
            this.CONTACT,
            this.PROD_NAME,
            this.VERS,
            this.NOTE_CALL,
            this.IMPORTANCE_GC_ORG,
            this.PEOPLE_FIO_SH,
            this.CALL_SERV_TIME,
            this.ID_CONTACT,
            this.ID_PRODUCT,
            this.PEOPLE_ID,
            this.SERVICE_ID,
            this.ID_VERSION,
            this.ID_IMPORTANCE,
            this.ID_CALL});
            this.Grid_Calls_Org.DataSource = this.DS_CALL_ORG;
            this.Grid_Calls_Org.ContextMenuStrip = this.MENU_CALLs_Org;
            this.Grid_Calls_Org.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Calls_Org.MultiSelect = false;
            this.Grid_Calls_Org.Name = "Grid_Calls_Org";
            this.Grid_Calls_Org.ReadOnly = true;
            this.Grid_Calls_Org.RowHeadersVisible = false;
            this.Grid_Calls_Org.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid_Calls_Org.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_Calls_Org_CellMouseDoubleClick);
            this.Grid_Calls_Org.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Calls_Org_KeyDown);
            this.CALL_DATE.Name = "CALL_DATE";
            this.CALL_DATE.DataPropertyName = "CALL_DATE";
            this.CALL_DATE.HeaderText = "Дата";
            this.CALL_DATE.ReadOnly = true;
            this.CALL_DATE.DefaultCellStyle.Format = "d";
            this.CALL_TIME.Name = "CALL_TIME";
            this.CALL_TIME.DataPropertyName = "CALL_TIME";
            this.CALL_TIME.HeaderText = "Время";
            this.CALL_TIME.ReadOnly = true;
            this.CONTACT.Name = "CONTACT";
            this.CONTACT.DataPropertyName = "NAME_SH";
            this.CONTACT.HeaderText = "Сотрудник";
            this.CONTACT.ReadOnly = true;
            this.PROD_NAME.Name = "PROD_NAME";
            this.PROD_NAME.DataPropertyName = "PROD_NAME";
            this.PROD_NAME.HeaderText = "Проект";
            this.PROD_NAME.ReadOnly = true;
            this.VERS.Name = "VERS";
            this.VERS.DataPropertyName = "VERS";
            this.VERS.HeaderText = "Версия";
            this.VERS.ReadOnly = true;
            this.NOTE_CALL.Name = "NOTE_CALL";
            this.NOTE_CALL.DataPropertyName = "NOTE_CALL";
            this.NOTE_CALL.HeaderText = "Содержание";
            this.NOTE_CALL.ReadOnly = true;
            this.IMPORTANCE_GC_ORG.Name = "IMPORTANCE_GC_ORG";
            this.IMPORTANCE_GC_ORG.DataPropertyName = "IMPORTANCE";
            this.IMPORTANCE_GC_ORG.HeaderText = "Категория";
            this.IMPORTANCE_GC_ORG.ReadOnly = true;
            this.PEOPLE_FIO_SH.Name = "PEOPLE_FIO_SH";
            this.PEOPLE_FIO_SH.DataPropertyName = "PEOPLE_FIO_SH";
            this.PEOPLE_FIO_SH.HeaderText = "Принял";
            this.PEOPLE_FIO_SH.ReadOnly = true;
            this.CALL_SERV_TIME.Name = "CALL_SERV_TIME";
            this.CALL_SERV_TIME.DataPropertyName = "CALL_SERV_TIME";
            this.CALL_SERV_TIME.HeaderText = "Время работы, мин";
            this.CALL_SERV_TIME.ReadOnly = true;
            this.ID_CONTACT.Name = "ID_CONTACT";
            this.ID_CONTACT.DataPropertyName = "CONTACT_ID";
            this.ID_CONTACT.HeaderText = "ID_CONTACT";
            this.ID_CONTACT.ReadOnly = true;
            this.ID_CONTACT.Visible = false;
            this.ID_PRODUCT.Name = "ID_PRODUCT";
            this.ID_PRODUCT.DataPropertyName = "PRODUCT_ID";
            this.ID_PRODUCT.HeaderText = "ID_PRODUCT";
            this.ID_PRODUCT.ReadOnly = true;
            this.ID_PRODUCT.Visible = false;
            this.PEOPLE_ID.Name = "PEOPLE_ID";
            this.PEOPLE_ID.DataPropertyName = "PEOPLE_ID";
            this.PEOPLE_ID.HeaderText = "ID_PEOPLE";
            this.PEOPLE_ID.ReadOnly = true;
            this.PEOPLE_ID.Visible = false;
            this.SERVICE_ID.Name = "SERVICE_ID";
            this.SERVICE_ID.DataPropertyName = "SERVICE_ID";
            this.SERVICE_ID.HeaderText = "ID_SERVICE";
            this.SERVICE_ID.ReadOnly = true;
            this.SERVICE_ID.Visible = false;
            this.ID_VERSION.Name = "ID_VERSION";
            this.ID_VERSION.DataPropertyName = "VERS_ID";
            this.ID_VERSION.HeaderText = "ID_VERSION";
            this.ID_VERSION.ReadOnly = true;
            this.ID_VERSION.Visible = false;
            this.ID_IMPORTANCE.Name = "ID_IMPORTANCE";
            this.ID_IMPORTANCE.DataPropertyName = "ID_IMPORTANCE";
            this.ID_IMPORTANCE.HeaderText = "ID_IMPORTANCE";
            this.ID_IMPORTANCE.ReadOnly = true;
            this.ID_IMPORTANCE.Visible = false;
            this.ID_CALL.Name = "ID_CALL";
            this.ID_CALL.DataPropertyName = "ID_CALL";
            this.ID_CALL.HeaderText = "ID_CALL";
            this.ID_CALL.ReadOnly = true;
            this.ID_CALL.Visible = false;
            // 
            // Grid_Contact
            // 
            this.Grid_Contact.AllowUserToAddRows = false;
            this.Grid_Contact.AllowUserToDeleteRows = false;
            this.Grid_Contact.AutoGenerateColumns = false;
            this.Grid_Contact.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Fio,
            this.NAME_SH,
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
            this.ID,
            this.ID_VERS,
            this.ID_PROD,
            this.TNOW});
            this.Grid_Contact.DataSource = this.DS_Contact;
            this.Grid_Contact.ContextMenuStrip = this.MENU_CONTACT_Org;
            this.Grid_Contact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Contact.MultiSelect = false;
            this.Grid_Contact.Name = "Grid_Contact";
            this.Grid_Contact.ReadOnly = true;
            this.Grid_Contact.RowHeadersVisible = false;
            this.Grid_Contact.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid_Contact.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.Grid_Contact_RowPrePaint);
            this.Grid_Contact.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_Contact_CellMouseEnter);
            this.Grid_Contact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Contact_KeyDown);
            this.Grid_Contact.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_Contact_CellMouseDoubleClick);
            this.Fio.Name = "Fio";
            this.Fio.DataPropertyName = "NAME";
            this.Fio.HeaderText = "ФИО";
            this.Fio.ReadOnly = true;
            this.NAME_SH.Name = "NAME_SH";
            this.NAME_SH.DataPropertyName = "NAME_SH";
            this.NAME_SH.HeaderText = "Фамилия И.О.";
            this.NAME_SH.ReadOnly = true;
            this.OFFICE.Name = "OFFICE";
            this.OFFICE.DataPropertyName = "OFFICE";
            this.OFFICE.HeaderText = "Должность";
            this.OFFICE.ReadOnly = true;
            this.PASS.Name = "PASS";
            this.PASS.DataPropertyName = "PASS";
            this.PASS.HeaderText = "Пароль";
            this.PASS.ReadOnly = true;
            this.Login.Name = "Login";
            this.Login.DataPropertyName = "LOGIN";
            this.Login.HeaderText = "Логин";
            this.Login.ReadOnly = true;
            this.COMP.Name = "COMP";
            this.COMP.DataPropertyName = "COMP";
            this.COMP.HeaderText = "Компьютер";
            this.COMP.ReadOnly = true;
            this.PHONE_OFFICE.Name = "PHONE_OFFICE";
            this.PHONE_OFFICE.DataPropertyName = "PHONE_OFFICE";
            this.PHONE_OFFICE.HeaderText = "Рабочий телефон";
            this.PHONE_OFFICE.ReadOnly = true;
            this.NAME_PRODUCT.Name = "NAME_PRODUCT";
            this.NAME_PRODUCT.DataPropertyName = "NAME_PRODUCT";
            this.NAME_PRODUCT.HeaderText = "Проект";
            this.NAME_PRODUCT.ReadOnly = true;
            this.VERSION.Name = "VERSION";
            this.VERSION.DataPropertyName = "VERSION";
            this.VERSION.HeaderText = "Версия";
            this.VERSION.ReadOnly = true;
            this.PHONE_MOBILE.Name = "PHONE_MOBILE";
            this.PHONE_MOBILE.DataPropertyName = "PHONE_MOBILE";
            this.PHONE_MOBILE.HeaderText = "Мобильный телефон";
            this.PHONE_MOBILE.ReadOnly = true;
            this.PHONE_HOME.Name = "PHONE_HOME";
            this.PHONE_HOME.DataPropertyName = "PHONE_HOME";
            this.PHONE_HOME.HeaderText = "Домашний телефон";
            this.PHONE_HOME.ReadOnly = true;
            this.NOTE.Name = "NOTE";
            this.NOTE.DataPropertyName = "NOTE";
            this.NOTE.HeaderText = "Примечание";
            this.NOTE.ReadOnly = true;
            this.NOW_CONTACT.Name = "NOW_CONTACT";
            this.NOW_CONTACT.DataPropertyName = "NOW";
            this.NOW_CONTACT.HeaderText = "Работает";
            this.NOW_CONTACT.ReadOnly = true;
            this.ID.Name = "ID";
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID_VERS.Name = "ID_VERS";
            this.ID_VERS.DataPropertyName = "ID_VERS";
            this.ID_VERS.HeaderText = "ID_VERS";
            this.ID_VERS.ReadOnly = true;
            this.ID_VERS.Visible = false;
            this.ID_PROD.Name = "ID_PROD";
            this.ID_PROD.DataPropertyName = "ID_PROD";
            this.ID_PROD.HeaderText = "ID_PROD";
            this.ID_PROD.ReadOnly = true;
            this.ID_PROD.Visible = false;
            this.TNOW.Name = "TNOW";
            this.TNOW.DataPropertyName = "TNOW";
            this.TNOW.HeaderText = "I_TNOW";
            this.TNOW.ReadOnly = true;
            this.TNOW.Visible = false;
            // 
            // Grid_Device_Org
            // 
            this.Grid_Device_Org.AllowUserToAddRows = false;
            this.Grid_Device_Org.AllowUserToDeleteRows = false;
            this.Grid_Device_Org.AutoGenerateColumns = false;
            this.Grid_Device_Org.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NAME_DEVICE,
            this.TYPE_DEVICE,
            this.SERIAL_NUMBER,
            this.INV_NUMBER,
            this.NAME_SH_DEVICE,
            this.NOTE_DEVICE,
            this.ID_CONTACT_DEVICE,
            this.ID_ORGANIZATION,
            this.ID_TYPE_DEVICE,
            this.DEVICE_ID,
            this.NOW_DEVICE});
            this.Grid_Device_Org.DataSource = this.DS_Device_Org;
            this.Grid_Device_Org.ContextMenuStrip = this.MENU_Device_org;
            this.Grid_Device_Org.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Device_Org.MultiSelect = false;
            this.Grid_Device_Org.Name = "Grid_Device_Org";
            this.Grid_Device_Org.ReadOnly = true;
            this.Grid_Device_Org.RowHeadersVisible = false;
            this.Grid_Device_Org.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.NAME_DEVICE.Name = "NAME_DEVICE";
            this.NAME_DEVICE.DataPropertyName = "NAME_DEVICE";
            this.NAME_DEVICE.HeaderText = "Наименование";
            this.NAME_DEVICE.ReadOnly = true;
            this.TYPE_DEVICE.Name = "TYPE_DEVICE";
            this.TYPE_DEVICE.DataPropertyName = "TYPE_DEVICE";
            this.TYPE_DEVICE.HeaderText = "Вид оборудования";
            this.TYPE_DEVICE.ReadOnly = true;
            this.SERIAL_NUMBER.Name = "SERIAL_NUMBER";
            this.SERIAL_NUMBER.DataPropertyName = "SERIAL_NUMBER";
            this.SERIAL_NUMBER.HeaderText = "Серийный номер";
            this.SERIAL_NUMBER.ReadOnly = true;
            this.INV_NUMBER.Name = "INV_NUMBER";
            this.INV_NUMBER.DataPropertyName = "INV_NUMBER";
            this.INV_NUMBER.HeaderText = "Инвентарный номер";
            this.INV_NUMBER.ReadOnly = true;
            this.NAME_SH_DEVICE.Name = "NAME_SH_DEVICE";
            this.NAME_SH_DEVICE.DataPropertyName = "NAME_SH";
            this.NAME_SH_DEVICE.HeaderText = "Сотрудник";
            this.NAME_SH_DEVICE.ReadOnly = true;
            this.NOTE_DEVICE.Name = "NOTE_DEVICE";
            this.NOTE_DEVICE.DataPropertyName = "NOTE_DEVICE";
            this.NOTE_DEVICE.HeaderText = "Примечание";
            this.NOTE_DEVICE.ReadOnly = true;
            this.ID_CONTACT_DEVICE.Name = "ID_CONTACT_DEVICE";
            this.ID_CONTACT_DEVICE.DataPropertyName = "ID_CONTACT_DEVICE";
            this.ID_CONTACT_DEVICE.HeaderText = "ID_CONTACT_DEVICE";
            this.ID_CONTACT_DEVICE.ReadOnly = true;
            this.ID_CONTACT_DEVICE.Visible = false;
            this.ID_ORGANIZATION.Name = "ID_ORGANIZATION";
            this.ID_ORGANIZATION.DataPropertyName = "ID_ORGANIZATION";
            this.ID_ORGANIZATION.HeaderText = "ID_ORGANIZATION";
            this.ID_ORGANIZATION.ReadOnly = true;
            this.ID_ORGANIZATION.Visible = false;
            this.ID_TYPE_DEVICE.Name = "ID_TYPE_DEVICE";
            this.ID_TYPE_DEVICE.DataPropertyName = "ID_TYPE_DEVICE";
            this.ID_TYPE_DEVICE.HeaderText = "ID_TYPE_DEVICE";
            this.ID_TYPE_DEVICE.ReadOnly = true;
            this.ID_TYPE_DEVICE.Visible = false;
            this.DEVICE_ID.Name = "DEVICE_ID";
            this.DEVICE_ID.DataPropertyName = "ID_DEVICE";
            this.DEVICE_ID.HeaderText = "DEVICE_ID";
            this.DEVICE_ID.ReadOnly = true;
            this.DEVICE_ID.Visible = false;
            this.NOW_DEVICE.Name = "NOW_DEVICE";
            this.NOW_DEVICE.DataPropertyName = "NOW_DEVICE";
            this.NOW_DEVICE.HeaderText = "I_NOW";
            this.NOW_DEVICE.ReadOnly = true;
            this.NOW_DEVICE.Visible = false;
            // 
            // GridCalls
            // 
            this.GridCalls.AllowUserToAddRows = false;
            this.GridCalls.AllowUserToDeleteRows = false;
            this.GridCalls.AutoGenerateColumns = false;
            this.GridCalls.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CALL_DATE_GC,
            this.CALL_TIME_GC,
            this.ORG_NAME_GC,
            this.NAME_SH_GC,
            this.PROD_NAME_GC,
            this.VERS_GC,
            this.SERVICE_GC,
            this.CALL_SERV_TIME_GC,
            this.PEOPLE_FIO_SH_GC,
            this.NOTE_CALL_GC,
            this.IMPORTANCE_GC,
            this.ID_CALL_GC,
            this.ID_ORG_GC,
            this.ID_VERSION_GC,
            this.PEOPLE_ID_GC,
            this.SERVICE_ID_GC,
            this.ID_PRODUCT_GC,
            this.ID_CONTACT_GC,
            this.ID_IMPORTANCE_GC});
            this.GridCalls.DataSource = this.DS_CALLs_Calend;
            this.GridCalls.ContextMenuStrip = this.MENU_CALLs_Calend;
            this.GridCalls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridCalls.MultiSelect = false;
            this.GridCalls.Name = "GridCalls";
            this.GridCalls.ReadOnly = true;
            this.GridCalls.RowHeadersVisible = false;
            this.GridCalls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridCalls.SelectionChanged += new System.EventHandler(this.GridCalls_SelectionChanged);
            this.GridCalls.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridCalls_CellMouseDoubleClick);
            this.GridCalls.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridCalls_KeyDown);
            this.CALL_DATE_GC.Name = "CALL_DATE_GC";
            this.CALL_DATE_GC.DataPropertyName = "CALL_DATE_GC";
            this.CALL_DATE_GC.HeaderText = "Дата";
            this.CALL_DATE_GC.ReadOnly = true;
            this.CALL_DATE_GC.DefaultCellStyle.Format = "d";
            this.CALL_TIME_GC.Name = "CALL_TIME_GC";
            this.CALL_TIME_GC.DataPropertyName = "CALL_TIME";
            this.CALL_TIME_GC.HeaderText = "Время";
            this.CALL_TIME_GC.ReadOnly = true;
            this.ORG_NAME_GC.Name = "ORG_NAME_GC";
            this.ORG_NAME_GC.DataPropertyName = "ORG_NAME";
            this.ORG_NAME_GC.HeaderText = "Организация";
            this.ORG_NAME_GC.ReadOnly = true;
            this.NAME_SH_GC.Name = "NAME_SH_GC";
            this.NAME_SH_GC.DataPropertyName = "NAME_SH";
            this.NAME_SH_GC.HeaderText = "Сотрудник";
            this.NAME_SH_GC.ReadOnly = true;
            this.PROD_NAME_GC.Name = "PROD_NAME_GC";
            this.PROD_NAME_GC.DataPropertyName = "PROD_NAME";
            this.PROD_NAME_GC.HeaderText = "Проект";
            this.PROD_NAME_GC.ReadOnly = true;
            this.VERS_GC.Name = "VERS_GC";
            this.VERS_GC.DataPropertyName = "VERS";
            this.VERS_GC.HeaderText = "Версия";
            this.VERS_GC.ReadOnly = true;
            this.SERVICE_GC.Name = "SERVICE_GC";
            this.SERVICE_GC.DataPropertyName = "SERVICE";
            this.SERVICE_GC.HeaderText = "Вид работ";
            this.SERVICE_GC.ReadOnly = true;
            this.CALL_SERV_TIME_GC.Name = "CALL_SERV_TIME_GC";
            this.CALL_SERV_TIME_GC.DataPropertyName = "CALL_SERV_TIME";
            this.CALL_SERV_TIME_GC.HeaderText = "Время работы, мин";
            this.CALL_SERV_TIME_GC.ReadOnly = true;
            this.PEOPLE_FIO_SH_GC.Name = "PEOPLE_FIO_SH_GC";
            this.PEOPLE_FIO_SH_GC.DataPropertyName = "PEOPLE_FIO_SH";
            this.PEOPLE_FIO_SH_GC.HeaderText = "Принял";
            this.PEOPLE_FIO_SH_GC.ReadOnly = true;
            this.NOTE_CALL_GC.Name = "NOTE_CALL_GC";
            this.NOTE_CALL_GC.DataPropertyName = "NOTE_CALL";
            this.NOTE_CALL_GC.HeaderText = "Содержание";
            this.NOTE_CALL_GC.ReadOnly = true;
            this.IMPORTANCE_GC.Name = "IMPORTANCE_GC";
            this.IMPORTANCE_GC.DataPropertyName = "IMPORTANCE";
            this.IMPORTANCE_GC.HeaderText = "Категория";
            this.IMPORTANCE_GC.ReadOnly = true;
            this.ID_CALL_GC.Name = "ID_CALL_GC";
            this.ID_CALL_GC.DataPropertyName = "ID_CALL";
            this.ID_CALL_GC.HeaderText = "ID_CALL_GC";
            this.ID_CALL_GC.ReadOnly = true;
            this.ID_CALL_GC.Visible = false;
            this.ID_ORG_GC.Name = "ID_ORG_GC";
            this.ID_ORG_GC.DataPropertyName = "ORG_ID";
            this.ID_ORG_GC.HeaderText = "ID_ORG_GC";
            this.ID_ORG_GC.ReadOnly = true;
            this.ID_ORG_GC.Visible = false;
            this.ID_VERSION_GC.Name = "ID_VERSION_GC";
            this.ID_VERSION_GC.DataPropertyName = "VERS_ID";
            this.ID_VERSION_GC.HeaderText = "ID_VERSION_GC";
            this.ID_VERSION_GC.ReadOnly = true;
            this.ID_VERSION_GC.Visible = false;
            this.PEOPLE_ID_GC.Name = "PEOPLE_ID_GC";
            this.PEOPLE_ID_GC.DataPropertyName = "PEOPLE_ID";
            this.PEOPLE_ID_GC.HeaderText = "ID_PEOPLE_GC";
            this.PEOPLE_ID_GC.ReadOnly = true;
            this.PEOPLE_ID_GC.Visible = false;
            this.SERVICE_ID_GC.Name = "SERVICE_ID_GC";
            this.SERVICE_ID_GC.DataPropertyName = "SERVICE_ID";
            this.SERVICE_ID_GC.HeaderText = "ID_SERVICE_GC";
            this.SERVICE_ID_GC.ReadOnly = true;
            this.SERVICE_ID_GC.Visible = false;
            this.ID_PRODUCT_GC.Name = "ID_PRODUCT_GC";
            this.ID_PRODUCT_GC.DataPropertyName = "PRODUCT_ID";
            this.ID_PRODUCT_GC.HeaderText = "ID_PRODUCT_GC";
            this.ID_PRODUCT_GC.ReadOnly = true;
            this.ID_PRODUCT_GC.Visible = false;
            this.ID_CONTACT_GC.Name = "ID_CONTACT_GC";
            this.ID_CONTACT_GC.DataPropertyName = "CONTACT_ID";
            this.ID_CONTACT_GC.HeaderText = "ID_CONTACT_GC";
            this.ID_CONTACT_GC.ReadOnly = true;
            this.ID_CONTACT_GC.Visible = false;
            this.ID_IMPORTANCE_GC.Name = "ID_IMPORTANCE_GC";
            this.ID_IMPORTANCE_GC.DataPropertyName = "ID_IMPORTANCE";
            this.ID_IMPORTANCE_GC.HeaderText = "ID_IMPORTANCE_GC";
            this.ID_IMPORTANCE_GC.ReadOnly = true;
            this.ID_IMPORTANCE_GC.Visible = false;
            // 
            // DG_Contract_Property
            // 
            this.DG_Contract_Property.AllowUserToAddRows = false;
            this.DG_Contract_Property.AllowUserToDeleteRows = false;
            this.DG_Contract_Property.AutoGenerateColumns = false;
            this.DG_Contract_Property.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GRID_PROPERTY,
            this.GRID_VALUE});
            this.DG_Contract_Property.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DG_Contract_Property.MultiSelect = false;
            this.DG_Contract_Property.Name = "DG_Contract_Property";
            this.DG_Contract_Property.ReadOnly = true;
            this.DG_Contract_Property.RowHeadersVisible = false;
            this.DG_Contract_Property.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DG_Contract_Property.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_PROPERTY.Name = "GRID_PROPERTY";
            this.GRID_PROPERTY.HeaderText = "Свойство";
            this.GRID_PROPERTY.ReadOnly = true;
            this.GRID_VALUE.Name = "GRID_VALUE";
            this.GRID_VALUE.HeaderText = "Значение";
            this.GRID_VALUE.ReadOnly = true;
            // 
            // DG_CAlls_Property
            // 
            this.DG_CAlls_Property.AllowUserToAddRows = false;
            this.DG_CAlls_Property.AllowUserToDeleteRows = false;
            this.DG_CAlls_Property.AutoGenerateColumns = false;
            this.DG_CAlls_Property.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn5});
            this.DG_CAlls_Property.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DG_CAlls_Property.MultiSelect = false;
            this.DG_CAlls_Property.Name = "DG_CAlls_Property";
            this.DG_CAlls_Property.ReadOnly = true;
            this.DG_CAlls_Property.RowHeadersVisible = false;
            this.DG_CAlls_Property.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DG_CAlls_Property.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DG_CAlls_Property.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DG_CAlls_Property_CellContentClick);
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.HeaderText = "Свойство";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.HeaderText = "Значение";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // imglistTreeOrg: 0 папка, 1 организация, 2 недействующая, 3 выбранная организация
            // 
            this.imglistTreeOrg.ImageSize = new System.Drawing.Size(16, 16);
            this.imglistTreeOrg.Images.AddRange(new System.Drawing.Image[] {
            new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16)});
            // 
            // imgListContract_Org: 0 договор, 1 документ, 2 папка, 3 услуга, 4 год
            // 
            this.imgListContract_Org.ImageSize = new System.Drawing.Size(16, 16);
            this.imgListContract_Org.Images.AddRange(new System.Drawing.Image[] {
            new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16)});
            // 
            // imglistTreeCalendar: 0 выбранный, 1 год/месяц
            // 
            this.imglistTreeCalendar.ImageSize = new System.Drawing.Size(16, 16);
            this.imglistTreeCalendar.Images.AddRange(new System.Drawing.Image[] {
            new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16)});
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabCalls);
            this.tabControl1.Controls.Add(this.tabOrgs);
            this.tabControl1.Controls.Add(this.tabMissions);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1000, 650);
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabCalls
            // 
            this.tabCalls.Controls.Add(this.splitContainerCalls);
            this.tabCalls.Name = "tabCalls";
            this.tabCalls.Size = new System.Drawing.Size(992, 624);
            this.tabCalls.Text = "Календарь звонков";
            this.tabCalls.UseVisualStyleBackColor = true;
            // 
            // splitContainerCalls
            // 
            this.splitContainerCalls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerCalls.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerCalls.Name = "splitContainerCalls";
            this.splitContainerCalls.Panel1.Controls.Add(this.TreeCalendar);
            this.splitContainerCalls.Panel2.Controls.Add(this.splitContainerGridCalls);
            this.splitContainerCalls.Size = new System.Drawing.Size(992, 624);
            this.splitContainerCalls.SplitterDistance = 200;
            // 
            // TreeCalendar
            // 
            this.TreeCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeCalendar.HideSelection = false;
            this.TreeCalendar.ImageList = this.imglistTreeCalendar;
            this.TreeCalendar.Name = "TreeCalendar";
            this.TreeCalendar.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeCalendar_AfterSelect);
            // 
            // splitContainerGridCalls
            // 
            this.splitContainerGridCalls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerGridCalls.Name = "splitContainerGridCalls";
            this.splitContainerGridCalls.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerGridCalls.Panel1.Controls.Add(this.GridCalls);
            this.splitContainerGridCalls.Panel1.Controls.Add(this.toolStrip3);
            this.splitContainerGridCalls.Panel2.Controls.Add(this.DG_CAlls_Property);
            this.splitContainerGridCalls.Size = new System.Drawing.Size(788, 624);
            this.splitContainerGridCalls.SplitterDistance = 400;
            // 
            // tabOrgs
            // 
            this.tabOrgs.Controls.Add(this.splitContainer_Org);
            this.tabOrgs.Name = "tabOrgs";
            this.tabOrgs.Size = new System.Drawing.Size(992, 624);
            this.tabOrgs.Text = "Организации";
            this.tabOrgs.UseVisualStyleBackColor = true;
            // 
            // splitContainer_Org
            // 
            this.splitContainer_Org.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Org.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Org.Name = "splitContainer_Org";
            this.splitContainer_Org.Panel1.Controls.Add(this.TreeOrgList);
            this.splitContainer_Org.Panel1.Controls.Add(this.panel2);
            this.splitContainer_Org.Panel1.Controls.Add(this.toolStrip2);
            this.splitContainer_Org.Panel2.Controls.Add(this.PanelInfoORG);
            this.splitContainer_Org.Panel2.Controls.Add(this.splitContainerORG_HORIZONTAL);
            this.splitContainer_Org.Size = new System.Drawing.Size(992, 624);
            this.splitContainer_Org.SplitterDistance = 300;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.comboBoxOrg_Find);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.comboBoxContact_org_Find);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 58);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 8);
            this.label4.Name = "label4";
            this.label4.Text = "Организация";
            // 
            // comboBoxOrg_Find
            // 
            this.comboBoxOrg_Find.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxOrg_Find.DataSource = this.DS_ComBox_Org;
            this.comboBoxOrg_Find.Location = new System.Drawing.Point(85, 5);
            this.comboBoxOrg_Find.Name = "comboBoxOrg_Find";
            this.comboBoxOrg_Find.Size = new System.Drawing.Size(210, 21);
            this.comboBoxOrg_Find.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBoxOrg_Find_KeyUp);
            this.comboBoxOrg_Find.SelectionChangeCommitted += new System.EventHandler(this.comboBoxOrg_Find_SelectionChangeCommitted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 35);
            this.label5.Name = "label5";
            this.label5.Text = "Сотрудник";
            // 
            // comboBoxContact_org_Find
            // 
            this.comboBoxContact_org_Find.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxContact_org_Find.DataSource = this.DS_ComBox_Cont;
            this.comboBoxContact_org_Find.Location = new System.Drawing.Point(85, 32);
            this.comboBoxContact_org_Find.Name = "comboBoxContact_org_Find";
            this.comboBoxContact_org_Find.Size = new System.Drawing.Size(210, 21);
            this.comboBoxContact_org_Find.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBoxContact_org_Find_KeyUp);
            this.comboBoxContact_org_Find.SelectionChangeCommitted += new System.EventHandler(this.comboBoxContact_org_Find_SelectionChangeCommitted);
            // 
            // TreeOrgList
            // 
            this.TreeOrgList.AllowDrop = true;
            this.TreeOrgList.ContextMenuStrip = this.MN_Org_Tree;
            this.TreeOrgList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeOrgList.HideSelection = false;
            this.TreeOrgList.ImageList = this.imglistTreeOrg;
            this.TreeOrgList.Name = "TreeOrgList";
            this.TreeOrgList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeOrgList_AfterSelect);
            this.TreeOrgList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeOrgList_KeyDown);
            this.TreeOrgList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView_ItemDrag);
            this.TreeOrgList.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView_DragEnter);
            this.TreeOrgList.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
            // 
            // PanelInfoORG: видна, пока не выбрана организация
            // 
            this.PanelInfoORG.Controls.Add(this.label1);
            this.PanelInfoORG.Controls.Add(this.LabelCurrentUser);
            this.PanelInfoORG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelInfoORG.Name = "PanelInfoORG";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Текущий пользователь:";
            // 
            // LabelCurrentUser
            // 
            this.LabelCurrentUser.AutoSize = true;
            this.LabelCurrentUser.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.LabelCurrentUser.Location = new System.Drawing.Point(160, 20);
            this.LabelCurrentUser.Name = "LabelCurrentUser";
            // 
            // splitContainerORG_HORIZONTAL
            // 
            this.splitContainerORG_HORIZONTAL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerORG_HORIZONTAL.Name = "splitContainerORG_HORIZONTAL";
            this.splitContainerORG_HORIZONTAL.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerORG_HORIZONTAL.Panel1.Controls.Add(this.Grid_Contact);
            this.splitContainerORG_HORIZONTAL.Panel1.Controls.Add(this.TS_Contact_org);
            this.splitContainerORG_HORIZONTAL.Panel1.Controls.Add(this.LabelOrgName);
            this.splitContainerORG_HORIZONTAL.Panel2.Controls.Add(this.tabCntrlCaP);
            this.splitContainerORG_HORIZONTAL.Size = new System.Drawing.Size(688, 624);
            this.splitContainerORG_HORIZONTAL.SplitterDistance = 250;
            // 
            // LabelOrgName
            // 
            this.LabelOrgName.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelOrgName.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.LabelOrgName.Name = "LabelOrgName";
            this.LabelOrgName.Size = new System.Drawing.Size(600, 20);
            this.LabelOrgName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabCntrlCaP
            // 
            this.tabCntrlCaP.Controls.Add(this.tabCallsOrg);
            this.tabCntrlCaP.Controls.Add(this.tabPropertiesOrg);
            this.tabCntrlCaP.Controls.Add(this.tabDogovorOrg);
            this.tabCntrlCaP.Controls.Add(this.TabDeviceOrg);
            this.tabCntrlCaP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCntrlCaP.Name = "tabCntrlCaP";
            this.tabCntrlCaP.Size = new System.Drawing.Size(688, 370);
            this.tabCntrlCaP.SelectedIndex = 0;
            // 
            // tabCallsOrg
            // 
            this.tabCallsOrg.Controls.Add(this.Grid_Calls_Org);
            this.tabCallsOrg.Controls.Add(this.toolStrip1);
            this.tabCallsOrg.Name = "tabCallsOrg";
            this.tabCallsOrg.Size = new System.Drawing.Size(680, 344);
            this.tabCallsOrg.Text = "Звонки";
            this.tabCallsOrg.UseVisualStyleBackColor = true;
            // 
            // tabPropertiesOrg
            // 
            this.tabPropertiesOrg.Controls.Add(this.OrgWebBrows);
            this.tabPropertiesOrg.Name = "tabPropertiesOrg";
            this.tabPropertiesOrg.Size = new System.Drawing.Size(680, 344);
            this.tabPropertiesOrg.Text = "Информация";
            this.tabPropertiesOrg.UseVisualStyleBackColor = true;
            // 
            // OrgWebBrows
            // 
            this.OrgWebBrows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrgWebBrows.Name = "OrgWebBrows";
            // 
            // tabDogovorOrg
            // 
            this.tabDogovorOrg.Controls.Add(this.splitContainerContractOrg);
            this.tabDogovorOrg.Name = "tabDogovorOrg";
            this.tabDogovorOrg.Size = new System.Drawing.Size(680, 344);
            this.tabDogovorOrg.Text = "Договоры";
            this.tabDogovorOrg.UseVisualStyleBackColor = true;
            // 
            // splitContainerContractOrg
            // 
            this.splitContainerContractOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerContractOrg.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerContractOrg.Name = "splitContainerContractOrg";
            this.splitContainerContractOrg.Panel1.Controls.Add(this.Contract_Org_Tree);
            this.splitContainerContractOrg.Panel1.Controls.Add(this.TS_Contract_Org);
            this.splitContainerContractOrg.Panel2.Controls.Add(this.DG_Contract_Property);
            this.splitContainerContractOrg.Size = new System.Drawing.Size(680, 344);
            this.splitContainerContractOrg.SplitterDistance = 300;
            // 
            // Contract_Org_Tree
            // 
            this.Contract_Org_Tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Contract_Org_Tree.HideSelection = false;
            this.Contract_Org_Tree.ImageList = this.imgListContract_Org;
            this.Contract_Org_Tree.Name = "Contract_Org_Tree";
            this.Contract_Org_Tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Contract_Org_Tree_AfterSelect);
            // 
            // TabDeviceOrg
            // 
            this.TabDeviceOrg.Controls.Add(this.Grid_Device_Org);
            this.TabDeviceOrg.Controls.Add(this.TS_Grid_Device_Org);
            this.TabDeviceOrg.Name = "TabDeviceOrg";
            this.TabDeviceOrg.Size = new System.Drawing.Size(680, 344);
            this.TabDeviceOrg.Text = "Оборудование";
            this.TabDeviceOrg.UseVisualStyleBackColor = true;
            // 
            // tabMissions
            // 
            this.tabMissions.Controls.Add(this.splitContainerMissions);
            this.tabMissions.Name = "tabMissions";
            this.tabMissions.Size = new System.Drawing.Size(992, 624);
            this.tabMissions.Text = "Напоминания";
            this.tabMissions.UseVisualStyleBackColor = true;
            // 
            // splitContainerMissions
            // 
            this.splitContainerMissions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMissions.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMissions.Name = "splitContainerMissions";
            this.splitContainerMissions.Panel1.Controls.Add(this.TypeMissions_Tree);
            this.splitContainerMissions.Panel1.Controls.Add(this.RemindTreeVision);
            this.splitContainerMissions.Panel2.Controls.Add(this.GridRemind);
            this.splitContainerMissions.Size = new System.Drawing.Size(992, 624);
            this.splitContainerMissions.SplitterDistance = 200;
            // 
            // TypeMissions_Tree
            // 
            this.TypeMissions_Tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TypeMissions_Tree.Name = "TypeMissions_Tree";
            this.TypeMissions_Tree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("Напоминания")});
            // 
            // RemindTreeVision
            // 
            this.RemindTreeVision.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.RemindTreeVision.Name = "RemindTreeVision";
            this.RemindTreeVision.Size = new System.Drawing.Size(200, 120);
            // 
            // GridRemind
            // 
            this.GridRemind.AllowUserToAddRows = false;
            this.GridRemind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRemind.Name = "GridRemind";
            this.GridRemind.ReadOnly = true;
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.tabControl1);
            this.Name = "MainForm";
            this.Text = "Организации";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Calls_Org)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Contact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Device_Org)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCalls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DG_Contract_Property)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DG_CAlls_Property)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRemind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CALL_ORG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Contact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Device_Org)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CALLs_Calend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ComBox_Org)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ComBox_Cont)).EndInit();
            this.TabDeviceOrg.ResumeLayout(false);
            this.tabDogovorOrg.ResumeLayout(false);
            this.tabPropertiesOrg.ResumeLayout(false);
            this.tabCallsOrg.ResumeLayout(false);
            this.tabCntrlCaP.ResumeLayout(false);
            this.PanelInfoORG.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainerMissions.Panel2.ResumeLayout(false);
            this.splitContainerMissions.Panel1.ResumeLayout(false);
            this.splitContainerMissions.ResumeLayout(false);
            this.splitContainerContractOrg.Panel2.ResumeLayout(false);
            this.splitContainerContractOrg.Panel1.ResumeLayout(false);
            this.splitContainerContractOrg.ResumeLayout(false);
            this.splitContainerORG_HORIZONTAL.Panel2.ResumeLayout(false);
            this.splitContainerORG_HORIZONTAL.Panel1.ResumeLayout(false);
            this.splitContainerORG_HORIZONTAL.ResumeLayout(false);
            this.splitContainer_Org.Panel2.ResumeLayout(false);
            this.splitContainer_Org.Panel1.ResumeLayout(false);
            this.splitContainer_Org.ResumeLayout(false);
            this.splitContainerGridCalls.Panel2.ResumeLayout(false);
            this.splitContainerGridCalls.Panel1.ResumeLayout(false);
            this.splitContainerGridCalls.ResumeLayout(false);
            this.splitContainerCalls.Panel2.ResumeLayout(false);
            this.splitContainerCalls.Panel1.ResumeLayout(false);
            this.splitContainerCalls.ResumeLayout(false);
            this.tabMissions.ResumeLayout(false);
            this.tabOrgs.ResumeLayout(false);
            this.tabCalls.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
