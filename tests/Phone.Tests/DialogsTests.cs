/*
 * Checks that the NewCall dialog's version list follows the chosen product, and that free text in
 * it clears the selected value. Each run seeds a product with a test_ prefix and two versions of
 * it, and Dispose deletes every row carrying that prefix afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Phone.Tests
{
    public class DialogsTests : IDisposable
    {
        public void Dispose()
        {
            // Versions are deleted first because they point at products through product_id.
            Db.Exec("delete from version where product_id in (select id from product where name_product like 'test_%')");
            Db.Exec("delete from product where name_product like 'test_%'");
        }

        /// <summary>a reader of the program's OleDb stand-in (its types share their names with System.Data's)</summary>
        static object Reader(string sql)
        {
            Type connection = typeof(NewCall).Assembly.GetType("System.Data.OleDb.OleDbConnection");
            // The connection type is looked up by name in the assembly that holds NewCall, and it
            // uses the phone.udl file beside the running executable.
            object connect = Activator.CreateInstance(connection, "file name=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\phone.udl");
            connection.GetMethod("Open").Invoke(connect, null);
            object cmd = Activator.CreateInstance(typeof(NewCall).Assembly.GetType("System.Data.OleDb.OleDbCommand"), sql, connect);
            return cmd.GetType().GetMethod("ExecuteReader").Invoke(cmd, null);
        }

        [Fact]
        public void NewCall_VersionListFollowsTheProduct()
        {
            int product = Convert.ToInt32(Db.Scalar("insert into product (name_product) values ('test_dialogs') returning id"));
            // Both placeholders get the same id, so the two versions belong to the one seeded
            // product.
            Db.Exec("insert into version (version, product_id) values ('test_1.0', ?), ('test_2.0', ?)".Replace("?", product.ToString()));
            int v2 = Convert.ToInt32(Db.Scalar("select id from version where version='test_2.0' and product_id=" + product));
            using (var call = new NewCall())
            {
                call.Show();
                call.DS_Product.DataSource = Reader("select NAME_PRODUCT, ID from PRODUCT");
                call.CB_Product.DisplayMember = "NAME_PRODUCT";
                call.CB_Product.ValueMember = "ID";
                call.CB_Product.SelectedValue = product;
                call.CB_Version.SelectedValue = v2;
                // Items are sorted before the comparison, so only the set of versions matters and
                // not the list's own order.
                Assert.Equal(new[] { "test_1.0", "test_2.0" }, call.CB_Version.Items.Cast<object>().Select(call.CB_Version.GetItemText).OrderBy(s => s));
                Assert.Equal(v2, call.CB_Version.SelectedValue);
                Assert.Equal("test_2.0", call.CB_Version.Text);

                // Text that matches no item should drop the selection instead of keeping v2.
                call.CB_Version.Text = "test_3.0";
                Assert.Null(call.CB_Version.SelectedValue);
                Assert.Equal("test_3.0", call.CB_Version.Text);
            }
        }
    }
}
