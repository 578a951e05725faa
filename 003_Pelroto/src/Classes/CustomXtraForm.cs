/*
 * Common base form on XtraForm that creates a DBTasks instance with every form; its constructor,
 * ShowDialog and OnLoad add no behaviour beyond the base form.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
namespace Pelroto.Classes
{
    public class CustomXtraForm : XtraForm
    {
        private DBTasks dbt = new DBTasks();
        public CustomXtraForm()
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime || Assembly.GetEntryAssembly() == null)
                return;
        }
        public DialogResult ShowDialog()
        {
            return base.ShowDialog();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
    }
}
