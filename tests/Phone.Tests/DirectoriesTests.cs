/*
 * Drives the Directories MDI child of Form1 through tab switching, its dictionaries, the product
 * tree and closing. The constructor opens the child from the menu before each test. The tests
 * click its buttons or call its handlers by name through Ui, and any dialog that opens is answered
 * by the handlers passed to Ui.Answer. Rows made here carry a test_dir prefix or the dictionary
 * test name, and Dispose closes both forms before deleting such rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Phone.Tests
{
    public class DirectoriesTests : IDisposable
    {
        readonly Form1 main = new Form1(new Login());
        readonly Directories dirs;

        public DirectoriesTests()
        {
            main.Show();
            main.MN_Directories.PerformClick();
            dirs = main.MdiChildren.OfType<Directories>().Single();
            // Lets pending window messages run, so the child has finished loading before a test
            // touches its grids.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // A test may have closed the child already, so it is closed only while it is still
            // alive.
            if (!dirs.IsDisposed) dirs.Close();
            main.Close();
            Db.Exec("delete from call where note_call = 'test_dir'");
            Db.Exec("delete from version where version like 'test_dir%'");
            Db.Exec("delete from product where name_product like 'test_dir%'");
            Db.Exec("delete from service where service like 'test_dir%'");
            Db.Exec("delete from contract_service where contract_service like 'test_dir%'");
        }

        /// <summary>
        /// Returns a dialog answer. A New_Product gets both name and note, and any other form is
        /// cast to New_Item_Sprav and gets only the name. Setting DialogResult to OK then closes
        /// the modal dialog as confirmed.
        /// </summary>
        static Action<Form> Fill(string name, string note = null)
        {
            return f =>
            {
                if (f is New_Product) { ((New_Product)f).NAME.Text = name; ((New_Product)f).NOTE.Text = note; }
                else ((New_Item_Sprav)f).NAME.Text = name;
                f.DialogResult = DialogResult.OK;
            };
        }

        static DataGridViewRow Row(DataGridView grid, string name)
        {
            // Cell 1 holds the name. The result is null when no row matches, and SingleOrDefault
            // throws if two rows share the name.
            return grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => name.Equals(r.Cells[1].Value));
        }

        TreeNode Node(string text)
        {
            var tree = Ui.Field<TreeView>(dirs, "Tree_Product");
            // Looks only at root nodes and their direct children, which are products and their
            // versions. A match also becomes the selected node, which the product buttons act on.
            TreeNode node = tree.Nodes.Cast<TreeNode>().SelectMany(p => new[] { p }.Concat(p.Nodes.Cast<TreeNode>())).SingleOrDefault(n => n.Text == text);
            if (node != null) tree.SelectedNode = node;
            return node;
        }

        [Fact]
        public void TheListOnTheLeftSwitchesTheTab()
        {
            var list = Ui.Field<ListView>(dirs, "listView1");
            // Item 2 should bring up the products tab, and item 7 the contract services tab.
            Ui.Call(dirs, "listView1_ItemSelectionChanged", list, new ListViewItemSelectionChangedEventArgs(list.Items[2], 2, true));
            Assert.Equal("TP_Product", dirs.Tab_control.SelectedTab.Name);
            Ui.Call(dirs, "listView1_ItemSelectionChanged", list, new ListViewItemSelectionChangedEventArgs(list.Items[7], 7, true));
            Assert.Equal("TP_Contract_Service", dirs.Tab_control.SelectedTab.Name);
        }

        [Fact]
        public void EachDictionary_AddsEditsByButtonAndDoubleClick_AndDeletes()
        {
            // Each entry gives the table, which is also its name column, then the grid, then the
            // add, edit and delete button names.
            foreach (string[] d in new[] {
                new[] { "service", "GRID_SERVICE", "NewService", "EditService", "DeleteService" },
                new[] { "importance", "GRID_IMPORTANCE", "NewImportance", "EditImportance", "DelImportance" },
                new[] { "status_contract", "GRID_STATUS_CONTRACT", "NewStatusContract", "EditStatusContract", "DelStatusContract" },
                new[] { "period_closing", "GRID_PERIOD_CLOSING", "NewPeriodClosing", "EditPeriodClosing", "DelPeriodClosing" },
                new[] { "status_doc", "GRID_STATUS_DOC", "NewStatusDoc", "EditStatusDoc", "DelStatusDoc" },
                new[] { "type_doc", "GRID_TYPE_DOC", "NewTypeDoc", "EditTypeDoc", "DelTypeDoc" },
                new[] { "contract_service", "GRID_CONTRACT_SERVICE", "NewContractService", "EditContractService", "DelContractService" } })
            {
                string name = "Тест справочника " + d[0];
                var grid = Ui.Field<DataGridView>(dirs, d[1]);
                dirs.Tab_control.SelectedTab = (TabPage)grid.Parent;
                Func<string, long> count = n => (long)Db.Scalar("select count(*) from " + d[0] + " where " + d[0] + " = $1", n);
                try
                {
                    Ui.Answer(() => Ui.Click(dirs, d[2]), Fill(name));
                    Assert.Equal(1L, count(name));
                    grid.CurrentCell = Row(grid, name).Cells[1];
                    // The edit dialog must open showing the current name before it is renamed with
                    // a " 2" suffix.
                    Ui.Answer(() => Ui.Click(dirs, d[3]), f => { Assert.Equal(name, ((New_Item_Sprav)f).NAME.Text); Fill(name + " 2")(f); });
                    grid.CurrentCell = Row(grid, name + " 2").Cells[1];
                    // Double-clicking a cell of the current row is the second way to edit, and it
                    // renames the row with a " 3" suffix.
                    Ui.Answer(() => Ui.Call(dirs, d[1] + "_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, grid.CurrentRow.Index)), Fill(name + " 3"));
                    Assert.Equal(1L, count(name + " 3"));
                    grid.CurrentCell = Row(grid, name + " 3").Cells[1];
                    // The delete confirmation is answered Yes, and the row must then be gone from
                    // both the table and the grid.
                    Ui.Answer(() => Ui.Click(dirs, d[4]), Ui.Press(DialogResult.Yes));
                    Assert.Equal(0L, count(name + " 3"));
                    Assert.Null(Row(grid, name + " 3"));
                }
                finally { Db.Exec("delete from " + d[0] + " where " + d[0] + " like $1", name + "%"); }
            }
        }

        [Fact]
        public void RefusesToDeleteAReferencedRow()
        {
            Db.Exec("insert into service (service) values ('test_dir_ref')");
            Db.Exec("insert into call (note_call, service_id) select 'test_dir', id from service where service = 'test_dir_ref'");
            // The service was inserted behind the form's back, so the grid is reloaded before the
            // row is looked up.
            dirs.RefreshForm();
            var grid = Ui.Field<DataGridView>(dirs, "GRID_SERVICE");
            grid.CurrentCell = Row(grid, "test_dir_ref").Cells[1];
            // The confirmation is answered Yes. The message box that follows must contain the text
            // about an existing record and is closed with OK. The service stays because a call
            // still refers to it.
            Ui.Answer(() => Ui.Click(dirs, "DeleteService"), Ui.Press(DialogResult.Yes),
                f => { Assert.Contains("Имеется запись в базе", Ui.Field<string>(f, "msgbox_text")); f.DialogResult = DialogResult.OK; });
            Assert.Equal(1L, Db.Scalar("select count(*) from service where service = 'test_dir_ref'"));
        }

        [Fact]
        public void ServicesTab_Refresh_ShowsAServiceAddedElsewhere()
        {
            var grid = Ui.Field<DataGridView>(dirs, "GRID_CONTRACT_SERVICE");
            dirs.Tab_control.SelectedTab = (TabPage)grid.Parent;
            Db.Exec("insert into contract_service (contract_service) values ('test_dir_new')");
            // This toolbar button reloads the contract services grid, which must then show the row
            // inserted straight into the table.
            Ui.Field<ToolStripButton>(dirs, "toolStripButton24").PerformClick();
            Assert.NotNull(Row(grid, "test_dir_new"));
        }

        [Fact]
        public void ProductsAndVersions_TreePropertyGridAddEditDelete()
        {
            var props = Ui.Field<DataGridView>(dirs, "GRID_Product_Property");
            dirs.Tab_control.SelectTab("TP_Product");
            // A new product is saved with its note. Once its node is selected, the property grid
            // shows that note in its second row.
            Ui.Answer(() => Ui.Click(dirs, "NewProduct"), Fill("test_dir_p", "о продукте"));
            Assert.Equal("о продукте", Db.Scalar("select note from product where name_product = 'test_dir_p'"));
            Node("test_dir_p");
            Assert.Equal("о продукте", props.Rows[1].Cells[1].Value);

            // The product node is still selected, so the new version lands under it, and the
            // property grid switches to version rows.
            Ui.Answer(() => Ui.Click(dirs, "NewVersion"), Fill("test_dir_v", "о версии"));
            Assert.Equal("test_dir_p", Node("test_dir_v").Parent.Text);
            Assert.Equal("Версия", props.Rows[0].Cells[0].Value);
            // EditProduct on a version node opens New_Product filled with the version's note.
            Ui.Answer(() => Ui.Click(dirs, "EditProduct"), f => { Assert.Equal("о версии", ((New_Product)f).NOTE.Text); Fill("test_dir_v2", "о версии 2")(f); });
            Assert.Equal("о версии 2", Db.Scalar("select note from version where version = 'test_dir_v2'"));

            Node("test_dir_p");
            Ui.Answer(() => Ui.Click(dirs, "EditProduct"), Fill("test_dir_p2", "о продукте 2"));
            Assert.Equal("о продукте 2", Db.Scalar("select note from product where name_product = 'test_dir_p2'"));
            // Renaming the product keeps its version beneath it.
            Assert.Equal("test_dir_v2", Node("test_dir_p2").Nodes[0].Text);

            // The version is deleted before its product.
            Node("test_dir_v2");
            Ui.Answer(() => Ui.Click(dirs, "DelProduct"), Ui.Press(DialogResult.Yes));
            Node("test_dir_p2");
            Ui.Answer(() => Ui.Click(dirs, "DelProduct"), Ui.Press(DialogResult.Yes));
            Assert.Equal(0L, Db.Scalar("select count(*) from product where name_product like 'test_dir%'"));
            Assert.Null(Node("test_dir_p2"));
        }

        [Fact]
        public void ClosingTellsForm1()
        {
            // Form1's status panel is shown while the child is open and is hidden when the child
            // closes.
            Assert.True(main.Status_Panel.Visible);
            dirs.Close();
            Assert.False(main.Status_Panel.Visible);
        }
    }
}
