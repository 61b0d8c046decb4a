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
            contact = Convert.ToInt32(Db.Scalar("insert into contact (name, name_sh, login, pass, office, phone_office, phone_home, phone_mobile, comp, note, now, version_id, organization_id) " +
                "values ('Тест8 Иван', 'Тест8 И.', 'тест8логин', 'тест8пароль', 'тест8офис', '8-111', '8-222', '8-333', 'тест8пк', 'тест8 примечание', 'T', $1, $2) returning id", version, org));
            main.Show();
            main.BtnFIND_Click(null, EventArgs.Empty);
            find = main.MdiChildren.OfType<FIND_Form>().Single();
        }

        public void Dispose()
        {
            main.Close();
            Db.Exec("delete from organization where id=$1", org);
            Db.Exec("delete from version where id=$1", version);
            Db.Exec("delete from product where id=$1", product);
        }

        Results_Find Results { get { return main.MdiChildren.OfType<Results_Find>().Last(f => f.Visible); } }

        DataTable Found(string source) { return (DataTable)Ui.Field<BindingSource>(Results, source).DataSource; }

        void Dump(string at) { Console.WriteLine(at); foreach (Form f in main.MdiChildren) Console.WriteLine("  " + f.Text + " " + f.WindowState + " " + f.Visible + " " + f.Bounds + " active " + (main.ActiveMdiChild == f)); }

        [Fact]
        public void Probe()
        {
            Console.WriteLine("CHBX: " + string.Join(",", new[] { find.CHBX_Product, find.CHBX_Version, find.CHBX_ORGANIZATION }.Select(c => c.Checked)));
            Console.WriteLine("texts: [" + find.CB_Product.Text + "][" + find.CB_Version.Text + "][" + find.ORGANIZATION.Text + "]");
            Dump("opened");
            find.NAME.Text = "тест8 ив";
            Ui.Click(find, "FindContact");
            Console.WriteLine("results: " + Found("DS_Contact").Rows.Count + " " + Results.Count_Records.Text);
            Dump("found");
            Ui.Click(Results, "BtnChoose_Click");
            var mf = main.MdiChildren.OfType<MainForm>().Single();
            Console.WriteLine("node: " + mf.TreeOrgList.SelectedNode?.Text + " rows " + mf.Grid_Contact.Rows.Count + " sel " + mf.Grid_Contact.SelectedRows.Count);
            foreach (Form f in main.MdiChildren) Console.WriteLine(f.Text + " " + f.WindowState + " " + f.Visible + " " + f.Bounds + " active " + (main.ActiveMdiChild == f));
        }
    }
}
