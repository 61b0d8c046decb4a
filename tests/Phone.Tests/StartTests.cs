/*
 * Checks the login window and the frame window it leads to. A wrong password brings up a message
 * titled Вход and leaves the login window without an OK result. The administrator's password is
 * accepted with access code 1. The login is then handed to Form1, whose Users menu opens an MDI
 * child and shows its title in the status panel until Status_Panel_Hiding hides it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Phone.Tests
{
    public class StartTests
    {
        [Fact]
        public void Login_RefusesAWrongPassword_AndLetsTheAdministratorIntoForm1()
        {
            var login = new Login();
            login.Show();
            login.LOGIN.Text = "admin";
            login.PASS.Text = "wrong";
            Ui.Answer(() => login.BtnOK.PerformClick(), f => { Assert.Equal("Вход", f.Text); f.DialogResult = DialogResult.OK; });
            // The message is answered with OK, but the login window's own result must stay other
            // than OK.
            Assert.NotEqual(DialogResult.OK, login.DialogResult);

            login.PASS.Text = "admin";
            login.BtnOK.PerformClick();
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal(1, login.ACCESS_CODE_ID);

            var main = new Form1(login);
            main.Show();
            // No dialog is expected here, so the click runs outside Ui.Answer.
            main.MN_Users.PerformClick();
            Form users = main.MdiChildren.Single(f => f is Users);
            Assert.True(main.Status_Panel.Visible);
            Assert.Equal(users.Text, main.Status_Label.Text);
            main.Status_Panel_Hiding();
            Assert.False(main.Status_Panel.Visible);
            main.Close();
        }
    }
}
