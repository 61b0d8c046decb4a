/*
 * Signs a user in against the people table. The OLE DB connection comes from the phone.udl file
 * beside the executable. BtnOK_Click reads each row for the typed login and checks its pass value
 * with CheckPass, which re-derives the PBKDF2 hash in the salt:hash format that HashPass writes.
 * On a match it fills the public fields and sets DialogResult to OK.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Security.Cryptography;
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
            OleDbConnection connect = null;
            try
            {
                connect = new OleDbConnection("file name=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\phone.udl");
                connect.Open();
                OleDbCommand cmd = new OleDbCommand("select id, access_code_id, auth_tags, people_fio_sh, pass from people where login=?", connect);
                // OLE DB binds parameters by position, so the name given here is not matched
                // against the '?' placeholder.
                cmd.Parameters.AddWithValue("@login", LOGIN.Text);
                OleDbDataReader reader = cmd.ExecuteReader();
                bool found = false;
                // Several rows may share a login; the loop stops on the first whose hash matches,
                // leaving the reader on that row for the reads below.
                while (!found && reader.Read())
                    found = CheckPass(PASS.Text, reader["PASS"].ToString());
                // An empty login is refused even if some row's stored hash matched an empty
                // password.
                if (LOGIN.Text == "" || !found)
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
            finally
            {
                // Runs on the early return and after errors too, so the connection is closed on
                // every path.
                if (connect != null) connect.Close();
            }
        }

        /// <summary>
        /// пароль для хранения в people.pass: соль и PBKDF2 (SHA-256), в base64 через ':'
        /// </summary>
        public static string HashPass(string pass)
        {
            // 16 random salt bytes and a 32-byte key give 24 and 44 base64 characters, so a stored
            // value is 69 characters long.
            byte[] salt = new byte[16];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
                rng.GetBytes(salt);
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(pass, salt, 100000, HashAlgorithmName.SHA256))
                return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(kdf.GetBytes(32));
        }

        /// <summary>
        /// проверка введённого пароля по значению из people.pass
        /// </summary>
        public static bool CheckPass(string pass, string stored)
        {
            // A value without ':' makes parts[1] throw, and bad base64 throws too; both end in the
            // catch and return false.
            string[] parts = stored.Split(':');
            try
            {
                byte[] hash = Convert.FromBase64String(parts[1]);
                using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(pass, Convert.FromBase64String(parts[0]), 100000, HashAlgorithmName.SHA256))
                {
                    byte[] typed = kdf.GetBytes(32);
                    // diff starts at 1 for extra parts or a hash that is not 32 bytes. The loop
                    // then ORs in every byte difference without stopping early.
                    int diff = parts.Length == 2 && hash.Length == 32 ? 0 : 1;
                    for (int i = 0; i < hash.Length && i < 32; i++) diff |= hash[i] ^ typed[i];
                    return diff == 0;
                }
            }
            catch (Exception)
            {
                // не хеш (пусто, старый пароль открытым текстом)
                return false;
            }
        }
    }
}
