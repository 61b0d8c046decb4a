using System;
using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// главное окно программы (MDI): меню окон и панель состояния
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// вошедший пользователь: people.id, access_code_id, auth_tags, people_fio_sh
        /// </summary>
        public int ID_PEOPLE;
        public int ACCESS_CODE_ID;
        public string AUTH_TAGS;
        public string PEOPLE_FIO_SH;

        public Form1(Login user)
        {
            Utils.ScaleForm(this);
            InitializeComponent();
            ID_PEOPLE = user.ID_PEOPLE;
            ACCESS_CODE_ID = user.ACCESS_CODE_ID;
            AUTH_TAGS = user.AUTH_TAGS ?? "";
            PEOPLE_FIO_SH = user.PEOPLE_FIO_SH;
        }

        /// <summary>
        /// открывает окно программы внутри главного и показывает его название на панели состояния
        /// </summary>
        public Form Open_Window(Form window)
        {
            window.MdiParent = this;
            Status_Label.Text = window.Text;
            Status_Panel.Visible = true;
            window.Show();
            return window;
        }

        public void Status_Panel_Hiding()
        {
            Status_Panel.Visible = false;
        }

        /// <summary>
        /// после входа сразу открываем главное окно
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            MN_Orgs_Click(sender, e);
        }

        /// <summary>
        /// главное окно (организации): возвращаем открытое или открываем заново
        /// </summary>
        private void MN_Orgs_Click(object sender, EventArgs e)
        {
            foreach (Form window in MdiChildren)
                if (window is MainForm)
                {
                    window.WindowState = FormWindowState.Maximized;
                    window.Activate();
                    return;
                }
            MainForm main = new MainForm();
            main.ID_PEOPLE_CURRENT = ID_PEOPLE;
            main.ACCESS_COD_CURRENT = ACCESS_CODE_ID;
            main.AUTH_TAGS_CURRENT = AUTH_TAGS;
            main.LabelCurrentUser.Text = PEOPLE_FIO_SH;
            // под Mono заполнение списков фильтра контактов уже отметило их флажки, как будто пользователь их ввёл
            main.filter_contact.CHBX_Product.Checked = main.filter_contact.CHBX_Version.Checked = false;
            Open_Window(main).WindowState = FormWindowState.Maximized;
        }

        private void MN_Users_Click(object sender, EventArgs e)
        {
            Open_Window(new Users());
        }

        private void MN_Directories_Click(object sender, EventArgs e)
        {
            Open_Window(new Directories());
        }

        private void MN_Journal_Contract_Click(object sender, EventArgs e)
        {
            Filter_Contract filter = ((Journal_Contract)Open_Window(new Journal_Contract())).filter_contract;
            // под Mono заполнение списков фильтра уже отметило их флажки, как будто пользователь их ввёл
            filter.CHBX_ORGANIZATION.Checked = filter.CHBX_PERIOD_CLOSING.Checked = filter.CHBX_STATUS_CONTRACT.Checked = false;
        }

        /// <summary>
        /// поиск организаций и контактных лиц
        /// </summary>
        public void BtnFIND_Click(object sender, EventArgs e)
        {
            FIND_Form find = (FIND_Form)Open_Window(new FIND_Form());
            // под Mono заполнение списков уже отметило их флажки, как будто пользователь их ввёл: Combos.NoSelection их снимает
            Control clear = find.Controls.Find("btnClearContact", true)[0];
            Combos.NoSelection(find.CB_Product, find.CHBX_Product, clear);
            Combos.NoSelection(find.CB_Version, find.CHBX_Version, clear);
            Combos.NoSelection(find.ORGANIZATION, find.CHBX_ORGANIZATION, clear);
        }
    }
}
