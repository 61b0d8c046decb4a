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
            Db.Exec("delete from organization where id=$1", org);
            Db.Exec("delete from version where id=$1", version);
            Db.Exec("delete from product where id=$1", product);
            Db.Exec("delete from service where service like 'Тест7%'");
            Db.Exec("delete from importance where importance like 'Тест7%'");
            Db.Exec("delete from people where login like 'test7%'");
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
    }
}
