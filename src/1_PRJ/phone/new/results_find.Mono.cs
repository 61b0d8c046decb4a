using System;
using System.Windows.Forms;

namespace Phone
{
    partial class Results_Find
    {
        /// <summary>
        /// под Mono фокус на дереве или таблице главного окна не делает его активным окном MDI, как в Windows:
        /// когда окно результатов сворачивается после перехода, показываем главное окно
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Form mf = Application.OpenForms["MainForm"];
            if (WindowState == FormWindowState.Minimized && mf != null)
            {
                mf.WindowState = FormWindowState.Maximized;
                mf.Activate();
            }
        }
    }
}
