/*
 * Converts between the Document entity and DocumentDTO in three ways. It can copy the scalar
 * columns from a DTO into a new entity. It can copy an entity into a DTO recursively, also filling
 * related objects and collections chosen by dotted include paths. It can also supply an expression
 * tree that projects the same scalar columns inside a LINQ query. The include path for each
 * related object is handed on with its leading navigation segment stripped, to that type's mapper
 * or, for the copy, replacement and inverse document links, back to this class. The instance
 * members only delegate to the static ones or return the tree built once in the constructor, and
 * nothing mutates it afterwards, so one instance can be reused.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// Mapping:  Document ==> DocumentDTO
    /// </summary>
    public class DocumentMapper : IMap<DocumentDTO, Document>
    {
        /// <summary>
        /// Builds a new Document from the DTO's scalar and foreign-key values only; related objects
        /// and collections on the DTO are not carried over, so links are expressed solely through
        /// the Id fields such as Copy1Id, ReplacementId or PrinterId. A null dto is dereferenced at
        /// once, so callers must pass an instance.
        /// </summary>
        public static Document StatMapToEntity(DocumentDTO dto)
        {
            return new Document
            {
                Id=dto.Id,
Version=dto.Version,
OrganizationId=dto.OrganizationId,
IsActive=dto.IsActive,
Number=dto.Number,
Name=dto.Name,
Description=dto.Description,
Image=dto.Image,
DocumentType=dto.DocumentType,
BonType=dto.BonType,
BillType=dto.BillType,
ReportType=dto.ReportType,
ScreenType=dto.ScreenType,
TemplateId=dto.TemplateId,
Criteria=dto.Criteria,
PrinterId=dto.PrinterId,
PrintertypeId=dto.PrintertypeId,
PrinterswitchId=dto.PrinterswitchId,
ReplacementId=dto.ReplacementId,
Copy1Id=dto.Copy1Id,
Copy2Id=dto.Copy2Id,
Copy3Id=dto.Copy3Id,
Max=dto.Max,
Parameters=dto.Parameters,
FinancetypeId=dto.FinancetypeId,
MonitorMasterId=dto.MonitorMasterId,
MonitorSlaveId=dto.MonitorSlaveId,
Drawer=dto.Drawer,
NewbonSortorder=dto.NewbonSortorder,
Diftenderadd=dto.Diftenderadd,
CumTenderInBill=dto.CumTenderInBill,
Is0Price=dto.Is0Price,
Sort1=dto.Sort1,
Sort1alpha=dto.Sort1alpha,
Sort2=dto.Sort2,
Sort2alpha=dto.Sort2alpha
            };
        }

        /// <summary>
        /// Instance entry point for the IMap contract; it adds nothing to the static conversion, so
        /// behaviour changes belong in StatMapToEntity.
        /// </summary>
        public Document MapToEntity(DocumentDTO dto)
        {
            return DocumentMapper.StatMapToEntity(dto);
        }



        /// <summary>
        /// Holds the projection tree created in the constructor; it is assigned once and only read
        /// through SelectorDTO afterwards.
        /// </summary>
        private Expression<Func<Document, DocumentDTO>> expression;
        /// <summary>
        /// Exposes the scalar-only projection so a query can select DTOs directly. The tree
        /// constructs DocumentDTO through its parameterless constructor and binds no navigation
        /// properties, so results never carry related objects regardless of any include list.
        /// </summary>
        public Expression<Func<Document, DocumentDTO>> SelectorDTO
        {
	        get { return expression; }
        }

        /// <summary>
        /// Copies an entity into a DTO, then fills each related object or collection whose flag on
        /// the DTO is set. Each branch collects the include paths that start with that navigation's
        /// entity name plus a dot, strips that prefix, and passes the shorter list to the related
        /// mapper. A nested DTO therefore only sees paths that went through its own navigation.
        /// Include prefixes use entity navigation names such as DocumentNavigation or Terminal, not
        /// the DTO property names such as Copy1 or MonitorMaster.
        /// </summary>
        public static DocumentDTO StatMapToDTO(Document entity, List<string> includes)
        {
            // The DTO is created with the full include list before any branch runs, and the Has
            // flags tested below are read from this instance, so it governs which relations are
            // mapped.
            DocumentDTO dto = new DocumentDTO(includes);

            // Scalar copies mirror StatMapToEntity and the projection in the constructor; adding a
            // column means updating all three places.
            dto.Id=entity.Id;
dto.Version=entity.Version;
dto.OrganizationId=entity.OrganizationId;
dto.IsActive=entity.IsActive;
dto.Number=entity.Number;
dto.Name=entity.Name;
dto.Description=entity.Description;
dto.Image=entity.Image;
dto.DocumentType=entity.DocumentType;
dto.BonType=entity.BonType;
dto.BillType=entity.BillType;
dto.ReportType=entity.ReportType;
dto.ScreenType=entity.ScreenType;
dto.TemplateId=entity.TemplateId;
dto.Criteria=entity.Criteria;
dto.PrinterId=entity.PrinterId;
dto.PrintertypeId=entity.PrintertypeId;
dto.PrinterswitchId=entity.PrinterswitchId;
dto.ReplacementId=entity.ReplacementId;
dto.Copy1Id=entity.Copy1Id;
dto.Copy2Id=entity.Copy2Id;
dto.Copy3Id=entity.Copy3Id;
dto.Max=entity.Max;
dto.Parameters=entity.Parameters;
dto.FinancetypeId=entity.FinancetypeId;
dto.MonitorMasterId=entity.MonitorMasterId;
dto.MonitorSlaveId=entity.MonitorSlaveId;
dto.Drawer=entity.Drawer;
dto.NewbonSortorder=entity.NewbonSortorder;
dto.Diftenderadd=entity.Diftenderadd;
dto.CumTenderInBill=entity.CumTenderInBill;
dto.Is0Price=entity.Is0Price;
dto.Sort1=entity.Sort1;
dto.Sort1alpha=entity.Sort1alpha;
dto.Sort2=entity.Sort2;
dto.Sort2alpha=entity.Sort2alpha;
            // Single-valued relations are mapped only when the flag is set and the entity actually
            // holds the related object, so an unloaded or absent reference leaves the DTO property
            // untouched rather than failing.
            if (dto.HasOr && entity.Organization != null)
            {
			// A fresh list per branch keeps the paths of one navigation from leaking into
			// another's nested mapping.
			List<string> inc = new List<string>();
				foreach (string include in includes)
				{
					// The trailing dot matters: a bare "Organization" entry does not match and is
					// not forwarded, and neither does a path under a longer navigation name
					// sharing the same start.
					if (include.StartsWith("Organization."))
					{
						// Skips the name and its dot. For "Organization.Terminals",
						// "Organization".Length is 12, so Substring(13) yields "Terminals" for the
						// nested mapper.
						string sInc = include.Substring("Organization".Length + 1);
						inc.Add(sInc);
					}
				}

                // The related organization is mapped by its own mapper with the narrowed paths, so
                // deeper relations follow the same stripping rule one level down.
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, inc);
            }

            // The entity navigation DocumentNavigation feeds the DTO's Copy1, so include paths for
            // that copy must begin with "DocumentNavigation." even though the DTO property is
            // named Copy1.
            if (dto.HasCo && entity.DocumentNavigation != null)
            {
			List<string> inc = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("DocumentNavigation."))
					{
						string sInc = include.Substring("DocumentNavigation".Length + 1);
						inc.Add(sInc);
					}
				}

                // Recursing into this same method maps the copy document with its own narrowed
                // include list, so its relations load only if paths such as
                // "DocumentNavigation.Organization.x" were supplied.
                dto.Copy1 = DocumentMapper.StatMapToDTO(entity.DocumentNavigation, inc);
            }

            // Document1 on the entity becomes Copy2 on the DTO; the prefix to use in include paths
            // is "Document1.".
            if (dto.HasCop && entity.Document1 != null)
            {
			List<string> inc = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("Document1."))
					{
						string sInc = include.Substring("Document1".Length + 1);
						inc.Add(sInc);
					}
				}

                dto.Copy2 = DocumentMapper.StatMapToDTO(entity.Document1, inc);
            }

            // Document2 on the entity becomes Copy3 on the DTO, with include paths prefixed
            // "Document2.".
            if (dto.HasCopy && entity.Document2 != null)
            {
			List<string> inc = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("Document2."))
					{
						string sInc = include.Substring("Document2".Length + 1);
						inc.Add(sInc);
					}
				}

                dto.Copy3 = DocumentMapper.StatMapToDTO(entity.Document2, inc);
            }

            // The finance type reference is converted by FinanceTypeMapper with the paths that
            // followed "Financetype.".
            if (dto.HasFi && entity.Financetype != null)
            {
			List<string> inc = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("Financetype."))
					{
						string sInc = include.Substring("Financetype".Length + 1);
						inc.Add(sInc);
					}
				}

                dto.Financetype = FinanceTypeMapper.StatMapToDTO(entity.Financetype, inc);
            }

            // The entity navigation Terminal fills MonitorMaster, so callers must prefix nested
            // paths with "Terminal.", not "MonitorMaster.".
            if (dto.HasMo && entity.Terminal != null)
            {
			List<string> inc = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("Terminal."))
					{
						string sInc = include.Substring("Terminal".Length + 1);
						inc.Add(sInc);
					}
				}

                dto.MonitorMaster = TerminalMapper.StatMapToDTO(entity.Terminal, inc);
            }

            // TerminalNavigation fills MonitorSlave; both monitor links use TerminalMapper but
            // draw on separate include prefixes, so each can load different depths.
            if (dto.HasMon && entity.TerminalNavigation != null)
            {
			List<string> inc = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("TerminalNavigation."))
					{
						string sInc = include.Substring("TerminalNavigation".Length + 1);
						inc.Add(sInc);
					}
				}

                dto.MonitorSlave = TerminalMapper.StatMapToDTO(entity.TerminalNavigation, inc);
            }

            // Printerdevice on the entity becomes Printer on the DTO, converted by
            // PrinterDeviceMapper.
            if (dto.HasPr && entity.Printerdevice != null)
            {
			List<string> inc = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("Printerdevice."))
					{
						string sInc = include.Substring("Printerdevice".Length + 1);
						inc.Add(sInc);
					}
				}

                dto.Printer = PrinterDeviceMapper.StatMapToDTO(entity.Printerdevice, inc);
            }

            // Document3 is the replacement document; like the copy links it recurses into this
            // method with paths that began "Document3.".
            if (dto.HasRe && entity.Document3 != null)
            {
			List<string> inc = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("Document3."))
					{
						string sInc = include.Substring("Document3".Length + 1);
						inc.Add(sInc);
					}
				}

                dto.Replacement = DocumentMapper.StatMapToDTO(entity.Document3, inc);
            }

            // Documenttemplate on the entity becomes Template on the DTO, with include paths
            // prefixed "Documenttemplate.".
            if (dto.HasTe && entity.Documenttemplate != null)
            {
			List<string> inc = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("Documenttemplate."))
					{
						string sInc = include.Substring("Documenttemplate".Length + 1);
						inc.Add(sInc);
					}
				}

                dto.Template = DocumentTemplateMapper.StatMapToDTO(entity.Documenttemplate, inc);
            }

            // Collection branches have no null guard: the entity collection is enumerated
            // directly, so it must be non-null whenever the flag is set.
            if (dto.HasDo)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("InverseDocumentNavigation."))
                    {
                        string sInc = include.Substring("InverseDocumentNavigation".Length + 1);
                        inc.Add(sInc);
                    }
                }

                // A new list replaces whatever the DTO held, and items are appended in the entity
                // collection's enumeration order; an empty collection yields an empty list rather
                // than null.
                dto.DocumentsCopy1 = new List<DocumentDTO>();

                // Each document that points back to this one as its first copy is mapped
                // recursively with the same narrowed paths, so all items share one include depth.
                foreach (Document item in entity.InverseDocumentNavigation)
                {
                    dto.DocumentsCopy1.Add(StatMapToDTO(item, inc));
                }
            }

            // InverseDocument3 holds the documents naming this one as their replacement and fills
            // DocumentsReplacement.
            if (dto.HasDoc)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("InverseDocument3."))
                    {
                        string sInc = include.Substring("InverseDocument3".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.DocumentsReplacement = new List<DocumentDTO>();

                foreach (Document item in entity.InverseDocument3)
                {
                    dto.DocumentsReplacement.Add(StatMapToDTO(item, inc));
                }
            }

            // InverseDocument2 fills DocumentsCopy3, matching the Document2-to-Copy3 pairing used
            // for the single reference above.
            if (dto.HasDocu)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("InverseDocument2."))
                    {
                        string sInc = include.Substring("InverseDocument2".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.DocumentsCopy3 = new List<DocumentDTO>();

                foreach (Document item in entity.InverseDocument2)
                {
                    dto.DocumentsCopy3.Add(StatMapToDTO(item, inc));
                }
            }

            // InverseDocument1 fills DocumentsCopy2, matching the Document1-to-Copy2 pairing.
            if (dto.HasDocum)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("InverseDocument1."))
                    {
                        string sInc = include.Substring("InverseDocument1".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.DocumentsCopy2 = new List<DocumentDTO>();

                foreach (Document item in entity.InverseDocument1)
                {
                    dto.DocumentsCopy2.Add(StatMapToDTO(item, inc));
                }
            }

            // Running numbers are converted item by item by DocumentRunningNumberMapper; the
            // collection must be non-null when the flag is set.
            if (dto.HasDocume)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Documentrunningnumbers."))
                    {
                        string sInc = include.Substring("Documentrunningnumbers".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.Documentrunningnumbers = new List<DocumentRunningNumberDTO>();

                foreach (Documentrunningnumber item in entity.Documentrunningnumbers)
                {
                    dto.Documentrunningnumbers.Add(DocumentRunningNumberMapper.StatMapToDTO(item, inc));
                }
            }

            // SalesarticlepriceDocumentNavigations fills SalesarticlepricesBon2; the numbered
            // sales-price and category lists below each pair a specific entity collection with a
            // specific Bon slot, so the mapping is not in name order.
            if (dto.HasSa)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("SalesarticlepriceDocumentNavigations."))
                    {
                        string sInc = include.Substring("SalesarticlepriceDocumentNavigations".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.SalesarticlepricesBon2 = new List<SalesArticlePriceDTO>();

                foreach (Salesarticleprice item in entity.SalesarticlepriceDocumentNavigations)
                {
                    dto.SalesarticlepricesBon2.Add(SalesArticlePriceMapper.StatMapToDTO(item, inc));
                }
            }

            // Document sections are converted by DocumentSectionMapper with the paths that
            // followed "Documentsections.".
            if (dto.HasDocumen)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Documentsections."))
                    {
                        string sInc = include.Substring("Documentsections".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.Documentsections = new List<DocumentSectionDTO>();

                foreach (Documentsection item in entity.Documentsections)
                {
                    dto.Documentsections.Add(DocumentSectionMapper.StatMapToDTO(item, inc));
                }
            }

            // SalesarticlepriceDocument1 fills SalesarticlepricesBon3.
            if (dto.HasSal)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("SalesarticlepriceDocument1."))
                    {
                        string sInc = include.Substring("SalesarticlepriceDocument1".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.SalesarticlepricesBon3 = new List<SalesArticlePriceDTO>();

                foreach (Salesarticleprice item in entity.SalesarticlepriceDocument1)
                {
                    dto.SalesarticlepricesBon3.Add(SalesArticlePriceMapper.StatMapToDTO(item, inc));
                }
            }

            // CategoryDocument3 fills CategorysBon5, mirroring SalesarticlepriceDocument3 feeding
            // SalesarticlepricesBon5 further down.
            if (dto.HasCa)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("CategoryDocument3."))
                    {
                        string sInc = include.Substring("CategoryDocument3".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.CategorysBon5 = new List<CategoryDTO>();

                foreach (Category item in entity.CategoryDocument3)
                {
                    dto.CategorysBon5.Add(CategoryMapper.StatMapToDTO(item, inc));
                }
            }

            // CategoryDocuments fills CategorysBon1.
            if (dto.HasCat)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("CategoryDocuments."))
                    {
                        string sInc = include.Substring("CategoryDocuments".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.CategorysBon1 = new List<CategoryDTO>();

                foreach (Category item in entity.CategoryDocuments)
                {
                    dto.CategorysBon1.Add(CategoryMapper.StatMapToDTO(item, inc));
                }
            }

            // CategoryDocument1 fills CategorysBon3.
            if (dto.HasCate)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("CategoryDocument1."))
                    {
                        string sInc = include.Substring("CategoryDocument1".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.CategorysBon3 = new List<CategoryDTO>();

                foreach (Category item in entity.CategoryDocument1)
                {
                    dto.CategorysBon3.Add(CategoryMapper.StatMapToDTO(item, inc));
                }
            }

            // SalesarticlepriceDocument3 fills SalesarticlepricesBon5.
            if (dto.HasSale)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("SalesarticlepriceDocument3."))
                    {
                        string sInc = include.Substring("SalesarticlepriceDocument3".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.SalesarticlepricesBon5 = new List<SalesArticlePriceDTO>();

                foreach (Salesarticleprice item in entity.SalesarticlepriceDocument3)
                {
                    dto.SalesarticlepricesBon5.Add(SalesArticlePriceMapper.StatMapToDTO(item, inc));
                }
            }

            // SalesarticlepriceDocuments fills SalesarticlepricesBon1.
            if (dto.HasSales)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("SalesarticlepriceDocuments."))
                    {
                        string sInc = include.Substring("SalesarticlepriceDocuments".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.SalesarticlepricesBon1 = new List<SalesArticlePriceDTO>();

                foreach (Salesarticleprice item in entity.SalesarticlepriceDocuments)
                {
                    dto.SalesarticlepricesBon1.Add(SalesArticlePriceMapper.StatMapToDTO(item, inc));
                }
            }

            // CategoryDocument2 fills CategorysBon4.
            if (dto.HasCateg)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("CategoryDocument2."))
                    {
                        string sInc = include.Substring("CategoryDocument2".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.CategorysBon4 = new List<CategoryDTO>();

                foreach (Category item in entity.CategoryDocument2)
                {
                    dto.CategorysBon4.Add(CategoryMapper.StatMapToDTO(item, inc));
                }
            }

            // SalesarticlepriceDocument2 fills SalesarticlepricesBon4.
            if (dto.HasSalesa)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("SalesarticlepriceDocument2."))
                    {
                        string sInc = include.Substring("SalesarticlepriceDocument2".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.SalesarticlepricesBon4 = new List<SalesArticlePriceDTO>();

                foreach (Salesarticleprice item in entity.SalesarticlepriceDocument2)
                {
                    dto.SalesarticlepricesBon4.Add(SalesArticlePriceMapper.StatMapToDTO(item, inc));
                }
            }

            // CategoryDocumentNavigations fills CategorysBon2.
            if (dto.HasCatego)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("CategoryDocumentNavigations."))
                    {
                        string sInc = include.Substring("CategoryDocumentNavigations".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.CategorysBon2 = new List<CategoryDTO>();

                foreach (Category item in entity.CategoryDocumentNavigations)
                {
                    dto.CategorysBon2.Add(CategoryMapper.StatMapToDTO(item, inc));
                }
            }

            // Archived running numbers use their own mapper and DTO type, separate from the live
            // running numbers handled earlier.
            if (dto.HasDocument)
            {
			List<string> inc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Documentrunningnumbersarchives."))
                    {
                        string sInc = include.Substring("Documentrunningnumbersarchives".Length + 1);
                        inc.Add(sInc);
                    }
                }

                dto.Documentrunningnumbersarchives = new List<DocumentRunningNumbersArchiveDTO>();

                foreach (Documentrunningnumbersarchive item in entity.Documentrunningnumbersarchives)
                {
                    dto.Documentrunningnumbersarchives.Add(DocumentRunningNumbersArchiveMapper.StatMapToDTO(item, inc));
                }
            }

            // Relations whose flag was not set, or whose single reference was null, keep the DTO's
            // own defaults.
            return dto;
        }

        /// <summary>
        /// Instance entry point for the IMap contract, delegating to the static conversion with the
        /// same include list.
        /// </summary>
        public DocumentDTO MapToDTO(Document entity, List<string> includes)
        {
            return DocumentMapper.StatMapToDTO(entity, includes);
        }


        /// <summary>
        /// Builds the projection tree once per instance so that SelectorDTO can return it without
        /// rebuilding.
        /// </summary>
        public DocumentMapper()
        {
            // The parameter named "e" is shared by every property access in the body; using one
            // ParameterExpression instance is what ties the lambda's argument to each binding.
            ParameterExpression p = Expression.Parameter(typeof(Document), "e");
            // Each Bind pairs a DTO setter with the matching entity getter, looked up by accessor
            // name through reflection. If a property is renamed or removed, GetMethod returns null
            // and building the tree fails when the mapper is constructed, not when a query runs.
            // The lambda has the shape e => new DocumentDTO { Id = e.Id, ... } over scalar columns
            // only.
            this.expression =
                Expression.Lambda<Func<Document, DocumentDTO>>
                  (
	                Expression.MemberInit(
		                Expression.New(typeof(DocumentDTO)), 
		                Expression.Bind(typeof(DocumentDTO).GetMethod("set_Id"), Expression.Property(p, typeof(Document).GetMethod("get_Id"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Version"), Expression.Property(p, typeof(Document).GetMethod("get_Version"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_OrganizationId"), Expression.Property(p, typeof(Document).GetMethod("get_OrganizationId"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_IsActive"), Expression.Property(p, typeof(Document).GetMethod("get_IsActive"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Number"), Expression.Property(p, typeof(Document).GetMethod("get_Number"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Name"), Expression.Property(p, typeof(Document).GetMethod("get_Name"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Description"), Expression.Property(p, typeof(Document).GetMethod("get_Description"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Image"), Expression.Property(p, typeof(Document).GetMethod("get_Image"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_DocumentType"), Expression.Property(p, typeof(Document).GetMethod("get_DocumentType"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_BonType"), Expression.Property(p, typeof(Document).GetMethod("get_BonType"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_BillType"), Expression.Property(p, typeof(Document).GetMethod("get_BillType"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_ReportType"), Expression.Property(p, typeof(Document).GetMethod("get_ReportType"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_ScreenType"), Expression.Property(p, typeof(Document).GetMethod("get_ScreenType"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_TemplateId"), Expression.Property(p, typeof(Document).GetMethod("get_TemplateId"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Criteria"), Expression.Property(p, typeof(Document).GetMethod("get_Criteria"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_PrinterId"), Expression.Property(p, typeof(Document).GetMethod("get_PrinterId"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_PrintertypeId"), Expression.Property(p, typeof(Document).GetMethod("get_PrintertypeId"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_PrinterswitchId"), Expression.Property(p, typeof(Document).GetMethod("get_PrinterswitchId"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_ReplacementId"), Expression.Property(p, typeof(Document).GetMethod("get_ReplacementId"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Copy1Id"), Expression.Property(p, typeof(Document).GetMethod("get_Copy1Id"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Copy2Id"), Expression.Property(p, typeof(Document).GetMethod("get_Copy2Id"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Copy3Id"), Expression.Property(p, typeof(Document).GetMethod("get_Copy3Id"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Max"), Expression.Property(p, typeof(Document).GetMethod("get_Max"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Parameters"), Expression.Property(p, typeof(Document).GetMethod("get_Parameters"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_FinancetypeId"), Expression.Property(p, typeof(Document).GetMethod("get_FinancetypeId"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_MonitorMasterId"), Expression.Property(p, typeof(Document).GetMethod("get_MonitorMasterId"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_MonitorSlaveId"), Expression.Property(p, typeof(Document).GetMethod("get_MonitorSlaveId"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Drawer"), Expression.Property(p, typeof(Document).GetMethod("get_Drawer"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_NewbonSortorder"), Expression.Property(p, typeof(Document).GetMethod("get_NewbonSortorder"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Diftenderadd"), Expression.Property(p, typeof(Document).GetMethod("get_Diftenderadd"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_CumTenderInBill"), Expression.Property(p, typeof(Document).GetMethod("get_CumTenderInBill"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Is0Price"), Expression.Property(p, typeof(Document).GetMethod("get_Is0Price"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Sort1"), Expression.Property(p, typeof(Document).GetMethod("get_Sort1"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Sort1alpha"), Expression.Property(p, typeof(Document).GetMethod("get_Sort1alpha"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Sort2"), Expression.Property(p, typeof(Document).GetMethod("get_Sort2"))),
Expression.Bind(typeof(DocumentDTO).GetMethod("set_Sort2alpha"), Expression.Property(p, typeof(Document).GetMethod("get_Sort2alpha")))
		                 ), p);
        }
    }
}
