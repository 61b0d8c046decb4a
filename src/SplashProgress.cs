using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// Форма с индикатором прогресса
    /// </summary>
    public partial class SplashProgress : Form
    {
        public SplashProgress()
        {
            // Runs before InitializeComponent creates the panel, label and progress bar.
            Utils.ScaleForm(this);
            InitializeComponent();
        }
    }
}
