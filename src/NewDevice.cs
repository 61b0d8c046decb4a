using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// оборудование: организация, пользователь, вид, наименование, серийный и инвентарный номера, примечание, используется ли
    /// </summary>
    public partial class NewDevice : Form
    {
        public NewDevice()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
        }
    }
}
