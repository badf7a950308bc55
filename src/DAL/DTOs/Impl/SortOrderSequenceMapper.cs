/*
 * Converts between the Sortordersequence entity and SortOrderSequenceDTO, and supplies a prebuilt
 * expression tree for projecting entities to DTOs inside a query. The static StatMap methods hold
 * the logic. The instance MapToEntity and MapToDTO forward to them to satisfy IMap, and other
 * mappers call the static forms directly. Navigations are copied only when named in the include
 * list, and each nested include path is trimmed and passed on to the related mapper.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class SortOrderSequenceMapper :IMap<SortOrderSequenceDTO, Sortordersequence>
    {

        /// <summary>
        /// Built once in the constructor and returned as is by SelectorDTO, so every caller of one
        /// mapper instance shares the same tree.
        /// </summary>
        private Expression<Func<Sortordersequence, SortOrderSequenceDTO>> expression;
        /// <summary>
        /// Copies only the three scalar values. The Organization and Sortorder navigations are left
        /// unset on the new entity, and a null dto throws NullReferenceException.
        /// </summary>
        public static Sortordersequence StatMapToEntity(SortOrderSequenceDTO dto)
        {
            return new Sortordersequence {
                Number = dto.Number, 
                OrganizationId = dto.OrganizationId, 
                SortorderId = dto.SortorderId
            };
        }

        public Sortordersequence MapToEntity(SortOrderSequenceDTO dto)
        {
            return StatMapToEntity(dto);
        }


        public Expression<Func<Sortordersequence, SortOrderSequenceDTO>> SelectorDTO { get {
                return expression;
            } }

        /// <summary>
        /// Scalars are copied first. A navigation is then mapped only when its DTO flag is set and
        /// the entity has the related object loaded; otherwise the DTO field stays unset.
        /// </summary>
        public static SortOrderSequenceDTO StatMapToDTO(Sortordersequence entity, System.Collections.Generic.List<String> includes)
        {
            var temp = new SortOrderSequenceDTO(includes) 
            {
                Number = entity.Number,
                OrganizationId = entity.OrganizationId,
                SortorderId = entity.SortorderId
			};
            System.Collections.Generic.List<String> subIncludes;
            if (temp.HasOr && entity.Organization != null) {
                subIncludes = new System.Collections.Generic.List<String>();
                foreach(string include in includes)
                {
                    // Only dotted paths under this navigation are passed down, with the prefix and
                    // dot removed. For example, "Organization.A.B" loses 12 + 1 = 13 characters
                    // and becomes "A.B", so OrganizationMapper can go one level deeper. A bare
                    // "Organization" entry is not passed on.
                    if (include.StartsWith("Organization.")) {
                        string subInclude = include.Substring("Organization".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                temp.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, subIncludes);;
            }
            if (temp.HasSo && entity.Sortorder != null) {
                subIncludes = new System.Collections.Generic.List<String>();
                foreach(string include in includes)
                {
                    // Same trimming with 9 + 1 = 10 characters cut, so "Sortorder.A" becomes "A".
                    if (include.StartsWith("Sortorder.")) {
                        string subInclude = include.Substring("Sortorder".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                temp.Sortorder = SortOrderMapper.StatMapToDTO(entity.Sortorder, subIncludes);;
            }


   
            return temp;
        }

        public SortOrderSequenceDTO MapToDTO(Sortordersequence entity, System.Collections.Generic.List<String> includes)
        {
            return StatMapToDTO(entity, includes);
        }
    
        public SortOrderSequenceMapper()
        {
            // The projection builds the DTO through its parameterless constructor and binds only
            // Number, OrganizationId and SortorderId, so it never fills navigations. Accessors are
            // looked up by name with an exact parameter type. If a property is renamed or retyped,
            // GetMethod returns null and building the mapper throws.
            var param = Expression.Parameter(typeof(Sortordersequence), "e");
            expression = Expression.Lambda<Func<Sortordersequence, SortOrderSequenceDTO>>(Expression.MemberInit(Expression.New(typeof(SortOrderSequenceDTO)), Expression.Bind(typeof(SortOrderSequenceDTO).GetMethod("set_Number", new Type[] { typeof(int)}), Expression.Property(param, typeof(Sortordersequence).GetMethod("get_Number", new Type[] {  }))), Expression.Bind(typeof(SortOrderSequenceDTO).GetMethod("set_OrganizationId", new Type[] { typeof(int)}), Expression.Property(param, typeof(Sortordersequence).GetMethod("get_OrganizationId", new Type[] {  }))), Expression.Bind(typeof(SortOrderSequenceDTO).GetMethod("set_SortorderId", new Type[] { typeof(int)}), Expression.Property(param, typeof(Sortordersequence).GetMethod("get_SortorderId", new Type[] {  })))), new ParameterExpression[] {param});
		}
	}
}
