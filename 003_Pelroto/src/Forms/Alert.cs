/*
 * Shows a borderless alert with the given message and plays a sound file once on load. Until
 * closed, a timer keeps resizing and recentring the form on the primary screen's working area and
 * alternates the panel colour. The constructor sets the label text, Load starts the sound and the
 * timer, each Tick advances the shared rate field, and closing by any route stops the sound.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Forms
{
    public partial class Alert : DevExpress.XtraEditors.XtraForm
    {
        Classes.UsefulFunctions uf = new Classes.UsefulFunctions();
        System.Media.SoundPlayer sp = new System.Media.SoundPlayer(AppDomain.CurrentDomain.BaseDirectory + @"\Resources\Sounds\alarm.wav");
        /// <summary>
        /// Percent of the working area the form covers. Load uses 70; each tick adds one and wraps
        /// back to 70 once it passes 100.
        /// </summary>
        double rate = 70;
        public Alert(string text)
        {
            InitializeComponent();
            this.lblMessage.Text = text;
        }

        private void Alert_Load(object sender, EventArgs e)
        {
            sp.Play();
            this.Width = Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * (rate / 100));
            this.Height = Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * (rate / 100));
            // Example: a 1920-wide working area at 70 gives width 1344 and x = (1920 - 1344) / 2 =
            // 288.
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            timer1.Start();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // This is tested before the increment, so rates 71, 76, 81 and so on give Maroon and
            // all others give Brown. The colour changes once every five ticks.
            if (rate % 5 == 1)
                panel1.BackColor = System.Drawing.Color.Maroon;
            else
                panel1.BackColor = System.Drawing.Color.Brown;
            rate++;
            if (rate > 100)
                rate = 70;
            this.Width = Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * (rate / 100));
            this.Height = Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * (rate / 100));
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            uf.ScaleFontOfControl(lblMessage);
        }

        private void Alert_FormClosing(object sender, FormClosingEventArgs e)
        {
            sp.Stop();
        }
    }
}
