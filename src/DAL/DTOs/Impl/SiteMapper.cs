/*
 * Converts between the Site entity and SiteDTO in both directions, and also exposes an
 * expression-tree projection of the same scalar fields. Entity-to-DTO mapping takes a list of
 * dotted include paths. The DTO built from that list decides which navigations get mapped. For
 * each mapped navigation, the matching paths lose their first segment and are passed to that
 * navigation's mapper, so nested inclusion recurses one level at a time. DTO-to-entity mapping
 * copies only scalar fields, and the instance methods satisfy IMap by delegating to the static
 * versions, which other mappers call directly.
 */
using System;
using quaridex.SyrotecModels.Models;
using System.Linq.Expressions;


namespace quaridex.DAL.dtos.impl
{
    public class SiteMapper : IMap<SiteDTO, Site>
    {
        /// <summary>
        /// Held as an expression tree rather than a compiled delegate, so a LINQ provider can
        /// translate it into a column projection inside the query. It copies the same fifteen
        /// scalar fields as the other mappings and fills no navigation, since no include list is
        /// involved.
        /// </summary>
        Expression<Func<Site, SiteDTO>> expression = e => new SiteDTO
        {
            Id = e.Id,
            Version = e.Version,
            OrganizationId = e.OrganizationId,
            IsActive = e.IsActive,
            Number = e.Number,
            Name = e.Name,
            Description = e.Description,
            Image = e.Image,
            ProfileId = e.ProfileId,
            VatLevel = e.VatLevel,
            PricelevelId = e.PricelevelId,
            PrintOnhold = e.PrintOnhold,
            PrintSlips = e.PrintSlips,
            Code = e.Code,
            Colour = e.Colour,
        };

        /// <summary>
        /// Builds a new entity from the DTO's fifteen scalar fields only. Related objects and child
        /// lists on the DTO are not carried over; the entity receives just foreign-key values such
        /// as OrganizationId, ProfileId and PricelevelId.
        /// </summary>
        public static Site StatMapToEntity(SiteDTO dto)
        {
            return new Site()
            {
                Id = dto.Id,
            Version = dto.Version,
            OrganizationId = dto.OrganizationId,
            IsActive = dto.IsActive,
            Number = dto.Number,
            Name = dto.Name,
            Description = dto.Description,
            Image = dto.Image,
            ProfileId = dto.ProfileId,
            VatLevel = dto.VatLevel,
            PricelevelId = dto.PricelevelId,
            PrintOnhold = dto.PrintOnhold,
            PrintSlips = dto.PrintSlips,
            Code = dto.Code,
            Colour = dto.Colour,
            };
        }

