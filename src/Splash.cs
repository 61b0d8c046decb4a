using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// Заставка при запуске программы
    /// </summary>
    public partial class Splash : Form
    {
        public Splash()
        {
            // Called before InitializeComponent, so the form has no child controls yet.
            Utils.ScaleForm(this);
            InitializeComponent();
        }
    }
}
