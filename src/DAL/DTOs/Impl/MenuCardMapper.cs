/*
 * Converts between the Menucard entity and MenuCardDTO in three ways. The first is a scalar-only
 * copy from DTO to entity. The second is a recursive entity-to-DTO copy steered by a list of
 * include paths. The third is a prebuilt expression tree that projects an entity's scalar columns
 * into a new DTO. The include-driven copy builds the DTO with the includes constructor so its Has
 * flags decide which navigations are filled, then passes each child mapper only the paths below
 * that navigation with the prefix removed. The instance methods forward to the static ones, and
 * the expression exists only once the constructor has run.
 */
namespace quaridex.DAL.dtos.impl
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    
    public class MenuCardMapper : IMap<MenuCardDTO, global::quaridex.SyrotecModels.Models.Menucard>
    {

        /// <summary>
        /// Built once in the constructor and never reassigned in this class.
        /// </summary>
        private Expression<Func<global::quaridex.SyrotecModels.Models.Menucard, MenuCardDTO>> expression;

        /// <summary>
        /// Copies only the nine scalar columns; navigation properties on the DTO are never read, so
        /// their guards cannot throw here. A null dto throws NullReferenceException.
        /// </summary>
        public static global::quaridex.SyrotecModels.Models.Menucard StatMapToEntity(MenuCardDTO dto)
        {
            return new global::quaridex.SyrotecModels.Models.Menucard{
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                IsBankett = dto.IsBankett
            };
        }

        public global::quaridex.SyrotecModels.Models.Menucard MapToEntity(MenuCardDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Returns the same expression instance on every call. DTOs produced by it come from the
        /// parameterless constructor, so all Has flags are false and any navigation getter throws.
        /// The bindings overwrite that constructor's defaults with the entity's values.
        /// </summary>
        public Expression<Func<global::quaridex.SyrotecModels.Models.Menucard, MenuCardDTO>> SelectorDTO
        {
            get
            {
                return this.expression;    
            }
        }

        /// <summary>
        /// Scalars are copied first, then each flagged navigation is mapped by a child mapper.
        /// Example: includes ["Recipes", "Recipes.Items", "Organization"] set HasRe and HasOr.
        /// Recipes get the sub-list ["Items"] and Organization gets an empty one. An entry like
        /// "Recipes.Items" alone sets no flag, so its nested path is never used. A null includes
        /// list throws in the DTO constructor.
        /// </summary>
        public static MenuCardDTO StatMapToDTO(global::quaridex.SyrotecModels.Models.Menucard entity, List<string> includes)
        {
            MenuCardDTO dto = new MenuCardDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            dto.IsBankett = entity.IsBankett;
            // Relational data that gets mapped (the object) if existing
            if (dto.HasOr) {
                // A missing organization is skipped rather than mapped, leaving the field null;
                // because HasOr is true, the getter then returns null instead of throwing.
                if (entity.Organization != null) {
                    List<string> list = new List<string>();
                    foreach (string include in includes)
                    {
                        // Matching on the name plus a dot picks only nested paths. Substring with
                        // Length + 1 drops the name and the dot, so "Organization.Sites.Menucards"
                        // becomes "Sites.Menucards" for the child mapper.
                        if (include.StartsWith("Organization."))
                        {
                            string subInclude = include.Substring("Organization".Length + 1);
                            list.Add(subInclude);
                        }
                    }
                    dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, list);
                }
            }
            // Unlike the single organization, collections get no null check: a null entity
            // collection throws NullReferenceException, while an empty one yields an empty list. A
            // new List is built, so the DTO does not share the entity's collection object.
            if (dto.HasTa) {
                List<string> list = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Tabledataarchives."))
                    {
                        string subInclude = include.Substring("Tabledataarchives".Length + 1);
                        list.Add(subInclude);
                    }
                }
                ICollection<TableDataArchiveDTO> collectionDTO = new List<TableDataArchiveDTO>();
                foreach (global::quaridex.SyrotecModels.Models.Tabledataarchive element in entity.Tabledataarchives)
                {
                    // Every element is mapped with the same sub-include list.
                    collectionDTO.Add(TableDataArchiveMapper.StatMapToDTO(element, list));
                }
                dto.Tabledataarchives = collectionDTO;
            
            }
            // Same prefix-filter-then-map pattern as above, for stock article recipe items.
            if (dto.HasSt) {
                List<string> list = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Stockarticlerecipeitems."))
                    {
                        string subInclude = include.Substring("Stockarticlerecipeitems".Length + 1);
                        list.Add(subInclude);
                    }
                }
                ICollection<StockArticleRecipeItemDTO> collectionDTO = new List<StockArticleRecipeItemDTO>();
                foreach (global::quaridex.SyrotecModels.Models.Stockarticlerecipeitem element in entity.Stockarticlerecipeitems)
                {
                    collectionDTO.Add(StockArticleRecipeItemMapper.StatMapToDTO(element, list));
                }
                dto.Stockarticlerecipeitems = collectionDTO;
            
            }
            // Same pattern for table data rows.
            if (dto.HasTab) {
                List<string> list = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Tabledatas."))
                    {
                        string subInclude = include.Substring("Tabledatas".Length + 1);
                        list.Add(subInclude);
                    }
                }
                ICollection<TableDataDTO> collectionDTO = new List<TableDataDTO>();
                foreach (global::quaridex.SyrotecModels.Models.Tabledata element in entity.Tabledatas)
                {
                    collectionDTO.Add(TableDataMapper.StatMapToDTO(element, list));
                }
                dto.Tabledatas = collectionDTO;
            
            }
            // Same pattern for recipes.
            if (dto.HasRe) {
                List<string> list = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Recipes."))
                    {
                        string subInclude = include.Substring("Recipes".Length + 1);
                        list.Add(subInclude);
                    }
                }
                ICollection<RecipeDTO> collectionDTO = new List<RecipeDTO>();
                foreach (global::quaridex.SyrotecModels.Models.Recipe element in entity.Recipes)
                {
                    collectionDTO.Add(RecipeMapper.StatMapToDTO(element, list));
                }
                dto.Recipes = collectionDTO;
            
            }
            // Same pattern for sales article dd modes.
            if (dto.HasSa) {
                List<string> list = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Salesarticleddmodes."))
                    {
                        string subInclude = include.Substring("Salesarticleddmodes".Length + 1);
                        list.Add(subInclude);
                    }
                }
                ICollection<SalesArticleDdmodeDTO> collectionDTO = new List<SalesArticleDdmodeDTO>();
                foreach (global::quaridex.SyrotecModels.Models.Salesarticleddmode element in entity.Salesarticleddmodes)
                {
                    collectionDTO.Add(SalesArticleDdmodeMapper.StatMapToDTO(element, list));
                }
                dto.Salesarticleddmodes = collectionDTO;
            
            }
            // Same pattern for sales article prices.
            if (dto.HasSal) {
                List<string> list = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Salesarticleprices."))
                    {
                        string subInclude = include.Substring("Salesarticleprices".Length + 1);
                        list.Add(subInclude);
                    }
                }
                ICollection<SalesArticlePriceDTO> collectionDTO = new List<SalesArticlePriceDTO>();
                foreach (global::quaridex.SyrotecModels.Models.Salesarticleprice element in entity.Salesarticleprices)
                {
                    collectionDTO.Add(SalesArticlePriceMapper.StatMapToDTO(element, list));
                }
                dto.Salesarticleprices = collectionDTO;
            
            }
            return dto;
        }

        public MenuCardDTO MapToDTO(global::quaridex.SyrotecModels.Models.Menucard entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds e =&gt; new MenuCardDTO { Id = e.Id, Version = e.Version, ... } for all nine
        /// scalars. Accessors are looked up by the names set_X and get_X. If a property is renamed
        /// on either type, GetMethod returns null and Bind or Property throws ArgumentNullException
        /// while the mapper is being constructed.
        /// </summary>
        public MenuCardMapper()
        {
                var menuCard = Expression.Parameter(typeof(global::quaridex.SyrotecModels.Models.Menucard), "e");
                var memberBindingList = new List<MemberBinding>();
                memberBindingList.Add(Expression.Bind(typeof(MenuCardDTO).GetMethod("set_Id"), Expression.Property(menuCard, typeof(global::quaridex.SyrotecModels.Models.Menucard).GetMethod("get_Id"))));
                memberBindingList.Add(Expression.Bind(typeof(MenuCardDTO).GetMethod("set_Version"), Expression.Property(menuCard, typeof(global::quaridex.SyrotecModels.Models.Menucard).GetMethod("get_Version"))));
                memberBindingList.Add(Expression.Bind(typeof(MenuCardDTO).GetMethod("set_OrganizationId"), Expression.Property(menuCard, typeof(global::quaridex.SyrotecModels.Models.Menucard).GetMethod("get_OrganizationId"))));
                memberBindingList.Add(Expression.Bind(typeof(MenuCardDTO).GetMethod("set_IsActive"), Expression.Property(menuCard, typeof(global::quaridex.SyrotecModels.Models.Menucard).GetMethod("get_IsActive"))));
                memberBindingList.Add(Expression.Bind(typeof(MenuCardDTO).GetMethod("set_Number"), Expression.Property(menuCard, typeof(global::quaridex.SyrotecModels.Models.Menucard).GetMethod("get_Number"))));
                memberBindingList.Add(Expression.Bind(typeof(MenuCardDTO).GetMethod("set_Name"), Expression.Property(menuCard, typeof(global::quaridex.SyrotecModels.Models.Menucard).GetMethod("get_Name"))));
                memberBindingList.Add(Expression.Bind(typeof(MenuCardDTO).GetMethod("set_Description"), Expression.Property(menuCard, typeof(global::quaridex.SyrotecModels.Models.Menucard).GetMethod("get_Description"))));
                memberBindingList.Add(Expression.Bind(typeof(MenuCardDTO).GetMethod("set_Image"), Expression.Property(menuCard, typeof(global::quaridex.SyrotecModels.Models.Menucard).GetMethod("get_Image"))));
                memberBindingList.Add(Expression.Bind(typeof(MenuCardDTO).GetMethod("set_IsBankett"), Expression.Property(menuCard, typeof(global::quaridex.SyrotecModels.Models.Menucard).GetMethod("get_IsBankett"))));
                // Expression.New with no arguments calls MenuCardDTO's parameterless constructor,
                // so its defaults and all-false flags apply before the bindings run.
                MemberInitExpression memberInitExpression = Expression.MemberInit(Expression.New(typeof(MenuCardDTO)), memberBindingList.ToArray());
                // The lambda must declare the same ParameterExpression instance that the property
                // accesses were built on, or the tree will not compile.
                expression = Expression.Lambda<Func<global::quaridex.SyrotecModels.Models.Menucard, MenuCardDTO>>(memberInitExpression, new ParameterExpression[] { menuCard });
        }
    }
}
