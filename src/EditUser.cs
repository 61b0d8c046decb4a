using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// пользователь: ФИО, имя входа, пароль, доступ и метки прав
    /// </summary>
    public partial class EditUser : Form
    {
        public EditUser()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
        }
    }
}
