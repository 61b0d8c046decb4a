using System;

namespace Phone
{
    partial class Journal_Contract
    {
        /// <summary>
        /// под Mono дерево не сообщает о выбранном в конструкторе годе, а таблица связывает колонки только с полями
        /// первого списка DS_Contracts: показываем текущий год и перепривязываем таблицу при каждой смене списка
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            DS_Contracts.DataSourceChanged += (s, a) => { GridContract.DataSource = null; GridContract.DataSource = DS_Contracts; };
            btnRefreshCallCalend_Click(this, e);
            base.OnLoad(e);
        }
    }
}
