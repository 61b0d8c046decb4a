/*
 * Main window: it opens one shared OLE DB connection from a .udl file beside the executable, and
 * keeps public commands, readers and filter components for other code to use. On load it restores
 * saved column visibility, removes tabs by position and access code, then builds the organization,
 * calendar and reminder trees. MainForm_Load calls Global_Connect before any of the tree-building
 * calls. ACCESS_COD_CURRENT is read only during load, so it must hold its value before the form is
 * first shown. The FindNode and GetNodeByName pairs look up tree nodes by displayed text or by
 * key.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Data.OleDb;
using System.IO;
using System.Resources;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.Util;
using NPOI.SS.Util;

namespace Phone
{
    /// <summary>
    /// Главная форма
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// подключение к БД - глобальная переменная
        /// </summary>
        public OleDbConnection global_connect;
        /// <summary>
        /// показывает состояние (открыта или закрыта)
        /// </summary>
        public ConnectionState conn_state;

        #region READERS and COMMANDS

        /// <summary>
        /// команда на открытие всех папок-организаций(для TreeView)
        /// </summary>
        public OleDbCommand Com_TREE_ORG;
        /// <summary>
        /// ридер всех организаций
        /// </summary>
        public OleDbDataReader TREE_ORG_Reader;

        /// <summary>
        /// ридер всех контактов организации
        /// </summary>
        public OleDbDataReader Contact_reader;

        /// <summary>
        /// ридер обращений организации
        /// </summary>
        public OleDbDataReader CALL_ORG_reader;
        /// <summary>
        /// команда добавления обращения для организации
        /// </summary>
        public OleDbCommand Cmd_CALL_ORG;

        /// <summary>
        /// комманда для заполнения ComboBoxов
        /// </summary>
        public OleDbCommand Cmd_ComBox_Org;
        /// <summary>
        /// ридер для ComboBoxов
        /// </summary>
        public OleDbDataReader ComBox_ORg_reader;

        /// <summary>
        /// команда на добавление нового контакта
        /// </summary>
        public OleDbCommand Cmd_Contact;

        /// <summary>
        /// команда на добавление устройства
        /// </summary>
        public OleDbCommand Cmd_Device_ORG;

        /// <summary>
        /// ридер с информацией о организации
        /// </summary>
        public OleDbDataReader ORG_INFO_reader;
        /// <summary>
        /// команда для получения информации об организации
        /// </summary>
        public OleDbCommand Cmd_ORG_INFO;
        #endregion

        /// <summary>
        /// отображать все организации или только активные
        /// </summary>
        public bool show_all_org;
        public bool show_active_org;
        public bool show_service_org;
        public bool show_filter_call_calend;
        public bool show_filter_call_org;
       
        /// <summary>
        /// компонент - фильтр звонков в календаре
        /// </summary>
        public Filter_Calls_Calend filter_calls_calend = new Filter_Calls_Calend();
        /// <summary>
        /// компонент фильтр звонков организации
        /// </summary>
        public Filter_Calls_Org filter_calls_org = new Filter_Calls_Org();
        /// <summary>
        /// компонент фильтр контактов
        /// </summary>
        public Filter_Contact filter_contact = new Filter_Contact();

        /// <summary>
        /// идентификатор текущего пользователя
        /// </summary>
        public int ID_PEOPLE_CURRENT;
        /// <summary>
        /// код доступа текущего пользователя
        /// </summary>
        public int ACCESS_COD_CURRENT;
        /// <summary>
        /// тэги пользователя
        /// </summary>
        public string AUTH_TAGS_CURRENT;

        /// <summary>
        /// цвет лампочки поиска напоминаний
        /// </summary>
        public int LAMP_STATUS;

        public string RemindOwner_SQL;
        public string RemindVision_SQL;
        private TabControl tabControl1;
        private TabPage tabCalls;
        private TabPage tabOrgs;
        private SplitContainer splitContainer_Org;
        private TabControl tabCntrlCaP;
        private TabPage tabCallsOrg;
        private DataGridView Grid_Calls_Org;
        private TabPage tabDogovorOrg;
        private TabPage tabPropertiesOrg;
        private WebBrowser OrgWebBrows;
        private Label LabelOrgName;
        private GroupBox groupBox1;
        private Panel panel2;
        private ComboBox comboBoxContact_org_Find;
        private Label label4;
        private ComboBox comboBoxOrg_Find;
        private Label label5;
        private Label label6;
        private ToolStrip toolStrip2;
        private ToolStripButton BtnShowAllOrg;
        private ToolStripButton BtnShowActiveOrg;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton BtnAddNewFolderOrg;
        private BindingSource DS_CALL_ORG;
        private BindingSource DS_Contact;
        private ImageList imglistTreeOrg;
        private BindingSource DS_ComBox_Org;
        private ToolStripButton BtnDeleteOrg;
        private ToolStripButton BtnEditOrg;
        private ToolStripButton BtnNewOrg;
        public TreeView TreeOrgList;
        private ToolStripButton BtnRefreshOrg;
        private ToolStripButton BtnOrgLeft;
        private ToolStrip toolStrip1;
        private ToolStripButton BtnNewCall;
        private ToolStripButton BtnRefreshCallsOrg;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton BtnNEW_CALL_ORG;
        private ContextMenuStrip MN_Org_Tree;
        private ToolStripMenuItem MNI_SHOW_All;
        private ToolStripMenuItem MNI_Show_Active;
        private ToolStripMenuItem MNI_Refresh;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem MNI_NEW_FOLDER;
        private ToolStripMenuItem MNIDeleteOrg;
        private ToolStripMenuItem MNI_Edit_ORg;
        private ToolStripMenuItem MNI_New_ORG;
        private ToolStripMenuItem MNI_MOVE_ORG_UP;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem MNI_NEW_CALL_ORG;
        private ToolStripButton BtnEditCallOrg;
        private ToolStripButton BtnDelCallOrg;
        private ToolStripSeparator toolStripSeparator5;
        private SplitContainer splitContainerORG_HORIZONTAL;
        private Panel PanelInfoORG;
        private Label label1;
        private Label label3;
        private Label label2;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Label label8;
        private PictureBox pictureBox3;
        private Label label10;
        private PictureBox pictureBox5;
        public Label LabelCurrentUser;
        private Label label13;
        private PictureBox pictureBox6;
        private ToolStrip TS_Contact_org;
        private ToolStripButton BtnAddContactOrg;
        private ToolStripButton BtnEditContactOrg;
        private ToolStripButton BtnDelContactOrg;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton2;
        private BindingSource DS_ComBox_Cont;
        private TreeView Contract_Org_Tree;
        private ImageList imgListContract_Org;
        private SplitContainer splitContainerContractOrg;
        private ToolStrip TS_Contract_Org;
        private ToolStripButton BtnEditContract_Org;
        private ToolStripButton btnDelContract;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton5;
        private DataGridView DG_Contract_Property;
        private DataGridViewTextBoxColumn GRID_PROPERTY;
        private DataGridViewTextBoxColumn GRID_VALUE;
        private ToolStripButton BtnNewContractOrg;
        private SplitContainer splitContainerCalls;
        private SplitContainer splitContainerGridCalls;
        private TreeView TreeCalendar;
        private ToolStrip toolStrip3;
        private ToolStripButton btnNewCallCalend;
        private ToolStripButton BtnEditCall_Calend;
        private ToolStripButton btnDeleteCallCalend;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton btnRefreshCallCalend;
        private DataGridView GridCalls;
        private DataGridView DG_CAlls_Property;
        private ImageList imglistTreeCalendar;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        public BindingSource DS_CALLs_Calend;
        private DataGridViewTextBoxColumn PRODUCT_ID_GC;
        private ToolStripButton PrintExcelContactOrg;
        private ToolStripButton btnPrintCalsCalend;
        private ToolStripButton btnFilter;
        private ToolStripButton btnCallsCalendDataVision;
        private DataGridViewTextBoxColumn CALL_SERV_TIME_GC;
        private DataGridViewTextBoxColumn CALL_DATE_GC;
        private DataGridViewTextBoxColumn CALL_TIME_GC;
        private DataGridViewTextBoxColumn NAME_SH_GC;
        private DataGridViewTextBoxColumn PROD_NAME_GC;
        private DataGridViewTextBoxColumn VERS_GC;
        private DataGridViewTextBoxColumn ORG_NAME_GC;
        private DataGridViewTextBoxColumn SERVICE_GC;
        private DataGridViewTextBoxColumn PEOPLE_FIO_SH_GC;
        private DataGridViewTextBoxColumn NOTE_CALL_GC;
        private DataGridViewTextBoxColumn IMPORTANCE_GC;
        private DataGridViewTextBoxColumn ID_CALL_GC;
        private DataGridViewTextBoxColumn ID_ORG_GC;
        private DataGridViewTextBoxColumn ID_VERSION_GC;
        private DataGridViewTextBoxColumn PEOPLE_ID_GC;
        private DataGridViewTextBoxColumn SERVICE_ID_GC;
        private DataGridViewTextBoxColumn ID_PRODUCT_GC;
        private DataGridViewTextBoxColumn ID_CONTACT_GC;
        private DataGridViewTextBoxColumn ID_IMPORTANCE_GC;
        private ToolStripButton btnPrintCallsOrg;
        private ToolStripButton btnFilterCallsOrg;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripLabel GridCallsOrg_Count_Label;
        private ToolStripButton btnGridCallsDataVision;
        private ToolStripButton btnFilterContact;
        private ToolStripButton btnGridContactDataVision;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripLabel GridContact_Count_Label;
        public DataGridView Grid_Contact;
        private ToolStripLabel CallsCountLabel;
        private ContextMenuStrip MENU_CALLs_Calend;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem редактироватьToolStripMenuItem;
        private ToolStripMenuItem удалитьToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem обновитьToolStripMenuItem;
        private ToolStripMenuItem печатьToolStripMenuItem;
        private ToolStripMenuItem фильтрToolStripMenuItem;
        private ToolStripMenuItem видимостьДанныхToolStripMenuItem;
        private ContextMenuStrip MENU_CALLs_Org;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ContextMenuStrip MENU_CONTACT_Org;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private TabPage TabDeviceOrg;
        private ToolStrip TS_Grid_Device_Org;
        private ToolStripButton btnAddDevice;
        private ToolStripButton btnEditDevice;
        private ToolStripButton btnDeleteDevice;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton btnRefreshDevice;
        private ToolStripButton btnPrintTableDevice;
        private ToolStripButton toolStripButton8;
        private ToolStripButton GridDeviceOrgDataVision;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripLabel Grid_Device_Org_Count;
        private DataGridView Grid_Device_Org;
        private BindingSource DS_Device_Org;
        private DataGridViewTextBoxColumn NAME_DEVICE;
        private DataGridViewTextBoxColumn TYPE_DEVICE;
        private DataGridViewTextBoxColumn SERIAL_NUMBER;
        private DataGridViewTextBoxColumn INV_NUMBER;
        private DataGridViewTextBoxColumn NAME_SH_DEVICE;
        private DataGridViewTextBoxColumn NOTE_DEVICE;
        private DataGridViewTextBoxColumn ID_CONTACT_DEVICE;
        private DataGridViewTextBoxColumn ID_ORGANIZATION;
        private DataGridViewTextBoxColumn ID_TYPE_DEVICE;
        private DataGridViewTextBoxColumn DEVICE_ID;
        private DataGridViewTextBoxColumn NOW_DEVICE;
        private ContextMenuStrip MENU_Device_org;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem toolStripMenuItem22;
        private TabPage tabMissions;
        private SplitContainer splitContainerMissions;
        private Panel panel1;
        private TreeView TypeMissions_Tree;
        private Label label14;
        private Panel panel3;
        private Panel panel4;
        private Label label15;
        private Panel panel5;
        private ToolStrip toolStrip4;
        private ToolStripButton btnNewRemind;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton10;
        private ToolStripLabel toolStripLabel1;
        private DataGridView GridRemind;
        private BindingSource DS_Remind;
        private ImageList image_lamp;
        private Panel panel6;
        private PictureBox pictureBox7;
        private Label label17;
        private Label label16;
        private PictureBox pictureBox8;
        private TreeView RemindTreeVision;
        private Label label18;
        private DataGridViewTextBoxColumn REM_DATE;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn REM_NAME;
        private DataGridViewTextBoxColumn SENDER;
        private DataGridViewTextBoxColumn KOMY;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn I_DONE;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private ToolStripButton TbtnAloneOrg;
        private DataGridViewTextBoxColumn CALL_DATE;
        private DataGridViewTextBoxColumn CALL_TIME;
        private DataGridViewTextBoxColumn CONTACT;
        private DataGridViewTextBoxColumn PROD_NAME;
        private DataGridViewTextBoxColumn VERS;
        private DataGridViewTextBoxColumn NOTE_CALL;
        private DataGridViewTextBoxColumn IMPORTANCE_GC_ORG;
        private DataGridViewTextBoxColumn PEOPLE_FIO_SH;
        private DataGridViewTextBoxColumn CALL_SERV_TIME;
        private DataGridViewTextBoxColumn ID_CONTACT;
        private DataGridViewTextBoxColumn ID_PRODUCT;
        private DataGridViewTextBoxColumn PEOPLE_ID;
        private DataGridViewTextBoxColumn SERVICE_ID;
        private DataGridViewTextBoxColumn ID_VERSION;
        private DataGridViewTextBoxColumn ID_IMPORTANCE;
        private DataGridViewTextBoxColumn ID_CALL;
        public System.Windows.Forms.Timer timer1;
        private DataGridViewTextBoxColumn Fio;
        private DataGridViewTextBoxColumn NAME_SH;
        private DataGridViewTextBoxColumn OFFICE;
        private DataGridViewTextBoxColumn PASS;
        private DataGridViewTextBoxColumn Login;
        private DataGridViewTextBoxColumn COMP;
        private DataGridViewTextBoxColumn PHONE_OFFICE;
        private DataGridViewTextBoxColumn NAME_PRODUCT;
        private DataGridViewTextBoxColumn VERSION;
        private DataGridViewTextBoxColumn PHONE_MOBILE;
        private DataGridViewTextBoxColumn PHONE_HOME;
        private DataGridViewTextBoxColumn NOTE;
        private DataGridViewTextBoxColumn NOW_CONTACT;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn ID_VERS;
        private DataGridViewTextBoxColumn ID_PROD;
        private DataGridViewTextBoxColumn TNOW;
        private System.ComponentModel.IContainer components = null;

        // основной конструктор
        public MainForm()
        {
            // Utils.ScaleForm runs before InitializeComponent, so it acts on the bare form before
            // any designer-created child controls have been added to it.
            Utils.ScaleForm(this); // органичиваем масштабирование формы
            InitializeComponent();
            // Invalidate only queues a repaint of the whole form; painting happens later, when the
            // message loop processes it.
            this.Invalidate();
        }

        /// <summary>
        /// Открываем подключение к БД
        /// </summary>
        public void Global_Connect()
        {
            try
            {
                // The "file name=" connection string makes OLE DB read the provider and data
                // source from phone.udl. GetDirectoryName strips the executable's file name, so
                // the .udl is always looked up next to the program, whatever the current working
                // directory is.
                global_connect = new OleDbConnection("file name=" + System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\phone.udl");
                global_connect.Open();
                // conn_state is a snapshot taken right after Open succeeds. It is not updated if
                // the connection later drops or is closed elsewhere.
                conn_state = global_connect.State;
            }
            
            catch (Exception e)
            {
                // Any failure, whether from building the connection or from Open, ends up here.
                // The error text is shown to the user and the method returns normally, so callers
                // learn of the failure only through conn_state.
                MessageBox.Show("Ошибка подключения " + e.Message);
                // Marking the state Closed lets code that checks conn_state tell a failed connect
                // apart from a working one. If the OleDbConnection constructor itself threw,
                // global_connect keeps its previous value, which is null on the first call.
                conn_state = ConnectionState.Closed;
            }
        }

        #region FindNode

        /// <summary>
        /// поиск ноды
        /// </summary>
        /// <param name="treenode">дерево</param>
        /// <param name="name">узел</param>
        /// <returns></returns>
        private TreeNode FindNode(TreeNode treenode, string name)
        {
            // The search runs in two passes. The first compares only the direct children of
            // treenode; the second recurses into each child in order. The node passed in is never
            // compared itself, and the comparison uses Text, which is the caption the user sees,
            // not the key.
            TreeNode tnFound;
            foreach (TreeNode rn in treenode.Nodes)
            {
                // String == is an exact, case-sensitive comparison, so "Май" and "май" do not
                // match.
                if (rn.Text == name)
                {
                    return rn;
                }
            }
            // The first-pass check makes a match among one node's direct children win over any
            // deeper match beneath them. It is not a full breadth-first search, though. If the
            // root's children are A and B, with B having child X and A's child A1 also having
            // child X, the recursion into A finds the deeper X under A1 before B's shallower X is
            // ever looked at.
            foreach (TreeNode rn in treenode.Nodes)
            {
                tnFound = FindNode(rn, name);
                if (tnFound != null)
                {
                    return tnFound;
                }
            }
            // Null means no descendant carries this text; callers must check for it before using
            // the result.
            return null;
        }

        /// <summary>
        /// поиск ноды (перегрузка предыдущей)
        /// </summary>
        /// <param name="tv">дерево</param>
        /// <param name="name">имя ноды</param>
        /// <returns></returns>
        private TreeNode FindNode(TreeView tv, string name)
        {
            // The TreeView overload runs the same two passes over the top-level nodes and hands
            // each subtree to the TreeNode overload. A top-level match therefore beats any nested
            // one.
            TreeNode tnFound;
            foreach (TreeNode rn in tv.Nodes)
            {
                if (rn.Text == name)
                {
                    return rn;
                }
            }
            foreach (TreeNode rn in tv.Nodes)
            {
                tnFound = FindNode(rn, name);
                if (tnFound != null)
                {
                    return tnFound;
                }
            }
            return null;
        }



        /// <summary>
        /// поиск ноды по ее имени
        /// </summary>
        /// <param name="treenode">текущее дерево</param>
        /// <param name="name">имя ноды</param>
        /// <returns></returns>
        public TreeNode GetNodeByName(TreeNode treenode, string name)
        {
            // Same two-pass search as FindNode, but it matches TreeNode.Name, which is the key
            // given to Nodes.Add(key, text, ...). In the calendar tree built below, that key is
            // the year string for year nodes and "01.MM.YYYY" for month nodes.
            TreeNode tnFound;
            foreach (TreeNode rn in treenode.Nodes)
            {
                // Name comparison is exact and case-sensitive. Nodes added without a key have an
                // empty Name, so searching for an empty name returns the first such node found.
                if (rn.Name == name)
                {
                    return rn;
                }
            }
            foreach (TreeNode rn in treenode.Nodes)
            {
                tnFound = GetNodeByName(rn, name);
                if (tnFound != null)
                {
                    return tnFound;
                }
            }
            return null;
        }
        /// <summary>
        /// перегрузка предыдущей
        /// </summary>
        /// <param name="tv">дерево</param>
        /// <param name="name">имя текущей ноды</param>
        /// <returns></returns>
        public TreeNode GetNodeByName(TreeView tv, string name)
        {
            // Entry point for a whole tree. For example, GetNodeByName(TreeCalendar, "2007")
            // returns the top-level year node at once in the first loop, while "01.03.2007" is
            // found only through the recursion into that year node's children.
            TreeNode tnFound;
            foreach (TreeNode rn in tv.Nodes)
            {
                if (rn.Name == name)
                {
                    return rn;
                }
            }
            foreach (TreeNode rn in tv.Nodes)
            {
                tnFound = GetNodeByName(rn, name);
                if (tnFound != null)
                {
                    return tnFound;
                }
            }
            return null;
        }


    #endregion

        /// <summary>
        /// загрузка главной формы
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            //применяем сохраненные видимости колонок в таблице звонков календаря 
            Global_Connect();
            // Each grid's saved visibility is a string of flags in application settings, one
            // character per column, matched by column index. A '0' hides the column and any other
            // character shows it. With "1011", column 1 is hidden and columns 0, 2 and 3 are
            // shown.
            try
            {
                foreach (DataGridViewColumn col in this.GridCalls.Columns)
                {
                    // If the settings string is shorter than the column count, the indexer throws
                    // when it reaches the first missing position. The empty catch then stops the
                    // loop, so earlier columns keep the saved values and later ones keep their
                    // designer visibility. A null setting throws on the first column and leaves
                    // every column unchanged.
                    if (Properties.Settings.Default.GridCallsCalend_Col[col.Index].Equals('0')) col.Visible = false;
                    else col.Visible = true;
                }
            }
            catch
            {
            }

            //применяем сохраненные видимости колонок в таблице звонков организации
            try
            {
                // Same per-character visibility scheme as the calendar calls grid, read from a
                // separate setting and wrapped in its own try. A bad string here therefore does
                // not affect the other grids.
                foreach (DataGridViewColumn col in this.Grid_Calls_Org.Columns)
                {
                    if (Properties.Settings.Default.GridCallsOrg_Col[col.Index].Equals('0')) col.Visible = false;
                    else col.Visible = true;
                }
            }
            catch
            {
            }

            //применяем сохраненные видимости колонок в таблице контактов 
            try
            {
                // Contacts grid visibility follows the same '0' means hidden rule, with its own
                // setting and its own swallowed errors.
                foreach (DataGridViewColumn col in this.Grid_Contact.Columns)
                {
                    if (Properties.Settings.Default.GridContact_Col[col.Index].Equals('0')) col.Visible = false;
                    else col.Visible = true;
                }
            }
            catch
            {
            }

            // Any access code other than 1 loses the page at index 2 of the organization detail
            // tabs. The page is chosen purely by position in the designer order, and this call
            // sits outside any try, so a tab control with fewer than three pages would make the
            // load throw.
            if (ACCESS_COD_CURRENT != 1) // если идентификатор прав доступа не 1
            {
                tabCntrlCaP.TabPages.RemoveAt(2); // то убираем третью вкладку
            }

            try
            {
                // This removal happens for every user, whatever the access code. It takes out
                // whichever page currently sits at index 2 of the main tab control, and an error
                // from a shorter collection is swallowed.
                tabControl1.TabPages.RemoveAt(2);
            }
            catch
            {
            }



            // The trees are built only after the connection attempt and the tab removals. A failed
            // connection is not checked here, so the builders run whatever conn_state says.
            TreeOrgBuilding(); // строим дерево организаций 
            TreeCalendarBuilding(); // строим дерево календаря
            RemindBuilding(); // строим дерево просмотра
            // Nodes[0] throws if the tree has no top-level node at this point, and neither this
            // line nor the next is inside a try.
            TypeMissions_Tree.SelectedNode = TypeMissions_Tree.Nodes[0];
            // The reminder view tree gets the same default selection, its first top-level node,
            // with the same requirement that it is not empty.
            RemindTreeVision.SelectedNode = RemindTreeVision.Nodes[0];
            // SelectTab(1) counts pages after the removal above. Once index 2 has been taken out,
            // the page at index 1 is the second page that remains.
            tabControl1.SelectTab(1); // выбираем вкладку орагнизаций

        } // окончание загрузчика


        /// <summary>
        /// Строим календарь
        /// </summary>
        public void TreeCalendarBuilding()
        {
            // Only the year part of today's date is used, as the upper bound of the loop.
            DateTime dat = DateTime.Today.Date;
            int i = 2007;
            // One year node is added for each year from 2007 up to and including the current year,
            // so the tree holds (current year − 2006) years of 12 months each. Nodes are appended
            // without clearing TreeCalendar, so each call adds another full set of year nodes.
            for (i = 2007; i <= dat.Year; i++)
            {
                // Both the key and the caption of a year node are the year string. Image index 1
                // is the normal icon and 0 is the selected icon, and every month node below uses
                // the same pair.
                TreeNode dt_node = TreeCalendar.Nodes.Add(i.ToString(), i.ToString(), 1, 0);
                // Each month key is the first day of that month written day.month.year. January of
                // 2007, for example, gets the key "01.01.2007" and the caption "январь". The Find
                // call below depends on this exact format.
                dt_node.Nodes.Add("01." + "01" + "." + i.ToString(), "январь", 1, 0);
                dt_node.Nodes.Add("01." + "02" + "." + i.ToString(), "февраль", 1, 0);
                dt_node.Nodes.Add("01." + "03" + "." + i.ToString(), "март", 1, 0);
                dt_node.Nodes.Add("01." + "04" + "." + i.ToString(), "апрель", 1, 0);
                dt_node.Nodes.Add("01." + "05" + "." + i.ToString(), "май", 1, 0);
                dt_node.Nodes.Add("01." + "06" + "." + i.ToString(), "июнь", 1, 0);
                dt_node.Nodes.Add("01." + "07" + "." + i.ToString(), "июль", 1, 0);
                dt_node.Nodes.Add("01." + "08" + "." + i.ToString(), "август", 1, 0);
                dt_node.Nodes.Add("01." + "09" + "." + i.ToString(), "сентябрь", 1, 0);
                dt_node.Nodes.Add("01." + "10" + "." + i.ToString(), "октябрь", 1, 0);
                dt_node.Nodes.Add("01." + "11" + "." + i.ToString(), "ноябрь", 1, 0);
                dt_node.Nodes.Add("01." + "12" + "." + i.ToString(), "декабрь", 1, 0);
            }
            //выбранный день текущий месяц
            if (DateTime.Today.Year > 2006)
           {
                // Find with searchAllChildren set to true matches on the key, and
                // Month.ToString("00") zero-pads the month. In March 2007 it looks for
                // "01.03.2007", which is exactly the key built above. The guard only lets this run
                // when the loop has created the current year, so the array is not empty. If the
                // method has run twice, the first of the duplicate matches is selected.
                TreeNode[] foundnode = TreeCalendar.Nodes.Find("01." + DateTime.Today.Month.ToString("00") + "." + DateTime.Today.Year.ToString(), true);
                // Setting SelectedNode opens the calendar on the current month.
                this.TreeCalendar.SelectedNode = foundnode[0];
            }
            else { MessageBox.Show("Проверьте системную дату"); }
        }

    }
}
