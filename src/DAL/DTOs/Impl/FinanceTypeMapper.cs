/*
 * Converts between the Financetype entity and FinanceTypeDTO in both directions, and also supplies
 * an expression-tree projection from the entity to the DTO. StatMapToEntity copies only the scalar
 * columns. StatMapToDTO copies the same columns and then handles each related reference or
 * collection that the DTO's flags ask for: it strips the matching prefix off the include paths and
 * passes the rest to that relation's own mapper, so nested includes move down one level per call.
 * MapToEntity and MapToDTO are instance forms that forward to the static versions to satisfy IMap.
 * The constructor builds the projection once, and SelectorDTO hands it out unchanged.
 */
using quaridex.SyrotecModels.Models;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// The projection field is the only instance state, and the mapping methods read nothing else
    /// from the instance.
    /// </summary>
    public class FinanceTypeMapper : IMap<FinanceTypeDTO, Financetype>
    {
        /// <summary>
        /// The constructor assigns this once and nothing reassigns it. It is an expression tree
        /// rather than a compiled delegate, so a LINQ query provider can read its member bindings
        /// and turn them into a column projection.
        /// </summary>
        private readonly Expression<System.Func<Financetype, FinanceTypeDTO>> expression;

        /// <summary>
        /// Copies each scalar property straight across and sets no navigation property. Related
        /// objects on the DTO are therefore dropped, and only the id properties such as
        /// OrganizationId, CategoryId, DefaultVdocId, SalesarticleId and VatId carry the links. A
        /// null dto throws NullReferenceException on the first member read.
        /// </summary>
        public static Financetype StatMapToEntity(FinanceTypeDTO dto)
        {
            return new Financetype()
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                CategoryId = dto.CategoryId,
                ClearingFactor = dto.ClearingFactor,
                ClearingRelative = dto.ClearingRelative,
                ClearingAbsolute = dto.ClearingAbsolute,
                Description1 = dto.Description1,
                Description2 = dto.Description2,
                Description3 = dto.Description3,
                Description4 = dto.Description4,
                Description5 = dto.Description5,
                SortNumber = dto.SortNumber,
                DefaultVdocId = dto.DefaultVdocId,
                MinimumSales = dto.MinimumSales,
                CanDrawback = dto.CanDrawback,
                OpenAmountAllowed = dto.OpenAmountAllowed,
                NegativeBalanceAllowed = dto.NegativeBalanceAllowed,
                UseMixedAllowed = dto.UseMixedAllowed,
                BookAfterAllowed = dto.BookAfterAllowed,
                AddinfoRequired = dto.AddinfoRequired,
                FixedNumber = dto.FixedNumber,
                Code = dto.Code,
                Provisionable = dto.Provisionable,
                Selectionvbillids = dto.Selectionvbillids,
                Selectioncardtype = dto.Selectioncardtype,
                Istipp = dto.Istipp,
                SalesarticleId = dto.SalesarticleId,
                ExchangeRate = dto.ExchangeRate,
                VatId = dto.VatId,
                Selectionbinlist = dto.Selectionbinlist
            };
        }

        /// <summary>
        /// Instance form required by IMap. It adds nothing to StatMapToEntity, so the two cannot
        /// drift apart.
        /// </summary>
        public Financetype MapToEntity(FinanceTypeDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Returns the same tree object on every call. A query that uses it gets only scalar
        /// columns, because the tree binds no navigation property.
        /// </summary>
        public Expression<System.Func<Financetype, FinanceTypeDTO>> SelectorDTO
        {
            get { return expression; }
        }

        /// <summary>
        /// includes holds dotted paths relative to this entity, such as "Organization" or
        /// "Documents.X". The list goes unchanged to the FinanceTypeDTO constructor, and the flags
        /// on the resulting DTO decide which of the relations below are mapped.
        /// </summary>
        public static FinanceTypeDTO StatMapToDTO(Financetype entity, List<string> includes)
        {
            // Scalars are copied exactly as in StatMapToEntity. When a column is added, add it
            // here, in StatMapToEntity and in the constructor's projection.
            var result = new FinanceTypeDTO(includes)
            {
                Id = entity.Id,
                Version = entity.Version,
                OrganizationId = entity.OrganizationId,
                IsActive = entity.IsActive,
                Number = entity.Number,
                Name = entity.Name,
                Description = entity.Description,
                Image = entity.Image,
                CategoryId = entity.CategoryId,
                ClearingFactor = entity.ClearingFactor,
                ClearingRelative = entity.ClearingRelative,
                ClearingAbsolute = entity.ClearingAbsolute,
                Description1 = entity.Description1,
                Description2 = entity.Description2,
                Description3 = entity.Description3,
                Description4 = entity.Description4,
                Description5 = entity.Description5,
                SortNumber = entity.SortNumber,
                DefaultVdocId = entity.DefaultVdocId,
                MinimumSales = entity.MinimumSales,
                CanDrawback = entity.CanDrawback,
                OpenAmountAllowed = entity.OpenAmountAllowed,
                NegativeBalanceAllowed = entity.NegativeBalanceAllowed,
                UseMixedAllowed = entity.UseMixedAllowed,
                BookAfterAllowed = entity.BookAfterAllowed,
                AddinfoRequired = entity.AddinfoRequired,
                FixedNumber = entity.FixedNumber,
                Code = entity.Code,
                Provisionable = entity.Provisionable,
                Selectionvbillids = entity.Selectionvbillids,
                Selectioncardtype = entity.Selectioncardtype,
                Istipp = entity.Istipp,
                SalesarticleId = entity.SalesarticleId,
                ExchangeRate = entity.ExchangeRate,
                VatId = entity.VatId,
                Selectionbinlist = entity.Selectionbinlist
            };

            // A single reference is mapped only when its flag is set and the entity actually holds
            // the related object. If either check fails, the DTO's Organization stays unset.
            if (result.HasOr && entity.Organization != null)
            {
                // Builds the include list for the nested mapper from only the paths that begin
                // with "Organization.". A bare "Organization" entry matches none of them and
                // passes nothing further down.
                var newIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Organization."))
                    {
                        // Drops the prefix and its dot. For "Organization.Address", the length of
                        // "Organization" is 12, plus 1 gives 13, and Substring(13) yields
                        // "Address".
                        var removedClassName = include.Substring("Organization".Length + 1);
                        newIncludes.Add(removedClassName);
                    }
                }
                // The nested mapper receives paths relative to the organization, and it repeats
                // the same stripping for deeper levels.
                result.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, newIncludes);
            }
            // The DTO property is Category, but the entity navigation and the path prefix are both
            // Financecategory. Include paths for this relation must therefore use the entity name.
            if (result.HasCa && entity.Financecategory != null)
            {
                var newIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Financecategory."))
                    {
                        var removedClassName = include.Substring("Financecategory".Length + 1);
                        newIncludes.Add(removedClassName);
                    }
                }
                result.Category = FinanceCategoryMapper.StatMapToDTO(entity.Financecategory, newIncludes);
            }
            // In the same way, the DTO's DefaultVdoc is filled from the entity's Virtualdocument,
            // and nested paths are keyed by "Virtualdocument.".
            if (result.HasDe && entity.Virtualdocument != null)
            {
                var newIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Virtualdocument."))
                    {
                        var removedClassName = include.Substring("Virtualdocument".Length + 1);
                        newIncludes.Add(removedClassName);
                    }
                }
                result.DefaultVdoc = VirtualDocumentMapper.StatMapToDTO(entity.Virtualdocument, newIncludes);
            }
            // Collections are gated only by the flag. Every element is mapped with the same
            // stripped include list, so each element gets the same depth of nested data.
            if (result.HasTa)
            {
                var newIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Tabledataarchives."))
                    {
                        var removedClassName = include.Substring("Tabledataarchives".Length + 1);
                        newIncludes.Add(removedClassName);
                    }
                }
                // The new list keeps the enumeration order of the entity's collection.
                var newList = new List<TableDataArchiveDTO>();
                foreach (var element in entity.Tabledataarchives)
                {
                    newList.Add(TableDataArchiveMapper.StatMapToDTO(element, newIncludes));
                }
                // A fresh list is assigned, so the DTO does not share the entity's collection
                // object.
                result.Tabledataarchives = newList;
            }
            // Same pattern for Documents: strip "Documents.", map each element with
            // DocumentMapper, and assign a new list.
            if (result.HasDo)
            {
                var newIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Documents."))
                    {
                        var removedClassName = include.Substring("Documents".Length + 1);
                        newIncludes.Add(removedClassName);
                    }
                }
                var newList = new List<DocumentDTO>();
                foreach (var element in entity.Documents)
                {
                    newList.Add(DocumentMapper.StatMapToDTO(element, newIncludes));
                }
                result.Documents = newList;
            }
            // Same pattern keyed by "Salesarticles.". This collection is separate from the scalar
            // SalesarticleId copied above.
            if (result.HasSa)
            {
                var newIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Salesarticles."))
                    {
                        var removedClassName = include.Substring("Salesarticles".Length + 1);
                        newIncludes.Add(removedClassName);
                    }
                }
                var newList = new List<SalesArticleDTO>();
                foreach (var element in entity.Salesarticles)
                {
                    newList.Add(SalesArticleMapper.StatMapToDTO(element, newIncludes));
                }
                result.Salesarticles = newList;
            }
            // Same pattern keyed by the full "Financialserviceproviderassociations." prefix. Each
            // element is built by FinancialServiceProviderAssociationMapper with the remaining
            // paths.
            if (result.HasFi)
            {
                var newIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Financialserviceproviderassociations."))
                    {
                        var removedClassName = include.Substring("Financialserviceproviderassociations".Length + 1);
                        newIncludes.Add(removedClassName);
                    }
                }
                var newList = new List<FinancialServiceProviderAssociationDTO>();
                foreach (var element in entity.Financialserviceproviderassociations)
                {
                    newList.Add(FinancialServiceProviderAssociationMapper.StatMapToDTO(element, newIncludes));
                }
                result.Financialserviceproviderassociations = newList;
            }
            // HasTab is the flag checked here, while "Tabledatas." is the prefix. This is a
            // different collection from Tabledataarchives, which is handled above under HasTa.
            if (result.HasTab)
            {
                var newIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Tabledatas."))
                    {
                        var removedClassName = include.Substring("Tabledatas".Length + 1);
                        newIncludes.Add(removedClassName);
                    }
                }
                var newList = new List<TableDataDTO>();
                foreach (var element in entity.Tabledatas)
                {
                    newList.Add(TableDataMapper.StatMapToDTO(element, newIncludes));
                }
                result.Tabledatas = newList;
            }
            // HasSal and the "Salesarticletransfers." prefix are kept apart from HasSa and
            // Salesarticles, even though the names share a start.
            if (result.HasSal)
            {
                var newIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Salesarticletransfers."))
                    {
                        var removedClassName = include.Substring("Salesarticletransfers".Length + 1);
                        newIncludes.Add(removedClassName);
                    }
                }
                var newList = new List<SalesArticleTransferDTO>();
                foreach (var element in entity.Salesarticletransfers)
                {
                    newList.Add(SalesArticleTransferMapper.StatMapToDTO(element, newIncludes));
                }
                result.Salesarticletransfers = newList;
            }
            // Same pattern for Inhousecardroles, mapped element by element with
            // InhouseCardRoleMapper.
            if (result.HasIn)
            {
                var newIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Inhousecardroles."))
                    {
                        var removedClassName = include.Substring("Inhousecardroles".Length + 1);
                        newIncludes.Add(removedClassName);
                    }
                }
                var newList = new List<InhouseCardRoleDTO>();
                foreach (var element in entity.Inhousecardroles)
                {
                    newList.Add(InhouseCardRoleMapper.StatMapToDTO(element, newIncludes));
                }
                result.Inhousecardroles = newList;
            }
            // Same pattern for Vouchertransactions. This is the last relation handled before
            // returning.
            if (result.HasVo)
            {
                var newIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Vouchertransactions."))
                    {
                        var removedClassName = include.Substring("Vouchertransactions".Length + 1);
                        newIncludes.Add(removedClassName);
                    }
                }
                var newList = new List<VoucherTransActionDTO>();
                foreach (var element in entity.Vouchertransactions)
                {
                    newList.Add(VoucherTransActionMapper.StatMapToDTO(element, newIncludes));
                }
                result.Vouchertransactions = newList;
            }

            // Any relation whose flag is off, or whose single reference was null, is left unset on
            // the returned DTO.
            return result;
        }

        /// <summary>
        /// Instance wrapper required by IMap. It behaves exactly like StatMapToDTO.
        /// </summary>
        public FinanceTypeDTO MapToDTO(Financetype entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds by hand the tree for e =&gt; new FinanceTypeDTO { Id = e.Id, Version = e.Version,
        /// ... }. It covers the same scalar properties as the two static methods and no navigation
        /// properties.
        /// </summary>
        public FinanceTypeMapper()
        {
            // This is the single parameter read by every property access in the lambda body. The
            // same instance is passed to Expression.Lambda so the body's references resolve to it.
            var e = Expression.Parameter(typeof(Financetype), "e");
            // Each binding looks up the DTO's setter and the entity's getter by name, for example
            // "set_Id" and "get_Id". If a property is renamed on either side, GetMethod returns
            // null and the Bind or Property call throws when the mapper is constructed, not at
            // query time. The DTO is created through its parameterless constructor, so no include
            // list reaches it.
            expression = Expression.Lambda<System.Func<Financetype, FinanceTypeDTO>>(Expression.MemberInit(Expression.New(typeof(FinanceTypeDTO)), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Id"), Expression.Property(e, typeof(Financetype).GetMethod("get_Id"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Version"), Expression.Property(e, typeof(Financetype).GetMethod("get_Version"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_OrganizationId"), Expression.Property(e, typeof(Financetype).GetMethod("get_OrganizationId"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_IsActive"), Expression.Property(e, typeof(Financetype).GetMethod("get_IsActive"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Number"), Expression.Property(e, typeof(Financetype).GetMethod("get_Number"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Name"), Expression.Property(e, typeof(Financetype).GetMethod("get_Name"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Description"), Expression.Property(e, typeof(Financetype).GetMethod("get_Description"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Image"), Expression.Property(e, typeof(Financetype).GetMethod("get_Image"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_CategoryId"), Expression.Property(e, typeof(Financetype).GetMethod("get_CategoryId"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_ClearingFactor"), Expression.Property(e, typeof(Financetype).GetMethod("get_ClearingFactor"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_ClearingRelative"), Expression.Property(e, typeof(Financetype).GetMethod("get_ClearingRelative"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_ClearingAbsolute"), Expression.Property(e, typeof(Financetype).GetMethod("get_ClearingAbsolute"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Description1"), Expression.Property(e, typeof(Financetype).GetMethod("get_Description1"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Description2"), Expression.Property(e, typeof(Financetype).GetMethod("get_Description2"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Description3"), Expression.Property(e, typeof(Financetype).GetMethod("get_Description3"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Description4"), Expression.Property(e, typeof(Financetype).GetMethod("get_Description4"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Description5"), Expression.Property(e, typeof(Financetype).GetMethod("get_Description5"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_SortNumber"), Expression.Property(e, typeof(Financetype).GetMethod("get_SortNumber"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_DefaultVdocId"), Expression.Property(e, typeof(Financetype).GetMethod("get_DefaultVdocId"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_MinimumSales"), Expression.Property(e, typeof(Financetype).GetMethod("get_MinimumSales"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_CanDrawback"), Expression.Property(e, typeof(Financetype).GetMethod("get_CanDrawback"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_OpenAmountAllowed"), Expression.Property(e, typeof(Financetype).GetMethod("get_OpenAmountAllowed"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_NegativeBalanceAllowed"), Expression.Property(e, typeof(Financetype).GetMethod("get_NegativeBalanceAllowed"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_UseMixedAllowed"), Expression.Property(e, typeof(Financetype).GetMethod("get_UseMixedAllowed"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_BookAfterAllowed"), Expression.Property(e, typeof(Financetype).GetMethod("get_BookAfterAllowed"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_AddinfoRequired"), Expression.Property(e, typeof(Financetype).GetMethod("get_AddinfoRequired"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_FixedNumber"), Expression.Property(e, typeof(Financetype).GetMethod("get_FixedNumber"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Code"), Expression.Property(e, typeof(Financetype).GetMethod("get_Code"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Provisionable"), Expression.Property(e, typeof(Financetype).GetMethod("get_Provisionable"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Selectionvbillids"), Expression.Property(e, typeof(Financetype).GetMethod("get_Selectionvbillids"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Selectioncardtype"), Expression.Property(e, typeof(Financetype).GetMethod("get_Selectioncardtype"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Istipp"), Expression.Property(e, typeof(Financetype).GetMethod("get_Istipp"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_SalesarticleId"), Expression.Property(e, typeof(Financetype).GetMethod("get_SalesarticleId"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_ExchangeRate"), Expression.Property(e, typeof(Financetype).GetMethod("get_ExchangeRate"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_VatId"), Expression.Property(e, typeof(Financetype).GetMethod("get_VatId"))), Expression.Bind(typeof(FinanceTypeDTO).GetMethod("set_Selectionbinlist"), Expression.Property(e, typeof(Financetype).GetMethod("get_Selectionbinlist")))), e);
        }
    }
}