        /// <summary>
        /// Instance entry point required by IMap; the body lives in the static method so other
        /// mappers can reuse it without an instance.
        /// </summary>
        public Site MapToEntity(SiteDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Returns the same expression instance on every call instead of building a new tree each
        /// time.
        /// </summary>
        public Expression<Func<Site, SiteDTO>> SelectorDTO
        {
            get { return expression; }
        }

        /// <summary>
        /// Copies the scalar fields first, then maps each navigation the DTO flags as requested,
        /// handing each child mapper a trimmed include list. Example: includes ["Organization",
        /// "Organization.Sites", "Recipes"]. If the DTO flags Organization and Recipes, the
        /// organization is mapped with ["Sites"] and every recipe with an empty list, so recipe
        /// navigations stay unmapped.
        /// </summary>
        public static SiteDTO StatMapToDTO(Site entity, System.Collections.Generic.List<string> includes)
        {
            // The flags tested below (HasOr, HasPr and the rest) are read from this DTO, which
            // receives the full include list; this method never checks the list for top-level
            // names itself.
            var dto = new SiteDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            dto.ProfileId = entity.ProfileId;
            dto.VatLevel = entity.VatLevel;
            dto.PricelevelId = entity.PricelevelId;
            dto.PrintOnhold = entity.PrintOnhold;
            dto.PrintSlips = entity.PrintSlips;
            dto.Code = entity.Code;
            dto.Colour = entity.Colour;

            // Single-valued navigations need both the flag and a loaded entity reference. If the
            // reference is null, the DTO property is left unassigned even though it was requested.
            if (dto.HasOr && entity.Organization != null)
            {
                System.Collections.Generic.List<string> newChildIncludeList = new System.Collections.Generic.List<string>();
                foreach (var include in includes)
                {
                    // The trailing dot matters: a bare "Organization" entry is not forwarded to
                    // the child, and neither is a path for a longer name such as
                    // "OrganizationX.Y".
                    if (include.StartsWith("Organization."))
                    {
                        // Length + 1 skips the name and its dot, so "Organization.Sites.Recipes"
                        // becomes "Sites.Recipes" for the organization mapper.
                        string newChildInclude = include.Substring("Organization".Length + 1);
                        newChildIncludeList.Add(newChildInclude);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, newChildIncludeList);
            }
            if (dto.HasPr && entity.Pricelevel != null)
            {
                System.Collections.Generic.List<string> newChildIncludeList = new System.Collections.Generic.List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Pricelevel."))
                    {
                        string newChildInclude = include.Substring("Pricelevel".Length + 1);
                        newChildIncludeList.Add(newChildInclude);
                    }
                }
                dto.Pricelevel = PriceLevelMapper.StatMapToDTO(entity.Pricelevel, newChildIncludeList);
            }
            if (dto.HasPro && entity.Operationsprofile != null)
            {
                System.Collections.Generic.List<string> newChildIncludeList = new System.Collections.Generic.List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Operationsprofile."))
                    {
                        string newChildInclude = include.Substring("Operationsprofile".Length + 1);
                        newChildIncludeList.Add(newChildInclude);
                    }
                }
                // The entity's Operationsprofile navigation lands in the DTO's Profile property,
                // and its include prefix is "Operationsprofile.", not "Profile.".
                dto.Profile = OperationsProfileMapper.StatMapToDTO(entity.Operationsprofile, newChildIncludeList);
            }
            // Collection navigations test only the flag, not the entity collection, and then
            // iterate that collection directly.
            if (dto.HasTa)
            {
                System.Collections.Generic.List<string> newChildIncludeList = new System.Collections.Generic.List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataarchiveSites."))
                    {
                        string newChildInclude = include.Substring("TabledataarchiveSites".Length + 1);
                        newChildIncludeList.Add(newChildInclude);
                    }
                }
                // A new list is assigned whenever the flag is set, so an empty entity collection
                // gives an empty list rather than leaving the property unset.
                dto.TabledataarchivesSite = new System.Collections.Generic.List<TableDataArchiveDTO>();
                foreach (var e in entity.TabledataarchiveSites)
                {
                    dto.TabledataarchivesSite.Add(TableDataArchiveMapper.StatMapToDTO(e, newChildIncludeList));
                }
            }
            if (dto.HasTab)
            {
                System.Collections.Generic.List<string> newChildIncludeList = new System.Collections.Generic.List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataarchiveSiteNavigations."))
                    {
                        string newChildInclude = include.Substring("TabledataarchiveSiteNavigations".Length + 1);
                        newChildIncludeList.Add(newChildInclude);
                    }
                }
                // This block and the one above map two different entity collections into two
                // different DTO lists with the same child mapper. Each block builds its own
                // include list from its own prefix.
                dto.TabledataarchivesSituation = new System.Collections.Generic.List<TableDataArchiveDTO>();
                foreach (var e in entity.TabledataarchiveSiteNavigations)
                {
                    dto.TabledataarchivesSituation.Add(TableDataArchiveMapper.StatMapToDTO(e, newChildIncludeList));
                }
            }
            if (dto.HasAm)
            {
                System.Collections.Generic.List<string> newChildIncludeList = new System.Collections.Generic.List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("AmadeussessionSites."))
                    {
                        string newChildInclude = include.Substring("AmadeussessionSites".Length + 1);
                        newChildIncludeList.Add(newChildInclude);
                    }
                }
                dto.AmadeussessionsSite = new System.Collections.Generic.List<AmadeusSessionDTO>();
                // The include prefix here is "AmadeussessionSites.", while the rows come from
                // entity.SyrotecsessionSites; callers must use the prefix, not the entity property
                // name, in their include paths.
                foreach (var e in entity.SyrotecsessionSites)
                {
                    dto.AmadeussessionsSite.Add(AmadeusSessionMapper.StatMapToDTO(e, newChildIncludeList));
                }
            }
            if (dto.HasSt)
            {
                System.Collections.Generic.List<string> newChildIncludeList = new System.Collections.Generic.List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Stockarticlerecipeitems."))
                    {
                        string newChildInclude = include.Substring("Stockarticlerecipeitems".Length + 1);
                        newChildIncludeList.Add(newChildInclude);
                    }
                }
                dto.Stockarticlerecipeitems = new System.Collections.Generic.List<StockArticleRecipeItemDTO>();
                foreach (var e in entity.Stockarticlerecipeitems)
                {
                    dto.Stockarticlerecipeitems.Add(StockArticleRecipeItemMapper.StatMapToDTO(e, newChildIncludeList));
                }
            }
            if (dto.HasTabl)
            {
                System.Collections.Generic.List<string> newChildIncludeList = new System.Collections.Generic.List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataSiteNavigations."))
                    {
                        string newChildInclude = include.Substring("TabledataSiteNavigations".Length + 1);
                        newChildIncludeList.Add(newChildInclude);
                    }
                }
                dto.TabledatasSituation = new System.Collections.Generic.List<TableDataDTO>();
                foreach (var e in entity.TabledataSiteNavigations)
                {
                    dto.TabledatasSituation.Add(TableDataMapper.StatMapToDTO(e, newChildIncludeList));
                }
            }
            if (dto.HasRe)
            {
                System.Collections.Generic.List<string> newChildIncludeList = new System.Collections.Generic.List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Recipes."))
                    {
                        string newChildInclude = include.Substring("Recipes".Length + 1);
                        newChildIncludeList.Add(newChildInclude);
                    }
                }
                dto.Recipes = new System.Collections.Generic.List<RecipeDTO>();
                // The child include list is built once, before the loop, and every recipe receives
                // that same list.
                foreach (var e in entity.Recipes)
                {
                    dto.Recipes.Add(RecipeMapper.StatMapToDTO(e, newChildIncludeList));
                }
            }
            if (dto.HasSa)
            {
                System.Collections.Generic.List<string> newChildIncludeList = new System.Collections.Generic.List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Salesarticleddmodes."))
                    {
                        string newChildInclude = include.Substring("Salesarticleddmodes".Length + 1);
                        newChildIncludeList.Add(newChildInclude);
                    }
                }
                dto.Salesarticleddmodes = new System.Collections.Generic.List<SalesArticleDdmodeDTO>();
                foreach (var e in entity.Salesarticleddmodes)
                {
                    dto.Salesarticleddmodes.Add(SalesArticleDdmodeMapper.StatMapToDTO(e, newChildIncludeList));
                }
            }
            if (dto.HasSal)
            {
                System.Collections.Generic.List<string> newChildIncludeList = new System.Collections.Generic.List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Salesarticleprices."))
                    {
                        string newChildInclude = include.Substring("Salesarticleprices".Length + 1);
                        newChildIncludeList.Add(newChildInclude);
                    }
                }
                dto.Salesarticleprices = new System.Collections.Generic.List<SalesArticlePriceDTO>();
                foreach (var e in entity.Salesarticleprices)
                {
                    dto.Salesarticleprices.Add(SalesArticlePriceMapper.StatMapToDTO(e, newChildIncludeList));
                }
            }
            if (dto.HasAma)
            {
                System.Collections.Generic.List<string> newChildIncludeList = new System.Collections.Generic.List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("AmadeussessionSiteNavigations."))
                    {
                        string newChildInclude = include.Substring("AmadeussessionSiteNavigations".Length + 1);
                        newChildIncludeList.Add(newChildInclude);
                    }
                }
                dto.AmadeussessionsSiteOverride = new System.Collections.Generic.List<AmadeusSessionDTO>();
                // As in the earlier session block, the prefix "AmadeussessionSiteNavigations."
                // selects the paths, and the rows come from entity.SyrotecsessionSiteNavigations.
                foreach (var e in entity.SyrotecsessionSiteNavigations)
                {
                    dto.AmadeussessionsSiteOverride.Add(AmadeusSessionMapper.StatMapToDTO(e, newChildIncludeList));
                }
            }
            if (dto.HasTable)
            {
                System.Collections.Generic.List<string> newChildIncludeList = new System.Collections.Generic.List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("TabledataSites."))
                    {
                        string newChildInclude = include.Substring("TabledataSites".Length + 1);
                        newChildIncludeList.Add(newChildInclude);
                    }
                }
                dto.TabledatasSite = new System.Collections.Generic.List<TableDataDTO>();
                // TabledataSites fills TabledatasSite, separate from TabledataSiteNavigations,
                // which fills TabledatasSituation above.
                foreach (var e in entity.TabledataSites)
                {
                    dto.TabledatasSite.Add(TableDataMapper.StatMapToDTO(e, newChildIncludeList));
                }
            }
            // Navigations whose flags are off are left untouched on the returned DTO.
            return dto;
        }

        /// <summary>
        /// IMap entry point; passes the same include list unchanged to the static method.
        /// </summary>
        public SiteDTO MapToDTO(Site entity, System.Collections.Generic.List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
    }
}
