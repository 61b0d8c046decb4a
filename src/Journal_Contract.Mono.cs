using System;
using System.Windows.Forms;

namespace Phone
{
    partial class Journal_Contract
    {
        /// <summary>
        /// под Mono дерево не сообщает о выбранном в конструкторе годе, а таблица связывает колонки только с полями
        /// первого списка DS_Contracts: показываем текущий год и перепривязываем таблицу при каждой смене списка;
        /// картинок кнопок нет, поэтому кнопки показывают свой текст
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            foreach (ToolStripItem item in toolStrip3.Items)
                if (item is ToolStripButton) item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            // Clearing the source before reassigning it makes the grid bind again, because the
            // binding source object itself stays the same.
            DS_Contracts.DataSourceChanged += (s, a) => { GridContract.DataSource = null; GridContract.DataSource = DS_Contracts; };
            btnRefreshContracts_Click(this, e);
            base.OnLoad(e);
        }
    }
}
