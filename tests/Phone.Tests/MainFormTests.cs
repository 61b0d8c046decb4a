/*
 * Exercises the main window through its own event handlers, with each test starting from a fixed
 * set of rows whose names carry the Тест6 prefix. The constructor adds a product, a version, a
 * folder, an inactive organization, an organization inside the folder and two contacts, one active
 * and one inactive. It then opens a window for the administrator, so every test sees the same
 * tree. Tests pick nodes and grid rows through the helpers, answer dialogs in order with Ui.Answer
 * and check the database with Count. Dispose closes the window and deletes rows by the test
 * prefixes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Phone.Tests
{
    /// <summary>The main window, part 1: the organizations tree, contacts and devices.</summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// The window opened for each test, closed again in Dispose.
        /// </summary>
        readonly MainForm main;

        /// <summary>
        /// Inactive rows are made with now='F', and every other row is named with the Тест6 prefix
        /// so that Dispose can find it. Тест6_Орг is given lvl 1 and office_cod set to the folder's
        /// id, which is what places it under the folder in the tree.
        /// </summary>
        public MainFormTests()
        {
            Db.Exec("insert into product (name_product) values ('Тест6_Продукт')");
            Db.Exec("insert into version (version, product_id) select 'Тест6_В1', id from product where name_product='Тест6_Продукт'");
            Db.Exec("insert into organization (org_name, lvl, office_cod, is_folder) values ('Тест6_Папка', 0, 0, 'T'), ('Тест6_Старая', 0, 0, 'F')");
            // The update marks Тест6_Старая inactive after the insert, which leaves the column
            // out.
            Db.Exec("update organization set now='F' where org_name='Тест6_Старая'");
            Db.Exec("insert into organization (org_name, org_name_full, adress, now, lvl, office_cod, is_folder) values ('Тест6_Орг', 'ООО Тест6', 'ул. Тестовая', 'T', 1, $1, 'F')", Id("Тест6_Папка"));
            Db.Exec("insert into contact (name, name_sh, office, login, pass, comp, phone_office, phone_mobile, phone_home, note, now, organization_id, version_id) " +
                    "select 'Иванов Тест6', 'Иванов Т6', 'офис1', 'ivan', 'pw', 'pc1', '111', '222', '333', 'заметка', 'T', $1, id from version where version='Тест6_В1'", Id("Тест6_Орг"));
            Db.Exec("insert into contact (name, name_sh, now, organization_id) values ('Петров Тест6', 'Петров Т6', 'F', $1)", Id("Тест6_Орг"));
            // The window is opened only after the rows exist, so its first tree and grids already
            // include them.
            main = Ui.Main();
        }

        /// <summary>
        /// The window is closed before the rows are deleted. Each delete matches a name pattern
        /// rather than an id, so rows that a test created under a Тест6 name are removed as well.
        /// </summary>
        public void Dispose()
        {
            main.Close();
            Db.Exec("delete from organization where org_name like 'Тест6%'");
            // Contact names end in " Тест6", so this pattern matches by suffix rather than by
            // prefix.
            Db.Exec("delete from contact where name like '% Тест6'");
            Db.Exec("delete from version where version like 'Тест6%'");
            Db.Exec("delete from product where name_product like 'Тест6%'");
            // Only the types that tests created are deleted here.
            Db.Exec("delete from type_device where type_device like 'Тест6%'");
        }

        /// <summary>
        /// Convert.ToInt32 turns the null that ExecuteScalar gives for no rows into 0, so a name
        /// that is not there yields id 0 rather than an exception.
        /// </summary>
        static int Id(string org) { return Convert.ToInt32(Db.Scalar("select id from organization where org_name=$1", org)); }

        static int ContactId(string name) { return Convert.ToInt32(Db.Scalar("select id from contact where name=$1", name)); }

        /// <summary>
        /// The table and condition are pasted into the SQL text, while the values are bound as $1,
        /// $2 in order. The cast to long matches PostgreSQL's bigint result for count(*).
        /// </summary>
        static long Count(string from, params object[] args) { return (long)Db.Scalar("select count(*) from " + from, args); }

        TreeView Tree { get { return main.TreeOrgList; } }

        DataGridView Contact { get { return main.Grid_Contact; } }

        /// <summary>
        /// Reads the Fio column of every row in the grid's current display order. A null Fio would
        /// throw in ToString.
        /// </summary>
        string[] Contacts { get { return Contact.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Fio"].Value.ToString()).ToArray(); } }

        /// <summary>
        /// Tree nodes are keyed by the organization id as text, and the search runs through every
        /// level. The result is null when no node has that id, and an exception is thrown when more
        /// than one does.
        /// </summary>
        TreeNode Node(string org) { return Tree.Nodes.Find(Id(org).ToString(), true).SingleOrDefault(); }

        /// <summary>
        /// Setting SelectedNode makes the window react to the selection, so choosing a node loads
        /// that organization's grids.
        /// </summary>
        void Choose(string org) { Tree.SelectedNode = Node(org); }

        void ChooseContact(string name)
        {
            // Single throws unless exactly one row has that name. The current cell is put on the
            // NAME_SH column, so the sort test later sorts by that column.
            Contact.CurrentCell = Contact.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Fio"].Value.Equals(name)).Cells["NAME_SH"];
        }

        static Action<Form> Folder(string name)
        {
            // An answer for the folder dialog: it types the name and sets DialogResult to OK,
            // which closes the modal.
            return f => { ((Fm_AddNewFolderOrg)f).textBox1.Text = name; f.DialogResult = DialogResult.OK; };
        }

        static Action<Form> Organization(string name)
        {
            // An answer for the organization dialog: it gives only a name, ticks the active box
            // and confirms.
            return f => { var o = (New_Organization)f; o.NAME_ORG.Text = name; o.NOW_CHK_BX.Checked = true; f.DialogResult = DialogResult.OK; };
        }

        [Fact]
        public void BuildsTheTree_ShowsAllOrActiveOrOneAlone_AndRefreshes()
        {
            // The image index follows the kind of node: 0 for the folder, 1 for the active
            // organization and 2 for the inactive one.
            Assert.Equal(new[] { 0, 1, 2 }, new[] { "Тест6_Папка", "Тест6_Орг", "Тест6_Старая" }.Select(o => Node(o).ImageIndex));
            Assert.Same(Node("Тест6_Папка"), Node("Тест6_Орг").Parent);

            // an active organization under the inactive one is left out with it, and the tree goes on
            Db.Exec("insert into organization (org_name, now, lvl, office_cod, is_folder) values ('Тест6_Дочь', 'T', 1, $1, 'F')", Id("Тест6_Старая"));
            // The answer list is empty, so the test fails if the button opens any modal window.
            Ui.Answer(() => Ui.Click(main, "BtnShowActiveOrg_Click"));
            // The active child under the inactive organization is hidden too, yet the tree still
            // shows Тест6_Орг.
            Assert.Null(Node("Тест6_Старая"));
            Assert.NotNull(Node("Тест6_Орг"));
            Ui.Click(main, "BtnShowAllOrg_Click");
            Assert.NotNull(Node("Тест6_Старая"));

            Choose("Тест6_Орг");
            Ui.Click(main, "TbtnAloneOrg_Click");
            // After the "alone" view the tree has exactly one root, the chosen organization's
            // folder, and the organization remains below it.
            Assert.Equal(new[] { "Тест6_Папка" }, Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.NotNull(Node("Тест6_Орг"));
            Ui.Click(main, "BtnShowAllOrg_Click");
            Assert.NotNull(Node("Тест6_Старая"));

            // is_folder is not given here, and the refresh must still show the row.
            Db.Exec("insert into organization (org_name, lvl, office_cod) values ('Тест6_Новая', 0, 0)");
            Ui.Click(main, "BtnRefreshOrg_Click");
            Assert.NotNull(Node("Тест6_Новая"));
        }

        [Fact]
        public void NewFoldersAndOrganizations_AtTheTopAndInsideAFolder_NotUnderATakenName()
        {
            // With nothing selected, the new folder goes to the top level with lvl 0 and
            // office_cod 0.
            Tree.SelectedNode = null;
            Ui.Answer(() => Ui.Click(main, "BtnAddNewFolderOrg_Click"), Folder("Тест6_П1"));
            Assert.Equal(1, Count("organization where org_name='Тест6_П1' and lvl=0 and office_cod=0 and is_folder='T'"));
            Ui.Answer(() => Ui.Click(main, "BtnAddNewFolderOrg_Click"), Folder("Тест6_П2"));
            // The second folder lands inside the first, so the expected lvl 1 depends on the first
            // folder being selected once it is created.
            Assert.Equal(1, Count("organization where org_name='Тест6_П2' and lvl=1 and office_cod=$1 and is_folder='T'", Id("Тест6_П1")));

            Choose("Тест6_П1");
            Ui.Answer(() => Ui.Click(main, "BtnNewOrg_Click"), Organization("Тест6_О1"));
            // A new organization made while a folder is selected goes inside it as an active
            // non-folder.
            Assert.Equal(1, Count("organization where org_name='Тест6_О1' and lvl=1 and office_cod=$1 and is_folder='F' and now='T'", Id("Тест6_П1")));
            Assert.Same(Node("Тест6_П1"), Node("Тест6_О1").Parent);
            Tree.SelectedNode = null;
            Ui.Answer(() => Ui.Click(main, "BtnNewOrg_Click"), Organization("Тест6_О2"));
            Assert.Equal(1, Count("organization where org_name='Тест6_О2' and lvl=0 and office_cod=0 and is_folder='F'"));

            // The name is already taken, so a message follows the folder dialog. Both answers must
            // be used, and the count staying at 1 shows that no row was added.
            Ui.Answer(() => Ui.Click(main, "BtnAddNewFolderOrg_Click"), Folder("Тест6_Орг"), Ui.Press(DialogResult.OK));
            Assert.Equal(1, Count("organization where org_name='Тест6_Орг'"));

            // beside a top-level organization that has no office code
            Db.Exec("insert into organization (org_name, now, lvl, office_cod, is_folder) values ('Тест6_БезКода', 'T', 0, null, 'F')");
            Ui.Click(main, "BtnRefreshOrg_Click");
            Choose("Тест6_БезКода");
            Ui.Answer(() => Ui.Click(main, "BtnAddNewFolderOrg_Click"), Folder("Тест6_П3"));
            // A folder made while a top-level organization with a null office_cod is selected goes
            // to the top level with office_cod 0, not inside the organization.
            Assert.Equal(1, Count("organization where org_name='Тест6_П3' and lvl=0 and office_cod=0 and is_folder='T'"));
        }

        [Fact]
        public void EditsAnOrganization_AndRenamesAFolder()
        {
            Choose("Тест6_Орг");
            // The edit dialog opens filled with the saved full name. Only the short name and the
            // active flag are changed.
            Ui.Answer(() => Ui.Click(main, "BtnEditOrg_Click"), f =>
            {
                var o = (New_Organization)f;
                Assert.Equal("ООО Тест6", o.ORG_NAME_FULL.Text);
                o.NAME_ORG.Text = "Тест6_Орг2";
                o.NOW_CHK_BX.Checked = false;
                f.DialogResult = DialogResult.OK;
            });
            // The address, level and parent stay as they were, so editing leaves the fields it did
            // not touch alone.
            Assert.Equal(1, Count("organization where org_name='Тест6_Орг2' and adress='ул. Тестовая' and now='F' and lvl=1 and office_cod=$1", Id("Тест6_Папка")));
            // The node shows the inactive image at once after the edit.
            Assert.Equal(2, Node("Тест6_Орг2").ImageIndex);

            Choose("Тест6_Папка");
            // For a folder, editing opens the folder dialog filled with the current name, and
            // Folder is reused to rename it.
            Ui.Answer(() => Ui.Click(main, "BtnEditOrg_Click"), f => { Assert.Equal("Тест6_Папка", ((Fm_AddNewFolderOrg)f).textBox1.Text); Folder("Тест6_Папка2")(f); });
            Assert.Equal(1, Count("organization where org_name='Тест6_Папка2' and is_folder='T' and lvl=0"));
        }

        [Fact]
        public void DeletesAnEmptyFolderOrAnOrganization_NotAFolderWithChildren()
        {
            Choose("Тест6_Папка");
            // The folder still has Тест6_Орг inside, so deleting it only shows a message, answered
            // with OK, and the node stays.
            Ui.Answer(() => Ui.Click(main, "BtnDeleteOrg_Click"), Ui.Press(DialogResult.OK));
            Assert.NotNull(Node("Тест6_Папка"));

            Choose("Тест6_Орг");
            // The organization is deleted after a Yes, and its contact goes with it.
            Ui.Answer(() => Ui.Click(main, "BtnDeleteOrg_Click"), Ui.Press(DialogResult.Yes));
            Assert.Equal(0, Count("organization where org_name='Тест6_Орг'"));
            Assert.Equal(0, Count("contact where name='Иванов Тест6'"));

            Choose("Тест6_Папка");
            // With its child gone, the folder can now be deleted with the Delete key on the tree.
            Ui.Answer(() => Ui.Call(main, "TreeOrgList_KeyDown", Tree, new KeyEventArgs(Keys.Delete)), Ui.Press(DialogResult.Yes));
            Assert.Equal(0, Count("organization where org_name='Тест6_Папка'"));
        }

        [Fact]
        public void MovesAnOrganizationUpOneLevel_NotAFolder()
        {
            Choose("Тест6_Папка");
            // A folder cannot be moved left. A message is shown and answered with OK.
            Ui.Answer(() => Ui.Click(main, "BtnOrgLeft_Click"), Ui.Press(DialogResult.OK));
            Choose("Тест6_Орг");
            Ui.Click(main, "BtnOrgLeft_Click");
            // Moving Тест6_Орг up one level puts it at the top with lvl 0 and office_cod 0.
            Assert.Equal(1, Count("organization where org_name='Тест6_Орг' and lvl=0 and office_cod=0"));
            Assert.Null(Node("Тест6_Орг").Parent);

            // one made at the top stays there
            Tree.SelectedNode = null;
            Ui.Answer(() => Ui.Click(main, "BtnNewOrg_Click"), Organization("Тест6_Верх"));
            // An organization already at the top is moved without any dialog and stays a root
            // node.
            Ui.Answer(() => Ui.Click(main, "BtnOrgLeft_Click"));
            Assert.Null(Node("Тест6_Верх").Parent);
        }

        [Fact]
        public void QuickSearch_OfAnOrganizationAndOfAContact()
        {
            var org = Ui.Field<ComboBox>(main, "comboBoxOrg_Find");
            // The typed text differs in case from the stored name, so the search must ignore case.
            org.Text = "тест6_ор";
            Ui.Call(main, "comboBoxOrg_Find_KeyUp", org, new KeyEventArgs(Keys.Enter));
            org.DroppedDown = false;
            // The drop-down is closed before a value is set and the selection is committed through
            // the handler.
            org.SelectedValue = Id("Тест6_Орг");
            Ui.Call(main, "comboBoxOrg_Find_SelectionChangeCommitted", org, EventArgs.Empty);
            Assert.Equal("Тест6_Орг", Tree.SelectedNode.Text);

            Choose("Тест6_Папка");
            var contact = Ui.Field<ComboBox>(main, "comboBoxContact_org_Find");
            // An upper-case partial text still finds the contact.
            contact.Text = "ПЕТРОВ Т";
            Ui.Call(main, "comboBoxContact_org_Find_KeyUp", contact, new KeyEventArgs(Keys.Enter));
            contact.DroppedDown = false;
            contact.SelectedValue = ContactId("Петров Тест6");
            Ui.Call(main, "comboBoxContact_org_Find_SelectionChangeCommitted", contact, EventArgs.Empty);
            // Committing a contact switches the tree from the folder to that contact's
            // organization and selects the contact's row.
            Assert.Equal("Тест6_Орг", Tree.SelectedNode.Text);
            Assert.Equal("Петров Тест6", Contact.SelectedRows.Cast<DataGridViewRow>().Single().Cells["Fio"].Value);

            // a contact of no organization: told so, the tree stays on its organization
            Db.Exec("insert into contact (name, name_sh, now) values ('Сидоров Тест6', 'Сидоров Т6', 'T')");
            contact.Text = "сидоров";
            Ui.Call(main, "comboBoxContact_org_Find_KeyUp", contact, new KeyEventArgs(Keys.Enter));
            contact.DroppedDown = false;
            contact.SelectedValue = ContactId("Сидоров Тест6");
            // A contact with no organization brings up a message, answered with OK, and the tree
            // keeps Тест6_Орг selected.
            Ui.Answer(() => Ui.Call(main, "comboBoxContact_org_Find_SelectionChangeCommitted", contact, EventArgs.Empty), Ui.Press(DialogResult.OK));
            Assert.Equal("Тест6_Орг", Tree.SelectedNode.Text);
        }

        [Fact]
        public void ChoosingAnOrganization_ShowsItsContactsCallsDevicesContractsAndInformation()
        {
            int org = Id("Тест6_Орг");
            // One row is added for each panel that choosing an organization fills: calls, devices,
            // contracts and the documents of a contract.
            Db.Exec("insert into call (call_date, call_time, note_call, org_id, contact_id) values (current_date, '10:30', 'Тест6 звонок', $1, $2)", org, ContactId("Иванов Тест6"));
            Db.Exec("insert into type_device (type_device) values ('Тест6_Принтер')");
            Db.Exec("insert into device (name_device, id_type_device, id_organization) select 'Лазерный', id, $1 from type_device where type_device='Тест6_Принтер'", org);
            Db.Exec("insert into contract (number, date_contr, act_begin, act_end, organization_id) values ('Т6-1', current_date, current_date, current_date + 30, $1)", org);
            Db.Exec("insert into contract_docs (id_contract, num_doc, date_doc) select id, 'Д1', current_date from contract where organization_id=$1", org);

            Choose("Тест6_Орг");
            // The inactive contact is listed as well, after the active one.
            Assert.Equal(new[] { "Иванов Тест6", "Петров Тест6" }, Contacts);
            DataGridViewRow call = Ui.Field<DataGridView>(main, "Grid_Calls_Org").Rows[0];
            Assert.Equal(new object[] { "Тест6 звонок", "Иванов Т6" }, new[] { call.Cells["NOTE_CALL"].Value, call.Cells["CONTACT"].Value });
            Assert.Equal("Тест6_Принтер", Ui.Field<DataGridView>(main, "Grid_Device_Org").Rows[0].Cells["TYPE_DEVICE"].Value);
            // The contract node sits one level below the first root. Its document is found two
            // levels further down, as checked on the next lines.
            TreeNode contract = Ui.Field<TreeView>(main, "Contract_Org_Tree").Nodes[0].Nodes[0];
            Assert.StartsWith("№Т6-1 от ", contract.Text);
            Assert.Contains("№Д1", contract.Nodes[0].Nodes[0].Text);
            Assert.Equal("Тест6_Орг", Ui.Field<Label>(main, "LabelOrgName").Text);
            Assert.False(Ui.Field<Panel>(main, "PanelInfoORG").Visible);

            // Choosing the organization stores text in the timer's Tag that includes the full name
            // and the contract number. One tick stops the timer.
            Assert.Contains("ООО Тест6", (string)main.timer1.Tag);
            Assert.Contains("Т6-1", (string)main.timer1.Tag);
            Ui.Click(main, "timer1_Tick");
            Assert.False(main.timer1.Enabled);

            // the inactive contact is greyed
            Contact.Refresh();
            Assert.Equal(new[] { Color.Empty, Color.DarkGray }, Contact.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Style.BackColor));

            // a window opened now lists the call in this month's calendar
            MainForm next = null;
            // A new window must open without any modal window, and its calendar grid must hold the
            // call dated today.
            Ui.Answer(() => next = Ui.Main());
            Assert.Contains(Ui.Field<DataGridView>(next, "GridCalls").Rows.Cast<DataGridViewRow>(), r => r.Cells["NOTE_CALL_GC"].Value.Equals("Тест6 звонок"));
            next.Close();
        }

        [Fact]
        public void AddsAContact_WithANewOrganizationProductAndVersionConfirmed()
        {
            Choose("Тест6_Орг");
            // The dialog starts with the chosen organization. Typing the product lists only that
            // product's version. Then new names are typed for the organization, the product and
            // the version.
            Ui.Answer(() => Ui.Click(main, "AddContactOrg"), f =>
            {
                var c = (AddContactOrg)f;
                Assert.Equal(Id("Тест6_Орг"), c.CB_Org.SelectedValue);
                c.NAME.Text = "Новый Тест6";
                c.CB_Product.Text = "Тест6_Продукт";
                Assert.Equal(new[] { "Тест6_В1" }, c.CB_Version.Items.Cast<object>().Select(c.CB_Version.GetItemText));
                c.CB_Org.Text = "Тест6_НоваяОрг";
                c.CB_Product.Text = "Тест6_Проект";
                c.CB_Version.Text = "Тест6_2.0";
                f.DialogResult = DialogResult.OK;
            }, f => { Assert.Equal(3, ((AddingItems)f).TreeAddings.Nodes.Count); f.DialogResult = DialogResult.OK; });
            // The join checks that the new organization was made at the top level and the version
            // under the new product, and that the contact links to both.
            Assert.Equal(1, Count("contact c join organization o on o.id=c.organization_id join version v on v.id=c.version_id join product p on p.id=v.product_id " +
                "where c.name='Новый Тест6' and c.now='T' and o.org_name='Тест6_НоваяОрг' and o.lvl=0 and v.version='Тест6_2.0' and p.name_product='Тест6_Проект'"));
        }

        /// <summary>issue 17: a new product typed while a version of the list is chosen</summary>
        [Fact]
        public void AddsAContact_WithANewProductAndAChosenVersion()
        {
            Choose("Тест6_Орг");
            object version = Db.Scalar("select id from version where version='Тест6_В1'");
            // The version list is rebound to hold only the existing version, and that version is
            // chosen while a new product name is typed. One confirmation follows, and the contact
            // must keep that version's id.
            Ui.Answer(() => Ui.Click(main, "AddContactOrg"), f =>
            {
                var c = (AddContactOrg)f;
                c.NAME.Text = "Новый Тест6";
                c.CB_Product.Text = "Тест6_Проект";
                c.CB_Version.DataSource = new[] { new { VERSION = "Тест6_В1", ID = version } };
                c.CB_Version.DisplayMember = "VERSION";
                c.CB_Version.ValueMember = "ID";
                c.CB_Version.SelectedValue = version;
                f.DialogResult = DialogResult.OK;
            }, Ui.Press(DialogResult.OK));
            Assert.Equal(1, Count("contact where name='Новый Тест6' and version_id=$1", version));
        }

        [Fact]
        public void EditsAContact_ByButtonAndByDoubleClick()
        {
            Choose("Тест6_Орг");
            ChooseContact("Иванов Тест6");
            Ui.Answer(() => Ui.Click(main, "EditContactOrg"), f =>
            {
                var c = (AddContactOrg)f;
                // The edit dialog is filled with the saved login and the version's name.
                Assert.Equal(new[] { "ivan", "Тест6_В1" }, new[] { c.LOGIN.Text, c.CB_Version.Text });
                c.NAME_SH.Text = "Иванов И.И.";
                f.DialogResult = DialogResult.OK;
            });
            Assert.Equal(1, Count("contact c join version v on v.id=c.version_id where c.name_sh='Иванов И.И.' and c.login='ivan' and c.now='T' and v.version='Тест6_В1'"));

            ChooseContact("Петров Тест6");
            // Passes a double click with the left button on column 0 of the current row, which
            // opens the same edit dialog.
            Ui.Answer(() => Ui.Call(main, "Grid_Contact_CellMouseDoubleClick", Contact, new DataGridViewCellMouseEventArgs(0, Contact.CurrentRow.Index, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))),
                f => { var c = (AddContactOrg)f; Assert.False(c.NOW_CHK_BX.Checked); c.NOW_CHK_BX.Checked = true; f.DialogResult = DialogResult.OK; });
            Assert.Equal("T", Db.Scalar("select now from contact where name='Петров Тест6'"));

            // the new version not confirmed: back to editing the contact, with what was typed
            Ui.Answer(() => Ui.Click(main, "EditContactOrg"), f => { var c = (AddContactOrg)f; c.OFFICE.Text = "Бухгалтер"; c.CB_Version.Text = "Тест6_В2"; f.DialogResult = DialogResult.OK; }, Ui.Press(DialogResult.Cancel),
                f => { var c = (AddContactOrg)f; f.DialogResult = DialogResult.Cancel; Assert.Equal(new[] { "Редактирование сотрудника", "Петров Тест6", "Бухгалтер", "Тест6_В2" }, new[] { f.Text, c.NAME.Text, c.OFFICE.Text, c.CB_Version.Text }); });
            // No version is created when the confirmation is cancelled.
            Assert.Equal(0, Count("version where version='Тест6_В2'"));
        }

        [Fact]
        public void DeletesAContact_ByButtonAndByDeleteKey_AfterConfirmation()
        {
            Choose("Тест6_Орг");
            ChooseContact("Иванов Тест6");
            // No leaves the contact in place. The second click is confirmed with Yes and deletes
            // it.
            Ui.Answer(() => Ui.Click(main, "DelContactOrg"), Ui.Press(DialogResult.No));
            Ui.Answer(() => Ui.Click(main, "DelContactOrg"), Ui.Press(DialogResult.Yes));
            Assert.Equal(new[] { "Петров Тест6" }, Contacts);
            ChooseContact("Петров Тест6");
            Ui.Answer(() => Ui.Call(main, "Grid_Contact_KeyDown", Contact, new KeyEventArgs(Keys.Delete)), Ui.Press(DialogResult.Yes));
            Assert.Equal(0, Count("contact where organization_id=$1", Id("Тест6_Орг")));
        }

        [Fact]
        public void FiltersContacts_ByEveryField_AndCancelShowsAllAgain()
        {
            Choose("Тест6_Орг");
            Ui.Answer(() => Ui.Click(main, "FilterContact"), f =>
            {
                var c = (Filter_Contact)f;
                // Every field gets a partial value that differs from the stored one in case ("IVA"
                // against "ivan", "в1" against "Тест6_В1"). The filter matches parts of values and
                // ignores case, and it applies to the product and version as well.
                c.NAME.Text = "иванов"; c.NAME_SH.Text = "иванов т"; c.OFFICE.Text = "офис"; c.PHONE_OFFICE.Text = "111";
                c.PHONE_MOBILE.Text = "222"; c.PHONE_HOME.Text = "333"; c.LOGIN.Text = "IVA"; c.PASS.Text = "pw"; c.COMP.Text = "pc";
                c.CB_Version.Text = "в1"; c.CB_Product.Text = "продукт"; c.NOTE.Text = "заметк";
                f.DialogResult = DialogResult.OK;
            });
            Assert.Equal(new[] { "Иванов Тест6" }, Contacts);
            // The button stays pressed while a filter is in force. Cancelling the dialog clears
            // the filter and releases the button.
            Assert.True(Ui.Field<ToolStripButton>(main, "btnFilterContact").Checked);

            Ui.Answer(() => Ui.Click(main, "FilterContact"), Ui.Press(DialogResult.Cancel));
            Assert.Equal(2, Contacts.Length);
            Assert.False(Ui.Field<ToolStripButton>(main, "btnFilterContact").Checked);
        }

        [Fact]
        public void ContactColumnsChosenVisible_AreKeptForTheNextRun()
        {
            try
            {
                // Hiding item 2 must survive a new window: OFFICE is hidden there, while NAME_SH
                // stays visible and ID hidden. The finally block shows the column again so that
                // later runs start from the default.
                Ui.Answer(() => Ui.Click(main, "GridContactDataVision"), Check(2, false));
                MainForm next = Ui.Main();
                Assert.Equal(new[] { false, true, false }, new[] { "OFFICE", "NAME_SH", "ID" }.Select(c => next.Grid_Contact.Columns[c].Visible));
                next.Close();
            }
            finally
            {
                Ui.Answer(() => Ui.Click(main, "GridContactDataVision"), Check(2, true));
            }
        }

        static Action<Form> Check(int item, bool visible)
        {
            // Checks first that item is the Должность entry, so the index hides the right column.
            return f => { var v = (DataVision)f; Assert.Equal("Должность", v.List.Items[item]); v.List.SetItemChecked(item, visible); f.DialogResult = DialogResult.OK; };
        }

        [Fact]
        public void PrintsTheContacts_ToExcel()
        {
            Choose("Тест6_Орг");
            // One second is taken off the start time so that a file stamped in the same second as
            // the click still counts. The newest matching file in the temp folder is taken.
            DateTime start = DateTime.Now.AddSeconds(-1);
            Ui.Answer(() => Ui.Click(main, "PrintExcelContactOrg_Click"), Ui.Press(DialogResult.OK));
            FileInfo file = new DirectoryInfo(Path.GetTempPath()).GetFiles("simple_form_*.xls").Where(x => x.LastWriteTime >= start).OrderBy(x => x.LastWriteTime).Last();
            using (var fs = file.OpenRead())
            {
                var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
                // Row 2 holds the headings and row 3 the first contact, so the export writes two
                // rows above the table.
                Assert.Equal("ФИО", sheet.GetRow(2).GetCell(0).StringCellValue);
                Assert.Equal("Иванов Тест6", sheet.GetRow(3).GetCell(0).StringCellValue);
            }
        }

        [Fact]
        public void SortsTheContacts_ByTheCurrentColumn_AscendingThenDescending()
        {
            Choose("Тест6_Орг");
            ChooseContact("Петров Тест6");
            // The first click sorts ascending on the current NAME_SH column. The contact is chosen
            // again before the second click, which sorts descending.
            Ui.Click(main, "BtnSortContactOrg_Click");
            Assert.Equal(new[] { "Иванов Тест6", "Петров Тест6" }, Contacts);
            ChooseContact("Петров Тест6");
            Ui.Click(main, "BtnSortContactOrg_Click");
            Assert.Equal(new[] { "Петров Тест6", "Иванов Тест6" }, Contacts);
        }

        [Fact]
        public void AddsADevice_WithANewTypeConfirmed()
        {
            Choose("Тест6_Орг");
            ChooseContact("Иванов Тест6");
            Ui.Answer(() => Ui.Click(main, "AddDevice"), f =>
            {
                var d = (NewDevice)f;
                // The device dialog starts with the contact that was current in the grid.
                Assert.Equal(ContactId("Иванов Тест6"), d.CB_Contact.SelectedValue);
                d.CB_Type_Device.Text = "Тест6_Сканер";
                d.NAME_DEVICE.Text = "Сканер 1";
                f.DialogResult = DialogResult.OK;
            }, Ui.Press(DialogResult.OK));
            Assert.Equal(1, Count("device d join type_device t on t.id=d.id_type_device where t.type_device='Тест6_Сканер' and d.name_device='Сканер 1' " +
                "and d.id_organization=$1 and d.id_contact=$2", Id("Тест6_Орг"), ContactId("Иванов Тест6")));
            Assert.Equal("Сканер 1", Ui.Field<DataGridView>(main, "Grid_Device_Org").Rows[0].Cells["NAME_DEVICE"].Value);

            // the contacts filtered to none
            Ui.Answer(() => Ui.Click(main, "FilterContact"), f => { ((Filter_Contact)f).NAME.Text = "нет такого"; f.DialogResult = DialogResult.OK; });
            Assert.Empty(Contacts);
            Ui.Answer(() => Ui.Click(main, "AddDevice"), Ui.Press(DialogResult.Cancel));
        }

        [Fact]
        public void Form1_OpensTheMainWindowAfterLogin_AndItsMenuBringsItBack_ItsContactFilterStartsEmpty()
        {
            Db.Exec("insert into call (call_date, note_call, org_id) values (current_date, 'Тест6 звонок', $1)", Id("Тест6_Орг"));
            // Form1 takes the user from the Login object and passes the id, access code, tags and
            // short name on to the main window it opens as a maximized MDI child.
            var f1 = new Form1(new Login { ID_PEOPLE = 7, ACCESS_CODE_ID = 2, AUTH_TAGS = "ТЕХОТДЕЛ", PEOPLE_FIO_SH = "Тестов Т." });
            f1.Show();
            Application.DoEvents();
            var m = (MainForm)f1.MdiChildren.Single(f => f is MainForm);
            Assert.Equal(new object[] { 7, 2, "ТЕХОТДЕЛ", "Тестов Т.", FormWindowState.Maximized },
                new object[] { m.ID_PEOPLE_CURRENT, m.ACCESS_COD_CURRENT, m.AUTH_TAGS_CURRENT, m.LabelCurrentUser.Text, m.WindowState });
            // While the window is open, the menu item brings back that same window instead of
            // making a second one.
            f1.MN_Orgs.PerformClick();
            Assert.Same(m, f1.MdiChildren.Single(f => f is MainForm));
            m.TreeOrgList.SelectedNode = m.TreeOrgList.Nodes.Find(Id("Тест6_Орг").ToString(), true).Single();
            Ui.Answer(() => Ui.Click(m, "FilterContact"), f => { ((Filter_Contact)f).NAME.Text = "петров"; f.DialogResult = DialogResult.OK; });
            Assert.Equal(new[] { "Петров Тест6" }, m.Grid_Contact.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Fio"].Value));
            // the calendar shows this month's call: closing the child disposes its grids (Mono)
            m.Close();
            f1.MN_Orgs.PerformClick();
            // Once the child is closed, the menu opens a new window.
            Assert.NotSame(m, f1.MdiChildren.Single(f => f is MainForm));
            f1.Close();
        }
    }
}
