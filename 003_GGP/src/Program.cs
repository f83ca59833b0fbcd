using System;
using System.Windows.Forms;

namespace GGP
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada de la aplicación: muestra el login y, si el usuario se identifica, la ventana principal.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            frmLogin login = new frmLogin();
            if (login.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new frmPrincipal());
            }
        }
    }
}
