/*
 * Converts between the MenucardsSite link entity and MenuCardSiteDTO in the same three ways as the
 * menu card mapper. The DTO-to-entity copy moves only the four ids. The include-driven copy sets
 * the two organization flags and hands OrganizationMapper the paths nested under each. The
 * constructor builds the scalar-only projection expression returned by SelectorDTO.
 */
namespace quaridex.DAL.dtos.impl
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    
    public class MenuCardSiteMapper : IMap<MenuCardSiteDTO, global::quaridex.SyrotecModels.Models.MenucardsSite>
    {

        private Expression<Func<global::quaridex.SyrotecModels.Models.MenucardsSite, MenuCardSiteDTO>> expression;

        /// <summary>
        /// Navigation objects are not copied; a null dto throws NullReferenceException.
        /// </summary>
        public static global::quaridex.SyrotecModels.Models.MenucardsSite StatMapToEntity(MenuCardSiteDTO dto)
        {
            return new global::quaridex.SyrotecModels.Models.MenucardsSite{
                MenucardId = dto.MenucardId,
                Organization1Id = dto.Organization1Id,
                SiteId = dto.SiteId,
                Organization2Id = dto.Organization2Id
            };
        }

        public global::quaridex.SyrotecModels.Models.MenucardsSite MapToEntity(MenuCardSiteDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public Expression<Func<global::quaridex.SyrotecModels.Models.MenucardsSite, MenuCardSiteDTO>> SelectorDTO
        {
            get
            {
                return this.expression;    
            }
        }

        /// <summary>
        /// Example: includes ["Organization1", "Organization1.Sites", "Organization2"] map
        /// Organization1 with sub-list ["Sites"] and Organization2 with an empty list.
        /// "Organization2.X" alone would set no flag and be ignored.
        /// </summary>
        public static MenuCardSiteDTO StatMapToDTO(global::quaridex.SyrotecModels.Models.MenucardsSite entity, List<string> includes)
        {
            MenuCardSiteDTO dto = new MenuCardSiteDTO(includes);
            dto.MenucardId = entity.MenucardId;
            dto.Organization1Id = entity.Organization1Id;
            dto.SiteId = entity.SiteId;
            dto.Organization2Id = entity.Organization2Id;
            // Relational data that gets mapped (the object) if existing
            if (dto.HasOr) {
                // A missing organization leaves the field null, and with the flag set the getter
                // returns null rather than throwing.
                if (entity.Organization1 != null) {
                    List<string> list = new List<string>();
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("Organization1."))
                        {
                            // "Organization1".Length + 1 removes 14 characters, so
                            // "Organization1.Sites" becomes "Sites". Because the prefix includes
                            // the digit and the dot, paths for Organization2 never reach this
                            // list.
                            string subInclude = include.Substring("Organization1".Length + 1);
                            list.Add(subInclude);
                        }
                    }
                    dto.Organization1 = OrganizationMapper.StatMapToDTO(entity.Organization1, list);
                }
            }
            if (dto.HasOrg) {
                if (entity.Organization2 != null) {
                    List<string> list = new List<string>();
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("Organization2."))
                        {
                            string subInclude = include.Substring("Organization2".Length + 1);
                            list.Add(subInclude);
                        }
                    }
                    dto.Organization2 = OrganizationMapper.StatMapToDTO(entity.Organization2, list);
                }
            }
            return dto;
        }

        public MenuCardSiteDTO MapToDTO(global::quaridex.SyrotecModels.Models.MenucardsSite entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds e =&gt; new MenuCardSiteDTO { MenucardId = e.MenucardId, ... } by looking up
        /// accessors by the names set_X and get_X. A renamed property makes GetMethod return null
        /// and the expression factory throw ArgumentNullException here. The parameterless
        /// constructor leaves both flags false, so projected DTOs throw on either organization
        /// getter.
        /// </summary>
        public MenuCardSiteMapper()
        {
                var menuCardSite = Expression.Parameter(typeof(global::quaridex.SyrotecModels.Models.MenucardsSite), "e");
                var memberBindingList = new List<MemberBinding>();
                memberBindingList.Add(Expression.Bind(typeof(MenuCardSiteDTO).GetMethod("set_MenucardId"), Expression.Property(menuCardSite, typeof(global::quaridex.SyrotecModels.Models.MenucardsSite).GetMethod("get_MenucardId"))));
                memberBindingList.Add(Expression.Bind(typeof(MenuCardSiteDTO).GetMethod("set_Organization1Id"), Expression.Property(menuCardSite, typeof(global::quaridex.SyrotecModels.Models.MenucardsSite).GetMethod("get_Organization1Id"))));
                memberBindingList.Add(Expression.Bind(typeof(MenuCardSiteDTO).GetMethod("set_SiteId"), Expression.Property(menuCardSite, typeof(global::quaridex.SyrotecModels.Models.MenucardsSite).GetMethod("get_SiteId"))));
                memberBindingList.Add(Expression.Bind(typeof(MenuCardSiteDTO).GetMethod("set_Organization2Id"), Expression.Property(menuCardSite, typeof(global::quaridex.SyrotecModels.Models.MenucardsSite).GetMethod("get_Organization2Id"))));
                MemberInitExpression memberInitExpression = Expression.MemberInit(Expression.New(typeof(MenuCardSiteDTO)), memberBindingList.ToArray());
                expression = Expression.Lambda<Func<global::quaridex.SyrotecModels.Models.MenucardsSite, MenuCardSiteDTO>>(memberInitExpression, new ParameterExpression[] { menuCardSite });
        }
    }
}
