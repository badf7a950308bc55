/*
 * Converts between the Globalacf entity and GlobalAcfDTO in three ways: a flat scalar copy to an
 * entity, an includes-driven copy to a DTO, and a projection expression for queries. StatMapToDTO
 * sets the DTO's HasOr through the includes constructor and copies the twelve columns. When
 * Organization was requested and is present, it passes the includes starting with "Organization."
 * to OrganizationsMapper with that prefix removed. The instance members only delegate, apart from
 * the expression stored by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using quaridex.SyrotecMasterModels.Models;

namespace quaridex.DAL.DTOs.Impl
{

public class GlobalAcfMapper : IMap<GlobalAcfDTO, Globalacf> {

     private Expression<Func<Globalacf, GlobalAcfDTO>> expression;

     /// <summary>
     /// Organization is not copied back; only the scalar columns reach the new entity.
     /// </summary>
     static public Globalacf StatMapToEntity(GlobalAcfDTO dto)
     {
         return new Globalacf()
         {
                      Id = dto.Id,
                      Version = dto.Version,
                      Name = dto.Name,
                      Description = dto.Description,
                      Code = dto.Code,
                      OrganizationId = dto.OrganizationId,
                      Online = dto.Online,
                      IpAddr = dto.IpAddr,
                      Tan = dto.Tan,
                      Pendtan = dto.Pendtan,
                      Maxconn = dto.Maxconn,
                      Acfipaddress = dto.Acfipaddress
         };
     }

     public Globalacf MapToEntity(GlobalAcfDTO dto)
     {
         return StatMapToEntity(dto);
     }




     /// <summary>
     /// DTOs produced by this expression come from the parameterless constructor, so HasOr is false
     /// and their Organization getter throws.
     /// </summary>
     public Expression<Func<Globalacf, GlobalAcfDTO>> SelectorDTO
     {
                   get
                   {
                        return expression;
                   }
     }

     static public GlobalAcfDTO StatMapToDTO(
             Globalacf entity,
             List<String> includes)
     {
         GlobalAcfDTO dto = new GlobalAcfDTO(includes);
         dto.Id = entity.Id;
         dto.Version = entity.Version;
         dto.Name = entity.Name;
         dto.Description = entity.Description;
         dto.Code = entity.Code;
         dto.OrganizationId = entity.OrganizationId;
         dto.Online = entity.Online;
         dto.IpAddr = entity.IpAddr;
         dto.Tan = entity.Tan;
         dto.Pendtan = entity.Pendtan;
         dto.Maxconn = entity.Maxconn;
         dto.Acfipaddress = entity.Acfipaddress;

         // A requested but null Organization leaves the DTO property null with HasOr true, so the
         // getter returns null. Example: includes ["Organization", "Organization.Globalacfs"]
         // passes ["Globalacfs"] on to OrganizationsMapper.
         if (dto.HasOr && entity.Organization!=null) {
           List<String> subincludesor = new List<String>();
           foreach (String include in includes) 
           {
              if (include.StartsWith("Organization.")) {
                   string subinclude = include.Substring("Organization".Length + 1);
                   subincludesor.Add(subinclude);
              }
           }
           dto.Organization = OrganizationsMapper.StatMapToDTO(entity.Organization, subincludesor);
          }

      return dto;

     }

     public GlobalAcfDTO MapToDTO(Globalacf entity,
             List<String> includes)
     {
         return StatMapToDTO(entity, includes);
     }

     public GlobalAcfMapper()
     {


            // In expression-tree form this copy can be handed to IQueryable.Select and translated
            // by a query provider. The initializer overwrites the constructor defaults for
            // Maxconn, Online, Tan and Version.
            Expression<Func<Globalacf, GlobalAcfDTO>> tempexpression = entity => new GlobalAcfDTO{
                                 Id = entity.Id,
                                 Version = entity.Version,
                                 Name = entity.Name,
                                 Description = entity.Description,
                                 Code = entity.Code,
                                 OrganizationId = entity.OrganizationId,
                                 Online = entity.Online,
                                 IpAddr = entity.IpAddr,
                                 Tan = entity.Tan,
                                 Pendtan = entity.Pendtan,
                                 Maxconn = entity.Maxconn,
                                 Acfipaddress = entity.Acfipaddress
            };
            expression = tempexpression;
     }


}
}
