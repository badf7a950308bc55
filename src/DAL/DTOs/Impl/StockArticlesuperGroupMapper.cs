/*
 * Converts between the Stockarticlesupergroup entity and StockArticlesuperGroupDTO. SelectorDTO
 * projects only scalar columns for use inside queries, and StatMapToEntity copies the same scalars
 * back without relations. StatMapToDTO fills the scalars, then handles each navigation flag that
 * the DTO set from the include list. For each one, it gathers the includes under that relation's
 * prefix and hands them to the related mapper, which repeats the same process one level down. Two
 * separate collections of stock order transactions are mapped, one into
 * StockordertransactionsMainlager and one into StockordertransactionsLager.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class StockArticlesuperGroupMapper : IMap<StockArticlesuperGroupDTO, Stockarticlesupergroup>
    {
        /// <summary>
        /// Written as an object initializer, so it uses the DTO's parameterless constructor. No
        /// include list reaches it, and relations are left to StatMapToDTO.
        /// </summary>
        Expression<System.Func<Stockarticlesupergroup, StockArticlesuperGroupDTO>> expression = 
            e => new StockArticlesuperGroupDTO
            {
                    Id = e.Id,
                    Version = e.Version,
                    OrganizationId = e.OrganizationId,
                    IsActive = e.IsActive,
                    Number = e.Number,
                    Name = e.Name,
                    Description = e.Description,
                    Image = e.Image,
                    PrinterdeviceId = e.PrinterdeviceId,
                    IsMain = e.IsMain,
                };
        
        /// <summary>
        /// Only scalars and the OrganizationId and PrinterdeviceId foreign keys travel back.
        /// Related objects and collections are not assigned.
        /// </summary>
        public static Stockarticlesupergroup StatMapToEntity(StockArticlesuperGroupDTO dto)
        {
            return new Stockarticlesupergroup
                {
                    Id = dto.Id,
                    Version = dto.Version,
                    OrganizationId = dto.OrganizationId,
                    IsActive = dto.IsActive,
                    Number = dto.Number,
                    Name = dto.Name,
                    Description = dto.Description,
                    Image = dto.Image,
                    PrinterdeviceId = dto.PrinterdeviceId,
                    IsMain = dto.IsMain,
                };
        }
        
        
        /// <summary>
        /// Instance form required by IMap; it simply delegates to the static method.
        /// </summary>
        public Stockarticlesupergroup MapToEntity(StockArticlesuperGroupDTO dto)
        {
            return StatMapToEntity(dto);
        }
        
        
        public Expression<System.Func<Stockarticlesupergroup, StockArticlesuperGroupDTO>> SelectorDTO => expression;

        /// <summary>
        /// Each include is tested against every prefix independently, so one list can feed several
        /// relations at once. For example, "Operationsprofiles.Organization" reaches
        /// OperationsProfileMapper as "Organization" when HasOp is set. A prefixed path is used
        /// only if its relation's flag is set, and setting the flags is left to the DTO
        /// constructor.
        /// </summary>
        public static StockArticlesuperGroupDTO StatMapToDTO(Stockarticlesupergroup entity, List<string> includes)
        {
            var dto = new StockArticlesuperGroupDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            dto.PrinterdeviceId = entity.PrinterdeviceId;
            dto.IsMain = entity.IsMain;
            // If a requested relation is null on the entity, it stays null on the DTO instead of
            // being mapped. The printer device below works the same way.
            if (dto.HasOr && entity.Organization != null)
            {
                var organizationIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Organization."))
                    {
                        var subIncludeName = include.Substring("Organization".Length + 1);
                        organizationIncludes.Add(subIncludeName);
                    } 
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization,organizationIncludes);
            }
            if (dto.HasPr && entity.Printerdevice != null)
            {
                var printerdeviceIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Printerdevice."))
                    {
                        var subIncludeName = include.Substring("Printerdevice".Length + 1);
                        printerdeviceIncludes.Add(subIncludeName);
                    } 
                }
                dto.Printerdevice = PrinterDeviceMapper.StatMapToDTO(entity.Printerdevice,printerdeviceIncludes);
            }
            // Each collection branch builds a fresh sub-include list and a fresh DTO list. Other
            // branches' paths never leak into it.
            if (dto.HasOp)
            {
                var operationsprofilesIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Operationsprofiles."))
                    {
                        var subIncludeName = include.Substring("Operationsprofiles".Length + 1);
                        operationsprofilesIncludes.Add(subIncludeName);
                    } 
                }
                var dtos = new List<OperationsProfileDTO>();
                // The collection is enumerated without a null check, so each requested collection
                // must be non-null on the entity. An empty one yields an empty list.
                foreach (var e in entity.Operationsprofiles)
                {
                    dtos.Add(OperationsProfileMapper.StatMapToDTO(e,operationsprofilesIncludes));
                }
                dto.Operationsprofiles = dtos;
            }
            if (dto.HasSt)
            {
                var stockarticledetailsIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Stockarticledetails."))
                    {
                        var subIncludeName = include.Substring("Stockarticledetails".Length + 1);
                        stockarticledetailsIncludes.Add(subIncludeName);
                    } 
                }
                var dtos = new List<StockArticleDetailDTO>();
                foreach (var e in entity.Stockarticledetails)
                {
                    dtos.Add(StockArticleDetailMapper.StatMapToDTO(e,stockarticledetailsIncludes));
                }
                dto.Stockarticledetails = dtos;
            }
            // The prefix is the entity collection name
            // StockordertransactionStockarticlesupergroupNavigations, not the DTO property
            // StockordertransactionsMainlager. Include paths must therefore use the entity-side
            // name.
            if (dto.HasSto)
            {
                var stockordertransactionMainlagerIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("StockordertransactionStockarticlesupergroupNavigations."))
                    {
                        // For example,
                        // "StockordertransactionStockarticlesupergroupNavigations.Stockarticle"
                        // becomes "Stockarticle", which is the name the StockOrderTransActionDTO
                        // constructor recognises for its Stockarticle relation.
                        var subIncludeName = include.Substring("StockordertransactionStockarticlesupergroupNavigations".Length + 1);
                        stockordertransactionMainlagerIncludes.Add(subIncludeName);
                    } 
                }
                var dtos = new List<StockOrderTransActionDTO>();
                foreach (var e in entity.StockordertransactionStockarticlesupergroupNavigations)
                {
                    dtos.Add(StockOrderTransActionMapper.StatMapToDTO(e,stockordertransactionMainlagerIncludes));
                }
                // Transactions from the Navigation collection land in
                // StockordertransactionsMainlager. The
                // StockordertransactionStockarticlesupergroups collection below fills
                // StockordertransactionsLager instead.
                dto.StockordertransactionsMainlager = dtos;
            }
            if (dto.HasStoc)
            {
                var stockarticlerecipeitemsIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Stockarticlerecipeitems."))
                    {
                        var subIncludeName = include.Substring("Stockarticlerecipeitems".Length + 1);
                        stockarticlerecipeitemsIncludes.Add(subIncludeName);
                    } 
                }
                var dtos = new List<StockArticleRecipeItemDTO>();
                foreach (var e in entity.Stockarticlerecipeitems)
                {
                    dtos.Add(StockArticleRecipeItemMapper.StatMapToDTO(e,stockarticlerecipeitemsIncludes));
                }
                dto.Stockarticlerecipeitems = dtos;
            }
            // Both transaction collections go through StockOrderTransActionMapper but with
            // separate sub-include lists, so each side can load different related data.
            if (dto.HasStock)
            {
                var stockordertransactionLagerIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("StockordertransactionStockarticlesupergroups."))
                    {
                        var subIncludeName = include.Substring("StockordertransactionStockarticlesupergroups".Length + 1);
                        stockordertransactionLagerIncludes.Add(subIncludeName);
                    } 
                }
                var dtos = new List<StockOrderTransActionDTO>();
                foreach (var e in entity.StockordertransactionStockarticlesupergroups)
                {
                    dtos.Add(StockOrderTransActionMapper.StatMapToDTO(e,stockordertransactionLagerIncludes));
                }
                dto.StockordertransactionsLager = dtos;
            }
            return dto;
        }


        /// <summary>
        /// Instance form required by IMap; it gives the same result as StatMapToDTO.
        /// </summary>
        public StockArticlesuperGroupDTO MapToDTO(Stockarticlesupergroup entity, List<string> includes)
        {
            return StatMapToDTO(entity,includes);
        }
    }
}
