using System;
using System.Windows.Forms;
using Pelroto.Forms;

namespace Pelroto
{
    static class Program
    {
        /// <summary>
        /// Starts Pelroto with the login window. The login is started through GetInstance, because
        /// Main.OnClosed shows that same instance again when the main window closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The skins are chosen by name ("Office 2010 Blue", "DevExpress Style" and the user's
            // saved styles), so they are registered before the first form opens.
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            Application.Run(Login.GetInstance());
        }
    }
}
