/*
 * Adds file and folder shortcuts to the context menu of a button editor whose value holds a path.
 * Each time the menu is about to open, the handler removes the two items it added on an earlier
 * opening. If the editor has a value, it then adds them again, with click handlers that read the
 * value current at click time. The file item starts the path if it is an existing file. The folder
 * item opens the path if it is a directory, or the folder containing it if it is a file, and
 * otherwise shows an error box.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.IO;
using System.Windows.Forms;
namespace Pelroto.Classes
{
    public class CustomButtonEdit : ButtonEdit
    {
        public CustomButtonEdit()
        {
            Properties.BeforeShowMenu += Properties_BeforeShowMenu;
        }
        private void Properties_BeforeShowMenu(object sender, BeforeShowMenuEventArgs e)
        {
            // The loop stops right after the removal so it never continues over the changed
            // collection; only the first item with this caption is removed.
            foreach (DXMenuItem item in ((DXSubMenuItem)e.Menu).Items)
            {
                if (item.Caption == "Dosyayı Aç")
                {
                    ((DXSubMenuItem)e.Menu).Items.Remove(item);
                    break;
                }
            }
            foreach (DXMenuItem item in ((DXSubMenuItem)e.Menu).Items)
            {
                if (item.Caption == "Klasörü Aç")
                {
                    ((DXSubMenuItem)e.Menu).Items.Remove(item);
                    break;
                }
            }
            ButtonEdit be = sender as ButtonEdit;
            if (be.EditValue != null)
            {
                DXMenuItem m1 = new DXMenuItem("Dosyayı Aç");
                m1.Click += (o, args) =>
                {
                    if (!string.IsNullOrWhiteSpace(be.EditValue.ToString()))
                    {
                        if (File.Exists(be.EditValue.ToString()))
                            System.Diagnostics.Process.Start(be.EditValue.ToString());
                        else
                            XtraMessageBox.Show("Dosya Bulunamadı.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                };
                ((DXSubMenuItem)e.Menu).Items.Add(m1);

                DXMenuItem m2 = new DXMenuItem("Klasörü Aç");
                m2.Click += (o, args) =>
                {
                    if (!string.IsNullOrWhiteSpace(be.EditValue.ToString()))
                    {
                        if (Directory.Exists(be.EditValue.ToString()))
                            System.Diagnostics.Process.Start(be.EditValue.ToString());
                        else if (File.Exists(be.EditValue.ToString()))
                            System.Diagnostics.Process.Start(new FileInfo(be.EditValue.ToString()).Directory.FullName);
                        else
                            XtraMessageBox.Show("Klasör Bulunamadı.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                };
                ((DXSubMenuItem)e.Menu).Items.Add(m2);
            }
        }
    }
}
