/*
 * Tests the users form against the live database. The constructor shows a fresh Users form for
 * each test, and Dispose closes it and deletes the people rows whose login matches 'test_%', so
 * tests create only logins with that prefix. Each test clicks or calls the form's members through
 * Ui, answers the dialog with Fill or Ui.Press, then checks both the grid and the people table
 * through Db.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Phone.Tests
{
    public class UsersTests : IDisposable
    {
        readonly Users users = new Users();

        public UsersTests()
        {
            users.Show();
            // Lets the shown form handle its pending messages before a test reads the grid.
            Application.DoEvents();
        }

        public void Dispose()
        {
            users.Close();
            Db.Exec("delete from people where login like 'test_%'");
        }

        /// <summary>
        /// Looked up again on every use, so a test always reads the form's current GRID_USER
        /// control.
        /// </summary>
        DataGridView Grid { get { return Ui.Field<DataGridView>(users, "GRID_USER"); } }

        void Select(string login)
        {
            // Single throws unless exactly one grid row has this login, so the row must already be
            // loaded and the login unique; setting CurrentCell makes that row current for Edit and
            // Delete.
            Grid.CurrentCell = Grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["LOGIN"].Value.Equals(login)).Cells["PEOPLE_FIO"];
        }

        /// <summary>
        /// The returned callback fills the EditUser dialog and accepts it with OK; access is
        /// 1-based, so access 2 selects index 1, which is stored as access_code_id 2 as checked in
        /// AddsAUser.
        /// </summary>
        static Action<Form> Fill(string fio, string login, int access)
        {
            return f =>
            {
                var u = (EditUser)f;
                u.PEOPLE_FIO.Text = fio;
                u.PEOPLE_FIO_SH.Text = fio;
                u.LOGIN.Text = login;
                u.PASS.Text = "p";
                u.ACCESS_CODE.SelectedIndex = access - 1;
                u.textBox1.Text = "ТЕХОТДЕЛ";
                u.DialogResult = DialogResult.OK;
            };
        }

        [Fact]
        public void ListsTheUsers()
        {
            Assert.Contains(Grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["LOGIN"].Value.Equals("admin") && r.Cells["ACCESS_CODE"].Value.Equals("Администратор"));
        }

        [Fact]
        public void AddsAUser()
        {
            Ui.Answer(() => Ui.Click(users, "New"), Fill("Тестов Т.Т.", "test_add", 2));
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("select access_code_id from people where login='test_add' and auth_tags='ТЕХОТДЕЛ'")));
            Assert.Contains(Grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["LOGIN"].Value.Equals("test_add"));

            // the password is stored hashed, logs in, and stays so when the user is saved with it unchanged
            Assert.NotEqual("p", Db.Scalar("select pass from people where login='test_add'"));
            LogsIn("test_add", "p");
            Select("test_add");
            Ui.Answer(() => Ui.Click(users, "Edit"), Ui.Press(DialogResult.OK));
            LogsIn("test_add", "p");
        }

        static void LogsIn(string name, string pass)
        {
            var login = new Login();
            login.LOGIN.Text = name;
            login.PASS.Text = pass;
            Ui.Answer(() => Ui.Click(login, "BtnOK_Click"));
            // Anything other than OK here fails the test, such as when the login is rejected.
            Assert.Equal(DialogResult.OK, login.DialogResult);
            login.Dispose();
        }

        [Fact]
        public void EditsAUser_ByButtonAndByDoubleClick()
        {
            Db.Exec("insert into people (people_fio, people_fio_sh, login, pass, access_code_id, auth_tags) values ('А', 'А', 'test_edit', 'p', 2, '')");
            Ui.Click(users, "RefreshForm");
            Select("test_edit");
            Ui.Answer(() => Ui.Click(users, "Edit"), Fill("Б", "test_edit", 1));
            Assert.Equal("Б", Db.Scalar("select people_fio from people where login='test_edit'"));

            Select("test_edit");
            // The first edit used access 1, so the dialog must reopen at index 0; this edit then
            // changes the login itself to test_edit2.
            Ui.Answer(() => Ui.Call(users, "GRID_USER_CellDoubleClick", Grid, new DataGridViewCellEventArgs(3, Grid.CurrentRow.Index)),
                f => { Assert.Equal(0, ((EditUser)f).ACCESS_CODE.SelectedIndex); Fill("В", "test_edit2", 2)(f); });
            Assert.Equal("В", Db.Scalar("select people_fio from people where login='test_edit2' and access_code_id=2"));
        }

        [Fact]
        public void DeletesAUser_AfterConfirmation()
        {
            Db.Exec("insert into people (people_fio, people_fio_sh, login, pass, access_code_id, auth_tags) values ('А', 'А', 'test_del', 'p', 2, '')");
            Ui.Call(users, "Refresh_Form");
            Select("test_del");
            // Answering No must leave the row, so the count stays 1; the count comes back as a
            // long, hence 1L.
            Ui.Answer(() => Ui.Click(users, "Delete"), Ui.Press(DialogResult.No));
            Assert.Equal(1L, Db.Scalar("select count(*) from people where login='test_del'"));
            Ui.Answer(() => Ui.Click(users, "Delete"), Ui.Press(DialogResult.Yes));
            Assert.Equal(0L, Db.Scalar("select count(*) from people where login='test_del'"));
            Assert.DoesNotContain(Grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["LOGIN"].Value.Equals("test_del"));
        }
    }
}
