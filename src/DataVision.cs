using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// выбор видимых колонок таблицы
    /// </summary>
    public partial class DataVision : Form
    {
        public DataVision()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
        }
    }
}
