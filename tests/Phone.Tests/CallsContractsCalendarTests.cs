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
        readonly int org, active, inactive, service, importance, product, version;
        MainForm main;

        public CallsContractsCalendarTests()
        {
            org = Convert.ToInt32(Db.Scalar("insert into organization (org_name, now, lvl, office_cod, is_folder) values ('Тест7_Орг', 'T', 0, 0, 'F') returning id"));
            product = Convert.ToInt32(Db.Scalar("insert into product (name_product) values ('Тест7_Продукт') returning id"));
            version = Convert.ToInt32(Db.Scalar("insert into version (version, product_id) values ('Тест7_В1', $1) returning id", product));
            active = Convert.ToInt32(Db.Scalar("insert into contact (name, name_sh, office, now, organization_id, version_id) values ('Тест7 Иванов', 'Иванов Т7', 'к.5', 'T', $1, $2) returning id", org, version));
            inactive = Convert.ToInt32(Db.Scalar("insert into contact (name, name_sh, now, organization_id) values ('Тест7 Петров', 'Петров Т7', 'F', $1) returning id", org));
            service = Convert.ToInt32(Db.Scalar("insert into service (service) values ('Тест7_Работа') returning id"));
            importance = Convert.ToInt32(Db.Scalar("insert into importance (importance) values ('Тест7_Важно') returning id"));
            Db.Exec("insert into people (people_fio, people_fio_sh, login, access_code_id, auth_tags) values ('Тест7 Пользователь', 'Тест7 П.', 'test7_user', 2, ''), ('Тест7 Техник', 'Тест7 Т.', 'test7_tech', 2, 'ДРУГОЕ ТЕХОТДЕЛ')");
        }

        public void Dispose()
        {
            if (main != null) main.Close();
            Db.Exec("delete from call where note_call like 'Тест7%'");
            Db.Exec("delete from organization where id=$1", org);
            Db.Exec("delete from version where id=$1", version);
            Db.Exec("delete from product where id=$1", product);
            Db.Exec("delete from service where service like 'Тест7%'");
            Db.Exec("delete from importance where importance like 'Тест7%'");
            Db.Exec("delete from people where login like 'test7%'");
            foreach (string table in new[] { "type_doc", "status_doc", "status_contract", "period_closing", "contract_service" })
                Db.Exec("delete from " + table + " where " + table + " like 'Тест7%'");
        }

        MainForm Open(string login = "admin")
        {
            main = Ui.Main(login);
            main.TreeOrgList.SelectedNode = main.TreeOrgList.Nodes.Find(org.ToString(), true).Single();
            return main;
        }

        DataGridView Grid(string name) { return Ui.Field<DataGridView>(main, name); }

        void ChooseContact(int id)
        {
            var grid = main.Grid_Contact;
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ID"].Value.Equals(id)).Cells["Fio"];
        }

        int Insert(string note, string date, string login = "admin")
        {
            return Convert.ToInt32(Db.Scalar("insert into call (call_date, call_time, call_serv_time, note_call, org_id, contact_id, service_id, importance_id, product_id, version_id, people_id) " +
                "select $1::date, '10:30', 15, $2, $3, $4, $5, $6, $7, $8, id from people where login=$9 returning id", date, note, org, active, service, importance, product, version, login));
        }

        [Fact]
        public void OrgCalls_New_Edit_Delete()
        {
            Open();
            ChooseContact(active);
            Ui.Answer(() => Ui.Click(main, "New_CALL"), f =>
            {
                var c = (NewCall)f;
                Assert.Equal(org, c.CB_Org.SelectedValue);
                Assert.Equal(active, c.CB_Contact.SelectedValue);
                Assert.Equal(product, c.CB_Product.SelectedValue);
                Assert.Equal(version, c.CB_Version.SelectedValue);
                c.CB_Service.SelectedValue = service;
                c.CB_Importance.SelectedValue = importance;
                c.CALL_SERV_TIME.Value = 20;
                c.dateTimePicker1.Value = new DateTime(2021, 3, 4, 9, 15, 0);
                c.dateTimePicker2.Value = new DateTime(2021, 3, 4, 9, 15, 0);
                c.NOTE_CALL.Text = "Тест7 новый";
                f.DialogResult = DialogResult.OK;
            });
            Assert.Equal("04.03.2021 09:15:00 20", Db.Scalar("select to_char(call_date, 'DD.MM.YYYY') || ' ' || call_time || ' ' || call_serv_time from call where org_id=$1 and note_call='Тест7 новый' and contact_id=$2 and service_id=$3 and importance_id=$4 and product_id=$5 and version_id=$6 and people_id=1",
                org, active, service, importance, product, version));
            var grid = Grid("Grid_Calls_Org");
            Assert.Equal("Тест7 новый", grid.SelectedRows[0].Cells["NOTE_CALL"].Value);

            Ui.Answer(() => Ui.Click(main, "Edit_Call_org"), f =>
            {
                var c = (NewCall)f;
                Assert.Equal("Тест7 новый", c.NOTE_CALL.Text);
                Assert.Equal(new DateTime(2021, 3, 4), c.dateTimePicker1.Value.Date);
                Assert.Equal(service, c.CB_Service.SelectedValue);
                c.NOTE_CALL.Text = "Тест7 исправлен";
                f.DialogResult = DialogResult.OK;
            });
            Assert.Equal("04.03.2021 09:15:00 20", Db.Scalar("select to_char(call_date, 'DD.MM.YYYY') || ' ' || call_time || ' ' || call_serv_time from call where org_id=$1 and note_call='Тест7 исправлен' and service_id=$2", org, service));
            Assert.Equal("Тест7 исправлен", grid.SelectedRows[0].Cells["NOTE_CALL"].Value);

            Ui.Answer(() => Ui.Click(main, "DEL_Call_Org"), Ui.Press(DialogResult.Yes));
            Assert.Equal(0L, Db.Scalar("select count(*) from call where org_id=$1", org));
            Assert.Equal(0, grid.Rows.Count);
        }

        [Fact]
        public void OrgCalls_TechDepartment_NewCall_RefusedForAnInactiveContact()
        {
            Open("test7_tech");
            ChooseContact(active);
            Ui.Answer(() => Ui.Click(main, "New_CALL"), f =>
            {
                var c = (NewCall_техотдел)f;
                Assert.Equal(active, c.CB_Contact.SelectedValue);
                Assert.Equal("к.5", c.textBox1.Text);
                c.CB_Service.SelectedValue = service;
                c.CALL_SERV_TIME.Value = 5;
                c.NOTE_CALL.Text = "Тест7 техотдел";
                f.DialogResult = DialogResult.OK;
            });
            Assert.Equal(1L, Db.Scalar("select count(*) from call join people on people.id=people_id where org_id=$1 and contact_id=$2 and service_id=$3 and call_serv_time=5 " +
                "and note_call='Тест7 техотдел' and call_date=current_date and login='test7_tech' and product_id is null", org, active, service));

            ChooseContact(inactive);
            Ui.Answer(() => Ui.Click(main, "New_CALL"), f => { Assert.IsNotType<NewCall_техотдел>(f); f.DialogResult = DialogResult.OK; });
            Assert.Equal(1L, Db.Scalar("select count(*) from call where org_id=$1", org));
        }

        [Fact]
        public void OrgCalls_AUserEditsOnlyOwnCalls()
        {
            Insert("Тест7 чужой", "04.03.2009");
            Insert("Тест7 свой", "05.03.2009", "test7_user");
            Open("test7_user");
            var grid = Grid("Grid_Calls_Org");
            grid.CurrentCell = grid.Rows[0].Cells["NOTE_CALL"];
            Ui.Answer(() => Ui.Click(main, "Edit_Call_org"), f => { Assert.IsNotType<NewCall>(f); f.DialogResult = DialogResult.OK; });
            grid.CurrentCell = grid.Rows[1].Cells["NOTE_CALL"];
            Ui.Answer(() => Ui.Click(main, "Edit_Call_org"), f => { ((NewCall)f).NOTE_CALL.Text = "Тест7 свой исправлен"; f.DialogResult = DialogResult.OK; });
            Assert.Equal("Тест7 чужой,Тест7 свой исправлен", Db.Scalar("select string_agg(note_call, ',' order by call_date) from call where org_id=$1", org));

            main.Close();
            Open();
            grid = Grid("Grid_Calls_Org");
            grid.CurrentCell = grid.Rows[1].Cells["NOTE_CALL"];
            Ui.Answer(() => Ui.Click(main, "Edit_Call_org"), f => { ((NewCall)f).NOTE_CALL.Text = "Тест7 исправлен админом"; f.DialogResult = DialogResult.OK; });
            Assert.Equal(1L, Db.Scalar("select count(*) from call where note_call='Тест7 исправлен админом' and people_id=1"));
        }

        static void Setting(string name, object value)
        {
            Type settings = typeof(MainForm).Assembly.GetType("Phone.Properties.Settings");
            object d = settings.GetProperty("Default").GetValue(null);
            settings.GetProperty(name).SetValue(d, value);
            settings.GetMethod("Save").Invoke(d, null);
        }

        static string Setting(string name)
        {
            Type settings = typeof(MainForm).Assembly.GetType("Phone.Properties.Settings");
            return (string)settings.GetProperty(name).GetValue(settings.GetProperty("Default").GetValue(null));
        }

        /// <summary>filters by each field in turn (only call A matches), then cancels the filter; returns the notes of our calls shown each time</summary>
        string[] FilterEachField(string handler, string grid, string column, string clear, params string[] extra)
        {
            Insert("Тест7 альфа", "04.03.2009", "test7_user");
            Db.Exec("insert into call (call_date, call_time, note_call, org_id, people_id) values ('05.06.2009', '11:00', 'Тест7 бета', $1, 1)", org);
            var fields = new[] { "CB_Contact=иванов т", "CB_Product=тест7_прод", "CB_Version=т7_в", "CB_Service=Тест7_Раб", "CB_Importance=Тест7_Важ",
                "NOTE_CALL=альфа", "CB_People=Тест7 П", "DATE_BEGIN=" }.Concat(extra).Concat(new[] { "Cancel" });
            return fields.Select(field =>
            {
                Ui.Answer(() => Ui.Click(main, handler), f =>
                {
                    Ui.Click(f, clear);
                    string[] kv = field.Split('=');
                    if (kv[0] == "DATE_BEGIN")
                    {
                        Ui.Control<DateTimePicker>(f, "DATE_BEGIN").Value = new DateTime(2009, 3, 1);
                        Ui.Control<DateTimePicker>(f, "DATE_END").Value = new DateTime(2009, 3, 31);
                    }
                    else if (kv.Length == 2) Ui.Control<Control>(f, kv[0]).Text = kv[1];
                    f.DialogResult = kv[0] == "Cancel" ? DialogResult.Cancel : DialogResult.OK;
                });
                return string.Join(",", Grid(grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).Where(n => n.StartsWith("Тест7")).OrderBy(n => n));
            }).ToArray();
        }

        /// <summary>unchecks a column in the visible columns dialog, then prints the grid; returns the printed sheet</summary>
        NPOI.SS.UserModel.ISheet HideColumnAndPrint(string vision, string setting, string grid, string header, string print)
        {
            string before = Setting(setting);
            try
            {
                Ui.Answer(() => Ui.Click(main, vision), f =>
                {
                    var list = ((DataVision)f).List;
                    list.SetItemChecked(list.Items.IndexOf(header), false);
                    f.DialogResult = DialogResult.OK;
                });
                var hidden = Grid(grid).Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == header);
                Assert.False(hidden.Visible);
                Assert.Equal('0', Setting(setting)[hidden.Index]);
            }
            finally { Setting(setting, before); }
            DateTime start = DateTime.Now.AddSeconds(-1);
            Ui.Answer(() => Ui.Click(main, print), Ui.Press(DialogResult.OK));
            string file = new DirectoryInfo(Path.GetTempPath()).GetFiles("simple_form_*.xls").Where(x => x.LastWriteTime >= start).Single().FullName;
            var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(File.OpenRead(file)).GetSheetAt(0);
            File.Delete(file);
            return sheet;
        }

        static string[] Cells(NPOI.SS.UserModel.ISheet sheet)
        {
            return Enumerable.Range(2, sheet.LastRowNum - 1).SelectMany(i => sheet.GetRow(i).Cells.Select(c => c.StringCellValue)).ToArray();
        }

        [Fact]
        public void OrgCalls_FilterByEachField_Cancel_VisibleColumns_Print()
        {
            Open();
            string[] shown = FilterEachField("FilterCallsOrg", "Grid_Calls_Org", "NOTE_CALL", "btnClear_Click");
            Assert.All(shown.Take(shown.Length - 1), s => Assert.Equal("Тест7 альфа", s));
            Assert.Equal("Тест7 альфа,Тест7 бета", shown.Last());

            var sheet = HideColumnAndPrint("GridCallsOrgDataVision", "GridCallsOrg_Col", "Grid_Calls_Org", "Сотрудник", "PrintCallsOrg");
            Assert.Contains("Тест7 бета", Cells(sheet));
            Assert.DoesNotContain("Иванов Т7", Cells(sheet));
        }

        TreeView Calendar { get { return Ui.Field<TreeView>(main, "TreeCalendar"); } }

        DataGridViewRow CalendarRow(string note)
        {
            return Grid("GridCalls").Rows.Cast<DataGridViewRow>().SingleOrDefault(r => note.Equals(r.Cells["NOTE_CALL_GC"].Value));
        }

        [Fact]
        public void Calendar_YearsAndMonths_ListsTheCallsOfTheChosenMonthOrYear_Top20_WithProperties()
        {
            Insert("Тест7 март", "04.03.2009", "test7_user");
            Db.Exec("insert into call (call_date, call_time, note_call, people_id) select '01.05.2009'::date + i, '08:00', 'Тест7 май ' || i, 1 from generate_series(1, 21) i");
            Ui.Answer(() => main = Ui.Main());
            Assert.Equal(Enumerable.Range(2007, DateTime.Today.Year - 2006).Select(y => y.ToString()), Calendar.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.All(Calendar.Nodes.Cast<TreeNode>(), n => Assert.Equal(12, n.Nodes.Count));
            Assert.Equal(DateTime.Today.ToString("01.MM.yyyy"), Calendar.SelectedNode.Name);

            Ui.Answer(() => Calendar.SelectedNode = Calendar.Nodes.Find("01.03.2009", true).Single());
            var grid = Grid("GridCalls");
            grid.CurrentCell = CalendarRow("Тест7 март").Cells["NOTE_CALL_GC"];
            var properties = Ui.Field<DataGridView>(main, "DG_CAlls_Property").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ": " + r.Cells[1].Value);
            Assert.Equal(new[] { "Дата и время: 4 марта 2009 г.  10:30:00", "Организация, конт. лицо: Тест7_Орг  Иванов Т7", "Проект: Тест7_Продукт  Тест7_В1",
                "Сотрудник: Тест7 П.", "Обслуживание: Тест7_Работа (15 минут)", "Примечание: Тест7 март" }, properties);

            Calendar.SelectedNode = Calendar.Nodes.Find("2009", false).Single();
            Assert.NotNull(CalendarRow("Тест7 март"));
            Assert.Equal(20, grid.Rows.Count);
            Assert.Null(CalendarRow("Тест7 май 21"));
        }

        [Fact]
        public void Calendar_New_Edit_Delete_Refresh()
        {
            Open();
            ChooseContact(active);
            Calendar.SelectedNode = Calendar.Nodes.Find("01.03.2009", true).Single();
            Ui.Answer(() => Ui.Click(main, "NewCallCalend"), f =>
            {
                var c = (NewCall)f;
                Assert.Equal(org, c.CB_Org.SelectedValue);
                Assert.Equal(active, c.CB_Contact.SelectedValue);
                c.CB_Importance.SelectedValue = importance;
                c.dateTimePicker1.Value = new DateTime(2009, 3, 10);
                c.NOTE_CALL.Text = "Тест7 календарь";
                f.DialogResult = DialogResult.OK;
            });
            Assert.Equal(1L, Db.Scalar("select count(*) from call where org_id=$1 and contact_id=$2 and importance_id=$3 and product_id=$4 and version_id=$5 and call_date='10.03.2009' and people_id=1 and note_call='Тест7 календарь'",
                org, active, importance, product, version));

            var grid = Grid("GridCalls");
            grid.CurrentCell = CalendarRow("Тест7 календарь").Cells["NOTE_CALL_GC"];
            Ui.Answer(() => Ui.Click(main, "EditCallCalend"), f =>
            {
                var c = (NewCall)f;
                Assert.Equal(active, c.CB_Contact.SelectedValue);
                Assert.Equal(new DateTime(2009, 3, 10), c.dateTimePicker1.Value.Date);
                c.dateTimePicker1.Value = new DateTime(2009, 3, 11);
                c.NOTE_CALL.Text = "Тест7 исправлен";
                f.DialogResult = DialogResult.OK;
            });
            Assert.Equal(1L, Db.Scalar("select count(*) from call where org_id=$1 and contact_id=$2 and call_date='11.03.2009' and note_call='Тест7 исправлен'", org, active));
            Assert.Null(CalendarRow("Тест7 календарь"));

            grid.CurrentCell = CalendarRow("Тест7 исправлен").Cells["NOTE_CALL_GC"];
            Ui.Answer(() => Ui.Call(main, "GridCalls_KeyDown", grid, new KeyEventArgs(Keys.Delete)), Ui.Press(DialogResult.Yes));
            Assert.Equal(0L, Db.Scalar("select count(*) from call where org_id=$1", org));
            Assert.Null(CalendarRow("Тест7 исправлен"));

            int id = Insert("Тест7 обновить", "12.03.2009");
            Ui.Click(main, "RefreshCallsCalend");
            grid.CurrentCell = CalendarRow("Тест7 обновить").Cells["NOTE_CALL_GC"];
            Ui.Answer(() => Ui.Click(main, "DeleteCallCalend"), Ui.Press(DialogResult.Yes));
            Assert.Equal(0L, Db.Scalar("select count(*) from call where id=$1", id));
        }

        [Fact]
        public void Calendar_FilterByEachField_Cancel_VisibleColumns_Print()
        {
            Db.Exec("insert into call (call_date, call_time, note_call) values ('07.07.2009', '12:00', 'Тест7 гамма')");
            main = Ui.Main();
            Calendar.SelectedNode = Calendar.Nodes.Find("2009", false).Single();
            string[] shown = FilterEachField("FilterCallsCalend", "GridCalls", "NOTE_CALL_GC", "Clear", "CB_Org=ест7_ор");
            Assert.All(shown.Take(shown.Length - 2), s => Assert.Equal("Тест7 альфа", s));
            Assert.Equal(new[] { "Тест7 альфа,Тест7 бета", "Тест7 альфа,Тест7 бета,Тест7 гамма" }, shown.Skip(shown.Length - 2));

            var sheet = HideColumnAndPrint("btnCallsCalendDataVision_Click", "GridCallsCalend_Col", "GridCalls", "Организация", "PrintCallsCalend");
            Assert.Contains("Тест7 гамма", Cells(sheet));
            Assert.DoesNotContain("Тест7_Орг", Cells(sheet));
        }

        int contract, doc, line, status, period;

        void InsertContract()
        {
            status = Convert.ToInt32(Db.Scalar("insert into status_contract (status_contract) values ('Тест7_Действует') returning id"));
            period = Convert.ToInt32(Db.Scalar("insert into period_closing (period_closing) values ('Тест7_Квартал') returning id"));
            contract = Convert.ToInt32(Db.Scalar("insert into contract (number, date_contr, sum_contr, avans, sum_avans, act_begin, act_end, organization_id, id_status_contract, id_period_closing) " +
                "values ('Т7-1', '15.03.2020', 1000.50, 'T', 30, '01.04.2020', '31.03.2021', $1, $2, $3) returning id", org, status, period));
            doc = Convert.ToInt32(Db.Scalar("insert into contract_docs (id_contract, num_doc, date_doc, sum_doc, oplata_sum, oplata_date, id_type_doc, id_status_doc) " +
                "select $1, 'Д-1', '06.05.2020', 500, 200, '07.05.2020', (select id from type_doc where type_doc='Тест7_Счёт'), (select id from status_doc where status_doc='Тест7_Оплачен') returning id", contract));
            line = Convert.ToInt32(Db.Scalar("insert into list_contract_service (id_contract, id_contract_service, id_product, work_station) " +
                "select $1, (select id from contract_service where contract_service='Тест7_Сопровождение'), $2, 3 returning id", contract, product));
        }

        TreeView Contracts { get { return Ui.Field<TreeView>(main, "Contract_Org_Tree"); } }

        string[] Properties(int id)
        {
            Contracts.SelectedNode = Contracts.Nodes.Find(id.ToString(), true).Single();
            return Ui.Field<DataGridView>(main, "DG_Contract_Property").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ": " + r.Cells[1].Value).ToArray();
        }

        [Fact]
        public void Contracts_TabForTheAdministratorOnly_TreeByYear_Properties()
        {
            Db.Exec("insert into type_doc (type_doc) values ('Тест7_Счёт')");
            Db.Exec("insert into status_doc (status_doc) values ('Тест7_Оплачен')");
            Db.Exec("insert into contract_service (contract_service) values ('Тест7_Сопровождение')");
            InsertContract();
            Open("test7_user");
            Assert.DoesNotContain("tabDogovorOrg", Ui.Field<TabControl>(main, "tabCntrlCaP").TabPages.Cast<TabPage>().Select(p => p.Name));
            main.Close();

            Open();
            var tabs = Ui.Field<TabControl>(main, "tabCntrlCaP");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Name == "tabDogovorOrg");
            TreeNode year = Contracts.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("2020", year.Text);
            TreeNode c = year.Nodes.Cast<TreeNode>().Single();
            Assert.Equal(contract.ToString() + " №Т7-1 от 15.03.2020", c.Name + " " + c.Text);
            Assert.Equal(new[] { "Документы", "Услуги" }, c.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("Тест7_Счёт №Д-1 (06.05.2020)", c.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
            Assert.Equal("Тест7_Сопровождение", c.Nodes[1].Nodes.Cast<TreeNode>().Single().Text);

            Assert.Equal(new[] { "Договор №: Т7-1", "Дата подписания: 15.03.2020", "Сумма договора: 1000,50", "Аванс: Есть", "Сумма аванса: 30,00%",
                "Действует с: 01.04.2020", "По: 31.03.2021", "Период закрытия: Тест7_Квартал", "Статус контракта: Тест7_Действует" }, Properties(contract));
            Assert.Equal(new[] { "Тест7_Счёт №: Д-1", "Дата: 06.05.2020", "Статус: Тест7_Оплачен", "Сумма документа: 500,00", "Оплата: 07.05.2020", "Сумма оплаты: 200,00" }, Properties(doc));
            Assert.Equal(new[] { "Продукт: Тест7_Продукт", "Количество рабочих мест: 3" }, Properties(line));
        }

        [Fact]
        public void Contracts_New_Edit_EditDocument_Delete()
        {
            InsertContract();
            Open();
            Ui.Answer(() => Ui.Click(main, "NewContractOrg"), f =>
            {
                var c = (NewContractOrg)f;
                Assert.Equal(org, c.CB_Org.SelectedValue);
                c.NUMBER.Text = "Т7-2";
                c.DATE_CONTR.Value = new DateTime(2022, 1, 10);
                c.ACT_BEGIN.Value = new DateTime(2022, 2, 1);
                c.ACT_END.Value = new DateTime(2022, 12, 31);
                c.SUM_CONTR.Value = 700;
                c.AVANS.SelectedIndex = 1;
                c.CB_Period_Closing.SelectedValue = period;
                c.CB_Status.SelectedValue = status;
                f.DialogResult = DialogResult.OK;
            });
            Assert.Equal(1L, Db.Scalar("select count(*) from contract where organization_id=$1 and number='Т7-2' and date_contr='10.01.2022' and act_begin='01.02.2022' and sum_contr=700 and avans='F' and id_period_closing=$2 and id_status_contract=$3",
                org, period, status));
            Assert.Equal(new[] { "2020", "2022" }, Contracts.Nodes.Cast<TreeNode>().Select(n => n.Text));

            Contracts.SelectedNode = Contracts.Nodes.Find(contract.ToString(), true).Single();
            Ui.Answer(() => Ui.Click(main, "Edit_Contract_Org"), f =>
            {
                var c = (NewContractOrg)f;
                Assert.Equal(new object[] { "Т7-1", new DateTime(2020, 4, 1), 1000.50m, 0, period, status, 1, 1 },
                    new object[] { c.NUMBER.Text, c.ACT_BEGIN.Value.Date, c.SUM_CONTR.Value, c.AVANS.SelectedIndex, c.CB_Period_Closing.SelectedValue, c.CB_Status.SelectedValue, c.DS_Documents.Count, c.DS_Contract_service.Count });
                c.NUMBER.Text = "Т7-1а";
                f.DialogResult = DialogResult.OK;
            });
            Assert.Equal("Т7-1а", Db.Scalar("select number from contract where id=$1", contract));

            Contracts.SelectedNode = Contracts.Nodes.Find(doc.ToString(), true).Single();
            Ui.Answer(() => Ui.Click(main, "Edit_Contract_Org"), f =>
            {
                var d = (NewDocument)f;
                Assert.Equal(new object[] { contract, "Д-1", new DateTime(2020, 5, 6), true, new DateTime(2020, 5, 7), 500m },
                    new object[] { d.CB_NUMBER.SelectedValue, d.NUM_DOC.Text, d.DATE_CONTR.Value.Date, d.OPLATE_DATE.Checked, d.OPLATE_DATE.Value.Date, d.SUM_CONTR.Value });
                d.NUM_DOC.Text = "Д-1а";
                d.OPLATE_DATE.Value = new DateTime(2020, 6, 1);
                d.OPLATA_SUM.Value = 500;
                f.DialogResult = DialogResult.OK;
            });
            Assert.Equal("Д-1а 01.06.2020 500.00 06.05.2020", Db.Scalar("select num_doc || ' ' || to_char(oplata_date, 'DD.MM.YYYY') || ' ' || oplata_sum || ' ' || to_char(date_doc, 'DD.MM.YYYY') from contract_docs where id=$1", doc));

            foreach (int id in new[] { line, doc, contract })
            {
                Contracts.SelectedNode = Contracts.Nodes.Find(id.ToString(), true).Single();
                Ui.Answer(() => Ui.Click(main, "DeleteContract"), Ui.Press(DialogResult.Yes));
                Assert.Empty(Contracts.Nodes.Find(id.ToString(), true));
            }
            Assert.Equal("0 0 1", Db.Scalar("select (select count(*) from list_contract_service where id_contract=$1) || ' ' || (select count(*) from contract_docs where id_contract=$1) || ' ' || (select count(*) from contract where organization_id=$2)", contract, org));
        }
    }
}
