/*
 * Navigation and permission models for sections and forms. SectionModel and FormModel form an
 * object graph: a section holds its forms in Forms and a DevExpress NavBarGroup in nbg. Each form
 * can point to its Section and Company and to a NavBarItem in nbi, so one object links data with
 * its navigation-bar entry. The GridLookUp classes and SectionFormModel are flat rows that carry
 * names as plain strings instead of object references. ResultModel pairs a bool with a string.
 */
using DevExpress.XtraReports.Parameters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;

namespace Pelroto.Models
{
    /// <summary>
    /// A flattened FormModel: SectionName and CompanyName are stored strings here, whereas
    /// FormModel derives them from its Section and Company objects.
    /// </summary>
    public class FormGridLookUpModel
    {
        [Display(Name = "MDL_FORMGRIDLOOKUP_FORMID", ResourceType = typeof(Properties.strings))]
        public int FormId { get; set; } = default;

        [Display(Name = "MDL_FORMGRIDLOOKUP_STATUS", ResourceType = typeof(Properties.strings))]
        public bool Status { get; set; } = default;

        [Display(Name = "MDL_FORMGRIDLOOKUP_FORMNAME", ResourceType = typeof(Properties.strings))]
        public string? FormName { get; set; } = default;

        [Display(Name = "MDL_FORMGRIDLOOKUP_FORMCAPTION", ResourceType = typeof(Properties.strings))]
        public string? FormCaption { get; set; } = default;

        [Display(Name = "MDL_FORMGRIDLOOKUP_SECTIONNAME", ResourceType = typeof(Properties.strings))]
        public string? SectionName { get; set; } = default;

        [Display(Name = "MDL_FORMGRIDLOOKUP_COMPANYNAME", ResourceType = typeof(Properties.strings))]
        public string? CompanyName { get; set; } = default;
    }

    /// <summary>
    /// Both members start at their defaults, false and null, so an unset result reads as ResultBit
    /// false with no ResultStr.
    /// </summary>
    public class ResultModel
    {
        public bool ResultBit { get; set; } = default;
        public string? ResultStr { get; set; } = default;
    }

    public class FormModel
    {
        [Display(Name = "MDL_FORM_FORMID", ResourceType = typeof(Properties.strings))]
        public int FormId { get; set; } = default;

        [Display(Name = "MDL_FORM_STATUS", ResourceType = typeof(Properties.strings))]
        public bool Status { get; set; } = default;

        [Display(Name = "MDL_FORM_FORMNAME", ResourceType = typeof(Properties.strings))]
        public string? FormName { get; set; } = default;

        [Display(Name = "MDL_FORM_FORMCAPTION", ResourceType = typeof(Properties.strings))]
        public string? FormCaption { get; set; } = default;

        /// <summary>
        /// Company and Section start null. The SectionName and CompanyName getters below use ?. so
        /// that a form without them shows null instead of throwing.
        /// </summary>
        public CompanyModel? Company { get; set; } = default;
        public SectionModel? Section { get; set; } = default;
        /// <summary>
        /// nbi holds a NavBarItem reference; it starts null, and nothing in this class sets it.
        /// </summary>
        public DevExpress.XtraNavBar.NavBarItem? nbi { get; set; } = default;

        [Display(Name = "MDL_FORM_SECTIONNAME", ResourceType = typeof(Properties.strings))]
        public string? SectionName { get { return Section?.SectionName; } }

        [Display(Name = "MDL_FORM_COMPANYNAME", ResourceType = typeof(Properties.strings))]
        public string? CompanyName { get { return Company?.CompanyName; } }
    }

    public class SectionGridLookUpModel
    {
        [Display(Name = "MDL_SECTIONGRIDLOOKUP_SECTIONID", ResourceType = typeof(Properties.strings))]
        public int SectionId { get; set; } = default;

        [Display(Name = "MDL_SECTIONGRIDLOOKUP_STATUS", ResourceType = typeof(Properties.strings))]
        public bool Status { get; set; } = default;

        [Display(Name = "MDL_SECTIONGRIDLOOKUP_SECTIONNAME", ResourceType = typeof(Properties.strings))]
        public string? SectionName { get; set; } = default;

        [Display(Name = "MDL_SECTIONGRIDLOOKUP_SECTIONCAPTION", ResourceType = typeof(Properties.strings))]
        public string? SectionCaption { get; set; } = default;
    }

    public class SectionModel
    {
        [Display(Name = "MDL_SECTION_SECTIONID", ResourceType = typeof(Properties.strings))]
        public int SectionId { get; set; } = default;

        [Display(Name = "MDL_SECTION_STATUS", ResourceType = typeof(Properties.strings))]
        public bool Status { get; set; } = default;

