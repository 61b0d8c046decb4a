/*
 * Checks the FIND_Form search window of Form1: organization and contact searches by each field, by
 * list picks and by Enter, the nothing-found message, choosing a result in MainForm, printing and
 * closing. The constructor seeds one organization, product, version and contact, linked together
 * and marked Тест8, then opens the search form through BtnFIND_Click. Each search shows a
 * Results_Find MDI child, and the tests read its binding sources back as DataTables.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Phone.Tests
{
    public class FindTests : IDisposable
    {
        readonly Form1 main = new Form1(new Login { ACCESS_CODE_ID = 1 });
        readonly FIND_Form find;
        readonly int org, contact, product, version;

        public FindTests()
        {
            org = Convert.ToInt32(Db.Scalar("insert into organization (org_name, org_name_full, adress, org_boss, phone_number, note_org, now, lvl, office_cod, is_folder) " +
                "values ('Тест8_Орг', 'Тест8 полное', 'Тест8 адрес', 'Тест8 Босс', '8-888-888', 'Тест8 заметка', 'T', 0, 0, 'F') returning id"));
            product = Convert.ToInt32(Db.Scalar("insert into product (name_product) values ('Тест8_продукт') returning id"));
            version = Convert.ToInt32(Db.Scalar("insert into version (version, product_id) values ('Тест8_1.0', $1) returning id", product));
            // The contact points at the seeded version and organization, so the product, version
            // and organization lists can all find it.
            contact = Convert.ToInt32(Db.Scalar("insert into contact (name, name_sh, login, pass, office, phone_office, phone_home, phone_mobile, comp, note, now, version_id, organization_id) " +
                "values ('Тест8 Иван', 'Тест8 И.', 'тест8логин', 'тест8пароль', 'тест8офис', '8-111', '8-222', '8-333', 'тест8пк', 'тест8 примечание', 'T', $1, $2) returning id", version, org));
            main.Show();
            // The handler is called directly, and the search form it opens must be the only
            // FIND_Form child.
            main.BtnFIND_Click(null, EventArgs.Empty);
            find = main.MdiChildren.OfType<FIND_Form>().Single();
        }

        public void Dispose()
        {
            Db.Exec("delete from organization where id=$1", org);
            Db.Exec("delete from version where id=$1", version);
            Db.Exec("delete from product where id=$1", product);
            // A MainForm child is open beside the search form, and it is closed before Form1.
            main.MdiChildren.OfType<MainForm>().Single().Close();
            main.Close();
        }

        /// <summary>
        /// Several results forms may exist, so the last visible one in MdiChildren is taken.
        /// </summary>
        Results_Find Results { get { return main.MdiChildren.OfType<Results_Find>().Last(f => f.Visible); } }

        DataTable Found(string source) { return (DataTable)Ui.Field<BindingSource>(Results, source).DataSource; }

        /// <summary>a search; a message box it did not expect fails the test instead of waiting</summary>
        void Search(string handler, object sender = null, EventArgs e = null) { Ui.Answer(() => Ui.Call(find, handler, sender, e ?? EventArgs.Empty)); }

        bool Lists(string source, int id) { return Found(source).Rows.Cast<DataRow>().Any(r => Convert.ToInt32(r["ID"]) == id); }

        [Fact]
        public void FindsOrganizations_ByAnyField_EnterInTheName_AndClears()
        {
            // Each field is paired with a fragment of the seeded value in other letter case. For
            // example "тест8_орг" stands for "Тест8_Орг" and "8 ПОЛН" for "Тест8 полное", so the
            // search must match parts of values and ignore case.
            var fields = new[] { "NAME_ORG", "тест8_орг", "ORG_NAME_FULL", "8 ПОЛН", "ADRESS", "8 адр", "PHONE_NUMBER", "888-8", "ORG_BOSS", "8 босс", "NOTE_ORG", "8 замет" };
            for (int i = 0; i < fields.Length; i += 2)
            {
                Ui.Control<TextBox>(find, fields[i]).Text = fields[i + 1];
                Search("ON_FIND");
                Assert.True(Lists("DS_RESULT_ORG", org), fields[i]);
                // Clearing after each field keeps the next search limited to that one field.
                Ui.Click(find, "Clear_Org");
            }
            Assert.All(fields.Where((f, i) => i % 2 == 0), f => Assert.Equal("", Ui.Control<TextBox>(find, f).Text));

            find.NAME_ORG.Text = "Тест8_Орг";
            // Enter in the name box starts the search. Grid columns 1 to 4 must show name, full
            // name, boss and note, the counter must read one, and the search form must be
            // minimized.
            Search("NAME_ORG_KeyDown", find.NAME_ORG, new KeyEventArgs(Keys.Return));
            var grid = Ui.Field<DataGridView>(Results, "Grid_Result_Org");
            Assert.Equal(new object[] { "Тест8_Орг", "Тест8 полное", "Тест8 Босс", "Тест8 заметка" }, new[] { 1, 2, 3, 4 }.Select(c => grid.Rows[0].Cells[c].Value));
            Assert.Equal(" Найдено:1", Results.Count_Records.Text);
            Assert.Equal(FormWindowState.Minimized, find.WindowState);
        }

        [Fact]
        public void FindsContacts_ByAnyField_AndClears()
        {
            // Text boxes and the product, version and organization lists are all filled through
            // Text, each with a fragment or the full seeded value.
            var fields = new[] { "NAME", "тест8 ив", "NAME_SH", "8 И.", "LOGIN", "8логин", "PASS", "8пар", "OFFICE", "8оф", "PHONE_OFFICE", "8-111",
                "PHONE_HOME", "8-222", "PHONE_MOBILE", "8-333", "CB_Product", "Тест8_продукт", "CB_Version", "тест8_1", "COMP", "8пк",
                "NOTE", "8 прим", "ORGANIZATION", "Тест8_Орг" };
            for (int i = 0; i < fields.Length; i += 2)
            {
                Ui.Control<Control>(find, fields[i]).Text = fields[i + 1];
                Search("FindContact");
                Assert.True(Lists("DS_Contact", contact), fields[i]);
                Ui.Click(find, "Clear_Contact");
                // Clearing must also untick every check box in groupBox2 and empty every field.
                Assert.DoesNotContain(find.Controls.Find("groupBox2", true)[0].Controls.OfType<CheckBox>(), c => c.Checked);
                Assert.All(fields.Where((f, j) => j % 2 == 0), f => Assert.Equal("", Ui.Control<Control>(find, f).Text));
            }
            find.LOGIN.Text = "тест8логин";
            // Enter in LOGIN goes through NAME_KeyDown. The results switch to the contacts tab at
            // index 1, whose counter uses different spacing from the organization one.
            Search("NAME_KeyDown", find.LOGIN, new KeyEventArgs(Keys.Return));
            Assert.Equal(1, Results.tabResult.SelectedIndex);
            Assert.Equal("Тест8 Иван", Ui.Field<DataGridView>(Results, "Grid_Contact").Rows[0].Cells["Fio"].Value);
            Assert.Equal("Найдено: 1", Results.Count_Records.Text);
        }

        [Fact]
        public void FindsContacts_ByAPickInAList_AgainAfterClear()
        {
            // Each tuple holds a list, the check box that turns its filter on, and the seeded item
            // to pick.
            var lists = new[] { Tuple.Create(find.CB_Product, find.CHBX_Product, "Тест8_продукт"), Tuple.Create(find.CB_Version, find.CHBX_Version, "Тест8_1.0"),
                Tuple.Create(find.ORGANIZATION, find.CHBX_ORGANIZATION, "Тест8_Орг") };
            // Each list is picked twice, so a pick must still work after the clear button has
            // reset it.
            foreach (var list in lists)
                for (int pick = 0; pick < 2; pick++)
                {
                    // a pick in the open list under Mono: its index, then SelectionChangeCommitted
                    list.Item1.SelectedIndex = list.Item1.FindStringExact(list.Item3);
                    Ui.Call(list.Item1, "OnSelectionChangeCommitted", EventArgs.Empty);
                    // The pick must set the text and tick the check box. The clear must then reset
                    // the index to -1 and untick the box.
                    Assert.Equal(new object[] { list.Item3, true }, new object[] { list.Item1.Text, list.Item2.Checked });
                    Search("FindContact");
                    Assert.True(Lists("DS_Contact", contact));
                    Ui.Call(Ui.Control<Button>(find, "btnClearContact"), "OnClick", EventArgs.Empty);
                    Assert.Equal(new object[] { -1, false }, new object[] { list.Item1.SelectedIndex, list.Item2.Checked });
                }
        }

        [Fact]
        public void SaysNothingFound()
        {
            // Answers the message box after checking that it shows the nothing-found text.
            Action<Form> said = f => { Assert.Equal("По вашему запросу ничего не найдено", Ui.Field<string>(f, "msgbox_text")); f.DialogResult = DialogResult.OK; };
            find.NAME_ORG.Text = "Тест8_нет";
            Ui.Answer(() => Ui.Click(find, "ON_FIND"), said);
            // без организации: у нашего контакта она есть
            find.NAME.Text = "Тест8 Иван";
            find.CHBX_ORGANIZATION.Checked = true;
            Ui.Answer(() => Ui.Click(find, "FindContact"), said);
            // Neither search may leave a visible results form.
            Assert.DoesNotContain(main.MdiChildren, f => f is Results_Find && f.Visible);
        }

        [Fact]
        public void Choose_GoesToTheOrganizationAndTheContact_InMainForm()
        {
            MainForm mf = main.MdiChildren.OfType<MainForm>().Single();
            find.NAME_ORG.Text = "Тест8_Орг";
            Search("ON_FIND");
            // Enter in the organization grid must select the MainForm tree node named by the
            // organization id and make MainForm active.
            Ui.Call(Results, "Grid_Result_Org_KeyDown", null, new KeyEventArgs(Keys.Return));
            Assert.Equal(org.ToString(), mf.TreeOrgList.SelectedNode.Name);
            Assert.Same(mf, main.ActiveMdiChild);

            find.NAME.Text = "Тест8 Иван";
            Search("FindContact");
            foreach (string way in new[] { "BtnChoose_Click", "Grid_Contact_CellDoubleClick" })
            {
                // Both selections are cleared first, so the assertions show that the choice itself
                // set them.
                mf.TreeOrgList.SelectedNode = null;
                mf.Grid_Contact.ClearSelection();
                var results = Results;
                if (way == "BtnChoose_Click") Ui.Click(results, way);
                else Ui.Call(results, way, null, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(org.ToString(), mf.TreeOrgList.SelectedNode.Name);
                Assert.Equal(contact, Convert.ToInt32(mf.Grid_Contact.SelectedRows.Cast<DataGridViewRow>().Single().Cells["ID"].Value));
                Assert.Equal(FormWindowState.Minimized, results.WindowState);
                Assert.Same(mf, main.ActiveMdiChild);
                // MainForm must be as wide as the widest MDI child.
                Assert.Equal(main.MdiChildren.Max(f => f.Width), mf.Width);
                // The choice minimized the results form, so it is restored before the second way
                // to check that minimizing again.
                results.WindowState = FormWindowState.Maximized;
            }
        }

        [Fact]
        public void Prints_TheResultsToExcel()
        {
            foreach (int tab in new[] { 0, 1 })
            {
                if (tab == 0) { find.NAME_ORG.Text = "Тест8_Орг"; Search("ON_FIND"); }
                else { find.NAME.Text = "Тест8 Иван"; Search("FindContact"); }
                // Only files written from one second before the click count, and Single requires
                // exactly one such simple_form_*.xls in the temp folder.
                DateTime start = DateTime.Now.AddSeconds(-1);
                Ui.Answer(() => Ui.Click(Results, "PrintResults"), Ui.Press(DialogResult.OK));
                string file = new DirectoryInfo(Path.GetTempPath()).GetFiles("simple_form_*.xls").Where(x => x.LastWriteTime >= start).Single().FullName;
                // The workbook is read with NPOI before the file is deleted. Row 2 holds the
                // column header and row 3 the seeded value, both in the first column.
                var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(File.OpenRead(file)).GetSheetAt(0);
                File.Delete(file);
                Assert.Equal(tab == 0 ? "Наименование" : "Ф.И.О.", sheet.GetRow(2).GetCell(0).StringCellValue);
                Assert.Equal(tab == 0 ? "Тест8_Орг" : "Тест8 Иван", sheet.GetRow(3).GetCell(0).StringCellValue);
            }
        }

        [Fact]
        public void Closing_TellsForm1()
        {
            find.NAME_ORG.Text = "Тест8_Орг";
            Search("ON_FIND");
            // Both the results form and the search form hide the status panel when they close. The
            // panel is shown again between the two closes, so the second close is checked on its
            // own.
            Assert.True(main.Status_Panel.Visible);
            Results.Close();
            Assert.False(main.Status_Panel.Visible);
            main.Status_Panel.Visible = true;
            find.Close();
            Assert.False(main.Status_Panel.Visible);
        }
    }
}
