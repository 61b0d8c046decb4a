using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// организация: названия, адрес, руководитель, телефон, примечание, действующая ли
    /// </summary>
    public partial class New_Organization : Form
    {
        public New_Organization()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
        }
    }
}
