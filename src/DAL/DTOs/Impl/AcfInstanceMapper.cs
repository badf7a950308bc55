/*
 * Converts between the Acfinstance entity and AcfInstanceDTO in three ways: a flat copy to an
 * entity, a recursive copy to a DTO driven by an includes list, and a projection expression for
 * queries. StatMapToDTO builds the DTO through the includes constructor so its Has* flags match
 * the request, then copies the scalar columns. For each requested relation, it strips that
 * relation's prefix from the deeper includes and hands them to the related mapper. The instance
 * methods only delegate to the static ones; SelectorDTO alone relies on state, namely the
 * expression built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.DTOs.Impl
{

public class AcfInstanceMapper : IMap<AcfInstanceDTO, Acfinstance> {

     /// <summary>
     /// Built once in the constructor and returned unchanged by SelectorDTO.
     /// </summary>
     private Expression<Func<Acfinstance, AcfInstanceDTO>> expression;

     /// <summary>
     /// Copies only the twelve scalar columns. Navigation properties stay unset on the new entity,
     /// so related DTOs are not carried over.
     /// </summary>
     static public Acfinstance StatMapToEntity(AcfInstanceDTO dto)
     {
         return new Acfinstance()
         {
                      Id = dto.Id,
                      Version = dto.Version,
                      OrganizationId = dto.OrganizationId,
                      IsActive = dto.IsActive,
                      Number = dto.Number,
                      Name = dto.Name,
                      Description = dto.Description,
                      Image = dto.Image,
                      Root = dto.Root,
                      GlobalAcf = dto.GlobalAcf,
                      ParentAcf = dto.ParentAcf,
                      InfrastructureConfig = dto.InfrastructureConfig
         };
     }

     public Acfinstance MapToEntity(AcfInstanceDTO dto)
     {
         return StatMapToEntity(dto);
     }




     /// <summary>
     /// DTOs projected by this expression are made with the parameterless constructor, so every
     /// Has* flag is false and reading any navigation property on them throws.
     /// </summary>
     public Expression<Func<Acfinstance, AcfInstanceDTO>> SelectorDTO
     {
                   get
                   {
                        return expression;
                   }
     }

     static public AcfInstanceDTO StatMapToDTO(
             Acfinstance entity,
             List<String> includes)
     {
         // Building through the includes constructor fixes the Has* flags before any relation is
         // mapped; the branches below test those flags.
         AcfInstanceDTO dto = new AcfInstanceDTO(includes);
         dto.Id = entity.Id;
         dto.Version = entity.Version;
         dto.OrganizationId = entity.OrganizationId;
         dto.IsActive = entity.IsActive;
         dto.Number = entity.Number;
         dto.Name = entity.Name;
         dto.Description = entity.Description;
         dto.Image = entity.Image;
         dto.Root = entity.Root;
         dto.GlobalAcf = entity.GlobalAcf;
         dto.ParentAcf = entity.ParentAcf;
         dto.InfrastructureConfig = entity.InfrastructureConfig;

         // If the entity's Organization is null, the DTO property stays null while HasOr remains
         // true, so its getter then returns null instead of throwing.
         if (dto.HasOr && entity.Organization!=null) {
           List<String> subincludesor = new List<String>();
           // Example: includes ["Organization", "Organization.Globalacfs", "Terminals"] yields the
           // sub-includes ["Globalacfs"]. The Length + 1 skips the dot after the prefix.
           foreach (String include in includes) 
           {
              if (include.StartsWith("Organization.")) {
                   string subinclude = include.Substring("Organization".Length + 1);
                   subincludesor.Add(subinclude);
              }
           }
           dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, subincludesor);
          }
         if (dto.HasPe) {
             List<String> subincludesor = new List<String>();
             foreach (String include in includes) 
             {
                  if (include.StartsWith("Peripheralequipmentdevices.")) {
                       string subinclude = include.Substring("Peripheralequipmentdevices".Length + 1);
                       subincludesor.Add(subinclude);
                  }
             }
                  List<PeripheralEquipmentDeviceDTO> odtos = new List<PeripheralEquipmentDeviceDTO>();
                  // Each child is mapped with the same sub-include list. An empty entity
                  // collection yields an empty list on the DTO, not null.
                  foreach (Peripheralequipmentdevice o in entity.Peripheralequipmentdevices)
                  {
                       odtos.Add(PeripheralEquipmentDeviceMapper.StatMapToDTO(o, subincludesor));
                  }
                  dto.Peripheralequipmentdevices = odtos;
         }
         // Terminals and Printerdevices below repeat the same prefix stripping and per-item
         // mapping with their own mappers.
         if (dto.HasTe) {
             List<String> subincludesor = new List<String>();
             foreach (String include in includes) 
             {
                  if (include.StartsWith("Terminals.")) {
                       string subinclude = include.Substring("Terminals".Length + 1);
                       subincludesor.Add(subinclude);
                  }
             }
                  List<TerminalDTO> odtos = new List<TerminalDTO>();
                  foreach (Terminal o in entity.Terminals)
                  {
                       odtos.Add(TerminalMapper.StatMapToDTO(o, subincludesor));
                  }
                  dto.Terminals = odtos;
         }
         if (dto.HasPr) {
             List<String> subincludesor = new List<String>();
             foreach (String include in includes) 
             {
                  if (include.StartsWith("Printerdevices.")) {
                       string subinclude = include.Substring("Printerdevices".Length + 1);
                       subincludesor.Add(subinclude);
                  }
             }
                  List<PrinterDeviceDTO> odtos = new List<PrinterDeviceDTO>();
                  foreach (Printerdevice o in entity.Printerdevices)
                  {
                       odtos.Add(PrinterDeviceMapper.StatMapToDTO(o, subincludesor));
                  }
                  dto.Printerdevices = odtos;
         }

      return dto;

     }

     public AcfInstanceDTO MapToDTO(Acfinstance entity,
             List<String> includes)
     {
         return StatMapToDTO(entity, includes);
     }

     /// <summary>
     /// Because this is an expression tree rather than a delegate, it can be passed to
     /// IQueryable.Select for a query provider to translate. The initializer overwrites the
     /// parameterless constructor's defaults for IsActive, Root and Version.
     /// </summary>
     public AcfInstanceMapper()
     {


            Expression<Func<Acfinstance, AcfInstanceDTO>> tempexpression = entity => new AcfInstanceDTO{
                                 Id = entity.Id,
                                 Version = entity.Version,
                                 OrganizationId = entity.OrganizationId,
                                 IsActive = entity.IsActive,
                                 Number = entity.Number,
                                 Name = entity.Name,
                                 Description = entity.Description,
                                 Image = entity.Image,
                                 Root = entity.Root,
                                 GlobalAcf = entity.GlobalAcf,
                                 ParentAcf = entity.ParentAcf,
                                 InfrastructureConfig = entity.InfrastructureConfig
            };
            expression = tempexpression;
     }


}
}
