/*
 * Converts between the Salesarticleddmode entity and SalesArticleDdmodeDTO in both directions.
 * Mapping to the entity copies the ten scalar columns only. Mapping to the DTO copies the same
 * columns and then handles each related object that is named in the include list and present on
 * the entity. For each one, it strips that name's prefix from the deeper include paths and hands
 * them to that type's mapper. The instance methods forward to the static ones, and the constructor
 * prepares SelectorDTO, an expression-tree form of the scalar copy.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos;

// DO_NOT_EDIT_THIS_FILE_IT_WAS_GENERATED_BY_A_GENERATOR



namespace quaridex.DAL.dtos.impl
{
    
    public class SalesArticleDdmodeMapper: IMap<SalesArticleDdmodeDTO, Salesarticleddmode>
    {
        /// <summary>
        /// Related DTOs are not carried over, so only the foreign-key ids reach the entity.
        /// </summary>
        public static Salesarticleddmode StatMapToEntity(SalesArticleDdmodeDTO dto)
        {
            return new Salesarticleddmode()
            {
                		Id = dto.Id,
		Version = dto.Version,
		OrganizationId = dto.OrganizationId,
		IsActive = dto.IsActive,
		SalesarticleId = dto.SalesarticleId,
		MenucardId = dto.MenucardId,
		SiteId = dto.SiteId,
		Ddmode = dto.Ddmode,
		DdId = dto.DdId,
		WaiterId = dto.WaiterId,
            };
        }
        public Salesarticleddmode MapToEntity(SalesArticleDdmodeDTO dto)
        {
            return StatMapToEntity(dto);
        }
        private Expression<Func<Salesarticleddmode, SalesArticleDdmodeDTO>> expression;
        /// <summary>
        /// Returns the tree built in the constructor. The backing field is assigned nowhere else,
        /// so this is the same instance for the mapper's lifetime.
        /// </summary>
        public Expression<Func<Salesarticleddmode, SalesArticleDdmodeDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }
        
        

        /// <summary>
        /// The include list feeds two steps: the DTO constructor turns exact names into Has flags,
        /// and the blocks below reuse the dotted names. A null list would throw in the
        /// constructor's loop.
        /// </summary>
        public static SalesArticleDdmodeDTO StatMapToDTO(Salesarticleddmode entity, List<string> includes)
        {
        
            SalesArticleDdmodeDTO dto = new SalesArticleDdmodeDTO(includes)
            {
                Id = entity.Id,
                Version = entity.Version,
                OrganizationId = entity.OrganizationId,
                IsActive = entity.IsActive,
                SalesarticleId = entity.SalesarticleId,
                MenucardId = entity.MenucardId,
                SiteId = entity.SiteId,
                Ddmode = entity.Ddmode,
                DdId = entity.DdId,
                WaiterId = entity.WaiterId,
            };
            // A related object is mapped only when it was requested and the entity holds it.
            // Otherwise the flag stays true with a null value, so the getter returns null instead
            // of throwing.
            if (dto.HasOr && entity.Organization != null)
            {
                List<string> orlist = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Organization."))
                    {
                        // Skips the name plus its dot. "Organization".Length is 12, so
                        // "Organization.Site.Waiter" becomes "Site.Waiter", which is passed down
                        // as a deeper include path. The same cut is made for each related type
                        // below.
                        string orPart = include.Substring(("Organization").Length + 1);
                        orlist.Add(orPart);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, orlist);
            }
            // The entity's Terminal navigation fills the DTO's Dd property, driven by the
            // "Terminal" include name rather than a "Dd" name.
            if (dto.HasDd && entity.Terminal != null)
            {
                List<string> ddlist = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Terminal."))
                    {
                        string ddPart = include.Substring(("Terminal").Length + 1);
                        ddlist.Add(ddPart);
                    }
                }
                dto.Dd = TerminalMapper.StatMapToDTO(entity.Terminal, ddlist);
            }
            if (dto.HasMe && entity.Menucard != null)
            {
                List<string> melist = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Menucard."))
                    {
                        string mePart = include.Substring(("Menucard").Length + 1);
                        melist.Add(mePart);
                    }
                }
                dto.Menucard = MenuCardMapper.StatMapToDTO(entity.Menucard, melist);
            }
            if (dto.HasSa && entity.Salesarticle != null)
            {
                List<string> salist = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Salesarticle."))
                    {
                        string saPart = include.Substring(("Salesarticle").Length + 1);
                        salist.Add(saPart);
                    }
                }
                dto.Salesarticle = SalesArticleMapper.StatMapToDTO(entity.Salesarticle, salist);
            }
            if (dto.HasSi && entity.Site != null)
            {
                List<string> silist = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Site."))
                    {
                        string siPart = include.Substring(("Site").Length + 1);
                        silist.Add(siPart);
                    }
                }
                dto.Site = SiteMapper.StatMapToDTO(entity.Site, silist);
            }
            if (dto.HasWa && entity.Waiter != null)
            {
                List<string> walist = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Waiter."))
                    {
                        string waPart = include.Substring(("Waiter").Length + 1);
                        walist.Add(waPart);
                    }
                }
                dto.Waiter = WaiterMapper.StatMapToDTO(entity.Waiter, walist);
            }
            // Includes for related objects the entity lacks are silently dropped, not reported.
            return dto;
        }

        public SalesArticleDdmodeDTO MapToDTO(Salesarticleddmode entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        
        
 /// <summary>
 /// Builds by hand the tree for e =&gt; new SalesArticleDdmodeDTO { Id = e.Id, ..., WaiterId =
 /// e.WaiterId }, over the same ten properties as StatMapToDTO. It uses the parameterless
 /// constructor, so all Has flags are false in DTOs it produces and their navigation getters throw.
 /// Version and IsActive take the entity's values, replacing the defaults 0 and "Y".
 /// </summary>
 public SalesArticleDdmodeMapper()
    {
       ParameterExpression e = Expression.Parameter(typeof(Salesarticleddmode), "e");
// Each Bind pairs a DTO setter with the same-named entity getter, both found by reflection. If
// either property were renamed, GetMethod would return null and building the tree would throw in
// this constructor.
expression = Expression.Lambda<Func<Salesarticleddmode, SalesArticleDdmodeDTO>>(Expression.MemberInit(Expression.New(typeof(SalesArticleDdmodeDTO)), Expression.Bind(typeof(SalesArticleDdmodeDTO).GetMethod("set_Id"), Expression.Property(e, typeof(Salesarticleddmode).GetMethod("get_Id"))), Expression.Bind(typeof(SalesArticleDdmodeDTO).GetMethod("set_Version"), Expression.Property(e, typeof(Salesarticleddmode).GetMethod("get_Version"))), Expression.Bind(typeof(SalesArticleDdmodeDTO).GetMethod("set_OrganizationId"), Expression.Property(e, typeof(Salesarticleddmode).GetMethod("get_OrganizationId"))), Expression.Bind(typeof(SalesArticleDdmodeDTO).GetMethod("set_IsActive"), Expression.Property(e, typeof(Salesarticleddmode).GetMethod("get_IsActive"))), Expression.Bind(typeof(SalesArticleDdmodeDTO).GetMethod("set_SalesarticleId"), Expression.Property(e, typeof(Salesarticleddmode).GetMethod("get_SalesarticleId"))), Expression.Bind(typeof(SalesArticleDdmodeDTO).GetMethod("set_MenucardId"), Expression.Property(e, typeof(Salesarticleddmode).GetMethod("get_MenucardId"))), Expression.Bind(typeof(SalesArticleDdmodeDTO).GetMethod("set_SiteId"), Expression.Property(e, typeof(Salesarticleddmode).GetMethod("get_SiteId"))), Expression.Bind(typeof(SalesArticleDdmodeDTO).GetMethod("set_Ddmode"), Expression.Property(e, typeof(Salesarticleddmode).GetMethod("get_Ddmode"))), Expression.Bind(typeof(SalesArticleDdmodeDTO).GetMethod("set_DdId"), Expression.Property(e, typeof(Salesarticleddmode).GetMethod("get_DdId"))), Expression.Bind(typeof(SalesArticleDdmodeDTO).GetMethod("set_WaiterId"), Expression.Property(e, typeof(Salesarticleddmode).GetMethod("get_WaiterId")))), new ParameterExpression[]{e});
}
    }
}
