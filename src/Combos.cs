using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// выпадающие списки справочников в диалогах: введённое имя, которого нет в списке, - новый элемент справочника
    /// </summary>
    static class Combos
    {
        /// <summary>
        /// TextChanged списка: текст, не совпадающий с выбранным пунктом, выбирает пункт с этим именем или снимает выбор
        /// (SelectedValue = null), оставляя введённый текст
        /// </summary>
        public static void TypedName(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // Text already shows the selected item, so nothing changes. This also ends the second
            // TextChanged raised when SelectedIndex is set below.
            if (cb.SelectedIndex != -1 && cb.Text == cb.GetItemText(cb.SelectedItem))
                return;
            int index = cb.FindStringExact(cb.Text);
            // Both are -1 when the text is unknown and nothing is selected, so the typing is left
            // alone.
            if (index == cb.SelectedIndex)
                return;
            // Changing SelectedIndex replaces the text and moves the caret, so both are saved
            // first.
            string text = cb.Text;
            int pos = cb.SelectionStart;
            if (index != -1)
                cb.SelectedIndex = index;
            else
            {
                // связанный список возвращает выбор на первый пункт после первого -1
                cb.SelectedIndex = -1;
                cb.SelectedIndex = -1;
                // Puts the typed name back after the selection is cleared.
                cb.Text = text;
            }
            cb.SelectionStart = pos;
        }

        /// <summary>
        /// список поиска, отмечающий свой флажок при вводе: без выбранного пункта и с пустым флажком сейчас и после «Очистить»
        /// (под Mono связанный список остаётся на прежнем пункте, и выбор этого пункта не показывает его текст);
        /// выбор пункта отмечает флажок (Mono не сообщает TextChanged, если текст этого пункта уже был в списке)
        /// </summary>
        public static void NoSelection(ComboBox list, CheckBox box, Control clear)
        {
            EventHandler none = (sender, e) =>
            {
                // связанный список возвращает выбор на первый пункт после первого -1
                list.SelectedIndex = -1;
                list.SelectedIndex = -1;
                box.Checked = false;
            };
            none(null, EventArgs.Empty);
            clear.Click += none;
            // SelectionChangeCommitted comes only from the user, so the -1 assignments above leave
            // the box unchecked.
            list.SelectionChangeCommitted += (sender, e) => box.Checked = true;
        }

        /// <summary>
        /// список версий выбранного проекта (VERSION, значение ID)
        /// </summary>
        public static void Versions(ComboBox product, ComboBox version)
        {
            version.DataSource = null;
            version.Text = "";
            // Without a ValueMember, SelectedValue is not an ID, so the version list is left
            // empty.
            if (product.SelectedValue == null || product.ValueMember == "")
                return;
            DataTable versions = new DataTable();
            using (OleDbConnection connect = new OleDbConnection("file name=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\phone.udl"))
            {
                connect.Open();
                OleDbCommand cmd = new OleDbCommand("select version, id from version where product_id=?", connect);
                // OleDb parameters are positional, and the name "?" is not used for matching.
                cmd.Parameters.AddWithValue("?", product.SelectedValue);
                new OleDbDataAdapter(cmd).Fill(versions);
            }
            version.DataSource = versions;
            version.DisplayMember = "VERSION";
            version.ValueMember = "ID";
        }
    }
}
