using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// звонок техотдела: организация, контакт и его офис, вид работ, длительность, дата и время, примечание
    /// </summary>
    public partial class NewCall_техотдел : Form
    {
        public NewCall_техотдел()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
        }
    }
}
