/*
 * Exercises the contracts journal opened from a Form1 menu item. The constructor inserts an
 * organization, a closing period and a status, shows Form1, clicks the journal menu item and keeps
 * its single Journal_Contract child. Tests add contracts with Insert, load the grid by selecting a
 * calendar node through ShowPeriod, drive the journal's buttons by name and check the database and
 * the grid rows. Dispose closes both windows and deletes the rows by id or by test name.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Phone.Tests
{
    public class ContractsTests : IDisposable
    {
        /// <summary>
        /// Built at field initialization, before the constructor body, with a Login form that is
        /// never shown.
        /// </summary>
        readonly Form1 main = new Form1(new Login());
        readonly Journal_Contract journal;
        readonly int org, period, status;

        public ContractsTests()
        {
            org = Convert.ToInt32(Db.Scalar("insert into organization (org_name, lvl, office_cod) values ('Тест_контракты', 0, 0) returning id"));
            period = Convert.ToInt32(Db.Scalar("insert into period_closing (period_closing) values ('Тест_период') returning id"));
            status = Convert.ToInt32(Db.Scalar("insert into status_contract (status_contract) values ('Тест_статус') returning id"));
            main.Show();
            // Clicking the menu item must open exactly one Journal_Contract as an MDI child,
            // otherwise Single throws; DoEvents then processes the messages queued by the opening.
            main.MN_Journal_Contract.PerformClick();
            journal = main.MdiChildren.OfType<Journal_Contract>().Single();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The journal may already be disposed, as after Closing_HidesTheStatusPanelOfForm1, so
            // Close is skipped in that case.
            if (!journal.IsDisposed) journal.Close();
            main.Close();
            Db.Exec("delete from contract where number='test_other'");
            Db.Exec("delete from organization where id=$1", org);
            Db.Exec("delete from period_closing where id=$1", period);
            Db.Exec("delete from status_contract where id=$1", status);
            // The prefix also covers 'Тест_вид_новый', the document type created by typing in the
            // document dialog.
            Db.Exec("delete from type_doc where type_doc like 'Тест_вид%'");
            Db.Exec("delete from contract_service where contract_service='Тест_услуга'");
            Db.Exec("delete from product where name_product='Тест_продукт'");
        }

        DataGridView Grid { get { return Ui.Field<DataGridView>(journal, "GridContract"); } }

        DataGridViewRow Row(string number)
        {
            // SingleOrDefault gives null when no contract has that number. A row whose NUMBER cell
            // is null makes Equals throw.
            return Grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => r.Cells["NUMBER"].Value.Equals(number));
        }

        int Insert(string number, string date = "15.03.2020", int sum = 1000, string avans = "T")
        {
            // By default the contract is signed on 15 March 2020 for 1000 with an advance of 30,
            // and acts from 1 April 2020 to 31 March 2021; the parameters follow the argument
            // order after the values.
            return Convert.ToInt32(Db.Scalar("insert into contract (number, date_contr, sum_contr, avans, sum_avans, act_begin, act_end, add_info, " +
                "organization_id, id_status_contract, id_period_closing) values ($1, $2::date, $3, $4, 30, '01.04.2020', '31.03.2021', 'Тест примечание', $5, $6, $7) returning id",
                number, date, sum, avans, org, period, status));
        }

        void ShowPeriod(string node)
        {
            TreeView tree = Ui.Field<TreeView>(journal, "TreeCalendar");
            // Node names are a year such as "2020" or a month's first day such as "01.03.2020";
            // exactly one node must have the name.
            tree.SelectedNode = tree.Nodes.Find(node, true).Single();
        }

        [Fact]
        public void Calendar_ListsTheContractsSignedInTheChosenYearOrMonth_WithShortDates()
        {
            Insert("test_cal");
            ShowPeriod("01.03.2020");
            // Dates are shown without a time part.
            Assert.Equal("15.03.2020", Row("test_cal").Cells["DATE_CONTR"].FormattedValue);
            Assert.Equal("01.04.2020", Row("test_cal").Cells["ACT_BEGIN"].FormattedValue);
            ShowPeriod("01.04.2020");
            // The contract is listed by its signing month, March 2020, and not by the month its
            // action begins.
            Assert.Null(Row("test_cal"));
            ShowPeriod("2020");
            Assert.NotNull(Row("test_cal"));
        }

        [Fact]
        public void NewContract_IsSavedOnOK_AndNotOnCancel()
        {
            ShowPeriod("01.03.2020");
            Ui.Answer(() => Ui.Click(journal, "NewContract"), f =>
            {
                var c = (NewContractOrg)f;
                c.CB_Org.SelectedValue = org;
                c.CB_Period_Closing.SelectedValue = period;
                c.CB_Status.SelectedValue = status;
                c.NUMBER.Text = "test_new";
                c.DATE_CONTR.Value = new DateTime(2020, 3, 20);
                c.SUM_CONTR.Value = 1234.56m;
                // AVANS index 0 is saved as 'T'. The sum and the advance read back as 1234.56 and
                // 25.00 through the database's numeric text.
                c.AVANS.SelectedIndex = 0;
                c.SUM_AVANS.Value = 25;
                c.ADD_INFO.Text = "Тест";
                c.DialogResult = DialogResult.OK;
            });
            Assert.Equal("2020-03-20 1234.56 T 25.00 Тест " + org + " " + period + " " + status, Db.Scalar("select to_char(date_contr, 'YYYY-MM-DD') || ' ' || sum_contr || ' ' || " +
                "avans || ' ' || sum_avans || ' ' || add_info || ' ' || organization_id || ' ' || id_period_closing || ' ' || id_status_contract from contract where number='test_new'"));
            Assert.NotNull(Row("test_new"));

            // A cancelled dialog stores nothing, even with a number typed.
            Ui.Answer(() => Ui.Click(journal, "NewContract"), f => { ((NewContractOrg)f).NUMBER.Text = "test_cancel"; f.DialogResult = DialogResult.Cancel; });
            Assert.Equal(0L, Db.Scalar("select count(*) from contract where number='test_cancel'"));
        }

        [Fact]
        public void EditContract_ByButtonAndByDoubleClick()
        {
            ShowPeriod("01.01.2007");
            // EditContract is first clicked with January 2007 shown and no dialog handler.
            Ui.Answer(() => Ui.Click(journal, "EditContract"));
            int id = Insert("test_edit");
            Db.Exec("insert into contract_docs (id_contract, num_doc, date_doc, sum_doc, oplata_sum) values ($1, 'Д-1', '16.03.2020', 10, 0)", id);
            ShowPeriod("01.03.2020");
            // Any cell of the row makes it current; ORG_NAME is used here.
            Grid.CurrentCell = Row("test_edit").Cells["ORG_NAME"];
            Ui.Answer(() => Ui.Click(journal, "EditContract"), f =>
            {
                var c = (NewContractOrg)f;
                Assert.Equal(org, c.CB_Org.SelectedValue);
                Assert.Equal(status, c.CB_Status.SelectedValue);
                Assert.Equal(1000m, c.SUM_CONTR.Value);
                Assert.Equal(0, c.AVANS.SelectedIndex);
                // The edit dialog lists the contract's documents, here the 'Д-1' row inserted
                // above.
                Assert.Equal("Д-1", Ui.Field<DataGridView>(c, "DG_Documents").Rows[0].Cells["DOC_NUM_DOC"].Value);
                c.NUMBER.Text = "test_edit2";
                c.AVANS.SelectedIndex = 1;
                c.DialogResult = DialogResult.OK;
            });
            Assert.Equal("F", Db.Scalar("select avans from contract where id=$1 and number='test_edit2'", id));
            Assert.NotNull(Row("test_edit2"));

            Grid.CurrentCell = Row("test_edit2").Cells["ORG_NAME"];
            // The double-click handler is called directly with column 1 of the current row;
            // cancelling that dialog must leave the stored number unchanged.
            Ui.Answer(() => Ui.Call(journal, "GridContract_CellDoubleClick", Grid, new DataGridViewCellEventArgs(1, Grid.CurrentRow.Index)),
                f => { Assert.Equal("test_edit2", ((NewContractOrg)f).NUMBER.Text); ((NewContractOrg)f).NUMBER.Text = "test_x"; f.DialogResult = DialogResult.Cancel; });
            Assert.Equal("test_edit2", Db.Scalar("select number from contract where id=$1", id));
        }

        [Fact]
        public void DeleteContract_AfterConfirmation_WithItsDocuments()
        {
            int id = Insert("test_del");
            Db.Exec("insert into contract_docs (id_contract, num_doc) values ($1, 'Д-1')", id);
            ShowPeriod("01.03.2020");
            Grid.CurrentCell = Row("test_del").Cells["ORG_NAME"];
            // Answering No keeps the contract, and answering Yes removes it together with its
            // documents.
            Ui.Answer(() => Ui.Click(journal, "DeleteContract"), Ui.Press(DialogResult.No));
            Assert.NotNull(Row("test_del"));
            Ui.Answer(() => Ui.Click(journal, "DeleteContract"), Ui.Press(DialogResult.Yes));
            Assert.Null(Row("test_del"));
            Assert.Equal(0L, Db.Scalar("select count(*) from contract_docs where id_contract=$1", id));
        }

        [Fact]
        public void Refresh_ShowsContractsAddedMeanwhile()
        {
            ShowPeriod("01.03.2020");
            Insert("test_refresh");
            // A contract inserted after the period was loaded stays hidden until the refresh
            // button reloads the grid.
            Assert.Null(Row("test_refresh"));
            Ui.Click(journal, "btnRefreshContracts_Click");
            Assert.NotNull(Row("test_refresh"));
        }

        [Fact]
        public void Filter_ByEachCriterion_AndCancelDropsIt()
        {
            Insert("test_flt");
            Insert("test_other", "15.03.2021", 5000, "F");
            // test_other differs from test_flt in every criterion below: 2021 date, sum 5000,
            // advance 'F', advance sum 10, wider action dates, other info and no organization,
            // status or period.
            Db.Exec("update contract set sum_avans=10, act_begin='01.06.2019', act_end='31.05.2022', add_info='Другое', organization_id=null, " +
                "id_status_contract=null, id_period_closing=null where number='test_other'");
            // April 2020 is shown, where neither contract is listed, so test_flt can only come
            // from the filter.
            ShowPeriod("01.04.2020");
            Action<Filter_Contract>[] criteria =
            {
                f => f.NUMBER.Text = "test_flt",
                f => { f.AVANS.SelectedIndex = 0; f.CHBX_AVANS.Checked = true; },
                f => f.SUM_AVANS.Value = 30,
                f => { f.SUM_CONTR_BEGIN.Value = 900; f.SUM_CONTR_END.Value = 1100; },
                f => { f.SUM_CONTR_BEGIN.Value = 999.5m; f.SUM_CONTR_END.Value = 1000.5m; },
                f => { f.DATE_CONTR_BEGIN.Value = new DateTime(2020, 3, 1); f.DATE_CONTR_END.Value = new DateTime(2020, 3, 31); },
                f => f.ACT_BEGIN.Value = new DateTime(2020, 1, 1),
                f => f.ACT_END.Value = new DateTime(2021, 4, 1),
                f => { f.ORGANIZATION.Text = "Тест_контракты"; f.CHBX_ORGANIZATION.Checked = true; },
                f => { f.CB_Period_Closing.Text = "Тест_период"; f.CHBX_PERIOD_CLOSING.Checked = true; },
                f => { f.CB_Status.Text = "Тест_статус"; f.CHBX_STATUS_CONTRACT.Checked = true; },
                f => { f.ADD_INFO.Text = "тест примеч"; f.CHBX_ADD_INFO.Checked = true; },
            };
            foreach (var criterion in criteria)
            {
                Ui.Answer(() => Ui.Click(journal, "FilterContract"), f =>
                {
                    // Clear drops the previous round's criterion, so each round tests one
                    // criterion alone.
                    Ui.Click(f, "Clear");
                    criterion((Filter_Contract)f);
                    f.DialogResult = DialogResult.OK;
                });
                Assert.NotNull(Row("test_flt"));
                Assert.Null(Row("test_other"));
            }
            // Cancel drops the filter: the grid returns to the April 2020 list without test_flt,
            // and the filter button is unchecked.
            Ui.Answer(() => Ui.Click(journal, "FilterContract"), Ui.Press(DialogResult.Cancel));
            Assert.Null(Row("test_flt"));
            Assert.False(Ui.Field<ToolStripButton>(journal, "btnFilter").Checked);
        }

        [Fact]
        public void Filter_FirstUse_ByTheNumberAlone()
        {
            Insert("test_first");
            ShowPeriod("01.03.2020");
            // Without Clear and with only part of the number, the first filter already finds the
            // contract.
            Ui.Answer(() => Ui.Click(journal, "FilterContract"), f => { ((Filter_Contract)f).NUMBER.Text = "first"; f.DialogResult = DialogResult.OK; });
            Assert.NotNull(Row("test_first"));
        }

        [Fact]
        public void DataVision_HidesColumns_AndKeepsThemForTheNextJournal()
        {
            // Settings.Default is reached by reflection; the GridContract_Col value is saved first
            // and restored with Save in finally.
            object settings = typeof(Journal_Contract).Assembly.GetType("Phone.Properties.Settings").GetProperty("Default").GetValue(null);
            var saved = settings.GetType().GetProperty("GridContract_Col");
            object before = saved.GetValue(settings);
            try
            {
                Ui.Answer(() => Ui.Click(journal, "ContractDataVision"), f =>
                {
                    var list = ((DataVision)f).List;
                    // The list offers 9 columns; unchecking one caption hides ADD_INFO in this
                    // journal and in a Journal_Contract created afterwards.
                    Assert.Equal(9, list.Items.Count);
                    list.SetItemChecked(list.Items.IndexOf("Примечание"), false);
                    f.DialogResult = DialogResult.OK;
                });
                Assert.False(Grid.Columns["ADD_INFO"].Visible);
                using (var next = new Journal_Contract())
                    Assert.False(Ui.Field<DataGridView>(next, "GridContract").Columns["ADD_INFO"].Visible);
            }
            finally
            {
                saved.SetValue(settings, before);
                settings.GetType().GetMethod("Save").Invoke(settings, null);
            }
        }

        [Fact]
        public void Print_WritesTheVisibleColumnsToExcel()
        {
            Insert("test_print");
            ShowPeriod("01.03.2020");
            // Starting one second earlier keeps a file written within the same second from being
            // missed; Single requires exactly one new printout in the temp folder.
            DateTime start = DateTime.Now.AddSeconds(-1);
            Ui.Answer(() => Ui.Click(journal, "PrintExcelContract"), Ui.Press(DialogResult.OK));
            string file = new DirectoryInfo(Path.GetTempPath()).GetFiles("simple_form_*.xls").Where(x => x.LastWriteTime >= start).Single().FullName;
            var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(File.OpenRead(file)).GetSheetAt(0);
            File.Delete(file);
            // Row 2 holds the captions and data starts at row 3, whose first two cells are the
            // date and the organization name.
            Assert.Equal("Дата", sheet.GetRow(2).GetCell(0).StringCellValue);
            Assert.Contains(Enumerable.Range(3, sheet.LastRowNum - 2), i => sheet.GetRow(i).GetCell(0).StringCellValue == "15.03.2020" &&
                sheet.GetRow(i).GetCell(1).StringCellValue == "Тест_контракты");
        }

        [Fact]
        public void ContractDialog_AddsAndDeletesDocumentsAndServices_OfTheEditedContract()
        {
            int id = Insert("test_docs");
            int service = Convert.ToInt32(Db.Scalar("insert into contract_service (contract_service) values ('Тест_услуга') returning id"));
            int product = Convert.ToInt32(Db.Scalar("insert into product (name_product) values ('Тест_продукт') returning id"));
            // EditMode 2 with ID_CONTRACT makes the dialog edit an existing contract; the toolbar
            // and both lists are set up by calling these methods before Show.
            var c = new NewContractOrg { EditMode = 2, ID_CONTRACT = id };
            c.enable_toolstrip();
            Ui.Call(c, "Refresh_Documents");
            Ui.Call(c, "Refresh_Services");
            c.Show();
            try
            {
                var docs = Ui.Field<DataGridView>(c, "DG_Documents");
                Ui.Answer(() => Ui.Click(c, "AddDocument"), f =>
                {
                    var d = (NewDocument)f;
                    // The document dialog gets the contract preset and disabled.
                    Assert.Equal(id, d.CB_NUMBER.SelectedValue);
                    Assert.False(d.CB_NUMBER.Enabled);
                    d.CB_Type_Doc.Text = "Тест_вид_новый";
                    d.NUM_DOC.Text = "Д-7";
                    d.DATE_CONTR.Value = new DateTime(2020, 5, 6);
                    d.SUM_CONTR.Value = 150.25m;
                    // An unchecked payment date is saved as null and no status as null, which the
                    // query's conditions check.
                    d.OPLATE_DATE.Checked = false;
                    d.OPLATA_SUM.Value = 0;
                    f.DialogResult = DialogResult.OK;
                });
                // The inner join on type_doc only finds the row if the typed type 'Тест_вид_новый'
                // was added to type_doc.
                Assert.Equal("Д-7 06.05.2020 150.25 Тест_вид_новый", Db.Scalar("select num_doc || ' ' || to_char(date_doc, 'DD.MM.YYYY') || ' ' || sum_doc || ' ' || type_doc " +
                    "from contract_docs join type_doc on type_doc.id=id_type_doc where id_contract=$1 and oplata_date is null and id_status_doc is null", id));
                Assert.Equal("Д-7", docs.Rows[0].Cells["DOC_NUM_DOC"].Value);
                docs.CurrentCell = docs.Rows[0].Cells["DOC_NUM_DOC"];
                Ui.Answer(() => Ui.Click(c, "DeleteDocument"), Ui.Press(DialogResult.Yes));
                Assert.Equal(0L, Db.Scalar("select count(*) from contract_docs where id_contract=$1", id));
                Assert.Equal(0, docs.Rows.Count);

                var services = Ui.Field<DataGridView>(c, "DG_Services");
                Ui.Field<ToolStripComboBox>(c, "CB_Service_List").ComboBox.SelectedValue = service;
                Ui.Field<ToolStripComboBox>(c, "CB_Product_List").ComboBox.SelectedValue = product;
                Ui.Field<NumericUpDown>(c, "WORK_STATION").Value = 5;
                // AddService saves from the toolbar's service, product and workstation count with
                // no dialog.
                Ui.Click(c, "AddService");
                Assert.Equal(1L, Db.Scalar("select count(*) from list_contract_service where id_contract=$1 and id_contract_service=$2 and id_product=$3 and work_station=5", id, service, product));
                Assert.Equal("Тест_услуга", services.Rows[0].Cells["SERV_CONTRACT_SERVICE"].Value);
                services.CurrentCell = services.Rows[0].Cells["SERV_CONTRACT_SERVICE"];
                // Answering No keeps the service line; answering Yes removes it from the database
                // and from the grid.
                Ui.Answer(() => Ui.Click(c, "DeleteService"), Ui.Press(DialogResult.No));
                Assert.Equal(1, services.Rows.Count);
                Ui.Answer(() => Ui.Click(c, "DeleteService"), Ui.Press(DialogResult.Yes));
                Assert.Equal(0L, Db.Scalar("select count(*) from list_contract_service where id_contract=$1", id));
                Assert.Equal(0, services.Rows.Count);
            }
            finally { c.Close(); }
        }

        [Fact]
        public void Closing_HidesTheStatusPanelOfForm1()
        {
            // Form1's status panel is visible while the journal is open and hidden once the
            // journal closes.
            Assert.True(main.Status_Panel.Visible);
            journal.Close();
            Assert.False(main.Status_Panel.Visible);
        }
    }
}
