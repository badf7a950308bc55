/*
 * Converts between the Grosscategory entity and GrossCategoryDTO in three ways. The first is a
 * scalar copy into a new entity. The second is a copy into a DTO that also fills the organization
 * and category navigations when the include list asks for them. The third is a prebuilt expression
 * tree that projects scalar columns only. For each requested navigation, include paths under that
 * name lose their first segment and go to OrganizationMapper or CategoryMapper, which apply the
 * same scheme one level down. The instance methods only forward to the static ones.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class GrossCategoryMapper : IMap<GrossCategoryDTO, Grosscategory>
    {
        /// <summary>
        /// Built once in the constructor and returned as the same instance by every SelectorDTO
        /// read.
        /// </summary>
        Expression<Func<Grosscategory, GrossCategoryDTO>> expression;
        /// <summary>
        /// Copies scalar fields only; no navigation object is set on the new entity, so its
        /// organization link is carried solely by OrganizationId.
        /// </summary>
        public static Grosscategory StatMapToEntity(GrossCategoryDTO dto)
        {
            return new Grosscategory
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
            };
        }
        public Grosscategory MapToEntity(GrossCategoryDTO dto)
        {
            return StatMapToEntity(dto);
        }
         public Expression<Func<Grosscategory, GrossCategoryDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }
        /// <summary>
        /// The include-list constructor of GrossCategoryDTO sets HasOr and HasCa, and those flags
        /// alone decide which navigations are mapped below.
        /// </summary>
        public static GrossCategoryDTO StatMapToDTO(Grosscategory entity, List<string> includes)
        {
            GrossCategoryDTO dto = new GrossCategoryDTO (includes)
            {
                Id = entity.Id,
                Version = entity.Version,
                OrganizationId = entity.OrganizationId,
                IsActive = entity.IsActive,
                Number = entity.Number,
                Name = entity.Name,
                Description = entity.Description,
                Image = entity.Image,
            };
            if (dto.HasOr)
            {
                // If the organization was requested but the entity has none, dto.Organization
                // stays null, and because HasOr is true the getter returns that null.
                if (entity.Organization != null)
                {
                    List<string> suInc = new List<string>();
                    // Example: includes ["Organization", "Organization.A.B"] give suInc ["A.B"];
                    // the bare "Organization" has no dot after the name, so it is not passed down.
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("Organization."))
                        {
                            string suI = include.Substring("Organization".Length + 1);
                            suInc.Add(suI);
                        }
                    }
                    dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, suInc);
                }
            }
            if (dto.HasCa)
            {
                // The trimmed list is built once and reused for every category, so each child
                // receives the same nested includes.
                List<string> catInc = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Categories."))
                    {
                        string catI = include.Substring("Categories".Length + 1);
                        catInc.Add(catI);
                    }
                }
                // An empty Categories collection yields an empty list.
                List<CategoryDTO> dtoList = new List<CategoryDTO>();
                foreach (Category entry in entity.Categories)
                {
                    dtoList.Add(CategoryMapper.StatMapToDTO(entry, catInc));
                }
                dto.Categorys = dtoList;
            }
            return dto;
        }
        public GrossCategoryDTO MapToDTO(Grosscategory entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        public GrossCategoryMapper()
        {
            ParameterExpression epe = Expression.Parameter(typeof(Grosscategory), "e");
            // Builds e => new GrossCategoryDTO { Id = e.Id, ..., Image = e.Image }. Each setter
            // and getter is found by name and exact parameter type, so renaming or retyping a
            // property makes GetMethod return null and the mapper's constructor throw. No
            // navigation is bound. Keeping the selector as an expression tree rather than a
            // delegate lets it be inspected or translated.
            expression = Expression.Lambda<Func<Grosscategory, GrossCategoryDTO>>(Expression.MemberInit(Expression.New(typeof(GrossCategoryDTO)), Expression.Bind(typeof(GrossCategoryDTO).GetMethod("set_Id", new Type[] { typeof(int) }), Expression.Property(epe, typeof(Grosscategory).GetMethod("get_Id", new Type[] { }))), Expression.Bind(typeof(GrossCategoryDTO).GetMethod("set_Version", new Type[] { typeof(int?) }), Expression.Property(epe, typeof(Grosscategory).GetMethod("get_Version", new Type[] { }))), Expression.Bind(typeof(GrossCategoryDTO).GetMethod("set_OrganizationId", new Type[] { typeof(int) }), Expression.Property(epe, typeof(Grosscategory).GetMethod("get_OrganizationId", new Type[] { }))), Expression.Bind(typeof(GrossCategoryDTO).GetMethod("set_IsActive", new Type[] { typeof(string) }), Expression.Property(epe, typeof(Grosscategory).GetMethod("get_IsActive", new Type[] { }))), Expression.Bind(typeof(GrossCategoryDTO).GetMethod("set_Number", new Type[] { typeof(int) }), Expression.Property(epe, typeof(Grosscategory).GetMethod("get_Number", new Type[] { }))), Expression.Bind(typeof(GrossCategoryDTO).GetMethod("set_Name", new Type[] { typeof(string) }), Expression.Property(epe, typeof(Grosscategory).GetMethod("get_Name", new Type[] { }))), Expression.Bind(typeof(GrossCategoryDTO).GetMethod("set_Description", new Type[] { typeof(string) }), Expression.Property(epe, typeof(Grosscategory).GetMethod("get_Description", new Type[] { }))), Expression.Bind(typeof(GrossCategoryDTO).GetMethod("set_Image", new Type[] { typeof(string) }), Expression.Property(epe, typeof(Grosscategory).GetMethod("get_Image", new Type[] { })))), epe);
        }
    }
}                    
