using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// документ контракта: контракт, вид, статус, номер, дата, сумма, дата и сумма оплаты
    /// </summary>
    public partial class NewDocument : Form
    {
        public NewDocument()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
        }
    }
}
