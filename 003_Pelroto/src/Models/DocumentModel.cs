/*
 * Data shapes for a document register. DOCUMENT_Document groups one DOCUMENT_Main header with
 * three BindingLists: two of DOCUMENT_LinkedDocument rows and one of DOCUMENT_Approve rows.
 * DOCUMENT_DocumentListModel is a narrower row carrying eleven of the header's fields, and
 * DOCUMENT_Authority holds per-section permission flags. The Display, AutoGenerateField and
 * Editable attributes steer controls that build columns from data annotations: AutoGenerateField =
 * false keeps a member out of generated columns while it still carries data, and Editable(false)
 * leaves it visible but read-only.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Pelroto.Models
{
    /// <summary>
    /// Every member is nullable, so a header may be only partly filled. Many values come as a
    /// Code/Name or Id/Name pair, such as CertificateTypeCode with CertificateTypeName. Both halves
    /// are stored as separate properties, so changing one does not update the other.
    /// </summary>
    public class DOCUMENT_Main
    {
        [Display(Name = "Id")]
        public int? Id { get; set; }

        [Display(Name = "Doküman No")]
        public string? DocumentNo { get; set; }

        [Display(Name = "Doküman Adı")]
        public string? DocumentName { get; set; }

        [Display(Name = "Dosya")]
        public string? FilePath { get; set; }

        [Display(Name = "Kayıt Tarihi")]
        public DateTime? Date { get; set; }

        [Display(Name = "Aktif / Pasif")]
        public bool? ActivePassive { get; set; }

        [Display(Name = "Sertifikasyon Türü Kodu")]
        public string? CertificateTypeCode { get; set; }

        [Display(Name = "Sertifikasyon Türü Açıklaması")]
        public string? CertificateTypeName { get; set; }

        [Display(Name = "Doküman Türü Kodu")]
        public string? DocumentTypeCode { get; set; }

        [Display(Name = "Doküman Türü Açıklaması")]
        public string? DocumentTypeName { get; set; }

        [Display(Name = "Revizyon No")]
        public int? RevisionNo { get; set; }

        [Display(Name = "Revizyon Tarihi")]
        public DateTime? RevisionDate { get; set; }

        [Display(Name = "Süreç Kodu")]
        public string? RelatedProcessCode { get; set; }

        [Display(Name = "Süreç Adı")]
        public string? RelatedProcessName { get; set; }

        [Display(Name = "İlk Yayın Tarihi")]
        public DateTime? FirstPublishDate { get; set; }

        [Display(Name = "Bölüm Id")]
        public int? RelatedSectionId { get; set; }

        [Display(Name = "Bölüm Adı")]
        public string? RelatedSectionName { get; set; }

        [Display(Name = "Proje")]
        public string? RelatedProject { get; set; }

        [Display(Name = "Stok Kodu")]
        public string? RelatedStockCode { get; set; }

        [Display(Name = "Stok Adı")]
        public string? RelatedStockName { get; set; }

        [Display(Name = "Temin Yeri")]
        public string? RecruitmentPlace { get; set; }

        [Display(Name = "İlgili Madde")]
        public string? RelatedArticle { get; set; }

        [Display(Name = "Hazırlayan Kullanıcı Id")]
        public int? PreparedUserId { get; set; }

        [Display(Name = "Hazırlayan Kullanıcı Adı")]
        public string? PreparedUsername { get; set; }

        [Display(Name = "Saklama Yeri Kodu")]
        public string? StoragePlaceCode { get; set; }

        [Display(Name = "Saklama Yeri Açıklaması")]
        public string? StoragePlaceName { get; set; }

        [Display(Name = "Saklama Sorumlusu Id")]
        public int? StorageResponsibleUserId { get; set; }

        [Display(Name = "Saklama Sorumlusu Adı")]
        public string? StorageResponsibleUsername { get; set; }

        [Display(Name = "Saklama Süresi")]
        public string? StorageDuration { get; set; }

        [Display(Name = "Gözden Geçirme Tarihi")]
        public DateTime? ReviewDate { get; set; }

        [Display(Name = "Sonraki Gözden Geçirme Tarihi")]
        public DateTime? NextReviewDate { get; set; }

        [Display(Name = "Açıklama")]
        public string? Notes { get; set; }

        [Display(Name = "Saklama Şekli Kodu")]
        public string? StorageStyleCode { get; set; }

        [Display(Name = "Saklama Şekli Adı")]
        public string? StorageStyleName { get; set; }

        [Display(Name = "Revizyon Açıklaması")]
        public string? RevisionNotes { get; set; }
    }

    /// <summary>
    /// In generated columns, DocumentName, FilePath, DocumentTypeName, RevisionDate and RevisionNo
    /// are shown read-only. DocumentId, RowNumber, DocumentNo and DocumentTypeCode are kept out of
    /// the columns altogether.
    /// </summary>
    public class DOCUMENT_LinkedDocument
    {
        [Display(Name = "Doküman Id", AutoGenerateField = false)]
        public int? DocumentId { get; set; }

        [Display(Name = "Satır No", AutoGenerateField = false)]
        public int? RowNumber { get; set; }

        /// <summary>
        /// LinkedDocumentId and ReviewDate are the only visible editable fields of this row. The
        /// read-only name, path, type and revision members beside them are not refreshed by this
        /// class when LinkedDocumentId changes.
        /// </summary>
        [Display(Name = "Bağlı Doküman")]
        public int? LinkedDocumentId { get; set; }

        [Display(Name = "Doküman No", AutoGenerateField = false)]
        public string? DocumentNo { get; set; }

        [Display(Name = "Doküman Adı")]
        [Editable(false)]
        public string? DocumentName { get; set; }

        [Display(Name = "Doküman Yolu")]
        [Editable(false)]
        public string? FilePath { get; set; }

        [Display(Name = "Doküman Türü Kodu", AutoGenerateField = false)]
        [Editable(false)]
        public string? DocumentTypeCode { get; set; }

        [Display(Name = "Doküman Türü")]
        [Editable(false)]
        public string? DocumentTypeName { get; set; }

        [Display(Name = "Gözden Geçirme Tarihi")]
        public DateTime? ReviewDate { get; set; }

        [Display(Name = "Revizyon Tarihi")]
        [Editable(false)]
        public DateTime? RevisionDate { get; set; }

        [Display(Name = "Revizyon No")]
        [Editable(false)]
        public int? RevisionNo { get; set; }
    }

    /// <summary>
    /// SectionId, ManagerUserId and Approve are the visible editable columns, while SectionName and
    /// ManagerUsername are hidden. ApproveDate and IsMailSent are shown read-only, so their values
    /// have to be set by code rather than through a generated editor.
    /// </summary>
    public class DOCUMENT_Approve
    {
        [Display(Name = "Doküman Id", AutoGenerateField = false)]
        public int? DocumentId { get; set; }

        [Display(Name = "Satır No", AutoGenerateField = false)]
        public int? RowNumber { get; set; }

        [Display(Name = "Bölüm")]
        public int? SectionId { get; set; }

        [Display(Name = "Bölüm Adı", AutoGenerateField = false)]
        public string? SectionName { get; set; }

        [Display(Name = "Yönetici Kullanıcı")]
        public int? ManagerUserId { get; set; }

        [Display(Name = "Yönetici Kullanıcı Adı", AutoGenerateField = false)]
        public string? ManagerUsername { get; set; }

        /// <summary>
        /// Approve is a nullable bool, so a row has three states: true, false and null.
        /// </summary>
        [Display(Name = "Onay")]
        public bool? Approve { get; set; }

        [Display(Name = "Onay Tarihi")]
        [Editable(false)]
        public DateTime? ApproveDate { get; set; }

        [Display(Name = "Mail Gönderildi mi?")]
        [Editable(false)]
        public bool? IsMailSent { get; set; }
    }

    /// <summary>
    /// Unlike the other document classes, these members are non-nullable. Every flag starts false,
    /// so a new instance grants nothing until a flag is set. FullAuthority is a separate flag and
    /// is not tied to the other four in this class.
    /// </summary>
    public class DOCUMENT_Authority
    {
        [Display(Name = "Bölüm Id")]
        public int SectionId { get; set; }

        [Display(Name = "Bölüm Adı")]
        public string? SectionCaption { get; set; }

        [Display(Name = "Tam Yetki")]
        public bool FullAuthority { get; set; } = false;

        [Display(Name = "Kayıt Yapabilir mi?")]
        public bool CanSave { get; set; } = false;

        [Display(Name = "Silebilir mi?")]
        public bool CanDelete { get; set; } = false;

        [Display(Name = "Dosyaya Erişebilir mi?")]
        public bool CanAccessFile { get; set; } = false;

        [Display(Name = "Klasöre Erişebilir mi?")]
        public bool CanAccessFolder { get; set; } = false;
    }

    /// <summary>
    /// The three lists are BindingList so that bound grids get ListChanged notifications when rows
    /// are added, removed or reset.
    /// </summary>
    public class DOCUMENT_Document : ICloneable
    {
        public DOCUMENT_Main? Main { get; set; }

        public BindingList<DOCUMENT_LinkedDocument>? BottomDocuments { get; set; }
        public BindingList<DOCUMENT_LinkedDocument>? TopDocuments { get; set; }

        public BindingList<DOCUMENT_Approve>? Approves { get; set; }

        /// <summary>
        /// MemberwiseClone copies only the four references, so the clone shares the same
        /// DOCUMENT_Main object and the same list instances. Adding a row to clone.Approves also
        /// adds it to the original's Approves, and editing Main through either object changes both.
        /// Assigning a new object to a property of the clone leaves the original untouched.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// Each member matches a DOCUMENT_Main property of the same name and type; only the Display
    /// labels of Id and FilePath differ from the header's labels.
    /// </summary>
    public class DOCUMENT_DocumentListModel
    {
        [Display(Name = "Doküman Id")]
        public int? Id { get; set; }

        [Display(Name = "Doküman No")]
        public string? DocumentNo { get; set; }

        [Display(Name = "Doküman Adı")]
        public string? DocumentName { get; set; }

        [Display(Name = "Doküman Yolu")]
        public string? FilePath { get; set; }

        [Display(Name = "Sertifikasyon Türü Açıklaması")]
        public string? CertificateTypeName { get; set; }

        [Display(Name = "Doküman Türü Açıklaması")]
        public string? DocumentTypeName { get; set; }

        [Display(Name = "Revizyon Tarihi")]
        public DateTime? RevisionDate { get; set; }

        [Display(Name = "Revizyon No")]
        public int? RevisionNo { get; set; }

        [Display(Name = "Süreç Adı")]
        public string? RelatedProcessName { get; set; }

        [Display(Name = "Bölüm Id")]
        public int? RelatedSectionId { get; set; }

        [Display(Name = "Bölüm Adı")]
        public string? RelatedSectionName { get; set; }
    }
}
