using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// вход пользователя: имя и пароль из таблицы people
    /// </summary>
    public partial class Login : Form
    {
        public int ID_PEOPLE;
        public int ACCESS_CODE_ID;
        public string AUTH_TAGS;
        public string PEOPLE_FIO_SH;

        public Login()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                OleDbConnection connect = new OleDbConnection("file name=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\phone.udl");
                connect.Open();
                OleDbCommand cmd = new OleDbCommand("select id, access_code_id, auth_tags, people_fio_sh from people where login=? and pass=?", connect);
                cmd.Parameters.AddWithValue("@login", LOGIN.Text);
                cmd.Parameters.AddWithValue("@pass", PASS.Text);
                OleDbDataReader reader = cmd.ExecuteReader();
                if (LOGIN.Text == "" || !reader.Read())
                {
                    MessageBox.Show("Неверное имя пользователя или пароль", "Вход");
                    return;
                }
                ID_PEOPLE = Convert.ToInt32(reader["ID"]);
                ACCESS_CODE_ID = Convert.ToInt32(reader["ACCESS_CODE_ID"]);
                AUTH_TAGS = reader["AUTH_TAGS"].ToString();
                PEOPLE_FIO_SH = reader["PEOPLE_FIO_SH"].ToString();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка подключения " + ex.Message);
            }
        }
    }
}
