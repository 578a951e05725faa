/*
 * Menu dialog for user management. Each button hides this window, opens a user-add or user-list
 * form modally, and shows this window again once that form closes. On load, the localized string
 * resources replace the designer's captions.
 */
using Pelroto.Management.UserManagement;
using Pelroto.Classes;
using Pelroto.Properties;

namespace Pelroto.Management
{
    public partial class DashBoardUserManagement : CustomXtraForm
    {
        public DashBoardUserManagement()
        {
            InitializeComponent();
        }

        private void btnUserAdd_Click(object sender, System.EventArgs e)
        {
            Hide();
            new UserAdd().ShowDialog();
            Show();
        }

        /// <summary>
        /// Handles the list button's Click; it opens UserList.
        /// </summary>
        private void btnUserUpdate_Click(object sender, System.EventArgs e)
        {
            Hide();
            new UserList().ShowDialog();
            Show();
        }

        private void DefineCaptions()
        {
            Text = strings.HDR_DASHBOARDUSERMANAGEMENT;
            btnUserAdd.Text = strings.BTN_DASHBOARDUSERMANAGEMENT_USERADD;
            btnUserList.Text = strings.BTN_DASHBOARDUSERMANAGEMENT_USERLIST;
        }

        private void DashBoardUserManagement_Load(object sender, System.EventArgs e)
        {
            DefineCaptions();
        }
    }
}
