using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// подтверждение: новые элементы, которые будут добавлены в справочники
    /// </summary>
    public partial class AddingItems : Form
    {
        public AddingItems()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
        }
    }
}
