/*
 * Converts between the Reservation entity and ReservationDTO. MapToEntity copies only the twenty
 * scalar properties and leaves navigation properties unset. MapToDTO also fills Organization,
 * Tableheaders and Tableheaderarchives when their exact names are included, and hands each nested
 * mapper the include paths that start with that navigation's name plus a dot, with that prefix
 * removed. This is how an include such as "Tableheaders.X" reaches TableHeaderMapper as "X".
 * SelectorDTO, built in the constructor, is an expression tree for the scalar copy only, so any
 * DTO it creates has every navigation flag false.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class ReservationMapper : IMap<ReservationDTO, Reservation>
    {
        /// <summary>
        /// Built once in the constructor, and SelectorDTO always returns this same tree.
        /// </summary>
        private Expression<Func<Reservation, ReservationDTO>> expression;

        /// <summary>
        /// Copies scalars only. The DTO's navigation getters are never touched, so their flags
        /// don't matter here, and the new entity gets no related objects.
        /// </summary>
        public static Reservation StatMapToEntity(ReservationDTO dto)
        {                     
            return new Reservation
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                Code = dto.Code,
                NbrAdults = dto.NbrAdults,
                NbrKids = dto.NbrKids,
                NbrInfants = dto.NbrInfants,
                Start = dto.Start,
                End = dto.End,
                CustomerId = dto.CustomerId,
                RessourceCode = dto.RessourceCode,
                ReservationStatus = dto.ReservationStatus,
                ReservationType = dto.ReservationType,
                TableNumber = dto.TableNumber,
                DebitorText = dto.DebitorText,
                SourceSystem = dto.SourceSystem,
                SourceId = dto.SourceId,
                Comment = dto.Comment,
                TableId = dto.TableId,
                DeviceId = dto.DeviceId,
            };
        }     
    
        /// <summary>
        /// Forwards to the static method, so both entry points behave identically.
        /// </summary>
        public Reservation MapToEntity(ReservationDTO dto)
        {
            return StatMapToEntity(dto);
        }       
        
        public Expression<Func<Reservation, ReservationDTO>> SelectorDTO
        {
            get { return expression; }
        }       
   
        /// <summary>
        /// The includes list sets the DTO's flags through its constructor and is then scanned again
        /// below for nested paths. With includes ["Organization", "Organization.X",
        /// "Tableheaders"], HasOr and HasTa become true, OrganizationMapper receives ["X"], and
        /// each header is mapped with an empty list. Tableheaderarchives stays unloaded, so reading
        /// it throws. Passing only "Organization.X" sets no flag, so nothing nested is mapped at
        /// all.
        /// </summary>
        public static ReservationDTO StatMapToDTO(Reservation entity, List<string> includes)
        {
            var dto = new ReservationDTO(includes)
            {                                            
                Id = entity.Id,
                Version = entity.Version,
                OrganizationId = entity.OrganizationId,
                Code = entity.Code,
                NbrAdults = entity.NbrAdults,
                NbrKids = entity.NbrKids,
                NbrInfants = entity.NbrInfants,
                Start = entity.Start,
                End = entity.End,
                CustomerId = entity.CustomerId,
                RessourceCode = entity.RessourceCode,
                ReservationStatus = entity.ReservationStatus,
                ReservationType = entity.ReservationType,
                TableNumber = entity.TableNumber,
                DebitorText = entity.DebitorText,
                SourceSystem = entity.SourceSystem,
                SourceId = entity.SourceId,
                Comment = entity.Comment,
                TableId = entity.TableId,
                DeviceId = entity.DeviceId,
            };
                   
    
            // Runs only when "Organization" itself, not just a dotted path under it, was included.
            if (dto.HasOr) 
            { 
                // A missing organization leaves dto.Organization null, and since HasOr is true,
                // its getter then returns null instead of throwing.
                if (entity.Organization != null)
                {
                    var dtos = new List<string>();
                    foreach (var item in includes)
                    {
                        if (item.StartsWith("Organization."))
                        {
                            // Strips the navigation name and its dot. "Organization" has length
                            // 12, so "Organization.X.Y" becomes Substring(13), which is "X.Y", and
                            // the rest of the path is left for the nested mapper.
                            string dtoName = item.Substring("Organization".Length + 1);
                            dtos.Add(dtoName);
                        }
                    }

                    // Only the sub-paths collected above travel down, so include names for other
                    // navigations never reach OrganizationMapper.
                    dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, dtos);
                }
            }
            if (dto.HasTa) 
            { 
                // Sub-includes are gathered once, and the same list is passed for every header
                // below.
                var dtos = new List<string>();
                foreach (var item in includes)
                {
                    if (item.StartsWith("Tableheaders."))
                    {
                        string dtoName = item.Substring("Tableheaders".Length + 1);
                        dtos.Add(dtoName);
                    }
                }

                // The inner braces only scope the loop. The list is created before iterating, so
                // an entity with no headers yields an empty list, not null.
                List<TableHeaderDTO> lst;
                {                 
                    lst = new List<TableHeaderDTO>();
                    foreach (var item in entity.Tableheaders)
                    {
                        lst.Add(TableHeaderMapper.StatMapToDTO(item, dtos));
                    }
                } 
                
                dto.Tableheaders = lst; 
            }
            if (dto.HasTab) 
            { 
                // Same pattern with the "Tableheaderarchives." prefix. "Tableheaders." paths don't
                // start with it, and the reverse is also true, so the two sets of sub-includes
                // never mix.
                var dtos = new List<string>();
                foreach (var item in includes)
                {
                    if (item.StartsWith("Tableheaderarchives."))
                    {
                        string dtoName = item.Substring("Tableheaderarchives".Length + 1);
                        dtos.Add(dtoName);
                    }
                }

                List<TableHeaderArchiveDTO> lst;
                {                 
                    lst = new List<TableHeaderArchiveDTO>();
                    foreach (var item in entity.Tableheaderarchives)
                    {
                        lst.Add(TableHeaderArchiveMapper.StatMapToDTO(item, dtos));
                    }
                } 
                
                dto.Tableheaderarchives = lst; 
            }
            return dto;
        }
    

        /// <summary>
        /// An instance wrapper so the mapper can be used through IMap. The static method reads no
        /// instance state.
        /// </summary>
        public ReservationDTO MapToDTO(Reservation entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }


        public ReservationMapper()
        {
            var e = Expression.Parameter(typeof(Reservation), "e");
            // Expression form of e => new ReservationDTO { Id = e.Id, ..., DeviceId = e.DeviceId
            // }, covering the same twenty scalars as StatMapToDTO but no navigations. It calls the
            // parameterless ReservationDTO constructor, so projected DTOs have all flags false,
            // and reading Organization, Tableheaders or Tableheaderarchives on them throws
            // SyrotecClassNotEagerLoadedException. Accessors are found by name, so a renamed
            // property makes GetMethod return null and this constructor throw.
            expression = Expression.Lambda<Func<Reservation, ReservationDTO>>(Expression.MemberInit(Expression.New(typeof(ReservationDTO)),Expression.Bind(typeof(ReservationDTO).GetMethod("set_Id"), Expression.Property(e, typeof(Reservation).GetMethod("get_Id"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_Version"), Expression.Property(e, typeof(Reservation).GetMethod("get_Version"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_OrganizationId"), Expression.Property(e, typeof(Reservation).GetMethod("get_OrganizationId"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_Code"), Expression.Property(e, typeof(Reservation).GetMethod("get_Code"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_NbrAdults"), Expression.Property(e, typeof(Reservation).GetMethod("get_NbrAdults"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_NbrKids"), Expression.Property(e, typeof(Reservation).GetMethod("get_NbrKids"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_NbrInfants"), Expression.Property(e, typeof(Reservation).GetMethod("get_NbrInfants"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_Start"), Expression.Property(e, typeof(Reservation).GetMethod("get_Start"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_End"), Expression.Property(e, typeof(Reservation).GetMethod("get_End"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_CustomerId"), Expression.Property(e, typeof(Reservation).GetMethod("get_CustomerId"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_RessourceCode"), Expression.Property(e, typeof(Reservation).GetMethod("get_RessourceCode"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_ReservationStatus"), Expression.Property(e, typeof(Reservation).GetMethod("get_ReservationStatus"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_ReservationType"), Expression.Property(e, typeof(Reservation).GetMethod("get_ReservationType"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_TableNumber"), Expression.Property(e, typeof(Reservation).GetMethod("get_TableNumber"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_DebitorText"), Expression.Property(e, typeof(Reservation).GetMethod("get_DebitorText"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_SourceSystem"), Expression.Property(e, typeof(Reservation).GetMethod("get_SourceSystem"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_SourceId"), Expression.Property(e, typeof(Reservation).GetMethod("get_SourceId"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_Comment"), Expression.Property(e, typeof(Reservation).GetMethod("get_Comment"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_TableId"), Expression.Property(e, typeof(Reservation).GetMethod("get_TableId"))),Expression.Bind(typeof(ReservationDTO).GetMethod("set_DeviceId"), Expression.Property(e, typeof(Reservation).GetMethod("get_DeviceId")))), e);
        }        
    }
}
