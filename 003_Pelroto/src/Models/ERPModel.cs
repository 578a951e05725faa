/*
 * ERP product record referenced by CompanyModel.ERP. ERPCaption and ApplicationPath are kept out
 * of generated columns, and ApplicationPath reuses the company application-path caption key.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelroto.Models
{
    public class ERPModel
    {
        [Display(Name = "MDL_ERP_ERPID", ResourceType = typeof(Pelroto.Properties.strings))]
        public int ERPId { get; set; }

        [Display(Name = "MDL_ERP_ERPNAME", ResourceType = typeof(Pelroto.Properties.strings))]
        public string? ERPName { get; set; }

        [Display(Name = "MDL_ERP_ERPCAPTION", ResourceType = typeof(Pelroto.Properties.strings), AutoGenerateField = false)]
        public string? ERPCaption { get; set; }

        [Display(Name = "MDL_COMPANY_APPLICATIONPATH", ResourceType = typeof(Pelroto.Properties.strings), AutoGenerateField = false)]
        public string? ApplicationPath { get; set; }

        public bool Flag { get; set; } = false;
    }
}
