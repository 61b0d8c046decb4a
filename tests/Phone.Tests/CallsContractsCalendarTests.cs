/*
 * Drives the main window against a live database, covering the calls of one organization, its
 * contracts and the call calendar. The constructor inserts an organization, a product with one
 * version, an active and an inactive contact, a service, an importance and two people rows, all
 * named with a 'test7' prefix. Dispose deletes them by id or by that prefix. Each test logs in
 * through Ui.Main, usually via Open, which also selects the organization node, then clicks
 * handlers by name and fills the dialogs through Ok<T>. Results are checked with SQL counts or by
 * reading grids and property lists. The helpers take names of fields of MainForm, so they depend
 * on those names.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Phone.Tests
{
    /// <summary>The main window, part 2: calls of the organization, its contracts and the call calendar (issue 7).</summary>
    public class CallsContractsCalendarTests : IDisposable
    {
        /// <summary>
        /// Ids returned by the constructor's inserts; Dispose deletes the organization and the
        /// version by them, and most tests use them as expected combo box values.
        /// </summary>
        readonly int org, active, inactive, service, importance, product, version;
        /// <summary>
        /// Set by Open or by a test directly; Dispose closes it only when a test has opened one.
        /// </summary>
        MainForm main;
        /// <summary>
        /// Field names of the organization's calls grid and of the calendar's calls grid, passed to
        /// Grid, Row and Choose.
        /// </summary>
        const string OrgGrid = "Grid_Calls_Org", CalGrid = "GridCalls";

        public CallsContractsCalendarTests()
        {
            // now='T' and lvl 0 are fixed here; Open finds this row's tree node by its id, so the
            // row must exist before any test opens the window.
            org = Id("insert into organization (org_name, now, lvl, office_cod) values ('test7_org', 'T', 0, 0)");
            product = Id("insert into product (name_product) values ('test7_prod')");
            version = Id("insert into version (version, product_id) values ('test7_v1', $1)", product);
            // The active contact is tied to the organization and the version, and the new-call
            // dialogs are expected to prefill both from it; its short name and office 'r5' are
            // read back later.
            active = Id("insert into contact (name, name_sh, office, now, organization_id, version_id) values ('test7 Ivanov', 'test7_Ivanov', 'r5', 'T', $1, $2)", org, version);
            // now='F' makes this contact inactive, which is the case where the tech department's
            // call dialog must not open.
            inactive = Id("insert into contact (name, now, organization_id) values ('test7 Petrov', 'F', $1)", org);
            service = Id("insert into service (service) values ('test7_work')");
            importance = Id("insert into importance (importance) values ('test7_high')");
            // The two logins differ only in auth_tags; test7_tech gets a different call dialog,
            // and test7_user is the non-administrator whose rights are checked.
            Db.Exec("insert into people (people_fio_sh, login, access_code_id, auth_tags) values ('test7 U', 'test7_user', 2, ''), ('test7 T', 'test7_tech', 2, 'X ТЕХОТДЕЛ')");
        }

        /// <summary>
        /// Calls are deleted by their note prefix rather than by organization, so calls inserted
        /// with no organization, such as the May and gamma calls, are removed too.
        /// </summary>
        public void Dispose()
        {
            if (main != null) main.Close();
            Db.Exec("delete from call where note_call like 'test7%'");
            Db.Exec("delete from organization where id=$1", org);
            Db.Exec("delete from version where id=$1", version);
            // The column name doubles as the table name except for two cases: people_fio_sh maps
            // to people and name_product to product. For example "service" gives "delete from
            // service where service like 'test7%'". Products typed in call dialogs as 'test7_new
            // …' are removed by the same prefix.
            foreach (string t in new[] { "people_fio_sh", "name_product", "service", "importance", "type_doc", "status_doc", "status_contract", "period_closing", "contract_service" })
                Db.Exec("delete from " + (t == "people_fio_sh" ? "people" : t == "name_product" ? "product" : t) + " where " + t + " like 'test7%'");
        }

        /// <summary>
        /// " returning id" is appended, so the statement must be a single insert or insert-select;
        /// the returned value is converted with Convert.ToInt32.
        /// </summary>
        static int Id(string insert, params object[] args) { return Convert.ToInt32(Db.Scalar(insert + " returning id", args)); }

        /// <summary>
        /// The cast to T throws when the dialog that appears is of another type, so
        /// Ok&lt;NewCall&gt; also checks which dialog opened. Setting DialogResult closes a modal
        /// form with OK.
        /// </summary>
        static Action<Form> Ok<T>(Action<T> fill) where T : Form { return f => { fill((T)f); f.DialogResult = DialogResult.OK; }; }

        /// <summary>the node of that name; in the contracts tree, of that image (0 contract, 1 document, 3 service): their ids all start at 1</summary>
        static void Pick(TreeView tree, object key, int image = -1) { tree.SelectedNode = tree.Nodes.Find(key.ToString(), true).Single(n => image < 0 || n.ImageIndex == image); }

        /// <summary>
        /// The organization node is found by its Name, which must be the organization's id as text.
        /// </summary>
        void Open(string login = "admin")
        {
            main = Ui.Main(login);
            Pick(main.TreeOrgList, org);
        }

        DataGridView Grid(string name) { return Ui.Field<DataGridView>(main, name); }

        TreeView Tree(string name) { return Ui.Field<TreeView>(main, name); }

        /// <summary>
        /// SingleOrDefault returns null when no row matches and throws when two do. The boxed
        /// value's Equals needs the same type as the cell: an int id does not equal a long cell
        /// value, and a null value argument throws.
        /// </summary>
        DataGridViewRow Row(string grid, string column, object value)
        {
            return Grid(grid).Rows.Cast<DataGridViewRow>().SingleOrDefault(r => value.Equals(r.Cells[column].Value));
        }

        /// <summary>
        /// The current cell is set to the first visible cell because WinForms refuses an invisible
        /// one. When no row matches, Row returns null and this throws NullReferenceException.
        /// </summary>
        void Choose(string grid, string column, object value) { Grid(grid).CurrentCell = Row(grid, column, value).Cells.Cast<DataGridViewCell>().First(c => c.Visible); }

        /// <summary>
        /// Joins the first two cells of each row as "caption: value" with '|', for example
        /// "Примечание: test7 march|…", so a whole property list can be compared as one string.
        /// </summary>
        string Lines(string grid) { return string.Join("|", Grid(grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ": " + r.Cells[1].Value)); }

        int Call(string note, string date, string login = "admin")
        {
            // people_id is taken from the people row with the given login, so the login must
            // exist. The text date is cast with ::date; the tests read '04.03.2009' as 4 March,
            // which is confirmed by the calendar check further down.
            return Id("insert into call (call_date, call_time, call_serv_time, note_call, org_id, contact_id, service_id, importance_id, product_id, version_id, people_id) " +
                "select $1::date, '10:30', 15, $2, $3, $4, $5, $6, $7, $8, id from people where login=$9", date, note, org, active, service, importance, product, version, login);
        }

        /// <summary>
        /// count(*) comes back as a bigint, hence the cast to long. The where clause is
        /// concatenated, and its values go in as $1, $2 and so on.
        /// </summary>
        static long Count(string where, params object[] args) { return (long)Db.Scalar("select count(*) from call where " + where, args); }

        [Fact]
        public void OrgCalls_New_Edit_Delete()
        {
            // The active contact chosen in the contacts grid is what the new-call dialog is
            // expected to prefill, along with its organization and version.
            Open();
            Choose("Grid_Contact", "ID", active);
            Ui.Answer(() => Ui.Click(main, "New_CALL"), Ok<NewCall>(c =>
            {
                Assert.Equal(new object[] { org, active, version }, new[] { c.CB_Org.SelectedValue, c.CB_Contact.SelectedValue, c.CB_Version.SelectedValue });
                c.CB_Service.SelectedValue = service;
                c.CB_Importance.SelectedValue = importance;
                c.CALL_SERV_TIME.Value = 20;
                // The date is taken from dateTimePicker1 and the time from dateTimePicker2, so
                // both are set to 4 March 2021 at 9:15; the count below checks call_date and
                // call_time separately.
                c.dateTimePicker1.Value = c.dateTimePicker2.Value = new DateTime(2021, 3, 4, 9, 15, 0);
                c.NOTE_CALL.Text = "test7 new";
            }));
            // people_id=1 is expected for a call saved while logged in as admin.
            Assert.Equal(1L, Count("call_date='04.03.2021' and call_time='9:15' and call_serv_time=20 and note_call='test7 new' and contact_id=$1 and service_id=$2 " +
                "and importance_id=$3 and version_id=$4 and people_id=1", active, service, importance, version));

            Ui.Answer(() => Ui.Click(main, "Edit_Call_org"), Ok<NewCall>(c =>
            {
                // The edit dialog must reload the stored date and service; only the note is
                // changed, and importance_id is checked afterwards to confirm the other fields are
                // kept.
                Assert.Equal(new object[] { new DateTime(2021, 3, 4), service }, new[] { c.dateTimePicker1.Value.Date, c.CB_Service.SelectedValue });
                c.NOTE_CALL.Text = "test7 edited";
            }));
            Assert.Equal(1L, Count("call_date='04.03.2021' and call_time='9:15' and note_call='test7 edited' and importance_id=$1", importance));
            // After saving, the selected row of the organization's grid shows the edited note.
            Assert.Equal("test7 edited", Grid(OrgGrid).SelectedRows[0].Cells["NOTE_CALL"].Value);

            // The delete confirmation is answered Yes; afterwards no call of the organization is
            // left.
            Ui.Answer(() => Ui.Click(main, "DEL_Call_Org"), Ui.Press(DialogResult.Yes));
            Assert.Equal(0L, Count("org_id=$1", org));
        }

        /// <summary>a new product typed while a version of the list is chosen (issue 17)</summary>
        [Fact]
        public void OrgCallsAndCalendar_NewCall_NewProductWithAChosenVersion()
        {
            Open();
            Choose("Grid_Contact", "ID", active);
            // The same scenario runs for the organization's New_CALL and the calendar's
            // NewCallCalend, with a further OK answer passed to Ui.Answer.
            foreach (string handler in new[] { "New_CALL", "NewCallCalend" })
                Ui.Answer(() => Ui.Click(main, handler), Ok<NewCall>(c =>
                {
                    c.CB_Product.Text = "test7_new " + handler;
                    // The version list is replaced by one anonymous item holding the test version,
                    // so a version is chosen while the product text names a product that does not
                    // exist yet.
                    c.CB_Version.DataSource = new[] { new { VERSION = "test7_v1", ID = version } };
                    c.CB_Version.DisplayMember = "VERSION";
                    c.CB_Version.ValueMember = "ID";
                    c.CB_Version.SelectedValue = version;
                    c.NOTE_CALL.Text = "test7 " + handler;
                }), Ui.Press(DialogResult.OK));
            // Both calls keep the chosen version but get a product id other than the test product,
            // which means the typed product was stored as a new product row.
            Assert.Equal(2L, Count("note_call in ('test7 New_CALL', 'test7 NewCallCalend') and version_id=$1 and product_id<>$2", version, product));
        }

        [Fact]
        public void OrgCalls_TechDepartment_NewCall_RefusedForAnInactiveContact()
        {
            Open("test7_tech");
            Choose("Grid_Contact", "ID", active);
            Ui.Answer(() => Ui.Click(main, "New_CALL"), Ok<NewCall_техотдел>(c =>
            {
                // The tech department dialog prefills the contact and shows the contact's office
                // 'r5' in textBox1.
                Assert.Equal(new object[] { active, "r5" }, new[] { c.CB_Contact.SelectedValue, c.textBox1.Text });
                c.CB_Service.SelectedValue = service;
                c.NOTE_CALL.Text = "test7 tech";
            }));
            // The tech dialog's call is dated today and is saved under test7_tech, so people_id is
            // not 1.
            Assert.Equal(1L, Count("contact_id=$1 and service_id=$2 and note_call='test7 tech' and call_date=current_date and people_id<>1", active, service));

            Choose("Grid_Contact", "ID", inactive);
            // For the inactive contact some other form appears and is closed with OK, and the
            // count below stays at 1, so no call was saved.
            Ui.Answer(() => Ui.Click(main, "New_CALL"), f => { Assert.IsNotType<NewCall_техотдел>(f); f.DialogResult = DialogResult.OK; });
            Assert.Equal(1L, Count("org_id=$1", org));
        }

        [Fact]
        public void OrgCalls_AUserEditsOnlyOwnCalls_TheAdministratorAny()
        {
            // 'test7 other' belongs to admin and is dated 4 March; 'test7 own' belongs to
            // test7_user and is dated 5 March. The dates fix the order used by string_agg at the
            // end.
            Call("test7 other", "04.03.2009");
            Call("test7 own", "05.03.2009", "test7_user");
            Open("test7_user");
            Choose(OrgGrid, "NOTE_CALL", "test7 other");
            // Editing someone else's call as test7_user must not open NewCall.
            Ui.Answer(() => Ui.Click(main, "Edit_Call_org"), f => { Assert.IsNotType<NewCall>(f); f.DialogResult = DialogResult.OK; });
            Choose(OrgGrid, "NOTE_CALL", "test7 own");
            Ui.Answer(() => Ui.Click(main, "Edit_Call_org"), Ok<NewCall>(c => c.NOTE_CALL.Text = "test7 own edited"));
            main.Close();
            Open();
            Choose(OrgGrid, "NOTE_CALL", "test7 own edited");
            Ui.Answer(() => Ui.Click(main, "Edit_Call_org"), Ok<NewCall>(c => c.NOTE_CALL.Text = "test7 by admin"));
            // Ordered by date the result is "test7 other,test7 by admin": the user's edit of their
            // own call went through, and the administrator then edited that same call.
            Assert.Equal("test7 other,test7 by admin", Db.Scalar("select string_agg(note_call, ',' order by call_date) from call where org_id=$1", org));
        }

        /// <summary>
        /// Runs one filter dialog per entry of fields and extra, then a final Cancel. Each round
        /// first clicks clear, so only one criterion is active. The return is, per round, the
        /// sorted 'test7' notes left in the grid, comma-joined.
        /// </summary>
        string[] FilterEachField(string handler, string grid, string column, string clear, params string[] extra)
        {
            // 'test7 alpha' has every field set and belongs to test7_user; 'test7 beta' below has
            // only a date, a note, the organization and people_id 1, so every single-field
            // criterion is expected to keep alpha alone.
            Call("test7 alpha", "04.03.2009", "test7_user");
            Db.Exec("insert into call (call_date, note_call, org_id, people_id) values ('05.06.2009', 'test7 beta', $1, 1)", org);
            // "Control=text" entries set the text of the named control to a fragment, for example
            // CB_Contact=7_iva against 'test7_Ivanov', which only matches regardless of case.
            // DATE_BEGIN has no '=' and instead sets March 2009 as a range.
            var fields = new[] { "CB_Contact=7_iva", "CB_Product=7_pro", "CB_Version=7_v", "CB_Service=7_wo", "CB_Importance=7_hi", "NOTE_CALL=alpha", "CB_People=st7 U", "DATE_BEGIN" };
            return fields.Concat(extra).Concat(new[] { "Cancel" }).Select(field =>
            {
                Ui.Answer(() => Ui.Click(main, handler), f =>
                {
                    Ui.Click(f, clear);
                    string[] kv = field.Split('=');
                    if (kv.Length == 2) Ui.Control<Control>(f, kv[0]).Text = kv[1];
                    if (field == "DATE_BEGIN")
                    {
                        Ui.Control<DateTimePicker>(f, "DATE_BEGIN").Value = new DateTime(2009, 3, 1);
                        Ui.Control<DateTimePicker>(f, "DATE_END").Value = new DateTime(2009, 3, 31);
                    }
                    // The final "Cancel" entry sets no criterion and cancels; the tests expect
                    // every test7 call of the grid to be shown again.
                    f.DialogResult = field == "Cancel" ? DialogResult.Cancel : DialogResult.OK;
                });
                return string.Join(",", Grid(grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).Where(n => n.StartsWith("test7")).OrderBy(n => n));
            }).ToArray();
        }

        string[] HideColumnAndPrint(string vision, string setting, string grid, string header, string print)
        {
            // Settings.Default is reached by reflection because the Settings class is not public;
            // the test reads and writes it through ApplicationSettingsBase's indexer.
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("Phone.Properties.Settings").GetProperty("Default").GetValue(null);
            object before = settings[setting];
            try
            {
                Ui.Answer(() => Ui.Click(main, vision), Ok<DataVision>(d => d.List.SetItemChecked(d.List.Items.IndexOf(header), false)));
                var hidden = Grid(grid).Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == header);
                Assert.False(hidden.Visible);
                // The setting holds one character per column, and '0' at the hidden column's index
                // marks it as hidden.
                Assert.Equal('0', settings[setting].ToString()[hidden.Index]);
            }
            finally { settings[setting] = before; settings.Save(); }
            // Starting one second earlier keeps a file written within the same second from being
            // missed by the LastWriteTime filter; Single then requires exactly one such printout
            // in the temp folder.
            DateTime start = DateTime.Now.AddSeconds(-1);
            Ui.Answer(() => Ui.Click(main, print), Ui.Press(DialogResult.OK));
            string file = new DirectoryInfo(Path.GetTempPath()).GetFiles("simple_form_*.xls").Where(x => x.LastWriteTime >= start).Single().FullName;
            var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(File.OpenRead(file)).GetSheetAt(0);
            File.Delete(file);
            // Rows 3 to LastRowNum hold the data; Range(3, LastRowNum - 2) gives exactly those,
            // for example rows 3, 4 and 5 when LastRowNum is 5. Every cell must be a string cell.
            return Enumerable.Range(3, sheet.LastRowNum - 2).SelectMany(i => sheet.GetRow(i).Cells.Select(c => c.StringCellValue)).ToArray();
        }

        [Fact]
        public void OrgCalls_FilterByEachField_Cancel_VisibleColumns_Print()
        {
            Open();
            string[] shown = FilterEachField("FilterCallsOrg", OrgGrid, "NOTE_CALL", "btnClear_Click");
            // The eight single-field rounds each show only alpha; the Cancel round shows alpha and
            // beta.
            Assert.Equal(Enumerable.Repeat("test7 alpha", 8).Concat(new[] { "test7 alpha,test7 beta" }), shown);

            // The printout after hiding that column still holds beta's note but not the contact's
            // short name.
            string[] printed = HideColumnAndPrint("GridCallsOrgDataVision", "GridCallsOrg_Col", OrgGrid, "Сотрудник", "PrintCallsOrg");
            Assert.Contains("test7 beta", printed);
            Assert.DoesNotContain("test7_Ivanov", printed);
        }

        [Fact]
        public void Calendar_YearsAndMonths_ListsTheCallsOfTheChosenMonthOrYear_Top20_WithProperties()
        {
            // The March call has no service, so its property line shows only the 15-minute
            // duration; the 21 calls below fall on 2 to 22 May 2009.
            Db.Exec("update call set service_id=null where id=$1", Call("test7 march", "04.03.2009", "test7_user"));
            Db.Exec("insert into call (call_date, note_call) select '01.05.2009'::date + i, 'test7 may ' || i from generate_series(1, 21) i");
            Ui.Answer(() => main = Ui.Main());
            TreeView calendar = Tree("TreeCalendar");
            // Years run from 2007 to the current year, each with 12 month nodes; for example a
            // current year of 2025 gives Range(2007, 19), which is 2007 to 2025. The selected node
            // is the current month, named "01.MM.yyyy".
            Assert.Equal(Enumerable.Range(2007, DateTime.Today.Year - 2006).Select(y => y.ToString()), calendar.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.All(calendar.Nodes.Cast<TreeNode>(), n => Assert.Equal(12, n.Nodes.Count));
            Assert.Equal(DateTime.Today.ToString("01.MM.yyyy"), calendar.SelectedNode.Name);

            Ui.Answer(() => Pick(calendar, "01.03.2009"));
            Choose(CalGrid, "NOTE_CALL_GC", "test7 march");
            Assert.Equal("Дата и время: 4 марта 2009 г.  10:30:00|Организация, конт. лицо: test7_org  test7_Ivanov|Проект: test7_prod  test7_v1|Сотрудник: test7 U|" +
                "Обслуживание:  (15 минут)|Примечание: test7 march", Lines("DG_CAlls_Property"));

            // With the whole year 2009 chosen, the grid holds 20 rows; the March call is among
            // them and 'test7 may 21' is not.
            Pick(calendar, "2009");
            Assert.NotNull(Row(CalGrid, "NOTE_CALL_GC", "test7 march"));
            Assert.Equal(20, Grid(CalGrid).Rows.Count);
            Assert.Null(Row(CalGrid, "NOTE_CALL_GC", "test7 may 21"));
        }

        /// <summary>issue 17: the month of today is found whatever the culture's short date</summary>
        [Fact]
        public void Calendar_StartsAtThisMonth_UnderAnotherCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Only the window's construction runs under en-GB; the culture is restored in finally
            // before the month node is checked.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            try { Ui.Answer(() => main = Ui.Main()); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(DateTime.Today.ToString("01.MM.yyyy"), Tree("TreeCalendar").SelectedNode.Name);
        }

        /// <summary>issue 17: a call with a contact and no organization</summary>
        [Fact]
        public void Calendar_EditsACallWithAContactAndNoOrganization()
        {
            // The call keeps its contact but loses its organization, and the calendar's edit
            // dialog must still preselect that contact.
            Db.Exec("update call set org_id=null where id=$1", Call("test7 no org", "04.03.2009"));
            Open();
            Pick(Tree("TreeCalendar"), "01.03.2009");
            Choose(CalGrid, "NOTE_CALL_GC", "test7 no org");
            Ui.Answer(() => Ui.Click(main, "EditCallCalend"), Ok<NewCall>(c =>
            {
                Assert.Equal(active, c.CB_Contact.SelectedValue);
                c.NOTE_CALL.Text = "test7 no org edited";
            }));
            Assert.Equal(1L, Count("note_call='test7 no org edited' and contact_id=$1", active));
        }

        /// <summary>issue 17: the calendar's filter stops at a connection that fails</summary>
        [Fact]
        public void Calendar_Filter_StopsAtAFailedConnection()
        {
            // phone.udl next to the executable is moved aside so the filter's constructor throws
            // FileNotFoundException. It is moved back in finally, or every later test that
            // connects would fail.
            string udl = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "phone.udl");
            File.Move(udl, udl + ".off");
            try { Ui.Answer(() => Assert.Throws<FileNotFoundException>(() => new Filter_Calls_Calend()), Ui.Press(DialogResult.OK)); }
            finally { File.Move(udl + ".off", udl); }
        }

        [Fact]
        public void Calendar_New_Edit_Delete_Refresh()
        {
            Open();
            Choose("Grid_Contact", "ID", active);
            // The calendar shows March 2009, so the new call dated 10 March and the later ones
            // dated 11 and 12 March are listed in CalGrid.
            Pick(Tree("TreeCalendar"), "01.03.2009");
            Ui.Answer(() => Ui.Click(main, "NewCallCalend"), Ok<NewCall>(c =>
            {
                Assert.Equal(active, c.CB_Contact.SelectedValue);
                c.CB_Importance.SelectedValue = importance;
                c.dateTimePicker1.Value = new DateTime(2009, 3, 10);
                c.NOTE_CALL.Text = "test7 calendar";
            }));
            // The version is not set in the dialog, so version_id must come from the chosen
            // contact.
            Assert.Equal(1L, Count("contact_id=$1 and importance_id=$2 and version_id=$3 and call_date='10.03.2009' and note_call='test7 calendar'", active, importance, version));

            Choose(CalGrid, "NOTE_CALL_GC", "test7 calendar");
            Ui.Answer(() => Ui.Click(main, "EditCallCalend"), Ok<NewCall>(c =>
            {
                Assert.Equal(new DateTime(2009, 3, 10), c.dateTimePicker1.Value.Date);
                c.dateTimePicker1.Value = new DateTime(2009, 3, 11);
                c.NOTE_CALL.Text = "test7 edited";
            }));
            Assert.Equal(1L, Count("contact_id=$1 and call_date='11.03.2009' and note_call='test7 edited'", active));

            Choose(CalGrid, "NOTE_CALL_GC", "test7 edited");
            // The Delete key in the calendar grid is raised by calling its KeyDown handler
            // directly, and the confirmation is answered Yes.
            Ui.Answer(() => Ui.Call(main, "GridCalls_KeyDown", Grid(CalGrid), new KeyEventArgs(Keys.Delete)), Ui.Press(DialogResult.Yes));
            Assert.Null(Row(CalGrid, "NOTE_CALL_GC", "test7 edited"));

            // A call inserted behind the window's back only becomes choosable after
            // RefreshCallsCalend reloads the month.
            Call("test7 refresh", "12.03.2009");
            Ui.Click(main, "RefreshCallsCalend");
            Choose(CalGrid, "NOTE_CALL_GC", "test7 refresh");
            Ui.Answer(() => Ui.Click(main, "DeleteCallCalend"), Ui.Press(DialogResult.Yes));
            Assert.Equal(0L, Count("org_id=$1", org));
        }

        [Fact]
        public void Calendar_FilterByEachField_Cancel_VisibleColumns_Print()
        {
            // 'test7 gamma' has neither organization nor people, so it shows up only in the Cancel
            // round.
            Db.Exec("insert into call (call_date, note_call) values ('07.07.2009', 'test7 gamma')");
            main = Ui.Main();
            Pick(Tree("TreeCalendar"), "2009");
            // The calendar adds the extra CB_Org round, in which alpha and beta match '7_or' and
            // gamma, having no organization, does not.
            string[] shown = FilterEachField("FilterCallsCalend", CalGrid, "NOTE_CALL_GC", "Clear", "CB_Org=7_or");
            Assert.Equal(Enumerable.Repeat("test7 alpha", 8).Concat(new[] { "test7 alpha,test7 beta", "test7 alpha,test7 beta,test7 gamma" }), shown);

            // After hiding that column the printout holds gamma's note but no organization name.
            string[] printed = HideColumnAndPrint("btnCallsCalendDataVision_Click", "GridCallsCalend_Col", CalGrid, "Организация", "PrintCallsCalend");
            Assert.Contains("test7 gamma", printed);
            Assert.DoesNotContain("test7_org", printed);
        }

        [Fact]
        public void Contracts_AdministratorsTab_TreeByYear_Properties_New_Edit_EditDocument_Delete()
        {
            // In these tables the column is named like the table, and the value 'test7_' plus the
            // table name is removed by Dispose's prefix delete.
            foreach (string t in new[] { "type_doc", "status_doc", "contract_service" })
                Db.Exec("insert into " + t + " (" + t + ") values ('test7_" + t + "')");
            int status = Id("insert into status_contract (status_contract) values ('test7_active')");
            int period = Id("insert into period_closing (period_closing) values ('test7_quarter')");
            int contract = Id("insert into contract (number, date_contr, sum_contr, avans, sum_avans, act_begin, act_end, organization_id, id_status_contract, id_period_closing) " +
                "values ('T7-1', '15.03.2020', 1000.50, 'T', 30, '01.04.2020', '31.03.2021', $1, $2, $3)", org, status, period);
            // The document's type and status are taken as the highest ids with the test names, in
            // case an earlier run left duplicates behind.
            int doc = Id("insert into contract_docs (id_contract, num_doc, date_doc, sum_doc, oplata_sum, oplata_date, id_type_doc, id_status_doc) select $1, 'D-1', '06.05.2020', 500, 200, '07.05.2020', " +
                "(select max(id) from type_doc where type_doc='test7_type_doc'), (select max(id) from status_doc where status_doc='test7_status_doc')", contract);
            int line = Id("insert into list_contract_service (id_contract, id_contract_service, id_product, work_station) " +
                "select $1, (select max(id) from contract_service where contract_service='test7_contract_service'), $2, 3", contract, product);
            Open("test7_user");
            // test7_user sees three tabs, admin sees four, and the fourth holds the contracts
            // tree.
            Assert.Equal(3, Ui.Field<TabControl>(main, "tabCntrlCaP").TabCount);
            main.Close();

            Open();
            var tabs = Ui.Field<TabControl>(main, "tabCntrlCaP");
            tabs.SelectedTab = Ui.Field<TabPage>(main, "tabDogovorOrg");
            Assert.Equal(4, tabs.TabCount);
            TreeView tree = Tree("Contract_Org_Tree");
            // Contract, document and service-line ids can coincide, so each node is found by id
            // together with its image index before the property list is read.
            Func<int, int, string> properties = (id, image) => { Pick(tree, id, image); return Lines("DG_Contract_Property"); };
            // Single checks there is exactly one year and one contract. The contract node's Name
            // is its id, its first child lists documents and its second lists services.
            TreeNode year = tree.Nodes.Cast<TreeNode>().Single(), n = year.Nodes.Cast<TreeNode>().Single();
            Assert.Equal(new[] { "2020", contract + " №T7-1 от 15.03.2020", "Документы", "test7_type_doc №D-1 (06.05.2020)", "Услуги", "test7_contract_service" },
                new[] { year.Text, n.Name + " " + n.Text, n.Nodes[0].Text, n.Nodes[0].Nodes.Cast<TreeNode>().Single().Text, n.Nodes[1].Text, n.Nodes[1].Nodes.Cast<TreeNode>().Single().Text });

            Assert.Equal("Договор №: T7-1|Дата подписания: 15.03.2020|Сумма договора: 1000,50|Аванс: Есть|Сумма аванса: 30,00%|Действует с: 01.04.2020|По: 31.03.2021|" +
                "Период закрытия: test7_quarter|Статус контракта: test7_active", properties(contract, 0));
            Assert.Equal("test7_type_doc №: D-1|Дата: 06.05.2020|Статус: test7_status_doc|Сумма документа: 500,00|Оплата: 07.05.2020|Сумма оплаты: 200,00", properties(doc, 1));
            Assert.Equal("Продукт: test7_prod|Количество рабочих мест: 3", properties(line, 3));

            Ui.Answer(() => Ui.Click(main, "NewContractOrg"), Ok<NewContractOrg>(c =>
            {
                Assert.Equal(org, c.CB_Org.SelectedValue);
                c.NUMBER.Text = "T7-2";
                c.DATE_CONTR.Value = new DateTime(2022, 1, 10);
                c.ACT_BEGIN.Value = new DateTime(2022, 2, 1);
                c.SUM_CONTR.Value = 700;
                c.AVANS.SelectedIndex = 1;
                c.CB_Period_Closing.SelectedValue = period;
                c.CB_Status.SelectedValue = status;
            }));
            Assert.Equal(1L, Db.Scalar("select count(*) from contract where organization_id=$1 and number='T7-2' and date_contr='10.01.2022' and sum_contr=700 and avans='F' and id_status_contract=$2", org, status));
            // The new contract signed in 2022 adds a year node after 2020.
            Assert.Equal(new[] { "2020", "2022" }, tree.Nodes.Cast<TreeNode>().Select(x => x.Text));

            Pick(tree, contract, 0);
            Ui.Answer(() => Ui.Click(main, "Edit_Contract_Org"), Ok<NewContractOrg>(c =>
            {
                // The edit dialog reloads the contract: AVANS index 0 stands for avans 'T' (index
                // 1 saved 'F' above), and both the document list and the service list hold the
                // single inserted row.
                Assert.Equal(new object[] { "T7-1", new DateTime(2020, 4, 1), 1000.50m, 0, status, 1, 1 },
                    new[] { c.NUMBER.Text, c.ACT_BEGIN.Value.Date, c.SUM_CONTR.Value, c.AVANS.SelectedIndex, c.CB_Status.SelectedValue, c.DS_Documents.Count, c.DS_Contract_service.Count });
                c.NUMBER.Text = "T7-1a";
            }));
            Assert.Equal("T7-1a", Db.Scalar("select number from contract where id=$1", contract));
            Assert.Equal("№T7-1a от 15.03.2020", tree.Nodes[0].Nodes[0].Text);

            Pick(tree, doc, 1);
            Ui.Answer(() => Ui.Click(main, "Edit_Contract_Org"), Ok<NewDocument>(d =>
            {
                Assert.Equal(new object[] { "D-1", new DateTime(2020, 5, 6), new DateTime(2020, 5, 7), 500m }, new object[] { d.NUM_DOC.Text, d.DATE_CONTR.Value.Date, d.OPLATE_DATE.Value.Date, d.SUM_CONTR.Value });
                d.NUM_DOC.Text = "D-1a";
                d.OPLATE_DATE.Value = new DateTime(2020, 6, 1);
            }));
            Assert.Equal("D-1a 01.06.2020 06.05.2020", Db.Scalar("select num_doc || to_char(oplata_date, ' DD.MM.YYYY') || to_char(date_doc, ' DD.MM.YYYY') from contract_docs where id=$1", doc));

            // Nodes are deleted as service line, then document, then contract, so children go
            // before their parent; each must then be gone from the tree under its image.
            foreach (int[] node in new[] { new[] { line, 3 }, new[] { doc, 1 }, new[] { contract, 0 } })
            {
                Pick(tree, node[0], node[1]);
                Ui.Answer(() => Ui.Click(main, "DeleteContract"), Ui.Press(DialogResult.Yes));
                Assert.DoesNotContain(tree.Nodes.Find(node[0].ToString(), true), x => x.ImageIndex == node[1]);
            }
            // Only contract T7-2, created in this test, remains for the organization.
            Assert.Equal(1L, Db.Scalar("select count(*) from contract where organization_id=$1", org));
        }

        [Fact]
        public void Contracts_EditDocument_WithoutSums()
        {
            int contract = Id("insert into contract (number, date_contr, act_begin, organization_id) values ('T7-3', '15.03.2020', '01.04.2020', $1)", org);
            int doc = Id("insert into contract_docs (id_contract, num_doc, date_doc) values ($1, 'D-3', '06.05.2020')", contract);
            Open();
            Ui.Field<TabControl>(main, "tabCntrlCaP").SelectedTab = Ui.Field<TabPage>(main, "tabDogovorOrg");
            Pick(Tree("Contract_Org_Tree"), doc, 1);
            // The document has no sum and no payment, and the dialog must still open, showing 0,
            // and save the new number.
            Ui.Answer(() => Ui.Click(main, "Edit_Contract_Org"), Ok<NewDocument>(d => { Assert.Equal(0m, d.SUM_CONTR.Value); d.NUM_DOC.Text = "D-3a"; }));
            Assert.Equal("D-3a", Db.Scalar("select num_doc from contract_docs where id=$1", doc));
        }
    }
}
