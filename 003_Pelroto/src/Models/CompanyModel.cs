/*
 * Company data carriers: a flat connection record with two server, database and credential sets, a
 * lookup row, and a full CompanyModel that links an ERPModel, section-form rows and sub-companies.
 * Display attributes that set ResourceType treat Name as a key in Properties.strings, so captions
 * shown by bound controls come from that resource class rather than from the key text.
 * CompanyModel also exposes two read-only properties, ERPName and SubCopaniesName. They are
 * computed on each read from the linked objects, so they reflect whatever those objects hold at
 * that moment.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelroto.Models
{
    /// <summary>
    /// Holds two parallel sets of ServerName, DatabaseName, Username and Password, the second set
    /// with the PDKS suffix. All members except CompanyId are nullable, so any of them may be
    /// absent. LogDate and LogTime are strings, not DateTime, so their format is whatever the
    /// writer stored.
    /// </summary>
    public class CompanyConnectionModel
    {
        public int? Id { get; set; }
        public int CompanyId { get; set; }
        public string? Period { get; set; }
        public string? CompanyName { get; set; }
        public string? CompanyCaption { get; set; }
        public string? ServerName { get; set; }
        public string? DatabaseName { get; set; }
        public string? Username { get; set; }
        public string? Password { get; set; }
        public string? ServerNamePDKS { get; set; }
        public string? DatabaseNamePDKS { get; set; }
        public string? UsernamePDKS { get; set; }
        public string? PasswordPDKS { get; set; }
        public string? LogDate { get; set; }
        public string? LogTime { get; set; }
    }

    public class CompanyGridLookUpModel
    {
        [Display(Name = "MDL_COMPANYGRIDLOOKUP_COMPANYID", ResourceType = typeof(Properties.strings))]
        public int CompanyId { get; set; }

        [Display(Name = "MDL_COMPANYGRIDLOOKUP_COMPANYNAME", ResourceType = typeof(Properties.strings))]
        public string? CompanyName { get; set; } = default;

        [Display(Name = "MDL_COMPANYGRIDLOOKUP_LOGO", ResourceType = typeof(Properties.strings))]
        public System.Drawing.Image? Logo { get; set; }
    }

    public class CompanyModel
    {
        [Display(Name = "MDL_COMPANY_COMPANYID", ResourceType = typeof(Properties.strings))]
        public int CompanyId { get; set; } = default;

        [Display(Name = "MDL_COMPANY_COMPANYNAME", ResourceType = typeof(Properties.strings))]
        public string? CompanyName { get; set; } = default;

        [Display(Name = "MDL_COMPANY_COMPANYCAPTION", ResourceType = typeof(Properties.strings))]
        public string? CompanyCaption { get; set; } = default;

        [Display(Name = "MDL_COMPANY_STATUS", ResourceType = typeof(Properties.strings))]
        public bool Status { get; set; } = default;

        [Display(Name = "ERP")]
        public ERPModel? ERP { get; set; }

        [Display(Name = "MDL_COMPANY_ERPNAME", ResourceType = typeof(Properties.strings))]
        public string? ERPName
        { 
            get
            {
                // There is no setter, and the value is null whenever ERP is unset, so binding can
                // show it but never write it.
                return ERP?.ERPName;
            }
        }

        [Display(Name = "MDL_COMPANY_PHONENUMBER", ResourceType = typeof(Properties.strings))]
        public string? PhoneNumber { get; set; }

        [Display(Name = "MDL_COMPANY_FAXNUMBER", ResourceType = typeof(Properties.strings))]
        public string? FaxNumber { get; set; }

        [Display(Name = "MDL_COMPANY_ADDRESS", ResourceType = typeof(Properties.strings))]
        public string? Address { get; set; }

        [Display(Name = "MDL_COMPANY_EMAIL", ResourceType = typeof(Properties.strings))]
        public string? EMail { get; set; }

        [Display(Name = "MDL_COMPANY_WEBSITE", ResourceType = typeof(Properties.strings))]
        public string? WebSite { get; set; }

        [Display(Name = "MDL_COMPANY_APPLICATIONPATH", ResourceType = typeof(Properties.strings))]
        public string? ApplicationPath { get; set; }

        [Display(Name = "MDL_COMPANY_LOGO", ResourceType = typeof(Properties.strings))]
        public System.Drawing.Image? Logo { get; set; }

        public List<SectionFormModel> SectionFormList { get; set; }

        public List<SubCompanyModel> SubCompanies { get; set; }

        [Display(Name = "MDL_COMPANY_SUBCOMPANIESNAME", ResourceType = typeof(Properties.strings))]
        public string? SubCopaniesName 
        { 
            get
            {
                // Joins sub-company names with ", ": for names A and B the loop builds "A, B, ",
                // and then the trailing two characters are cut, giving "A, B".
                string sub = "";

                if (SubCompanies != null)
                {
                    foreach (SubCompanyModel item in SubCompanies)
                        sub += item.SubCompanyName + ", ";

                    // Each item adds at least ", " even when its name is null, so this check only
                    // skips the trim when SubCompanies is empty; that case returns "", just as a
                    // null list does.
                    if (! string.IsNullOrWhiteSpace(sub))
                        sub = sub.Substring(0, sub.Length - 2);
                }

                return sub;
            }
        }
    }
}
