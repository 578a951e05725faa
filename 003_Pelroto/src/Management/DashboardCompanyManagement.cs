/*
 * A small menu form with two large buttons that each open a company-management form. Each click
 * hides this form, opens the chosen form modally, and shows this form again once that dialog
 * closes. The Load handler then replaces the designer's Turkish captions with localized resource
 * strings.
 */
using Pelroto.Classes;
using Pelroto.Management.CompanyManagement;
using System;

namespace Pelroto.Management
{
    public partial class DashboardCompanyManagement : CustomXtraForm
    {

        public DashboardCompanyManagement()
        {
            InitializeComponent();
        }

        private void btnCompanyAdd_Click(object sender, EventArgs e)
        {
            this.Hide();
            CompanyAdd companyAdd = new CompanyAdd();
            // ShowDialog blocks until the child form closes, so the Show call below runs only
            // after the user leaves CompanyAdd or CompanyList.
            companyAdd.ShowDialog();
            this.Show();
        }

        private void btnCompanyUpdate_Click(object sender, EventArgs e)
        {
            this.Hide();
            CompanyList companyList = new CompanyList();
            companyList.ShowDialog();
            this.Show();
        }

        private void DefineCaptions()
        {
            // Runs from the Load handler, after InitializeComponent, so these resource strings
            // overwrite the texts set in the designer.
            this.Text = Properties.strings.HDR_DASHBOARDCOMPANYMANAGEMENT;

            btnCompanyAdd.Text = Properties.strings.BTN_DASHBOARDCOMPANYMANAGEMENT_COMPANYADD;
            btnCompanyList.Text = Properties.strings.BTN_DASHBOARDCOMPANYMANAGEMENT_COMPANYLIST;
        }

        private void DashboardCompanyManagement_Load(object sender, EventArgs e)
        {
            DefineCaptions();
        }
    }
}
