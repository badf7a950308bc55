/*
 * Maps between the Replication entity and ReplicationDTO, with the instance methods delegating to
 * the static ones. The entity direction copies only the scalar columns. The DTO direction also
 * maps the organization and the peripheral device when the includes request them and the entity
 * holds them, passing each nested mapper the include paths stripped of its own prefix. The
 * constructor builds a reusable projection expression over the scalars only.
 */
using quaridex.DAL.dtos.impl;
using quaridex.SyrotecModels.Models;using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class ReplicationMapper : IMap<ReplicationDTO, Replication>
    {
        /// <summary>
        /// Only the scalars and the two foreign-key ids are copied; referenced DTOs are not carried
        /// into the entity.
        /// </summary>
        public static global::quaridex.SyrotecModels.Models.Replication StatMapToEntity(ReplicationDTO dto)
        {
            return new global::quaridex.SyrotecModels.Models.Replication()
            {
                Id = dto.Id,
            
                Version = dto.Version,
            
                OrganizationId = dto.OrganizationId,
            
                PeripheralequipmentdeviceId = dto.PeripheralequipmentdeviceId,
            
                Keyname = dto.Keyname,
            
                Property = dto.Property
            
            };
        }

        public global::quaridex.SyrotecModels.Models.Replication MapToEntity(ReplicationDTO dto)
        {   
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Created once in the constructor and returned unchanged by SelectorDTO.
        /// </summary>
        private Expression<Func<Replication, ReplicationDTO>> expression;
        public Expression<Func<Replication, ReplicationDTO>> SelectorDTO
        {
            get 
            {              
                return expression;
            }
        }

        /// <summary>
        /// Each reference is filled only if its flag is set and the entity actually has it.
        /// Otherwise the DTO field stays null, and with the flag set its getter returns that null
        /// without throwing.
        /// </summary>
        public static ReplicationDTO StatMapToDTO(global::quaridex.SyrotecModels.Models.Replication entity, List<string> includes)
        {
            ReplicationDTO e = new ReplicationDTO(includes);
            
                e.Id = entity.Id;
                
                e.Version = entity.Version;
                
                e.OrganizationId = entity.OrganizationId;
                
                e.PeripheralequipmentdeviceId = entity.PeripheralequipmentdeviceId;
                
                e.Keyname = entity.Keyname;
                
                e.Property = entity.Property;
                
            // The null test on entity.Organization means an included but missing organization
            // leaves Organization null rather than failing.
            if(e.HasOr && entity.Organization != null)
            {
                // "Organization.Foo" becomes "Foo": the cut is 12 characters of name plus the dot.
                // The bare "Organization" is not passed down.
                List<string> thisincludes = new List<string>();
                foreach (string s in includes)
                {
                    if (s.StartsWith("Organization."))
                     {
                        string str = s.Substring("Organization".Length + 1);
                        thisincludes.Add(str);
                     }
                }  

                    
                    e.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, thisincludes);
                    
            }

            // Handled the same way as the organization, with the prefix
            // "Peripheralequipmentdevice." cut from each path.
            if(e.HasPe && entity.Peripheralequipmentdevice != null)
            {
                List<string> thisincludes = new List<string>();
                foreach (string s in includes)
                {
                    if (s.StartsWith("Peripheralequipmentdevice."))
                     {
                        string str = s.Substring("Peripheralequipmentdevice".Length + 1);
                        thisincludes.Add(str);
                     }
                }  

                    
                    e.Peripheralequipmentdevice = PeripheralEquipmentDeviceMapper.StatMapToDTO(entity.Peripheralequipmentdevice, thisincludes);
                    
            }

            return e;
        }

        public ReplicationDTO MapToDTO(Replication entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds e =&gt; new ReplicationDTO { Id = e.Id, ... } as an expression tree. It uses the
        /// parameterless constructor, so projected DTOs have both flags false and throw if either
        /// reference is read. Accessors are found by name, so a property rename breaks
        /// construction.
        /// </summary>
        public ReplicationMapper()
        {
                    ParameterExpression param = Expression.Parameter(typeof(Replication), "e");
                    expression = Expression.Lambda<Func<Replication, ReplicationDTO>>(
                        Expression.MemberInit(Expression.New(typeof(ReplicationDTO)),
                        Expression.Bind(typeof(ReplicationDTO).GetMethod("set_Id"), Expression.Property(param, typeof(Replication).GetMethod("get_Id"))),
                   
                    Expression.Bind(typeof(ReplicationDTO).GetMethod("set_Version"), Expression.Property(param, typeof(Replication).GetMethod("get_Version"))),
                   
                    Expression.Bind(typeof(ReplicationDTO).GetMethod("set_OrganizationId"), Expression.Property(param, typeof(Replication).GetMethod("get_OrganizationId"))),
                   
                    Expression.Bind(typeof(ReplicationDTO).GetMethod("set_PeripheralequipmentdeviceId"), Expression.Property(param, typeof(Replication).GetMethod("get_PeripheralequipmentdeviceId"))),
                   
                    Expression.Bind(typeof(ReplicationDTO).GetMethod("set_Keyname"), Expression.Property(param, typeof(Replication).GetMethod("get_Keyname"))),
                   
                    Expression.Bind(typeof(ReplicationDTO).GetMethod("set_Property"), Expression.Property(param, typeof(Replication).GetMethod("get_Property")))
                    ), param);
        }
    }

}
