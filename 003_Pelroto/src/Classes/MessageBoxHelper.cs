/*
 * Restyles a DevExpress message box just before it appears. It bolds and enlarges the form's font,
 * then looks up the OK, Yes, No and Cancel buttons by their dialog result, and recolors, relabels
 * and resizes each one the box actually has. The Tip string chooses how the OK button is handled:
 * "ONAY", "HATA" and "UYARI" give the form a green, maroon or goldenrod background and play a
 * matching wav file from Resources\Sounds. Any other Tip leaves the OK button and the form colors
 * untouched.
 */
using System;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
namespace Pelroto.Classes
{
    public class MessageBoxHelper
    {
        /// <summary>
        /// Tip is compared with ==, an ordinal case-sensitive match, so "onay" or a null Tip falls
        /// through every branch. The sender argument is never read.
        /// </summary>
        public void Args_Showing(object sender, DevExpress.XtraEditors.XtraMessageShowingArgs e, String Tip)
        {
            
                        
                e.Form.Appearance.FontStyleDelta = FontStyle.Bold;
                // All four buttons are fetched from this one collection, and each is null-checked.
                // That lets one handler serve boxes with any mix of buttons.
                MessageButtonCollection MB = e.Buttons;
                // A direct cast throws InvalidCastException if the stored control is not a
                // SimpleButton, where an as-cast would have returned null instead.
                SimpleButton S_B = (SimpleButton)MB[DialogResult.OK];
                e.Form.Height = 50; 
            e.Form.Width = 70; 
            // FontSizeDelta is added to the inherited font size rather than replacing it. For
            // example, an 8.25 pt base becomes 23.25 pt.
            e.Form.Appearance.FontSizeDelta = 15; 
            // Styling for the OK button happens only inside this check, and only for the three
            // recognised Tip values.
            if (S_B != null)
                {
                if(Tip == "ONAY"){
                    S_B.Appearance.FontSizeDelta = 15;
                    S_B.Appearance.ForeColor = Color.Black;
                    S_B.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
                    // Setting BackColor2 equal to BackColor makes the gradient a flat fill. The
                    // gray hovered and pressed colors give the only visual feedback on mouse-over
                    // and click.
                    S_B.Appearance.BackColor = Color.White;
                    S_B.Appearance.BackColor2 = Color.White;
                    S_B.Appearance.FontStyleDelta = FontStyle.Bold;
                    S_B.AppearanceHovered.BackColor = Color.Gray;
                    S_B.AppearanceHovered.BackColor2 = Color.Gray;
                    S_B.AppearancePressed.BackColor = Color.Gray;
                    S_B.AppearancePressed.BackColor2 = Color.Gray; 
                    S_B.Text = "TAMAM";
                    S_B.Height = 40;
                    S_B.Width = 200;
                    // The form text is white against the dark background, while the button keeps
                    // black text on its white fill.
                    e.Form.ForeColor = Color.White;
                    e.Form.BackColor = Color.DarkGreen;
                    // BaseDirectory normally already ends with a separator, so the joined path
                    // contains a doubled backslash, which Windows path resolution accepts.
                    System.Media.SoundPlayer SESCALAR = new System.Media.SoundPlayer(AppDomain.CurrentDomain.BaseDirectory + @"\Resources\Sounds\success.wav"); 
                    // Play returns immediately and the sound plays on another thread, so the box
                    // opens without waiting for the sound to finish.
                    SESCALAR.Play();
                }
                    
                else if(Tip == "HATA")
                {
                    S_B.Appearance.FontSizeDelta = 15;
                    S_B.Appearance.ForeColor = Color.Black;
                    S_B.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
                    S_B.Appearance.BackColor = Color.White;
                    S_B.Appearance.BackColor2 = Color.White;
                    S_B.Appearance.FontStyleDelta = FontStyle.Bold;
                    S_B.AppearanceHovered.BackColor = Color.Gray;
                    S_B.AppearanceHovered.BackColor2 = Color.Gray;
                    S_B.AppearancePressed.BackColor = Color.Gray;
                    S_B.AppearancePressed.BackColor2 = Color.Gray; 
                    S_B.Text = "TAMAM";
                    S_B.Height = 40;
                    S_B.Width = 200;
                    e.Form.ForeColor = Color.White;
                    e.Form.BackColor = Color.Maroon;
                    // Same OK-button styling as the ONAY branch; only the maroon background and
                    // error.wav differ.
                    System.Media.SoundPlayer SESCALAR = new System.Media.SoundPlayer(AppDomain.CurrentDomain.BaseDirectory + @"\Resources\Sounds\error.wav");
                    SESCALAR.Play();
                }
                    
                else if(Tip == "UYARI")
                {
                    S_B.Appearance.FontSizeDelta = 15;
                    S_B.Appearance.ForeColor = Color.Black;
                    S_B.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
                    S_B.Appearance.BackColor = Color.White;
                    S_B.Appearance.BackColor2 = Color.White;
                    S_B.Appearance.FontStyleDelta = FontStyle.Bold;
                    S_B.AppearanceHovered.BackColor = Color.Gray;
                    S_B.AppearanceHovered.BackColor2 = Color.Gray;
                    S_B.AppearancePressed.BackColor = Color.Gray;
                    S_B.AppearancePressed.BackColor2 = Color.Gray; 
                    S_B.Text = "TAMAM";
                    S_B.Height = 40;
                    S_B.Width = 200;
                    e.Form.ForeColor = Color.White; 
                    e.Form.BackColor = Color.Goldenrod;
                    // Same OK-button styling again, with a goldenrod background and warning.wav.
                    System.Media.SoundPlayer SESCALAR = new System.Media.SoundPlayer(AppDomain.CurrentDomain.BaseDirectory + @"\Resources\Sounds\warning.wav");
                    SESCALAR.Play();
                } 
            }      
                // The Yes, No and Cancel buttons are styled whatever Tip holds. A confirmation box
                // therefore gets its colors even when Tip matches none of the three values.
                SimpleButton SB2 = (SimpleButton)MB[DialogResult.Yes];
                if (SB2 != null)
                {
                    SB2.Appearance.FontSizeDelta = 15;
                    SB2.Appearance.ForeColor = Color.White;
                    SB2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
                    SB2.Appearance.BackColor =  Color.Green ;
                    SB2.Appearance.BackColor2 = Color.Green ;
                    SB2.Appearance.FontStyleDelta = FontStyle.Bold;
                    SB2.AppearanceHovered.BackColor = Color.Gray;
                    SB2.AppearanceHovered.BackColor2 = Color.Gray;
                    SB2.AppearancePressed.BackColor = Color.Gray;
                    SB2.AppearancePressed.BackColor2 = Color.Gray;
                    SB2.Text = "EVET";
                    SB2.Height = 40;
                    // These buttons are 150 wide, while OK is 200, so two or three of them fit
                    // side by side in one row.
                    SB2.Width = 150;
                }
                // No is shown as a red HAYIR button with white text.
                SimpleButton SB3 = (SimpleButton)MB[DialogResult.No];
                if (SB3 != null)
                {
                    SB3.Appearance.FontSizeDelta = 15;
                    SB3.Appearance.ForeColor = Color.White;
                    SB3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
                    SB3.Appearance.BackColor = Color.Red;
                    SB3.Appearance.BackColor2 = Color.Red;
                    SB3.Appearance.FontStyleDelta = FontStyle.Bold;
                    SB3.AppearanceHovered.BackColor = Color.Gray;
                    SB3.AppearanceHovered.BackColor2 = Color.Gray;
                    SB3.AppearancePressed.BackColor = Color.Gray;
                    SB3.AppearancePressed.BackColor2 = Color.Gray;
                    SB3.Text = "HAYIR";
                    SB3.Height = 40;
                    SB3.Width = 150;
                }
                // Cancel is shown as a yellow İPTAL button with black text, because white text
                // would be hard to read on yellow.
                SimpleButton SB4 = (SimpleButton)MB[DialogResult.Cancel];
                if (SB4 != null)
                {
                    SB4.Appearance.FontSizeDelta = 15;
                    SB4.Appearance.ForeColor = Color.Black;
                    SB4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
                    SB4.Appearance.BackColor = Color.Yellow;
                    SB4.Appearance.BackColor2 = Color.Yellow;
                    SB4.Appearance.FontStyleDelta = FontStyle.Bold;
                    SB4.AppearanceHovered.BackColor = Color.Gray;
                    SB4.AppearanceHovered.BackColor2 = Color.Gray;
                    SB4.AppearancePressed.BackColor = Color.Gray;
                    SB4.AppearancePressed.BackColor2 = Color.Gray;
                    SB4.Text = "İPTAL";
                    SB4.Height = 40;
                    SB4.Width = 150;
                }
            
        }   
            }
    }
