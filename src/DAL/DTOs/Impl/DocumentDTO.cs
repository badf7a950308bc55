/*
 * Carries one row of the Documents table: scalar columns as public properties, related rows behind
 * guarded navigation properties, and text for writing the row out as SQL. The include-list
 * constructor sets one Has flag for each relation name it recognises. Each navigation getter
 * throws SyrotecClassNotEagerLoadedException while its flag is false, so only relations named at
 * construction can be read. The parameterless constructor instead fills default column values and
 * leaves every flag false. GetTableName, GetColumns and GetValues give the table name, a 36-column
 * list and a value list in the same column order.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class DocumentDTO : IDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// The private fields of DTO type here and below back the navigation properties. Their
        /// setters write them without any check, and they are read only through the flag-guarded
        /// getters.
        /// </summary>
        private OrganizationDTO _Organization;
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string DocumentType { get; set; }
        public string BonType { get; set; }
        public string BillType { get; set; }
        public string ReportType { get; set; }
        public string ScreenType { get; set; }
        public int? TemplateId { get; set; }
        public string Criteria { get; set; }
        public int? PrinterId { get; set; }
        public int? PrintertypeId { get; set; }
        public int? PrinterswitchId { get; set; }
        public int? ReplacementId { get; set; }
        public int? Copy1Id { get; set; }
        private DocumentDTO _Copy1;
        public int? Copy2Id { get; set; }
        private DocumentDTO _Copy2;
        public int? Copy3Id { get; set; }
        private DocumentDTO _Copy3;
        public int? Max { get; set; }
        public string Parameters { get; set; }
        public int? FinancetypeId { get; set; }
        private FinanceTypeDTO _Financetype;
        public int? MonitorMasterId { get; set; }
        private TerminalDTO _MonitorMaster;
        public int? MonitorSlaveId { get; set; }
        private TerminalDTO _MonitorSlave;
        public int? Drawer { get; set; }
        public string NewbonSortorder { get; set; }
        public string Diftenderadd { get; set; }
        public string CumTenderInBill { get; set; }
        public string Is0Price { get; set; }
        public string Sort1 { get; set; }
        public string Sort1alpha { get; set; }
        public string Sort2 { get; set; }
        public string Sort2alpha { get; set; }
        private PrinterDeviceDTO _Printer;
        private DocumentDTO _Replacement;
        private DocumentTemplateDTO _Template;
        private ICollection<DocumentDTO> _DocumentsCopy1;
        private ICollection<DocumentDTO> _DocumentsReplacement;
        private ICollection<DocumentDTO> _DocumentsCopy3;
        private ICollection<DocumentDTO> _DocumentsCopy2;
        private ICollection<DocumentRunningNumberDTO> _Documentrunningnumbers;
        private ICollection<SalesArticlePriceDTO> _SalesarticlepricesBon2;
        private ICollection<DocumentSectionDTO> _Documentsections;
        private ICollection<SalesArticlePriceDTO> _SalesarticlepricesBon3;
        private ICollection<CategoryDTO> _CategorysBon5;
        private ICollection<CategoryDTO> _CategorysBon1;
        private ICollection<CategoryDTO> _CategorysBon3;
        private ICollection<SalesArticlePriceDTO> _SalesarticlepricesBon5;
        private ICollection<SalesArticlePriceDTO> _SalesarticlepricesBon1;
        private ICollection<CategoryDTO> _CategorysBon4;
        private ICollection<SalesArticlePriceDTO> _SalesarticlepricesBon4;
        private ICollection<CategoryDTO> _CategorysBon2;
        private ICollection<DocumentRunningNumbersArchiveDTO> _Documentrunningnumbersarchives;
        /// <summary>
        /// Each flag has a private setter and is set true only by the include-list constructor, one
        /// flag per recognised include string. Nothing changes them afterwards, so which
        /// navigations can be read is fixed when the object is built.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasCo { get; private set; }
        public bool HasCop { get; private set; }
        public bool HasCopy { get; private set; }
        public bool HasFi { get; private set; }
        public bool HasMo { get; private set; }
        public bool HasMon { get; private set; }
        public bool HasPr { get; private set; }
        public bool HasRe { get; private set; }
        public bool HasTe { get; private set; }
        public bool HasDo { get; private set; }
        public bool HasDoc { get; private set; }
        public bool HasDocu { get; private set; }
        public bool HasDocum { get; private set; }
        public bool HasDocume { get; private set; }
        public bool HasSa { get; private set; }
        public bool HasDocumen { get; private set; }
        public bool HasSal { get; private set; }
        public bool HasCa { get; private set; }
        public bool HasCat { get; private set; }
        public bool HasCate { get; private set; }
        public bool HasSale { get; private set; }
        public bool HasSales { get; private set; }
        public bool HasCateg { get; private set; }
        public bool HasSalesa { get; private set; }
        public bool HasCatego { get; private set; }
        public bool HasDocument { get; private set; }
        /// <summary>
        /// Fills default column values, for example DocumentType "BON", IsActive "Y", Version 0 and
        /// Drawer -1. Because it sets every Has flag to false, every navigation getter on an
        /// instance built this way throws, even after a value has been assigned through its setter.
        /// </summary>
        public DocumentDTO()
        {
            BonType = "NO_BON";
            BillType = "NO_BILL";
            Diftenderadd = "N";
            CumTenderInBill = "N";
            Is0Price = "N";
            Version = 0;
            IsActive = "Y";
            ScreenType = "NO_SCREEN";
            NewbonSortorder = "N";
            DocumentType = "BON";
            Drawer = -1;
            ReportType = "NO_REPORT";
            HasOr = false;
            HasCo = false;
            HasCop = false;
            HasCopy = false;
            HasFi = false;
            HasMo = false;
            HasMon = false;
            HasPr = false;
            HasRe = false;
            HasTe = false;
            HasDo = false;
            HasDoc = false;
            HasDocu = false;
            HasDocum = false;
            HasDocume = false;
            HasSa = false;
            HasDocumen = false;
            HasSal = false;
            HasCa = false;
            HasCat = false;
            HasCate = false;
            HasSale = false;
            HasSales = false;
            HasCateg = false;
            HasSalesa = false;
            HasCatego = false;
            HasDocument = false;
        }
        /// <summary>
        /// Does not chain to the parameterless constructor, so none of those defaults apply:
        /// Version, Drawer and the type strings start null, and GetValues writes them as null.
        /// Matching is exact and case-sensitive. Unknown names and dotted paths such as
        /// "Organization.X" are ignored, repeats are harmless, and a null list throws
        /// NullReferenceException in the foreach. Example: { "Organization", "Document3" } sets
        /// HasOr and HasRe, so Organization and Replacement become readable and every other
        /// navigation still throws.
        /// </summary>
        public DocumentDTO(List<string> includes)
        {
            foreach (string include in includes)
            {
                switch (include)
                {
                    case "Organization":
                        {
                            HasOr = true;
                            break;
                        }
                    // The include names do not line up with the property names by number:
                    // "DocumentNavigation" unlocks Copy1, "Document1" unlocks Copy2, "Document2"
                    // unlocks Copy3 and "Document3" unlocks Replacement, as the getters below
                    // check.
                    case "DocumentNavigation":
                        {
                            HasCo = true;
                            break;
                        }
                    case "Document1":
                        {
                            HasCop = true;
                            break;
                        }
                    case "Document2":
                        {
                            HasCopy = true;
                            break;
                        }
                    case "Financetype":
                        {
                            HasFi = true;
                            break;
                        }
                    case "Terminal":
                        {
                            HasMo = true;
                            break;
                        }
                    case "TerminalNavigation":
                        {
                            HasMon = true;
                            break;
                        }
                    case "Printerdevice":
                        {
                            HasPr = true;
                            break;
                        }
                    case "Document3":
                        {
                            HasRe = true;
                            break;
                        }
                    case "Documenttemplate":
                        {
                            HasTe = true;
                            break;
                        }
                    // The inverse collections pair the same way: "InverseDocumentNavigation"
                    // unlocks DocumentsCopy1, "InverseDocument1" DocumentsCopy2,
                    // "InverseDocument2" DocumentsCopy3 and "InverseDocument3"
                    // DocumentsReplacement.
                    case "InverseDocumentNavigation":
                        {
                            HasDo = true;
                            break;
                        }
                    case "InverseDocument3":
                        {
                            HasDoc = true;
                            break;
                        }
                    case "InverseDocument2":
                        {
                            HasDocu = true;
                            break;
                        }
                    case "InverseDocument1":
                        {
                            HasDocum = true;
                            break;
                        }
                    case "Documentrunningnumbers":
                        {
                            HasDocume = true;
                            break;
                        }
                    // Sales article price collections: "SalesarticlepriceDocuments" unlocks Bon1,
                    // "SalesarticlepriceDocumentNavigations" Bon2, "SalesarticlepriceDocument1"
                    // Bon3, "SalesarticlepriceDocument2" Bon4 and "SalesarticlepriceDocument3"
                    // Bon5.
                    case "SalesarticlepriceDocumentNavigations":
                        {
                            HasSa = true;
                            break;
                        }
                    case "Documentsections":
                        {
                            HasDocumen = true;
                            break;
                        }
                    case "SalesarticlepriceDocument1":
                        {
                            HasSal = true;
                            break;
                        }
                    // Category collections follow the same shift: "CategoryDocuments" unlocks
                    // CategorysBon1, "CategoryDocumentNavigations" Bon2, "CategoryDocument1" Bon3,
                    // "CategoryDocument2" Bon4 and "CategoryDocument3" Bon5.
                    case "CategoryDocument3":
                        {
                            HasCa = true;
                            break;
                        }
                    case "CategoryDocuments":
                        {
                            HasCat = true;
                            break;
                        }
                    case "CategoryDocument1":
                        {
                            HasCate = true;
                            break;
                        }
                    case "SalesarticlepriceDocument3":
                        {
                            HasSale = true;
                            break;
                        }
                    case "SalesarticlepriceDocuments":
                        {
                            HasSales = true;
                            break;
                        }
                    case "CategoryDocument2":
                        {
                            HasCateg = true;
                            break;
                        }
                    case "SalesarticlepriceDocument2":
                        {
                            HasSalesa = true;
                            break;
                        }
                    case "CategoryDocumentNavigations":
                        {
                            HasCatego = true;
                            break;
                        }
                    case "Documentrunningnumbersarchives":
                        {
                            HasDocument = true;
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Id and Number are non-nullable ints widened to long?, so these two comparison keys are
        /// never null; only the Name key can be null.
        /// </summary>
        public long? GetIdOrNullForCompare() { return Id; }
        public string GetNameOrNullForCompare() { return Name; }
        public long? GetNumberOrNullForCompare() { return Number; }
        public string GetTableName()
        {
            return "Documents";
        }
        /// <summary>
        /// The order here must stay in step with GetValues, which emits its 36 values in the same
        /// sequence; adding or moving a column means changing both methods.
        /// </summary>
        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, document_type, bon_type, bill_type, report_type, screen_type, template_id, criteria, printer_id, printertype_id, printerswitch_id, replacement_id, copy1_id, copy2_id, copy3_id, max, parameters, financetype_id, monitor_master_id, monitor_slave_id, drawer, newbon_sortorder, diftenderadd, cumTenderInBill, is0Price, sort1, sort1alpha, sort2, sort2alpha";
        }
        /// <summary>
        /// Plain ints are appended through ToString, nullable ints become the bare word null when
        /// they have no value, and strings go through SqlLiteral. Example: a default-constructed
        /// document starts "0, 0, 0, 'Y', 0, null" (Id, Version, OrganizationId, IsActive, Number,
        /// Name). Later in the list its Drawer gives -1 and an unset TemplateId gives null.
        /// </summary>
        public string GetValues()
        {
            return "" + Id + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + OrganizationId + ", " + SqlLiteral(IsActive) + ", " + Number + ", " + SqlLiteral(Name) + ", " + SqlLiteral(Description) + ", " + SqlLiteral(Image) + ", " + SqlLiteral(DocumentType) + ", " + SqlLiteral(BonType) + ", " + SqlLiteral(BillType) + ", " + SqlLiteral(ReportType) + ", " + SqlLiteral(ScreenType) + ", " + (TemplateId.HasValue ? TemplateId.ToString() : "null") + ", " + SqlLiteral(Criteria) + ", " + (PrinterId.HasValue ? PrinterId.ToString() : "null") + ", " + (PrintertypeId.HasValue ? PrintertypeId.ToString() : "null") + ", " + (PrinterswitchId.HasValue ? PrinterswitchId.ToString() : "null") + ", " + (ReplacementId.HasValue ? ReplacementId.ToString() : "null") + ", " + (Copy1Id.HasValue ? Copy1Id.ToString() : "null") + ", " + (Copy2Id.HasValue ? Copy2Id.ToString() : "null") + ", " + (Copy3Id.HasValue ? Copy3Id.ToString() : "null") + ", " + (Max.HasValue ? Max.ToString() : "null") + ", " + SqlLiteral(Parameters) + ", " + (FinancetypeId.HasValue ? FinancetypeId.ToString() : "null") + ", " + (MonitorMasterId.HasValue ? MonitorMasterId.ToString() : "null") + ", " + (MonitorSlaveId.HasValue ? MonitorSlaveId.ToString() : "null") + ", " + (Drawer.HasValue ? Drawer.ToString() : "null") + ", " + SqlLiteral(NewbonSortorder) + ", " + SqlLiteral(Diftenderadd) + ", " + SqlLiteral(CumTenderInBill) + ", " + SqlLiteral(Is0Price) + ", " + SqlLiteral(Sort1) + ", " + SqlLiteral(Sort1alpha) + ", " + SqlLiteral(Sort2) + ", " + SqlLiteral(Sort2alpha) + "";
        }
        /// <summary>
        /// Null becomes the unquoted word null. Otherwise each backslash and each single quote is
        /// doubled before the value is wrapped in single quotes, so a'b\c becomes 'a''b\\c'.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            if (value == null)
            {
                return "null";
            }
            return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }
        /// <summary>
        /// Reading this property throws SyrotecClassNotEagerLoadedException unless "Organization"
        /// was among the includes. Setting it is always allowed, so assigning a value does not make
        /// it readable.
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get
            {
                if (!HasOr)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Organization;
            }
            set
            {
                _Organization = value;
            }
        }
        /// <summary>
        /// Guarded by HasCo, which only the include "DocumentNavigation" sets; without it the
        /// getter throws even after the setter has stored a value.
        /// </summary>
        public virtual DocumentDTO Copy1
        {
            get
            {
                if (!HasCo)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Copy1;
            }
            set
            {
                _Copy1 = value;
            }
        }
        /// <summary>
        /// Guarded by HasCop, set by the include "Document1"; reading it otherwise throws
        /// SyrotecClassNotEagerLoadedException.
        /// </summary>
        public virtual DocumentDTO Copy2
        {
            get
            {
                if (!HasCop)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Copy2;
            }
            set
            {
                _Copy2 = value;
            }
        }
        /// <summary>
        /// Guarded by HasCopy, set by the include "Document2"; the setter never checks the flag.
        /// </summary>
        public virtual DocumentDTO Copy3
        {
            get
            {
                if (!HasCopy)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Copy3;
            }
            set
            {
                _Copy3 = value;
            }
        }
        /// <summary>
        /// Readable only when "Financetype" was included (HasFi); even then it returns null until a
        /// value is assigned.
        /// </summary>
        public virtual FinanceTypeDTO Financetype
        {
            get
            {
                if (!HasFi)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Financetype;
            }
            set
            {
                _Financetype = value;
            }
        }
        /// <summary>
        /// Guarded by HasMo, set by the include "Terminal".
        /// </summary>
        public virtual TerminalDTO MonitorMaster
        {
            get
            {
                if (!HasMo)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _MonitorMaster;
            }
            set
            {
                _MonitorMaster = value;
            }
        }
        /// <summary>
        /// Guarded by HasMon, set by the include "TerminalNavigation", so the master and slave
        /// monitors are unlocked separately.
        /// </summary>
        public virtual TerminalDTO MonitorSlave
        {
            get
            {
                if (!HasMon)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _MonitorSlave;
            }
            set
            {
                _MonitorSlave = value;
            }
        }
        /// <summary>
        /// Guarded by HasPr, set by the include "Printerdevice"; the PrinterId column stays
        /// readable without it.
        /// </summary>
        public virtual PrinterDeviceDTO Printer
        {
            get
            {
                if (!HasPr)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Printer;
            }
            set
            {
                _Printer = value;
            }
        }
        /// <summary>
        /// Guarded by HasRe, set by the include "Document3"; the ReplacementId column can be read
        /// without it.
        /// </summary>
        public virtual DocumentDTO Replacement
        {
            get
            {
                if (!HasRe)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Replacement;
            }
            set
            {
                _Replacement = value;
            }
        }
        /// <summary>
        /// Guarded by HasTe, set by the include "Documenttemplate".
        /// </summary>
        public virtual DocumentTemplateDTO Template
        {
            get
            {
                if (!HasTe)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Template;
            }
            set
            {
                _Template = value;
            }
        }
        /// <summary>
        /// Guarded by HasDo, set by "InverseDocumentNavigation". Even when readable it is null
        /// until a collection is assigned, because neither constructor creates one.
        /// </summary>
        public virtual ICollection<DocumentDTO> DocumentsCopy1
        {
            get
            {
                if (!HasDo)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _DocumentsCopy1;
            }
            set
            {
                _DocumentsCopy1 = value;
            }
        }
        /// <summary>
        /// Guarded by HasDoc, set by "InverseDocument3".
        /// </summary>
        public virtual ICollection<DocumentDTO> DocumentsReplacement
        {
            get
            {
                if (!HasDoc)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _DocumentsReplacement;
            }
            set
            {
                _DocumentsReplacement = value;
            }
        }
        /// <summary>
        /// Guarded by HasDocu, set by "InverseDocument2".
        /// </summary>
        public virtual ICollection<DocumentDTO> DocumentsCopy3
        {
            get
            {
                if (!HasDocu)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _DocumentsCopy3;
            }
            set
            {
                _DocumentsCopy3 = value;
            }
        }
        /// <summary>
        /// Guarded by HasDocum, set by "InverseDocument1".
        /// </summary>
        public virtual ICollection<DocumentDTO> DocumentsCopy2
        {
            get
            {
                if (!HasDocum)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _DocumentsCopy2;
            }
            set
            {
                _DocumentsCopy2 = value;
            }
        }
        /// <summary>
        /// Guarded by HasDocume, set by the include "Documentrunningnumbers".
        /// </summary>
        public virtual ICollection<DocumentRunningNumberDTO> Documentrunningnumbers
        {
            get
            {
                if (!HasDocume)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Documentrunningnumbers;
            }
            set
            {
                _Documentrunningnumbers = value;
            }
        }
        /// <summary>
        /// Guarded by HasSa, set by "SalesarticlepriceDocumentNavigations".
        /// </summary>
        public virtual ICollection<SalesArticlePriceDTO> SalesarticlepricesBon2
        {
            get
            {
                if (!HasSa)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _SalesarticlepricesBon2;
            }
            set
            {
                _SalesarticlepricesBon2 = value;
            }
        }
        /// <summary>
        /// Guarded by HasDocumen, set by the include "Documentsections".
        /// </summary>
        public virtual ICollection<DocumentSectionDTO> Documentsections
        {
            get
            {
                if (!HasDocumen)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Documentsections;
            }
            set
            {
                _Documentsections = value;
            }
        }
        /// <summary>
        /// Guarded by HasSal, set by "SalesarticlepriceDocument1".
        /// </summary>
        public virtual ICollection<SalesArticlePriceDTO> SalesarticlepricesBon3
        {
            get
            {
                if (!HasSal)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _SalesarticlepricesBon3;
            }
            set
            {
                _SalesarticlepricesBon3 = value;
            }
        }
        /// <summary>
        /// Guarded by HasCa, set by "CategoryDocument3".
        /// </summary>
        public virtual ICollection<CategoryDTO> CategorysBon5
        {
            get
            {
                if (!HasCa)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _CategorysBon5;
            }
            set
            {
                _CategorysBon5 = value;
            }
        }
        /// <summary>
        /// Guarded by HasCat, set by "CategoryDocuments".
        /// </summary>
        public virtual ICollection<CategoryDTO> CategorysBon1
        {
            get
            {
                if (!HasCat)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _CategorysBon1;
            }
            set
            {
                _CategorysBon1 = value;
            }
        }
        /// <summary>
        /// Guarded by HasCate, set by "CategoryDocument1".
        /// </summary>
        public virtual ICollection<CategoryDTO> CategorysBon3
        {
            get
            {
                if (!HasCate)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _CategorysBon3;
            }
            set
            {
                _CategorysBon3 = value;
            }
        }
        /// <summary>
        /// Guarded by HasSale, set by "SalesarticlepriceDocument3".
        /// </summary>
        public virtual ICollection<SalesArticlePriceDTO> SalesarticlepricesBon5
        {
            get
            {
                if (!HasSale)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _SalesarticlepricesBon5;
            }
            set
            {
                _SalesarticlepricesBon5 = value;
            }
        }
        /// <summary>
        /// Guarded by HasSales, set by "SalesarticlepriceDocuments".
        /// </summary>
        public virtual ICollection<SalesArticlePriceDTO> SalesarticlepricesBon1
        {
            get
            {
                if (!HasSales)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _SalesarticlepricesBon1;
            }
            set
            {
                _SalesarticlepricesBon1 = value;
            }
        }
        /// <summary>
        /// Guarded by HasCateg, set by "CategoryDocument2".
        /// </summary>
        public virtual ICollection<CategoryDTO> CategorysBon4
        {
            get
            {
                if (!HasCateg)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _CategorysBon4;
            }
            set
            {
                _CategorysBon4 = value;
            }
        }
        /// <summary>
        /// Guarded by HasSalesa, set by "SalesarticlepriceDocument2".
        /// </summary>
        public virtual ICollection<SalesArticlePriceDTO> SalesarticlepricesBon4
        {
            get
            {
                if (!HasSalesa)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _SalesarticlepricesBon4;
            }
            set
            {
                _SalesarticlepricesBon4 = value;
            }
        }
        /// <summary>
        /// Guarded by HasCatego, set by "CategoryDocumentNavigations".
        /// </summary>
        public virtual ICollection<CategoryDTO> CategorysBon2
        {
            get
            {
                if (!HasCatego)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _CategorysBon2;
            }
            set
            {
                _CategorysBon2 = value;
            }
        }
        /// <summary>
        /// Guarded by HasDocument, which only the last switch case,
        /// "Documentrunningnumbersarchives", sets.
        /// </summary>
        public virtual ICollection<DocumentRunningNumbersArchiveDTO> Documentrunningnumbersarchives
        {
            get
            {
                if (!HasDocument)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Documentrunningnumbersarchives;
            }
            set
            {
                _Documentrunningnumbersarchives = value;
            }
        }
    }
}
