/*
 * Test helpers for driving the forms and checking the database. Ui.Answer runs an action while a
 * 50 ms timer on the UI thread answers each modal window as it appears. Field, Call and Click
 * reach private controls and handlers by reflection. Main opens the main window for a user looked
 * up in the people table. Db opens a new connection for each statement and binds the arguments as
 * positional parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Phone.Tests
{
    /// <summary>
    /// Drives the real windows: answers, in order, the modal windows and message boxes that an action opens.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// A modal window runs its own message loop, so the timer keeps firing while action is
        /// blocked inside ShowDialog or a message box. Each new modal takes the next answer in
        /// order. Any modal left over is recorded and cancelled so that the test cannot hang.
        /// Afterwards both lists must be empty, so a missing dialog fails the test just as an extra
        /// one does.
        /// </summary>
        public static void Answer(Action action, params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var seen = new HashSet<Form>();
            var unexpected = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                seen.RemoveWhere(f => !f.Visible); // a dialog shown again is answered again
                // Taking the last open form picks the most recently opened one, which is the top
                // modal when dialogs are nested.
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (modal == null) return;
                seen.Add(modal);
                // An answer normally sets DialogResult, which closes the modal and returns control
                // to the code that opened it.
                if (queue.Count > 0) queue.Dequeue()(modal);
                else { unexpected.Add(modal.Text); modal.DialogResult = DialogResult.Cancel; }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Empty(unexpected);
            Assert.Empty(queue);
        }

        /// <summary>an answer: presses the button of the message box or dialog</summary>
        public static Action<Form> Press(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        public static T Control<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls and throws unless exactly one has the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            // Looks up the field on the object's runtime type, public or not. A wrong name gives
            // null from GetField, and the call then throws.
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string handler, params object[] args)
        {
            // Invoke wraps an exception thrown by the handler in a TargetInvocationException.
            owner.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(owner, args);
        }

        public static void Click(object owner, string handler)
        {
            // Handlers are called with a null sender and empty event arguments.
            Call(owner, handler, null, EventArgs.Empty);
        }

        /// <summary>the main window, shown, for the administrator (or the given user)</summary>
        public static MainForm Main(string login = "admin")
        {
            var main = new MainForm();
            // The user's id, access code and tags are set before Show. A null auth_tags becomes an
            // empty string through coalesce.
            main.ID_PEOPLE_CURRENT = Convert.ToInt32(Db.Scalar("select id from people where login=$1", login));
            main.ACCESS_COD_CURRENT = Convert.ToInt32(Db.Scalar("select access_code_id from people where login=$1", login));
            main.AUTH_TAGS_CURRENT = Db.Scalar("select coalesce(auth_tags, '') from people where login=$1", login).ToString();
            main.Show();
            // DoEvents lets the messages queued by Show run before the window is returned.
            Application.DoEvents();
            return main;
        }
    }

    /// <summary>The database that phone.udl names, for the tests' own checks and clean-up.</summary>
    static class Db
    {
        const string Connection = "Host=localhost;Database=phone;Username=phone;Password=phone";

        /// <summary>
        /// Each call opens and disposes its own connection. Arguments become unnamed parameters in
        /// order, bound to $1, $2 and so on.
        /// </summary>
        static T Run<T>(string sql, object[] args, Func<Npgsql.NpgsqlCommand, T> run)
        {
            using (var c = new Npgsql.NpgsqlConnection(Connection))
            {
                c.Open();
                var cmd = new Npgsql.NpgsqlCommand(sql, c);
                foreach (object a in args) cmd.Parameters.Add(new Npgsql.NpgsqlParameter { Value = a });
                return run(cmd);
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query returns no rows.
        /// </summary>
        public static object Scalar(string sql, params object[] args) { return Run(sql, args, c => c.ExecuteScalar()); }

        /// <summary>
        /// Returns the number of rows the statement affected.
        /// </summary>
        public static int Exec(string sql, params object[] args) { return Run(sql, args, c => c.ExecuteNonQuery()); }
    }
}
