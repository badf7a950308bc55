/*
 * Converts between the Guest entity and GuestDTO in three ways. The first is a scalar copy into a
 * new entity. The second is a copy into a DTO that also maps the organization and the peripheral
 * equipment device when the include list names them. The third is a prebuilt expression tree that
 * projects scalar columns only. For each requested navigation, include paths under that name lose
 * their first segment and go to OrganizationMapper or PeripheralEquipmentDeviceMapper, which
 * repeat the scheme one level down. The instance methods forward to the static ones so the class
 * can be used through IMap.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class GuestMapper : IMap<GuestDTO, Guest>
    {
        /// <summary>
        /// Created once per mapper in the constructor; SelectorDTO hands back this same tree each
        /// time.
        /// </summary>
        Expression<Func<Guest, GuestDTO>> expression;
        /// <summary>
        /// Navigation objects are not copied, so the entity's links come only from OrganizationId
        /// and PeripheralequipmentdeviceId.
        /// </summary>
        public static Guest StatMapToEntity(GuestDTO dto)
        {
            return new Guest
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                PeripheralequipmentdeviceId = dto.PeripheralequipmentdeviceId,
                Reservationnumber = dto.Reservationnumber,
                Reservationfrom = dto.Reservationfrom,
                Reservationuntil = dto.Reservationuntil,
                Room = dto.Room,
                Guestname = dto.Guestname,
                Reservationstatus = dto.Reservationstatus,
                Parameter = dto.Parameter,
            };
        }
        public Guest MapToEntity(GuestDTO dto)
        {
            return StatMapToEntity(dto);
        }
         public Expression<Func<Guest, GuestDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }
        /// <summary>
        /// GuestDTO's list constructor reacts only to the exact names "Organization" and
        /// "Peripheralequipmentdevice", and the branches below follow those flags. Example:
        /// includes ["Peripheralequipmentdevice.A"] alone set no flag, so the device is not mapped
        /// even when the entity has it loaded.
        /// </summary>
        public static GuestDTO StatMapToDTO(Guest entity, List<string> includes)
        {
            GuestDTO dto = new GuestDTO (includes)
            {
                Id = entity.Id,
                Version = entity.Version,
                OrganizationId = entity.OrganizationId,
                PeripheralequipmentdeviceId = entity.PeripheralequipmentdeviceId,
                Reservationnumber = entity.Reservationnumber,
                Reservationfrom = entity.Reservationfrom,
                Reservationuntil = entity.Reservationuntil,
                Room = entity.Room,
                Guestname = entity.Guestname,
                Reservationstatus = entity.Reservationstatus,
                Parameter = entity.Parameter,
            };
            if (dto.HasOr)
            {
                // When the flag is set but the entity has no organization, the DTO navigation
                // stays null and reads as null instead of throwing.
                if (entity.Organization != null)
                {
                    List<string> suInc = new List<string>();
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("Organization."))
                        {
                            // Skips the name plus its dot, so "Organization.A.B" becomes "A.B" for
                            // the next level.
                            string suI = include.Substring("Organization".Length + 1);
                            suInc.Add(suI);
                        }
                    }
                    dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, suInc);
                }
            }
            if (dto.HasPe)
            {
                // Same scheme as the organization branch: a missing device leaves the DTO
                // navigation null.
                if (entity.Peripheralequipmentdevice != null)
                {
                    List<string> suInc = new List<string>();
                    foreach (string include in includes)
                    {
                        if (include.StartsWith("Peripheralequipmentdevice."))
                        {
                            // "Peripheralequipmentdevice".Length + 1 is 26, so
                            // "Peripheralequipmentdevice.A" becomes "A".
                            string suI = include.Substring("Peripheralequipmentdevice".Length + 1);
                            suInc.Add(suI);
                        }
                    }
                    dto.Peripheralequipmentdevice = PeripheralEquipmentDeviceMapper.StatMapToDTO(entity.Peripheralequipmentdevice, suInc);
                }
            }
            return dto;
        }
        /// <summary>
        /// Instance entry point required by IMap; it gives the same result as the static method.
        /// </summary>
        public GuestDTO MapToDTO(Guest entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        public GuestMapper()
        {
            // The parameter is named "e" and is shared by every property access in the lambda
            // below.
            ParameterExpression epe = Expression.Parameter(typeof(Guest), "e");
            // Produces e => new GuestDTO { Id = e.Id, ..., Parameter = e.Parameter }. Each
            // accessor is found by name and exact type, such as DateTime for the two reservation
            // times and int? for Version. A renamed or retyped property makes GetMethod return
            // null and this constructor throw. No navigation is bound, and the DTO it creates
            // comes from the parameterless constructor, so both include flags are false.
            expression = Expression.Lambda<Func<Guest, GuestDTO>>(Expression.MemberInit(Expression.New(typeof(GuestDTO)), Expression.Bind(typeof(GuestDTO).GetMethod("set_Id", new Type[] { typeof(int) }), Expression.Property(epe, typeof(Guest).GetMethod("get_Id", new Type[] { }))), Expression.Bind(typeof(GuestDTO).GetMethod("set_Version", new Type[] { typeof(int?) }), Expression.Property(epe, typeof(Guest).GetMethod("get_Version", new Type[] { }))), Expression.Bind(typeof(GuestDTO).GetMethod("set_OrganizationId", new Type[] { typeof(int) }), Expression.Property(epe, typeof(Guest).GetMethod("get_OrganizationId", new Type[] { }))), Expression.Bind(typeof(GuestDTO).GetMethod("set_PeripheralequipmentdeviceId", new Type[] { typeof(int) }), Expression.Property(epe, typeof(Guest).GetMethod("get_PeripheralequipmentdeviceId", new Type[] { }))), Expression.Bind(typeof(GuestDTO).GetMethod("set_Reservationnumber", new Type[] { typeof(string) }), Expression.Property(epe, typeof(Guest).GetMethod("get_Reservationnumber", new Type[] { }))), Expression.Bind(typeof(GuestDTO).GetMethod("set_Reservationfrom", new Type[] { typeof(DateTime) }), Expression.Property(epe, typeof(Guest).GetMethod("get_Reservationfrom", new Type[] { }))), Expression.Bind(typeof(GuestDTO).GetMethod("set_Reservationuntil", new Type[] { typeof(DateTime) }), Expression.Property(epe, typeof(Guest).GetMethod("get_Reservationuntil", new Type[] { }))), Expression.Bind(typeof(GuestDTO).GetMethod("set_Room", new Type[] { typeof(string) }), Expression.Property(epe, typeof(Guest).GetMethod("get_Room", new Type[] { }))), Expression.Bind(typeof(GuestDTO).GetMethod("set_Guestname", new Type[] { typeof(string) }), Expression.Property(epe, typeof(Guest).GetMethod("get_Guestname", new Type[] { }))), Expression.Bind(typeof(GuestDTO).GetMethod("set_Reservationstatus", new Type[] { typeof(string) }), Expression.Property(epe, typeof(Guest).GetMethod("get_Reservationstatus", new Type[] { }))), Expression.Bind(typeof(GuestDTO).GetMethod("set_Parameter", new Type[] { typeof(string) }), Expression.Property(epe, typeof(Guest).GetMethod("get_Parameter", new Type[] { })))), epe);
        }
    }
}                    
