/*
 * Converts peripheral equipment device rows between the entity and the transfer object in three
 * ways. A static method copies the scalars to the entity; another static method copies to the
 * transfer object and also walks the requested relations; a stored expression tree projects only
 * the scalars. The instance methods only forward to the static ones, so both paths give the same
 * result. Relation mapping passes each nested include to the related type's own static mapper
 * after stripping the relation prefix, which lets one include list reach several levels deep.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.DAL.dtos.impl;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class PeripheralEquipmentDeviceMapper : IMap<PeripheralEquipmentDeviceDTO, Peripheralequipmentdevice>
    {
        /// <summary>
        /// Built once in the constructor and handed out unchanged by SelectorDTO; it is not rebuilt
        /// per call.
        /// </summary>
        private Expression<Func<Peripheralequipmentdevice, PeripheralEquipmentDeviceDTO>> expression;

        /// <summary>
        /// Copies only the fifteen scalar columns; Organization, MainContactGuest, Guests and
        /// Replications are not set here. The dto's guarded relation getters are not read, so this
        /// works whatever includes the dto was made with.
        /// </summary>
        public static Peripheralequipmentdevice StatMapToEntity(PeripheralEquipmentDeviceDTO dto)
        {
            return new Peripheralequipmentdevice()
            {
                Id =  dto.Id,
                Version =  dto.Version,
                OrganizationId =  dto.OrganizationId,
                IsActive =  dto.IsActive,
                Number =  dto.Number,
                Name =  dto.Name,
                Description =  dto.Description,
                Image =  dto.Image,
                Online =  dto.Online,
                InfrastructureConfig =  dto.InfrastructureConfig,
                AcfId =  dto.AcfId,
                Peripheralequipmentcategory =  dto.Peripheralequipmentcategory,
                PeripheralequipmentdevicetypeId =  dto.PeripheralequipmentdevicetypeId,
                SerialNumber =  dto.SerialNumber,
                Parameters =  dto.Parameters,
            };
        }
        /// <summary>
        /// Instance form for callers that hold the mapper through IMap.
        /// </summary>
        public Peripheralequipmentdevice MapToEntity(PeripheralEquipmentDeviceDTO dto)
        {
            return StatMapToEntity(dto);
        }
        /// <summary>
        /// The projection builds each DTO with the parameterless constructor, so every Has flag is
        /// false and reading a relation on a projected DTO throws
        /// SyrotecClassNotEagerLoadedException. Because it is an expression tree rather than a
        /// compiled delegate, a LINQ query provider can read it, or the caller can compile it.
        /// </summary>
        public Expression<Func<Peripheralequipmentdevice, PeripheralEquipmentDeviceDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        /// <summary>
        /// Builds the DTO from includes before copying anything, because the relation branches
        /// below test the flags that constructor sets. Example: includes ["Organization", "Guests",
        /// "Guests.Organization"] sets HasOr and HasGu, maps the organization with an empty inner
        /// list, and maps each guest with ["Organization"]. A nested entry whose top name is
        /// missing, such as "Replications.X" without "Replications", is ignored because HasRe stays
        /// false.
        /// </summary>
        public static PeripheralEquipmentDeviceDTO StatMapToDTO(Peripheralequipmentdevice entity, List<String> includes)
        {
            PeripheralEquipmentDeviceDTO dto = new PeripheralEquipmentDeviceDTO(includes);

            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            dto.Online = entity.Online;
            dto.InfrastructureConfig = entity.InfrastructureConfig;
            dto.AcfId = entity.AcfId;
            dto.Peripheralequipmentcategory = entity.Peripheralequipmentcategory;
            dto.PeripheralequipmentdevicetypeId = entity.PeripheralequipmentdevicetypeId;
            dto.SerialNumber = entity.SerialNumber;
            dto.Parameters = entity.Parameters;

            // When HasOr is true but entity.Organization is null, the private field stays null, so
            // the getter returns null instead of throwing.
            if (dto.HasOr && entity.Organization != null) {
                List<String> innerIncludes = new List<String>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Organization."))
                    {
                        // Drops the relation name and its dot: "Organization" is 12 characters, so
                        // Substring(13) turns "Organization.Guests" into "Guests". An include of
                        // exactly "Organization." yields an empty string.
                        String truncatedInclude = include.Substring("Organization".Length+1);
                        innerIncludes.Add(truncatedInclude);
                    }
                }
				dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, innerIncludes);
            }
            // entity.Guests must be non-null whenever "Guests" is included, since the loop
            // enumerates it. An empty collection yields an empty, non-null list.
            if (dto.HasGu) {
                List<String> innerIncludes = new List<String>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Guests."))
                    {
                        String truncatedInclude = include.Substring("Guests".Length+1);
                        innerIncludes.Add(truncatedInclude);
                    }
                }
                var listDTOGu = new List<GuestDTO>();
                // Each guest is mapped with the same innerIncludes list instance, and the mapped
                // DTOs keep the order of the entity collection.
                foreach (var item in entity.Guests)
                {
                    listDTOGu.Add(GuestMapper.StatMapToDTO(item, innerIncludes));
                }
				dto.Guests = listDTOGu;
            }
            // Uses the same prefix stripping for "Replications." entries. entity.Replications must
            // be non-null whenever "Replications" is included.
            if (dto.HasRe) {
                List<String> innerIncludes = new List<String>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Replications."))
                    {
                        String truncatedInclude = include.Substring("Replications".Length+1);
                        innerIncludes.Add(truncatedInclude);
                    }
                }
                var listDTORe = new List<ReplicationDTO>();
                foreach (var item in entity.Replications)
                {
                    listDTORe.Add(ReplicationMapper.StatMapToDTO(item, innerIncludes));
                }
				dto.Replications = listDTORe;
            }
            return dto;
        }
        
        public PeripheralEquipmentDeviceDTO MapToDTO(Peripheralequipmentdevice entity, List<String> includes)
        {
            return StatMapToDTO(entity, includes);
        }

		

        /// <summary>
        /// Builds e =&gt; new PeripheralEquipmentDeviceDTO { Id = e.Id, ..., Parameters =
        /// e.Parameters } by hand, binding each DTO setter to the entity getter of the same name.
        /// GetMethod finds setters by name and parameter type. If a property is renamed or retyped
        /// on either side, the lookup returns null and the Expression factory throws when the
        /// mapper is constructed, not when a query runs.
        /// </summary>
        public PeripheralEquipmentDeviceMapper()
        {
            var parameterExp = Expression.Parameter(typeof(Peripheralequipmentdevice), "e");
            
            // The bindings follow the property order of StatMapToDTO. The four relation properties
            // are left out, so the tree refers to no navigation property.
            expression = Expression.Lambda<Func<Peripheralequipmentdevice, PeripheralEquipmentDeviceDTO>>(
                Expression.MemberInit(
                    Expression.New(typeof(PeripheralEquipmentDeviceDTO)),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_Id", new[] { typeof(int ) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_Id", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_Version", new[] { typeof(int ?) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_Version", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_OrganizationId", new[] { typeof(int ) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_OrganizationId", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_IsActive", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_IsActive", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_Number", new[] { typeof(int ) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_Number", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_Name", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_Name", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_Description", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_Description", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_Image", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_Image", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_Online", new[] { typeof(int ?) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_Online", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_InfrastructureConfig", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_InfrastructureConfig", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_AcfId", new[] { typeof(int ) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_AcfId", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_Peripheralequipmentcategory", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_Peripheralequipmentcategory", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_PeripheralequipmentdevicetypeId", new[] { typeof(int ) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_PeripheralequipmentdevicetypeId", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_SerialNumber", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_SerialNumber", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentDeviceDTO).GetMethod("set_Parameters", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Peripheralequipmentdevice).GetMethod("get_Parameters", new Type[] {} ) ))),
                parameterExp);
        }
    }
}
