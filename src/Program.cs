using System;
using System.Windows.Forms;

namespace Phone
{
    static class Program
    {
        /// <summary>
        /// точка входа: заставка, вход пользователя, главное окно
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // ошибка в обработчике события: сообщение, и программа работает дальше (Mono без обработчика завершает её)
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message);
            Splash splash = new Splash();
            splash.Show();
            Application.DoEvents();
            Login login = new Login();
            splash.Close();
            if (login.ShowDialog() != DialogResult.OK) return;
            Application.Run(new Form1(login));
        }
    }
}
