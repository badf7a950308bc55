/*
 * Converts between the Deviceproperty entity and DevicePropertyDTO in three ways. It makes a plain
 * copy of six scalar fields into a new entity, a copy into a DTO that also maps Organization when
 * the include list asks for it, and an expression tree that does the same scalar copy inside a
 * query. The instance methods forward to the static ones, and each mapper builds its expression
 * once, in the constructor.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class DevicePropertyMapper : IMap<DevicePropertyDTO, Deviceproperty>
    {
        private Expression<Func<Deviceproperty, DevicePropertyDTO>> expression;

        /// <summary>
        /// Only the six scalar columns are copied; the new entity's Organization stays unset, and a
        /// null dto throws NullReferenceException.
        /// </summary>
        public static Deviceproperty StatMapToEntity(DevicePropertyDTO dto)
        {
            return new Deviceproperty
            {
                Id = dto.Id,
                OrganizationId = dto.OrganizationId,
                DeviceId = dto.DeviceId,
                DeviceClass = dto.DeviceClass,
                Name = dto.Name,
                Value = dto.Value
            };
        }

        public Deviceproperty MapToEntity(DevicePropertyDTO dto)
        {
            return DevicePropertyMapper.StatMapToEntity(dto);
        }


        /// <summary>
        /// This is an expression tree rather than a delegate, so a LINQ query provider can
        /// translate the copy into a projection instead of loading whole entities.
        /// </summary>
        public Expression<Func<Deviceproperty, DevicePropertyDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        public static DevicePropertyDTO StatMapToDTO(Deviceproperty entity, List<string> includes)
        {
            DevicePropertyDTO dto = new DevicePropertyDTO(includes);
            dto.Id = entity.Id;
            dto.OrganizationId = entity.OrganizationId;
            dto.DeviceId = entity.DeviceId;
            dto.DeviceClass = entity.DeviceClass;
            dto.Name = entity.Name;
            dto.Value = entity.Value;
            // Organization is mapped only when the DTO built from this include list reports HasOr
            // and the entity has it loaded; otherwise the DTO's Organization stays unset.
            if (dto.HasOr && entity.Organization != null)
            {
                // Nested paths keep only what follows the prefix: "Organization.X" becomes "X"
                // (Substring from index 12 + 1 = 13). A bare "Organization" has no dot, so it is
                // not passed on.
                List<string> o_includes = new List<string>(); foreach (string include in includes) { if (include.StartsWith("Organization.")) { string o_include = include.Substring("Organization".Length + 1); o_includes.Add(o_include); } };
                dto.Organization = global::quaridex.DAL.dtos.impl.OrganizationMapper.StatMapToDTO(entity.Organization, o_includes);
            }
            return dto;
        }

        public DevicePropertyDTO MapToDTO(Deviceproperty entity, List<string> includes)
        {
            return DevicePropertyMapper.StatMapToDTO(entity, includes);
        }

        public DevicePropertyMapper()
        {
            // Each Bind looks up a setter and a getter by name and exact parameter type. A renamed
            // property or a changed type makes GetMethod return null, and building then fails here
            // in the constructor. The projection uses the parameterless DTO constructor, so no
            // include list applies to it.
            ParameterExpression pe = Expression.Parameter(typeof(Deviceproperty), "e");
            expression =
                Expression.Lambda<Func<Deviceproperty, DevicePropertyDTO>>(
                    Expression.MemberInit(
                        Expression.New(typeof(DevicePropertyDTO)),
                        Expression.Bind(typeof(DevicePropertyDTO).GetMethod("set_Id", new Type[] { typeof(int) }), Expression.Property(pe, typeof(global::quaridex.SyrotecModels.Models.Deviceproperty).GetMethod("get_Id", new Type[] { }))),
                        Expression.Bind(typeof(DevicePropertyDTO).GetMethod("set_OrganizationId", new Type[] { typeof(int) }), Expression.Property(pe, typeof(global::quaridex.SyrotecModels.Models.Deviceproperty).GetMethod("get_OrganizationId", new Type[] { }))),
                        Expression.Bind(typeof(DevicePropertyDTO).GetMethod("set_DeviceId", new Type[] { typeof(int) }), Expression.Property(pe, typeof(global::quaridex.SyrotecModels.Models.Deviceproperty).GetMethod("get_DeviceId", new Type[] { }))),
                        Expression.Bind(typeof(DevicePropertyDTO).GetMethod("set_DeviceClass", new Type[] { typeof(string) }), Expression.Property(pe, typeof(global::quaridex.SyrotecModels.Models.Deviceproperty).GetMethod("get_DeviceClass", new Type[] { }))),
                        Expression.Bind(typeof(DevicePropertyDTO).GetMethod("set_Name", new Type[] { typeof(string) }), Expression.Property(pe, typeof(global::quaridex.SyrotecModels.Models.Deviceproperty).GetMethod("get_Name", new Type[] { }))),
                        Expression.Bind(typeof(DevicePropertyDTO).GetMethod("set_Value", new Type[] { typeof(string) }), Expression.Property(pe, typeof(global::quaridex.SyrotecModels.Models.Deviceproperty).GetMethod("get_Value", new Type[] { })))
                    ),
                    pe
                );
            ;
        }
    }
}
