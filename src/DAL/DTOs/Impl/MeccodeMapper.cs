/*
 * Converts between the Meccode entity and MeccodeDTO. StatMapToEntity copies the thirteen scalar
 * columns into a new entity. StatMapToDTO copies them the other way and then maps each navigation
 * the DTO's include flags ask for, using the mapper of each related type. Every nested mapper
 * receives only the include paths under its own prefix, with that prefix removed. Because
 * MeccodeGroupMapper calls back into this mapper for its Meccodes, the two recurse only as deep as
 * the dotted include paths reach. The constructor builds an expression tree that does the scalar
 * copy inside a query.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class MeccodeMapper : IMap<MeccodeDTO, Meccode>
    {
        /// <summary>
        /// Navigation properties are neither read nor copied. Only foreign keys such as
        /// OrganizationId and MeccodegroupId link the new entity to other rows.
        /// </summary>
        public static Meccode StatMapToEntity(MeccodeDTO dto)
        {
            return new Meccode
            {
                Id              = dto.Id,
                Version         = dto.Version,
                OrganizationId  = dto.OrganizationId,
                IsActive        = dto.IsActive,
                Number          = dto.Number,
                Name            = dto.Name,
                Description     = dto.Description,
                Image           = dto.Image,
                Visible         = dto.Visible,
                MeccodegroupId  = dto.MeccodegroupId,
                Colour          = dto.Colour,
                Priority        = dto.Priority,
                AllowedSites    = dto.AllowedSites
            };
        }
        public Meccode MapToEntity(MeccodeDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Built once per mapper instance in the constructor and handed out unchanged through
        /// SelectorDTO.
        /// </summary>
        private Expression<Func<Meccode, MeccodeDTO>> expression;

        public Expression<Func<Meccode, MeccodeDTO>> SelectorDTO => expression;
        public static MeccodeDTO StatMapToDTO(Meccode entity, List<string> includes)
        {
            // The flags HasOr, HasMe, HasMec, HasCo, HasSa, HasCou, HasTe and HasSal on this DTO
            // come from includes, and each decides whether one block below runs.
            var model = new MeccodeDTO(includes);
            
            model.Id = entity.Id;
            model.Version = entity.Version;
            model.OrganizationId = entity.OrganizationId;
            model.IsActive = entity.IsActive;
            model.Number = entity.Number;
            model.Name = entity.Name;
            model.Description = entity.Description;
            model.Image = entity.Image;
            model.Visible = entity.Visible;
            model.MeccodegroupId = entity.MeccodegroupId;
            model.Colour = entity.Colour;
            model.Priority = entity.Priority;
            model.AllowedSites = entity.AllowedSites;

            // Only the two single-reference navigations are null-checked. A missing related row
            // leaves that property unset on the DTO.
            if (model.HasOr)
                if(entity.Organization != null)
                {
                    List<string> forOrganization = new List<string>();
                    foreach (string str in includes)
                    {
                        if (str.StartsWith("Organization."))
                        {
                            // "Organization".Length + 1 is 13, so "Organization.X.Y" passes "X.Y"
                            // on to OrganizationMapper.
                            var subInclude = str.Substring("Organization".Length+1);
                            forOrganization.Add(subInclude);
                        }
                    }
                    model.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, forOrganization);
                }

            // HasMe guards the Meccodegroup navigation here. Its sub-paths start with
            // "Meccodegroup.", and "Meccodegroup".Length + 1 is 13. So "Meccodegroup.Meccodes"
            // passes "Meccodes" to MeccodeGroupMapper, which maps that group's meccodes back
            // through this mapper.
            if (model.HasMe)
                if(entity.Meccodegroup != null)
                {
                    List<string> forMeccodegroup = new List<string>();
                    foreach (string str in includes)
                    {
                        if (str.StartsWith("Meccodegroup."))
                        {
                            var subInclude = str.Substring("Meccodegroup".Length+1);
                            forMeccodegroup.Add(subInclude);
                        }
                    }
                    model.Meccodegroup = MeccodeGroupMapper.StatMapToDTO(entity.Meccodegroup, forMeccodegroup);
                }

            // The collection blocks from here on have no null check. A null collection makes
            // foreach throw, while an empty one yields an empty list on the DTO.
            if (model.HasMec)
            {
                List<string> forMeccodesSalesarticles = new List<string>();
                foreach (string str in includes)
                {
                  if (str.StartsWith("MeccodesSalesarticles."))
                  {
                        // "MeccodesSalesarticles".Length is 21, so Substring(22) turns
                        // "MeccodesSalesarticles.X" into "X".
                        var subInclude = str.Substring("MeccodesSalesarticles".Length+1);
                        forMeccodesSalesarticles.Add(subInclude);
                  }
                }
                List<MeccodesSalesArticleDTO> relatedDTOs = new List<MeccodesSalesArticleDTO>();
                foreach (MeccodesSalesarticle relatedEntity in entity.MeccodesSalesarticles)
                {
                    relatedDTOs.Add(MeccodesSalesArticleMapper.StatMapToDTO(relatedEntity, forMeccodesSalesarticles));
                }
                model.MeccodesSalesarticles = relatedDTOs;
            }
                

            // Entries from CoursedefinitionentryMeccodeNavigations fill
            // CoursedefinitionentrysMeccodeoption. The later CoursedefinitionentryMeccodes block
            // fills CoursedefinitionentrysMeccodegroupoption, and both go through
            // CourseDefinitionEntryMapper.
            if (model.HasCo)
            {
                List<string> forCoursedefinitionentryMeccodeNavigations = new List<string>();
                foreach (string str in includes)
                {
                  // Neither prefix starts the other, because "CoursedefinitionentryMeccodes."
                  // differs from this one at the letter after "Meccode". Sub-paths for the two
                  // course-definition collections therefore never mix.
                  if (str.StartsWith("CoursedefinitionentryMeccodeNavigations."))
                  {
                        var subInclude = str.Substring("CoursedefinitionentryMeccodeNavigations".Length+1);
                        forCoursedefinitionentryMeccodeNavigations.Add(subInclude);
                  }
                }
                List<CourseDefinitionEntryDTO> relatedDTOs = new List<CourseDefinitionEntryDTO>();
                foreach (Coursedefinitionentry relatedEntity in entity.CoursedefinitionentryMeccodeNavigations)
                {
                    relatedDTOs.Add(CourseDefinitionEntryMapper.StatMapToDTO(relatedEntity, forCoursedefinitionentryMeccodeNavigations));
                }
                model.CoursedefinitionentrysMeccodeoption = relatedDTOs;
            }
                

            // "Salesarticles." does not match "Salesarticletransfers." or "MeccodesSalesarticles."
            // paths, since those differ at the first letter or after "Salesarticle". Each of the
            // three lists keeps its own sub-paths.
            if (model.HasSa)
            {
                List<string> forSalesarticles = new List<string>();
                foreach (string str in includes)
                {
                  if (str.StartsWith("Salesarticles."))
                  {
                        // "Salesarticles".Length + 1 is 14, so "Salesarticles.X" passes "X" to
                        // SalesArticleMapper.
                        var subInclude = str.Substring("Salesarticles".Length+1);
                        forSalesarticles.Add(subInclude);
                  }
                }
                List<SalesArticleDTO> relatedDTOs = new List<SalesArticleDTO>();
                foreach (Salesarticle relatedEntity in entity.Salesarticles)
                {
                    relatedDTOs.Add(SalesArticleMapper.StatMapToDTO(relatedEntity, forSalesarticles));
                }
                model.Salesarticles = relatedDTOs;
            }
                

            // Results go to CoursedefinitionentrysMeccodegroupoption, a different DTO property
            // from the one filled by the HasCo block.
            if (model.HasCou)
            {
                List<string> forCoursedefinitionentryMeccodes = new List<string>();
                foreach (string str in includes)
                {
                  if (str.StartsWith("CoursedefinitionentryMeccodes."))
                  {
                        var subInclude = str.Substring("CoursedefinitionentryMeccodes".Length+1);
                        forCoursedefinitionentryMeccodes.Add(subInclude);
                  }
                }
                List<CourseDefinitionEntryDTO> relatedDTOs = new List<CourseDefinitionEntryDTO>();
                foreach (Coursedefinitionentry relatedEntity in entity.CoursedefinitionentryMeccodes)
                {
                    relatedDTOs.Add(CourseDefinitionEntryMapper.StatMapToDTO(relatedEntity, forCoursedefinitionentryMeccodes));
                }
                model.CoursedefinitionentrysMeccodegroupoption = relatedDTOs;
            }
                

            // Each association is mapped through TenderMecAssociationMapper with the sub-paths
            // under "Tendermecassociations.".
            if (model.HasTe)
            {
                List<string> forTendermecassociations = new List<string>();
                foreach (string str in includes)
                {
                  if (str.StartsWith("Tendermecassociations."))
                  {
                        var subInclude = str.Substring("Tendermecassociations".Length+1);
                        forTendermecassociations.Add(subInclude);
                  }
                }
                List<TenderMecAssociationDTO> relatedDTOs = new List<TenderMecAssociationDTO>();
                foreach (Tendermecassociation relatedEntity in entity.Tendermecassociations)
                {
                    relatedDTOs.Add(TenderMecAssociationMapper.StatMapToDTO(relatedEntity, forTendermecassociations));
                }
                model.Tendermecassociations = relatedDTOs;
            }
                

            // Each transfer is mapped through SalesArticleTransferMapper with the sub-paths under
            // "Salesarticletransfers.".
            if (model.HasSal)
            {
                List<string> forSalesarticletransfers = new List<string>();
                foreach (string str in includes)
                {
                  if (str.StartsWith("Salesarticletransfers."))
                  {
                        var subInclude = str.Substring("Salesarticletransfers".Length+1);
                        forSalesarticletransfers.Add(subInclude);
                  }
                }
                List<SalesArticleTransferDTO> relatedDTOs = new List<SalesArticleTransferDTO>();
                foreach (Salesarticletransfer relatedEntity in entity.Salesarticletransfers)
                {
                    relatedDTOs.Add(SalesArticleTransferMapper.StatMapToDTO(relatedEntity, forSalesarticletransfers));
                }
                model.Salesarticletransfers = relatedDTOs;
            }
                

            return model;
        }

        public MeccodeDTO MapToDTO(Meccode entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Binds each of the thirteen scalar DTO setters to the matching entity getter. The
        /// parameter types passed to GetMethod must match the properties exactly, for example int?
        /// for Version and MeccodegroupId. Otherwise GetMethod returns null and Expression.Bind
        /// throws when the mapper is constructed. Projected DTOs come from the parameterless
        /// constructor, so none of their navigations are flagged as loaded.
        /// </summary>
        public MeccodeMapper()
        {
            var e = Expression.Parameter(typeof(Meccode), "e");
            expression = Expression.Lambda<Func<Meccode, MeccodeDTO>>(Expression.MemberInit(Expression.New(typeof(MeccodeDTO)),
                                                                                        Expression.Bind(typeof(MeccodeDTO).GetMethod("set_Id"        , new Type[] {typeof(int)})         , Expression.Property(e, typeof(Meccode).GetMethod("get_Id"        , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeDTO).GetMethod("set_Version"   , new Type[] {typeof(int?)})        , Expression.Property(e, typeof(Meccode).GetMethod("get_Version"   , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeDTO).GetMethod("set_OrganizationId", new Type[] {typeof(int)})         , Expression.Property(e, typeof(Meccode).GetMethod("get_OrganizationId", new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeDTO).GetMethod("set_IsActive"  , new Type[] {typeof(string)})      , Expression.Property(e, typeof(Meccode).GetMethod("get_IsActive"  , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeDTO).GetMethod("set_Number"    , new Type[] {typeof(int)})         , Expression.Property(e, typeof(Meccode).GetMethod("get_Number"    , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeDTO).GetMethod("set_Name"      , new Type[] {typeof(string)})      , Expression.Property(e, typeof(Meccode).GetMethod("get_Name"      , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeDTO).GetMethod("set_Description", new Type[] {typeof(string)})     , Expression.Property(e, typeof(Meccode).GetMethod("get_Description", new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeDTO).GetMethod("set_Image"     , new Type[] {typeof(string)})      , Expression.Property(e, typeof(Meccode).GetMethod("get_Image"     , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeDTO).GetMethod("set_Visible"   , new Type[] {typeof(string)})      , Expression.Property(e, typeof(Meccode).GetMethod("get_Visible"   , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeDTO).GetMethod("set_MeccodegroupId", new Type[] {typeof(int?)})   , Expression.Property(e, typeof(Meccode).GetMethod("get_MeccodegroupId", new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeDTO).GetMethod("set_Colour"    , new Type[] {typeof(string)})      , Expression.Property(e, typeof(Meccode).GetMethod("get_Colour"    , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeDTO).GetMethod("set_Priority"  , new Type[] {typeof(int)})         , Expression.Property(e, typeof(Meccode).GetMethod("get_Priority"  , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeDTO).GetMethod("set_AllowedSites", new Type[]{typeof(string)})     , Expression.Property(e, typeof(Meccode).GetMethod("get_AllowedSites" , new Type[]{})))
                                                                                        ), e);
        }
    }
}