        [Display(Name = "MDL_SECTION_SECTIONNAME", ResourceType = typeof(Properties.strings))]
        public string? SectionName { get; set; } = default;

        [Display(Name = "MDL_SECTION_SECTIONCAPTION", ResourceType = typeof(Properties.strings))]
        public string? SectionCaption { get; set; } = default;

        /// <summary>
        /// Forms and FormModel.Section are separate references. Adding a FormModel to Forms does
        /// not set its Section, so both sides have to be assigned for the form's SectionName to
        /// match this section.
        /// </summary>
        public List<FormModel>? Forms { get; set; } = default;
        /// <summary>
        /// nbg holds a NavBarGroup reference and starts null, like nbi on FormModel.
        /// </summary>
        public DevExpress.XtraNavBar.NavBarGroup? nbg { get; set; } = default;
    }

    /// <summary>
    /// Joins section and form fields into one row; this is the element type of
    /// CompanyModel.SectionFormList. The four bool flags A, C, W and D start false and are labelled
    /// through resource keys ending in their own letters.
    /// </summary>
    public class SectionFormModel
    {
        [Display(Name = "MDL_SECTIONFORM_SECTIONID", ResourceType = typeof(Properties.strings))]
        public int SectionId { get; set; } = default;

        [Display(Name = "MDL_SECTIONFORM_SECTIONNAME", ResourceType = typeof(Properties.strings))]
        public string? SectionName { get; set; } = default;

        [Display(Name = "MDL_SECTIONFORM_SECTIONCAPTION", ResourceType = typeof(Properties.strings))]
        public string? SectionCaption { get; set; } = default;

        [Display(Name = "MDL_SECTIONFORM_FORMID", ResourceType = typeof(Properties.strings))]
        public int FormId { get; set; } = default;

        [Display(Name = "MDL_SECTIONFORM_FORMNAME", ResourceType = typeof(Properties.strings))]
        public string? FormName { get; set; } = default;

        [Display(Name = "MDL_SECTIONFORM_FORMCAPTION", ResourceType = typeof(Properties.strings))]
        public string? FormCaption { get; set; } = default;

        [Display(Name = "MDL_SECTIONFORM_A", ResourceType = typeof(Properties.strings))]
        public bool A { get; set; } = default;

        [Display(Name = "MDL_SECTIONFORM_C", ResourceType = typeof(Properties.strings))]
        public bool C { get; set; } = default;

        [Display(Name = "MDL_SECTIONFORM_W", ResourceType = typeof(Properties.strings))]
        public bool W { get; set; } = default;

        [Display(Name = "MDL_SECTIONFORM_D", ResourceType = typeof(Properties.strings))]
        public bool D { get; set; } = default;
    }

    /// <summary>
    /// SubCompanyId is a string, unlike the int ids of the other models. SubCompanyName is the
    /// value CompanyModel.SubCopaniesName joins into its comma-separated list, and caption and
    /// language stay out of generated columns.
    /// </summary>
    public class SubCompanyModel
    {
        [Display(Name = "MDL_SUBCOMPANY_SUBCOMPANYID", ResourceType = typeof(Properties.strings))]
        public string? SubCompanyId { get; set; } = default;

        [Display(Name = "MDL_SUBCOMPANY_SUBCOMPANYNAME", ResourceType = typeof(Properties.strings))]
        public string? SubCompanyName { get; set; } = default;

        [Display(Name = "MDL_SUBCOMPANY_SUBCOMPANYCAPTION", ResourceType = typeof(Properties.strings), AutoGenerateField = false)]
        public string? SubCompanyCaption { get; set; } = default;

        [Display(Name = "MDL_SUBCOMPANY_SUBCOMPANYLANGUAGE", ResourceType = typeof(Properties.strings), AutoGenerateField = false)]
        public string? SubCompanyLanguage { get; set; } = default;
    }

    /// <summary>
    /// Picture holds an in-memory Image, so a list of these rows keeps every loaded picture alive
    /// for as long as the list is referenced.
    /// </summary>
    public class UserGridLookUpModel
    {
        [Display(Name = "MDL_USERGRIDLOOKUP_USERID", ResourceType = typeof(Properties.strings))]
        public int Id { get; set; } = default;

        [Display(Name = "MDL_USERGRIDLOOKUP_NAMESURNAME", ResourceType = typeof(Properties.strings))]
        public string NameSurname { get; set; } = default;

        [Display(Name = "MDL_USERGRIDLOOKUP_PICTURE", ResourceType = typeof(Properties.strings))]
        public Image? Picture { get; set; } = default;
    }
}
