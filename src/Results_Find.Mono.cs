using System;
using System.Windows.Forms;

namespace Phone
{
    partial class Results_Find
    {
        /// <summary>
        /// под Mono щелчок по текущей ячейке начинает её правку и при EditProgrammatically, и двойной щелчок
        /// уходит в поле правки: списки результатов только для чтения
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Grid_Result_Org.ReadOnly = true;
            Grid_Contact.ReadOnly = true;
            // ReadOnly is set before base.OnLoad, so Load handlers already see grids that cannot
            // enter editing.
            base.OnLoad(e);
        }

        /// <summary>
        /// под Mono фокус на дереве или таблице главного окна не делает его активным окном MDI, как в Windows:
        /// когда окно результатов свёрнуто после перехода, показываем главное окно
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Form mf = Application.OpenForms["MainForm"];
            // MainForm may already be closed; minimizing then does nothing more.
            if (WindowState == FormWindowState.Minimized && mf != null)
            {
                mf.Activate();
                mf.WindowState = FormWindowState.Maximized;
            }
        }
    }
}
