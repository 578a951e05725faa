/*
 * Carries a user's account, profile, ERP login and appearance settings, plus the user's company,
 * section, sub-companies and document authorities. Display attributes name keys in the strings
 * resource, so grids and editors can show localized captions. The read-only CompanyName, Logo and
 * SectionName properties read through the attached Company and Section objects, so those must be
 * set first or reading them throws NullReferenceException. SubCopaniesName flattens
 * UserSubCompanyList into one comma-separated label.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;

namespace Pelroto.Models
{
    public class UserModel
    {
        [Display(Name = "MDL_USER_USERID", ResourceType = typeof(Properties.strings))]
        public int UserId { get; set; }

        [Display(Name = "MDL_USER_STATUS", ResourceType = typeof(Properties.strings))]
        public bool Status { get; set; }

        [Display(Name = "MDL_USER_AUTHORITY", ResourceType = typeof(Properties.strings))]
        public string Authority { get; set; }

        [Display(Name = "MDL_USER_COM", ResourceType = typeof(Properties.strings))]
        public bool COM { get; set; }

        [Display(Name = "MDL_USER_USERNAME", ResourceType = typeof(Properties.strings))]
        public string Username { get; set; }

        [Display(Name = "MDL_USER_PASSWORD", ResourceType = typeof(Properties.strings))]
        public string Password { get; set; }

        [Display(Name = "MDL_USER_NAME", ResourceType = typeof(Properties.strings))]
        public string Name { get; set; }

        [Display(Name = "MDL_USER_SURNAME", ResourceType = typeof(Properties.strings))]
        public string Surname { get; set; }

        [Display(Name = "MDL_USER_PHONENUMBER", ResourceType = typeof(Properties.strings))]
        public string PhoneNumber { get; set; }

        [Display(Name = "MDL_USER_EMAIL", ResourceType = typeof(Properties.strings))]
        public string EMail { get; set; }

        [Display(Name = "MDL_USER_ERPUSERNAME", ResourceType = typeof(Properties.strings))]
        public string ERPUsername { get; set; }

        /// <summary>
        /// Uses the same caption key as Password, so both columns show the same label.
        /// </summary>
        [Display(Name = "MDL_USER_PASSWORD", ResourceType = typeof(Properties.strings))]
        public string ERPPassword { get; set; }

        [Display(Name = "MDL_USER_ISSECTIONMANAGER", ResourceType = typeof(Properties.strings))]
        public bool IsSectionManager { get; set; }

        [Display(Name = "MDL_USER_PICTURE", ResourceType = typeof(Properties.strings))]
        public System.Drawing.Image Picture { get; set; }

        /// <summary>
        /// Computed on every read from Company, with no null check on Company.
        /// </summary>
        [Display(Name = "MDL_USER_COMPANYNAME", ResourceType = typeof(Properties.strings))]
        public string CompanyName { get { return this.Company.CompanyName; } }

        [Display(Name = "MDL_USER_LOGO", ResourceType = typeof(Properties.strings))]
        public System.Drawing.Image Logo { get { return this.Company.Logo; } }

        /// <summary>
        /// Reads SectionCaption, not a SectionName property, from the attached Section.
        /// </summary>
        [Display(Name = "MDL_USER_SECTIONCAPTION", ResourceType = typeof(Properties.strings))]
        public string SectionName { get { return this.Section.SectionCaption; } }

        public SectionModel Section { get; set; }

        public string LookAndFeelStyleMain { get; set; }
        public string LookAndFeelStyleSub { get; set; }

        public CompanyModel Company { get; set; }

        public List<SectionFormModel> SectionFormList { get; set; }

        public List<SubCompanyModel> UserSubCompanyList { get; set; }

        public List<DOCUMENT_Authority> DocumentAuthorityList { get; set; }

        [Display(Name = "MDL_USER_SUBCOMPANIESNAME", ResourceType = typeof(Properties.strings))]
        public string SubCopaniesName
        {
            get
            {
                // Builds the label by appending each name plus ", ", then trims the trailing pair;
                // for names "A" and "B" the text becomes "A, B, " and then "A, B".
                string _subCompaniesName = "";

                // A null list returns an empty string, not null.
                if (this.UserSubCompanyList != null)
                {
                    foreach (var item in this.UserSubCompanyList)
                    {
                        _subCompaniesName += item.SubCompanyName + ", ";
                    }

                    // An empty list leaves the string empty, and this guard keeps Substring from
                    // receiving a length of -2.
                    if (!string.IsNullOrWhiteSpace(_subCompaniesName))
                        _subCompaniesName = _subCompaniesName.Substring(0, _subCompaniesName.Length - 2);
                }

                return _subCompaniesName;
            }
        }
    }
}
