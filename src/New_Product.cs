using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// программный продукт или версия: наименование и сведения
    /// </summary>
    public partial class New_Product : Form
    {
        public New_Product()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
        }
    }
}
