/*
 * Converts between the Inhousecard entity and InhouseCardDTO in three ways. The first is a scalar
 * copy into a new entity. The second is a copy into a DTO that also maps the organization and the
 * card group when the include list names them. The third is a prebuilt expression tree that
 * projects scalar columns only. Include paths under a requested navigation lose their first
 * segment and go to OrganizationMapper or InhouseCardGroupMapper, which apply the same scheme one
 * level down. The instance methods forward to the static ones.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class InhouseCardMapper : IMap<InhouseCardDTO, Inhousecard>
    {
        /// <summary>
        /// Set once by the constructor; SelectorDTO returns the same tree on every read.
        /// </summary>
        Expression<Func<Inhousecard, InhouseCardDTO>> expression;
        /// <summary>
        /// Copies scalar fields including the nullable GroupId; no navigation object is set, so
        /// links are carried only by OrganizationId and GroupId.
        /// </summary>
        public static Inhousecard StatMapToEntity(InhouseCardDTO dto)
        {
            return new Inhousecard
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                GroupId = dto.GroupId,
            };
        }
        public Inhousecard MapToEntity(InhouseCardDTO dto)
        {
            return StatMapToEntity(dto);
        }
         public Expression<Func<Inhousecard, InhouseCardDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }
        /// <summary>
        /// InhouseCardDTO's list constructor reacts only to the exact names "Organization" and
        /// "Inhousecardgroup", and the two branches below follow those flags; a dotted path alone
        /// sets neither.
        /// </summary>
        public static InhouseCardDTO StatMapToDTO(Inhousecard entity, List<string> includes)
        {
            InhouseCardDTO dto = new InhouseCardDTO (includes)
            {
                Id = entity.Id,
                Version = entity.Version,
                OrganizationId = entity.OrganizationId,
                IsActive = entity.IsActive,
                Number = entity.Number,
                Name = entity.Name,
                Description = entity.Description,
                Image = entity.Image,
                GroupId = entity.GroupId,
            };
            if (dto.HasOr)
            {
                // A requested but missing organization leaves the DTO navigation null, and the
                // getter returns that null.
                if (entity.Organization != null)
                {
                    List<string> suInc = new List<string>();
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("Organization."))
                        {
                            // Example: "Organization.A.B" becomes "A.B" for the nested mapper; the
                            // bare name is not passed down.
                            string suI = include.Substring("Organization".Length + 1);
                            suInc.Add(suI);
                        }
                    }
                    dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, suInc);
                }
            }
            if (dto.HasGr)
            {
                // The entity navigation is Inhousecardgroup while the DTO property is Group, and
                // the include prefix follows the entity's name.
                if (entity.Inhousecardgroup != null)
                {
                    List<string> suInc = new List<string>();
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("Inhousecardgroup."))
                        {
                            // "Inhousecardgroup".Length + 1 is 17, so "Inhousecardgroup.A" becomes
                            // "A".
                            string suI = include.Substring("Inhousecardgroup".Length + 1);
                            suInc.Add(suI);
                        }
                    }
                    dto.Group = InhouseCardGroupMapper.StatMapToDTO(entity.Inhousecardgroup, suInc);
                }
            }
            return dto;
        }
        /// <summary>
        /// Instance form for callers using IMap; it returns the same result as StatMapToDTO.
        /// </summary>
        public InhouseCardDTO MapToDTO(Inhousecard entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        public InhouseCardMapper()
        {
            ParameterExpression epe = Expression.Parameter(typeof(Inhousecard), "e");
            // Produces e => new InhouseCardDTO { Id = e.Id, ..., GroupId = e.GroupId }, finding
            // each accessor by name and exact type, with int? for Version and GroupId. A renamed
            // or retyped property makes GetMethod return null and this constructor throw. The
            // bindings overwrite the parameterless constructor's defaults, and no navigation is
            // bound, so both include flags stay false.
            expression = Expression.Lambda<Func<Inhousecard, InhouseCardDTO>>(Expression.MemberInit(Expression.New(typeof(InhouseCardDTO)), Expression.Bind(typeof(InhouseCardDTO).GetMethod("set_Id", new Type[] { typeof(int) }), Expression.Property(epe, typeof(Inhousecard).GetMethod("get_Id", new Type[] { }))), Expression.Bind(typeof(InhouseCardDTO).GetMethod("set_Version", new Type[] { typeof(int?) }), Expression.Property(epe, typeof(Inhousecard).GetMethod("get_Version", new Type[] { }))), Expression.Bind(typeof(InhouseCardDTO).GetMethod("set_OrganizationId", new Type[] { typeof(int) }), Expression.Property(epe, typeof(Inhousecard).GetMethod("get_OrganizationId", new Type[] { }))), Expression.Bind(typeof(InhouseCardDTO).GetMethod("set_IsActive", new Type[] { typeof(string) }), Expression.Property(epe, typeof(Inhousecard).GetMethod("get_IsActive", new Type[] { }))), Expression.Bind(typeof(InhouseCardDTO).GetMethod("set_Number", new Type[] { typeof(int) }), Expression.Property(epe, typeof(Inhousecard).GetMethod("get_Number", new Type[] { }))), Expression.Bind(typeof(InhouseCardDTO).GetMethod("set_Name", new Type[] { typeof(string) }), Expression.Property(epe, typeof(Inhousecard).GetMethod("get_Name", new Type[] { }))), Expression.Bind(typeof(InhouseCardDTO).GetMethod("set_Description", new Type[] { typeof(string) }), Expression.Property(epe, typeof(Inhousecard).GetMethod("get_Description", new Type[] { }))), Expression.Bind(typeof(InhouseCardDTO).GetMethod("set_Image", new Type[] { typeof(string) }), Expression.Property(epe, typeof(Inhousecard).GetMethod("get_Image", new Type[] { }))), Expression.Bind(typeof(InhouseCardDTO).GetMethod("set_GroupId", new Type[] { typeof(int?) }), Expression.Property(epe, typeof(Inhousecard).GetMethod("get_GroupId", new Type[] { })))), epe);
        }
    }
}                    
