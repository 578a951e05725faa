/*
 * Menu dialog for section management. Each of its two buttons hides this window and opens
 * SectionAdd or SectionList with ShowDialog. Because ShowDialog blocks until the child closes, the
 * following Show restores the menu afterwards. On load, the title and button captions are reset
 * from the localized strings.
 */
using Pelroto.Management.SectionManagement;
using Pelroto.Properties;
using DevExpress.XtraEditors;
using Pelroto.Classes;

namespace Pelroto.Management
{
    public partial class DashboardSectionManagement : CustomXtraForm
    {
        public DashboardSectionManagement()
        {
            InitializeComponent();
        }

        private void btnSectionAdd_Click(object sender, System.EventArgs e)
        {
            Hide();
            new SectionAdd().ShowDialog();
            Show();
        }

        private void btnSectionList_Click(object sender, System.EventArgs e)
        {
            Hide();
            new SectionList().ShowDialog();
            Show();
        }

        private void DashboardSectionManagement_Load(object sender, System.EventArgs e)
        {
            DefineCaptions();
        }

        /// <summary>
        /// Overwrites the designer's Turkish texts, so the displayed captions follow the current
        /// resource culture.
        /// </summary>
        private void DefineCaptions()
        {
            Text = strings.HDR_DASHBOARDSECTIONMANAGEMENT;
            btnSectionAdd.Text = strings.BTN_DASHBOARDSECTIONMANAGEMENT_SECTIONADD;
            btnSectionList.Text = strings.BTN_DASHBOARDSECTIONMANAGEMENT_SECTIONLIST;
        }
    }
}
