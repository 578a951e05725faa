using System;
using System.Threading;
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
            // An error out of an event handler is shown in the framework's exception dialog, as the
            // .NET Framework does on its own; mono would end the program instead.
            Application.ThreadException += ShowThreadException;
            Application.Run(Login.GetInstance());
        }

        /// <summary>
        /// Quit ends the program, as the .NET Framework's own handling does (mono's Application.Exit
        /// leaves the process running here); Continue goes on with it.
        /// </summary>
        static void ShowThreadException(object sender, ThreadExceptionEventArgs e)
        {
            using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
                if (dialog.ShowDialog() == DialogResult.Abort)
                    Environment.Exit(0);
        }
    }
}
