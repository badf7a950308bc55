/*
 * Converts sales articles between the persistence entity and its transfer object in three ways. A
 * static field-by-field copy builds a new entity. A static copy builds a new DTO and also descends
 * into related objects named in a dotted include list. An expression tree, built once per mapper
 * instance, projects the same scalar fields without relations. The instance methods only forward
 * to the static ones, so every route shares one mapping. Each relation's mapper receives only the
 * part of each include path after its own name, so how deep nesting goes is set by the caller's
 * list.
 */
#nullable enable
using System;
using System.Collections.Generic;
using quaridex.DAL.dtos;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// Implements the generic map contract for this entity/DTO pair. Its only state is the
    /// projection tree built in the constructor, so the static methods behave the same no matter
    /// how many instances exist.
    /// </summary>
    public class SalesArticleMapper : IMap<SalesArticleDTO, Salesarticle>
    {
        /// <summary>
        /// Projection tree assigned only in the constructor and afterwards only read through
        /// SelectorDTO; each mapper instance owns its own tree.
        /// </summary>
        private Expression<Func<Salesarticle, SalesArticleDTO>> expression;

        /// <summary>
        /// Copies every scalar column from the DTO into a fresh entity and never sets navigation
        /// properties, so related rows are neither created nor attached through this path. A null
        /// dto throws a NullReferenceException on the first member read inside the initializer.
        /// </summary>
        public static Salesarticle StatMapToEntity(SalesArticleDTO dto)
        {
            // AllowedSplitAlways is the one field with a default: a null in the DTO becomes "Y" on
            // the entity, while an empty string is copied as is. Both the reverse mapping and the
            // projection copy the field back unchanged, so a DTO holding null comes back from a
            // round trip holding "Y".
            return new Salesarticle()
            {
                Id = dto.Id,
        Version = dto.Version,
        OrganizationId = dto.OrganizationId,
        IsActive = dto.IsActive,
        Number = dto.Number,
        Number1 = dto.Number1,
        Number2 = dto.Number2,
        Name = dto.Name,
        Description = dto.Description,
        Image = dto.Image,
        Name1 = dto.Name1,
        Name2 = dto.Name2,
        Name3 = dto.Name3,
        Name4 = dto.Name4,
        Name5 = dto.Name5,
        NameDisplay = dto.NameDisplay,
        Instructions = dto.Instructions,
        DetailcategoryId = dto.DetailcategoryId,
        FinancetypeId = dto.FinancetypeId,
        Type = dto.Type,
        MeccodeId = dto.MeccodeId,
        FiscalclassId = dto.FiscalclassId,
        SortorderId = dto.SortorderId,
        PricelevelId = dto.PricelevelId,
        Minusprice = dto.Minusprice,
        Locked = dto.Locked,
        QuantityControlActive = dto.QuantityControlActive,
        CurrentQuantity = dto.CurrentQuantity,
        NotificationQuantity = dto.NotificationQuantity,
        StandardQuantityActive = dto.StandardQuantityActive,
        StandardQuantity = dto.StandardQuantity,
        QuantityTimestamp = dto.QuantityTimestamp,
        NewQuantity = dto.NewQuantity,
        Description1 = dto.Description1,
        Description2 = dto.Description2,
        Description3 = dto.Description3,
        Description4 = dto.Description4,
        Description5 = dto.Description5,
        Priority = dto.Priority,
        AllowedSplitAlways = dto.AllowedSplitAlways == null ? "Y" : dto.AllowedSplitAlways,
        AllowedNegativeTender = dto.AllowedNegativeTender,
        Colour = dto.Colour,
        UseNetto = dto.UseNetto,
        ForReport = dto.ForReport,
        ShowInWebshop = dto.ShowInWebshop,
        QuantityControlDayEndInactive = dto.QuantityControlDayEndInactive,
        Energy = dto.Energy,
        Fat = dto.Fat,
        Saturatedfat = dto.Saturatedfat,
        Carbohydrate = dto.Carbohydrate,
        Sugar = dto.Sugar,
        Dietaryfiber = dto.Dietaryfiber,
        Protein = dto.Protein,
        Salt = dto.Salt
            };
        }
        /// <summary>
        /// Interface entry point; forwards to the static copy so interface callers and static
        /// callers get identical entities.
        /// </summary>
        public Salesarticle MapToEntity(SalesArticleDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Returns the tree built in the constructor without rebuilding it. The tree binds scalars
        /// only and uses the parameterless DTO constructor, so no include list is involved and no
        /// relation property is filled.
        /// </summary>
        public Expression<Func<Salesarticle, SalesArticleDTO>> SelectorDTO { get => expression; }

        /// <summary>
        /// Builds the DTO in two phases. First it makes a flat copy of every scalar column. Then,
        /// relation by relation, it runs a nested mapping only when the DTO's matching Has flag is
        /// set. The include list reaches the DTO constructor before any flag is read. Those flags
        /// then gate the blocks below, which trim the same list for the nested mappers. Relations
        /// are filled in a fixed order, but no block reads what another block wrote.
        /// </summary>
        public static SalesArticleDTO StatMapToDTO(Salesarticle entity, List<string> includes)
        {
            // The include list goes to the constructor before the initializer runs; the scalar
            // assignments that follow neither read nor change it.
            SalesArticleDTO salesArticleDTO = new SalesArticleDTO(includes)
            {
                Id = entity.Id,
                Version = entity.Version,
                OrganizationId = entity.OrganizationId,
                IsActive = entity.IsActive,
                Number = entity.Number,
                Number1 = entity.Number1,
                Number2 = entity.Number2,
                Name = entity.Name,
                Description = entity.Description,
                Image = entity.Image,
                Name1 = entity.Name1,
                Name2 = entity.Name2,
                Name3 = entity.Name3,
                Name4 = entity.Name4,
                Name5 = entity.Name5,
                NameDisplay = entity.NameDisplay,
                Instructions = entity.Instructions,
                DetailcategoryId = entity.DetailcategoryId,
                FinancetypeId = entity.FinancetypeId,
                Type = entity.Type,
                MeccodeId = entity.MeccodeId,
                FiscalclassId = entity.FiscalclassId,
                SortorderId = entity.SortorderId,
                PricelevelId = entity.PricelevelId,
                Minusprice = entity.Minusprice,
                Locked = entity.Locked,
                QuantityControlActive = entity.QuantityControlActive,
                CurrentQuantity = entity.CurrentQuantity,
                NotificationQuantity = entity.NotificationQuantity,
                StandardQuantityActive = entity.StandardQuantityActive,
                StandardQuantity = entity.StandardQuantity,
                QuantityTimestamp = entity.QuantityTimestamp,
                NewQuantity = entity.NewQuantity,
                Description1 = entity.Description1,
                Description2 = entity.Description2,
                Description3 = entity.Description3,
                Description4 = entity.Description4,
                Description5 = entity.Description5,
                Priority = entity.Priority,
                AllowedSplitAlways = entity.AllowedSplitAlways,
                AllowedNegativeTender = entity.AllowedNegativeTender,
                Colour = entity.Colour,
                UseNetto = entity.UseNetto,
                ForReport = entity.ForReport,
                ShowInWebshop = entity.ShowInWebshop,
                QuantityControlDayEndInactive = entity.QuantityControlDayEndInactive,
                Energy = entity.Energy,
                Fat = entity.Fat,
                Saturatedfat = entity.Saturatedfat,
                Carbohydrate = entity.Carbohydrate,
                Sugar = entity.Sugar,
                Dietaryfiber = entity.Dietaryfiber,
                Protein = entity.Protein,
                Salt = entity.Salt
            };
            // Single-valued relations are mapped only when the flag is set and the entity's
            // reference is non-null. A null reference skips the block, leaving the DTO property as
            // the constructor left it instead of raising an error.
            if (salesArticleDTO.HasOr && entity.Organization != null)
            {
                // A fresh list per relation keeps each nested mapper's paths apart from the other
                // relations and from the caller's list, which is never modified here.
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    // Only paths that continue past the relation name qualify. A bare
                    // "Organization" entry does not start with "Organization.", so it adds nothing
                    // here; if it is the only organization path, the nested mapper gets an empty
                    // list.
                    if(i.StartsWith("Organization."))
                    {
                        // Strips the relation name and its dot. "Organization." is 13 characters,
                        // so "Organization.Address.City" becomes "Address.City" for the next
                        // level. The length comes from nameof while the test above uses a literal,
                        // so both must spell the same name for the cut to land just after the dot.
                        string newIncl = i.Substring((nameof(salesArticleDTO.Organization) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                // The nested mapper receives only the trimmed paths, so a path several levels deep
                // loses one leading segment at each level it is passed down.
                salesArticleDTO.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, nestedIncludes);
            }
            // Same rules as the organization block: flag plus non-null reference, then paths
            // trimmed of "Detailcategory." for the category mapper.
            if (salesArticleDTO.HasDe && entity.Detailcategory != null)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Detailcategory."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Detailcategory) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                salesArticleDTO.Detailcategory = DetailCategoryMapper.StatMapToDTO(entity.Detailcategory, nestedIncludes);
            }
            // Finance type follows the same rules; an include such as "Financetype.X" reaches the
            // finance type mapper as "X".
            if (salesArticleDTO.HasFi && entity.Financetype != null)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Financetype."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Financetype) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                salesArticleDTO.Financetype = FinanceTypeMapper.StatMapToDTO(entity.Financetype, nestedIncludes);
            }
            // Mapped only when the reference is non-null, with the "Meccode." prefix (8
            // characters) removed from matching paths.
            if (salesArticleDTO.HasMe && entity.Meccode != null)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Meccode."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Meccode) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                salesArticleDTO.Meccode = MeccodeMapper.StatMapToDTO(entity.Meccode, nestedIncludes);
            }
            // Handled like the other single references; paths under "Pricelevel." lose their first
            // 11 characters before reaching the price level mapper.
            if (salesArticleDTO.HasPr && entity.Pricelevel != null)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Pricelevel."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Pricelevel) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                salesArticleDTO.Pricelevel = PriceLevelMapper.StatMapToDTO(entity.Pricelevel, nestedIncludes);
            }
            // Last single reference; after this block only collections remain, and they follow a
            // different rule for missing data.
            if (salesArticleDTO.HasSo && entity.Sortorder != null)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Sortorder."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Sortorder) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                salesArticleDTO.Sortorder = SortOrderMapper.StatMapToDTO(entity.Sortorder, nestedIncludes);
            }
            // Collections differ from single references: the entity's collection is not
            // null-checked, so when the flag is set it must be non-null, because a foreach over
            // null throws a NullReferenceException. An empty collection yields an empty list, not
            // null.
            if (salesArticleDTO.HasCh)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Chainassociations."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Chainassociations) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                // Each child is mapped in the collection's enumeration order with the same trimmed
                // list; the DTO always receives a newly built List, never the entity's own
                // collection.
                var temp = new List<ChainAssociationDTO>();
                foreach(Chainassociation child in entity.Chainassociations)
                {
                    temp.Add(ChainAssociationMapper.StatMapToDTO(child, nestedIncludes));
                }
                salesArticleDTO.Chainassociations = temp;
            }
            // Paths under "Tenderexclusiveassociations." are trimmed once, and every child mapper
            // call then receives the same trimmed list.
            if (salesArticleDTO.HasTe)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Tenderexclusiveassociations."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Tenderexclusiveassociations) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                var temp = new List<TenderExclusiveAssociationDTO>();
                foreach(Tenderexclusiveassociation child in entity.Tenderexclusiveassociations)
                {
                    temp.Add(TenderExclusiveAssociationMapper.StatMapToDTO(child, nestedIncludes));
                }
                salesArticleDTO.Tenderexclusiveassociations = temp;
            }
            // Same collection pattern; an include "Coursedefinitions.X.Y" reaches each child
            // mapper as "X.Y".
            if (salesArticleDTO.HasCo)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Coursedefinitions."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Coursedefinitions) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                var temp = new List<CourseDefinitionDTO>();
                foreach(Coursedefinition child in entity.Coursedefinitions)
                {
                    temp.Add(CourseDefinitionMapper.StatMapToDTO(child, nestedIncludes));
                }
                salesArticleDTO.Coursedefinitions = temp;
            }
            // This block's flag is HasCou, separate from HasCo above, and both blocks can run for
            // the same article.
            if (salesArticleDTO.HasCou)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Coursedefinitionentries."))
                    {
                        // The literal matters here because the DTO property is spelled
                        // Coursedefinitionentrys. nameof plus the dot would give 23 characters,
                        // one short of the 24 in "Coursedefinitionentries.". Cutting
                        // "Coursedefinitionentries.X" at 23 would leave ".X" instead of "X" for
                        // the child mapper.
                        string newIncl = i.Substring(("Coursedefinitionentries" + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                var temp = new List<CourseDefinitionEntryDTO>();
                foreach(Coursedefinitionentry child in entity.Coursedefinitionentries)
                {
                    temp.Add(CourseDefinitionEntryMapper.StatMapToDTO(child, nestedIncludes));
                }
                // The list is stored in the property spelled Coursedefinitionentrys, while the
                // include prefix and the entity collection use the -ies spelling, so include paths
                // must use the entity spelling to match.
                salesArticleDTO.Coursedefinitionentrys = temp;
            }
            // Children are mapped with paths trimmed of "Salesarticlerecipeitems."; this is
            // separate from the stock article recipe items handled under HasSt.
            if (salesArticleDTO.HasSa)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Salesarticlerecipeitems."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Salesarticlerecipeitems) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                var temp = new List<SalesArticleRecipeItemDTO>();
                foreach(Salesarticlerecipeitem child in entity.Salesarticlerecipeitems)
                {
                    temp.Add(SalesArticleRecipeItemMapper.StatMapToDTO(child, nestedIncludes));
                }
                salesArticleDTO.Salesarticlerecipeitems = temp;
            }
            // Same pattern; an include "Plunumbers" with no dot passes no nested path, so if it is
            // the only Plunumbers path each child is mapped with an empty list.
            if (salesArticleDTO.HasPl)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Plunumbers."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Plunumbers) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                var temp = new List<PluNumberDTO>();
                foreach(Plunumber child in entity.Plunumbers)
                {
                    temp.Add(PluNumberMapper.StatMapToDTO(child, nestedIncludes));
                }
                salesArticleDTO.Plunumbers = temp;
            }
            // Flag HasTa governs Tabledataarchives and HasTab governs Tabledatas further down.
            // Because each prefix ends in a dot, "Tabledatas.X" and "Tabledataarchives.X" each
            // match only their own block.
            if (salesArticleDTO.HasTa)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Tabledataarchives."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Tabledataarchives) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                var temp = new List<TableDataArchiveDTO>();
                foreach(Tabledataarchive child in entity.Tabledataarchives)
                {
                    temp.Add(TableDataArchiveMapper.StatMapToDTO(child, nestedIncludes));
                }
                salesArticleDTO.Tabledataarchives = temp;
            }
            // Mapped the same way. Each relation rescans the whole include list, so the work grows
            // with the number of includes times the number of enabled relations.
            if (salesArticleDTO.HasDd)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Ddweakcredits."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Ddweakcredits) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                var temp = new List<DdweakCreditDTO>();
                foreach(Ddweakcredit child in entity.Ddweakcredits)
                {
                    temp.Add(DdweakCreditMapper.StatMapToDTO(child, nestedIncludes));
                }
                salesArticleDTO.Ddweakcredits = temp;
            }
            // Distinct from the sales article recipe items above in both flag (HasSt versus HasSa)
            // and prefix, though both follow the same steps.
            if (salesArticleDTO.HasSt)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Stockarticlerecipeitems."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Stockarticlerecipeitems) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                var temp = new List<StockArticleRecipeItemDTO>();
                foreach(Stockarticlerecipeitem child in entity.Stockarticlerecipeitems)
                {
                    temp.Add(StockArticleRecipeItemMapper.StatMapToDTO(child, nestedIncludes));
                }
                salesArticleDTO.Stockarticlerecipeitems = temp;
            }
            // Flag HasTen here and HasTe for the exclusive associations above; the prefixes
            // "Tenderassociations." and "Tenderexclusiveassociations." share only their first six
            // characters, so no path matches both.
            if (salesArticleDTO.HasTen)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Tenderassociations."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Tenderassociations) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                var temp = new List<TenderAssociationDTO>();
                foreach(Tenderassociation child in entity.Tenderassociations)
                {
                    temp.Add(TenderAssociationMapper.StatMapToDTO(child, nestedIncludes));
                }
                salesArticleDTO.Tenderassociations = temp;
            }
            // Paths under "Tabledatas." are trimmed by 11 characters before reaching the table
            // data mapper.
            if (salesArticleDTO.HasTab)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Tabledatas."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Tabledatas) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                var temp = new List<TableDataDTO>();
                foreach(Tabledata child in entity.Tabledatas)
                {
                    temp.Add(TableDataMapper.StatMapToDTO(child, nestedIncludes));
                }
                salesArticleDTO.Tabledatas = temp;
            }
            // Recipes follow the same collection pattern; "Recipes.X" arrives at the recipe mapper
            // as "X".
            if (salesArticleDTO.HasRe)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Recipes."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Recipes) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                var temp = new List<RecipeDTO>();
                foreach(Recipe child in entity.Recipes)
                {
                    temp.Add(RecipeMapper.StatMapToDTO(child, nestedIncludes));
                }
                salesArticleDTO.Recipes = temp;
            }
            // Flags HasSal, HasSale and HasSales guard this block and the next two; they differ
            // only in length, so each must stay paired with its own collection.
            if (salesArticleDTO.HasSal)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Salesarticleddmodes."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Salesarticleddmodes) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                var temp = new List<SalesArticleDdmodeDTO>();
                foreach(Salesarticleddmode child in entity.Salesarticleddmodes)
                {
                    temp.Add(SalesArticleDdmodeMapper.StatMapToDTO(child, nestedIncludes));
                }
                salesArticleDTO.Salesarticleddmodes = temp;
            }
            // Paths under "Salesarticletransfers." are trimmed and shared by every transfer child.
            if (salesArticleDTO.HasSale)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Salesarticletransfers."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Salesarticletransfers) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                var temp = new List<SalesArticleTransferDTO>();
                foreach(Salesarticletransfer child in entity.Salesarticletransfers)
                {
                    temp.Add(SalesArticleTransferMapper.StatMapToDTO(child, nestedIncludes));
                }
                salesArticleDTO.Salesarticletransfers = temp;
            }
            // Paths under "Salesarticleprices." are trimmed and shared by every price child.
            if (salesArticleDTO.HasSales)
            {
                List<string> nestedIncludes = new List<string>();
                foreach(string i in includes){
                    if(i.StartsWith("Salesarticleprices."))
                    {
                        string newIncl = i.Substring((nameof(salesArticleDTO.Salesarticleprices) + '.').Length);
                        nestedIncludes.Add(newIncl);
                    }
                }
                
                var temp = new List<SalesArticlePriceDTO>();
                foreach(Salesarticleprice child in entity.Salesarticleprices)
                {
                    temp.Add(SalesArticlePriceMapper.StatMapToDTO(child, nestedIncludes));
                }
                salesArticleDTO.Salesarticleprices = temp;
            }
            // Relations whose flag was off, or whose single reference was null, are not assigned
            // by this method and keep whatever the constructor gave them.
            return salesArticleDTO;
        }

        /// <summary>
        /// Interface entry point forwarding to the static mapping; the include list is passed
        /// through unchanged.
        /// </summary>
        public SalesArticleDTO MapToDTO(Salesarticle entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds, once per instance, the tree e =&gt; new SalesArticleDTO { Id = e.Id, Version =
        /// e.Version, ... }, covering the same scalar properties as StatMapToDTO. Accessors are
        /// looked up by name through reflection. If a property is renamed or removed, GetMethod
        /// returns null and the constructor throws while binding, rather than failing at compile
        /// time.
        /// </summary>
        public SalesArticleMapper()
        {
            // One parameter is shared by every property access, so all bindings read from the same
            // source object.
            ParameterExpression pe = Expression.Parameter(typeof(Salesarticle), "e");
            // Expression.New with only a type needs a public parameterless DTO constructor, unlike
            // StatMapToDTO, which passes includes. No relations are bound, and AllowedSplitAlways
            // is copied without the "Y" default. Because it is a tree rather than a compiled
            // delegate, it can be handed to a LINQ query provider, which then only needs to read
            // these columns.
            expression = Expression.Lambda<Func<Salesarticle, SalesArticleDTO>>(
                Expression.MemberInit(Expression.New(typeof(SalesArticleDTO)), 
                Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Id"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Id"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Version"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Version"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_OrganizationId"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_OrganizationId"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_IsActive"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_IsActive"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Number"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Number"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Number1"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Number1"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Number2"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Number2"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Name"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Name"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Description"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Description"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Image"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Image"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Name1"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Name1"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Name2"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Name2"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Name3"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Name3"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Name4"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Name4"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Name5"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Name5"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_NameDisplay"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_NameDisplay"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Instructions"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Instructions"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_DetailcategoryId"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_DetailcategoryId"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_FinancetypeId"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_FinancetypeId"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Type"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Type"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_MeccodeId"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_MeccodeId"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_FiscalclassId"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_FiscalclassId"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_SortorderId"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_SortorderId"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_PricelevelId"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_PricelevelId"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Minusprice"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Minusprice"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Locked"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Locked"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_QuantityControlActive"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_QuantityControlActive"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_CurrentQuantity"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_CurrentQuantity"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_NotificationQuantity"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_NotificationQuantity"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_StandardQuantityActive"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_StandardQuantityActive"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_StandardQuantity"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_StandardQuantity"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_QuantityTimestamp"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_QuantityTimestamp"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_NewQuantity"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_NewQuantity"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Description1"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Description1"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Description2"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Description2"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Description3"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Description3"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Description4"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Description4"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Description5"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Description5"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Priority"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Priority"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_AllowedSplitAlways"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_AllowedSplitAlways"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_AllowedNegativeTender"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_AllowedNegativeTender"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Colour"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Colour"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_UseNetto"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_UseNetto"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_ForReport"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_ForReport"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_ShowInWebshop"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_ShowInWebshop"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_QuantityControlDayEndInactive"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_QuantityControlDayEndInactive"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Energy"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Energy"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Fat"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Fat"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Saturatedfat"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Saturatedfat"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Carbohydrate"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Carbohydrate"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Sugar"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Sugar"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Dietaryfiber"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Dietaryfiber"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Protein"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Protein"))),Expression.Bind(typeof(SalesArticleDTO).GetMethod("set_Salt"), Expression.Property(pe, typeof(Salesarticle).GetMethod("get_Salt")))
            ), pe);
        }
    }

}
