/*
 * Converts between the Vat entity and VatDTO in both directions. StatMapToEntity and the
 * projection expression copy only the sixteen scalar columns. StatMapToDTO also fills related
 * objects and collections whose Has flags are set on the new DTO, handing each child mapper only
 * the part of each include path below that relation. The IMap instance methods delegate to the
 * static ones, so both routes produce the same result. Nested mapping recurses through the
 * Organization, Category, SalesArticlePrice, VatChangeJournal, TableData, TableDataArchive and
 * SalesArticleTransfer mappers.
 */
using quaridex.DAL.dtos;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class VatMapper : IMap<VatDTO, Vat>
    {
        /// <summary>
        /// Builds a new entity from the DTO's scalar fields only; no navigation property of the Vat
        /// is set, so related rows must be attached separately. A null dto throws
        /// NullReferenceException on the first member read inside the initializer.
        /// </summary>
        public static Vat StatMapToEntity(VatDTO dto)
        {
            return new Vat()
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                Factor = dto.Factor,
                Label = dto.Label,
                Description1 = dto.Description1,
                Description2 = dto.Description2,
                Description3 = dto.Description3,
                Description4 = dto.Description4,
                Description5 = dto.Description5,
                VatRateType = dto.VatRateType
            };
        }

        /// <summary>
        /// IMap entry point; delegating to the static copy keeps a single field list for both
        /// callers.
        /// </summary>
        public Vat MapToEntity(VatDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Kept as an expression tree rather than a compiled delegate, so a LINQ provider can
        /// translate it into a column selection. It uses the parameterless VatDTO constructor and
        /// sets no navigation properties, so the projected DTO carries no include information. A
        /// scalar added to the entity has to be added here, in StatMapToEntity and in StatMapToDTO
        /// to keep the three copies in step.
        /// </summary>
        Expression<Func<Vat, VatDTO>> expression =
            e => new VatDTO()
            {
                Id = e.Id,
                Version = e.Version,
                OrganizationId = e.OrganizationId,
                IsActive = e.IsActive,
                Number = e.Number,
                Name = e.Name,
                Description = e.Description,
                Image = e.Image,
                Factor = e.Factor,
                Label = e.Label,
                Description1 = e.Description1,
                Description2 = e.Description2,
                Description3 = e.Description3,
                Description4 = e.Description4,
                Description5 = e.Description5,
                VatRateType = e.VatRateType
            };

        /// <summary>
        /// Returns the stored field, so every call hands out the same expression instance rather
        /// than a new tree.
        /// </summary>
        public Expression<Func<Vat, VatDTO>> SelectorDTO { get { return expression; } }

        /// <summary>
        /// Copies the scalars, then maps each relation whose Has flag is set on the new DTO with
        /// that relation's mapper. The same includes list is used twice: once to build the DTO,
        /// which decides the flags, and once per relation to derive the child's includes. Only
        /// entries that start with the relation name plus a dot are kept, with that prefix removed,
        /// so each level of recursion consumes one segment of the path.
        /// </summary>
        public static VatDTO StatMapToDTO(Vat entity, List<string> includes)
        {
            // The flags tested below are read from this DTO, which is built from the includes, so
            // the list given here decides which relations are mapped.
            var result = new VatDTO(includes);

            result.Id = entity.Id;
            result.Version = entity.Version;
            result.OrganizationId = entity.OrganizationId;
            result.IsActive = entity.IsActive;
            result.Number = entity.Number;
            result.Name = entity.Name;
            result.Description = entity.Description;
            result.Image = entity.Image;
            result.Factor = entity.Factor;
            result.Label = entity.Label;
            result.Description1 = entity.Description1;
            result.Description2 = entity.Description2;
            result.Description3 = entity.Description3;
            result.Description4 = entity.Description4;
            result.Description5 = entity.Description5;
            result.VatRateType = entity.VatRateType;
            // Organization is a single reference and is skipped when null, which leaves
            // result.Organization unassigned even though HasOr is true.
            if (result.HasOr == true && entity.Organization != null)
            {
                    var newIncludes = new List<string>();
                    // Each relation rebuilds its own sub-list from the full includes; entries that
                    // belong to other relations are ignored here.
                    foreach (var item in includes)
                    {
                        if (item.StartsWith("Organization."))
                        {
                            // Example: "Organization.Tabledatas.Vat" passes the prefix test and
                            // Substring(12 + 1) yields "Tabledatas.Vat". A bare "Organization"
                            // fails the test because it lacks the dot, so the child receives no
                            // include for it.
                            var subStr = item.Substring("Organization".Length + 1);
                            newIncludes.Add(subStr);
                        }
                    }
                result.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, newIncludes);
            }
            // Collection relations are enumerated without a null check, so when a flag is set the
            // entity's matching collection must be loaded and non-null.
            if (result.HasTa == true)
            {
                    var newIncludes = new List<string>();
                    foreach (var item in includes)
                    {
                        if (item.StartsWith("Tabledataarchives."))
                        {
                            var subStr = item.Substring("Tabledataarchives".Length + 1);
                            newIncludes.Add(subStr);
                        }
                    }
                    {
                        // A new list is built on each call, so the DTO never holds the entity's
                        // own collection instance.
                        var items = new List<TableDataArchiveDTO>();
                        foreach(var entItem in entity.Tabledataarchives)
                        {
                            items.Add(TableDataArchiveMapper.StatMapToDTO(entItem, newIncludes));
                        }
                        result.Tabledataarchives = items;
                    }
            }
            // Source and target names differ from here on: VatchangejournalVatNavigations fills
            // VatchangejournalsTargetVatFK. The include prefix always uses the entity's collection
            // name, not the DTO property name.
            if (result.HasVa == true)
            {
                    var newIncludes = new List<string>();
                    foreach (var item in includes)
                    {
                        if (item.StartsWith("VatchangejournalVatNavigations."))
                        {
                            var subStr = item.Substring("VatchangejournalVatNavigations".Length + 1);
                            newIncludes.Add(subStr);
                        }
                    }
                    {
                        var items = new List<VatChangeJournalDTO>();
                        foreach(var entItem in entity.VatchangejournalVatNavigations)
                        {
                            items.Add(VatChangeJournalMapper.StatMapToDTO(entItem, newIncludes));
                        }
                        result.VatchangejournalsTargetVatFK = items;
                    }
            }
            // CategoryVatNavigations fills CategorysVat2, CategoryVat1 fills CategorysVat3 and
            // CategoryVats fills CategorysVat1; keep each pairing when editing.
            if (result.HasCa == true)
            {
                    var newIncludes = new List<string>();
                    foreach (var item in includes)
                    {
                        if (item.StartsWith("CategoryVatNavigations."))
                        {
                            var subStr = item.Substring("CategoryVatNavigations".Length + 1);
                            newIncludes.Add(subStr);
                        }
                    }
                    {
                        var items = new List<CategoryDTO>();
                        foreach(var entItem in entity.CategoryVatNavigations)
                        {
                            items.Add(CategoryMapper.StatMapToDTO(entItem, newIncludes));
                        }
                        result.CategorysVat2 = items;
                    }
            }
            // SalesarticlepriceVat1 fills SalesarticlepricesVat3, SalesarticlepriceVats fills
            // SalesarticlepricesVat1 and SalesarticlepriceVatNavigations fills
            // SalesarticlepricesVat2.
            if (result.HasSa == true)
            {
                    var newIncludes = new List<string>();
                    foreach (var item in includes)
                    {
                        if (item.StartsWith("SalesarticlepriceVat1."))
                        {
                            var subStr = item.Substring("SalesarticlepriceVat1".Length + 1);
                            newIncludes.Add(subStr);
                        }
                    }
                    {
                        var items = new List<SalesArticlePriceDTO>();
                        foreach(var entItem in entity.SalesarticlepriceVat1)
                        {
                            items.Add(SalesArticlePriceMapper.StatMapToDTO(entItem, newIncludes));
                        }
                        result.SalesarticlepricesVat3 = items;
                    }
            }
            // Second category relation; it shares CategoryMapper with the other two but targets
            // CategorysVat3.
            if (result.HasCat == true)
            {
                    var newIncludes = new List<string>();
                    foreach (var item in includes)
                    {
                        if (item.StartsWith("CategoryVat1."))
                        {
                            var subStr = item.Substring("CategoryVat1".Length + 1);
                            newIncludes.Add(subStr);
                        }
                    }
                    {
                        var items = new List<CategoryDTO>();
                        foreach(var entItem in entity.CategoryVat1)
                        {
                            items.Add(CategoryMapper.StatMapToDTO(entItem, newIncludes));
                        }
                        result.CategorysVat3 = items;
                    }
            }
            // VatchangejournalVats fills VatchangejournalsSourceVatFK, the counterpart of the
            // target list mapped above.
            if (result.HasVat == true)
            {
                    var newIncludes = new List<string>();
                    foreach (var item in includes)
                    {
                        if (item.StartsWith("VatchangejournalVats."))
                        {
                            var subStr = item.Substring("VatchangejournalVats".Length + 1);
                            newIncludes.Add(subStr);
                        }
                    }
                    {
                        var items = new List<VatChangeJournalDTO>();
                        foreach(var entItem in entity.VatchangejournalVats)
                        {
                            items.Add(VatChangeJournalMapper.StatMapToDTO(entItem, newIncludes));
                        }
                        result.VatchangejournalsSourceVatFK = items;
                    }
            }
            // Tabledatas maps one-to-one by name into the DTO's Tabledatas list.
            if (result.HasTab == true)
            {
                    var newIncludes = new List<string>();
                    foreach (var item in includes)
                    {
                        if (item.StartsWith("Tabledatas."))
                        {
                            var subStr = item.Substring("Tabledatas".Length + 1);
                            newIncludes.Add(subStr);
                        }
                    }
                    {
                        var items = new List<TableDataDTO>();
                        foreach(var entItem in entity.Tabledatas)
                        {
                            items.Add(TableDataMapper.StatMapToDTO(entItem, newIncludes));
                        }
                        result.Tabledatas = items;
                    }
            }
            // Same prefix-trim pattern; only includes beginning "SalesarticlepriceVats." reach the
            // child mapper.
            if (result.HasSal == true)
            {
                    var newIncludes = new List<string>();
                    foreach (var item in includes)
                    {
                        if (item.StartsWith("SalesarticlepriceVats."))
                        {
                            var subStr = item.Substring("SalesarticlepriceVats".Length + 1);
                            newIncludes.Add(subStr);
                        }
                    }
                    {
                        var items = new List<SalesArticlePriceDTO>();
                        foreach(var entItem in entity.SalesarticlepriceVats)
                        {
                            items.Add(SalesArticlePriceMapper.StatMapToDTO(entItem, newIncludes));
                        }
                        result.SalesarticlepricesVat1 = items;
                    }
            }
            // Third category relation, written to CategorysVat1.
            if (result.HasCate == true)
            {
                    var newIncludes = new List<string>();
                    foreach (var item in includes)
                    {
                        if (item.StartsWith("CategoryVats."))
                        {
                            var subStr = item.Substring("CategoryVats".Length + 1);
                            newIncludes.Add(subStr);
                        }
                    }
                    {
                        var items = new List<CategoryDTO>();
                        foreach(var entItem in entity.CategoryVats)
                        {
                            items.Add(CategoryMapper.StatMapToDTO(entItem, newIncludes));
                        }
                        result.CategorysVat1 = items;
                    }
            }
            // Third sales article price relation, written to SalesarticlepricesVat2.
            if (result.HasSale == true)
            {
                    var newIncludes = new List<string>();
                    foreach (var item in includes)
                    {
                        if (item.StartsWith("SalesarticlepriceVatNavigations."))
                        {
                            var subStr = item.Substring("SalesarticlepriceVatNavigations".Length + 1);
                            newIncludes.Add(subStr);
                        }
                    }
                    {
                        var items = new List<SalesArticlePriceDTO>();
                        foreach(var entItem in entity.SalesarticlepriceVatNavigations)
                        {
                            items.Add(SalesArticlePriceMapper.StatMapToDTO(entItem, newIncludes));
                        }
                        result.SalesarticlepricesVat2 = items;
                    }
            }
            // Last relation; includes beginning "Salesarticletransfers." are passed to
            // SalesArticleTransferMapper, and the results fill the DTO list of the same name.
            if (result.HasSales == true)
            {
                    var newIncludes = new List<string>();
                    foreach (var item in includes)
                    {
                        if (item.StartsWith("Salesarticletransfers."))
                        {
                            var subStr = item.Substring("Salesarticletransfers".Length + 1);
                            newIncludes.Add(subStr);
                        }
                    }
                    {
                        var items = new List<SalesArticleTransferDTO>();
                        foreach(var entItem in entity.Salesarticletransfers)
                        {
                            items.Add(SalesArticleTransferMapper.StatMapToDTO(entItem, newIncludes));
                        }
                        result.Salesarticletransfers = items;
                    }
            }
            // Relations whose flag is false are never assigned on the returned DTO.
            return result;

        }

        /// <summary>
        /// IMap entry point; returns exactly what StatMapToDTO produces for the same arguments.
        /// </summary>
        public VatDTO MapToDTO(Vat entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
    }
}
