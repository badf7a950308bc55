/*
 * Converts between the Meccodegroup entity and MeccodeGroupDTO in three ways. StatMapToEntity
 * copies the scalar columns into a new entity. StatMapToDTO copies them the other way and then
 * follows the include list to map Organization and Meccodes through OrganizationMapper and
 * MeccodeMapper. The constructor builds an expression tree that does the scalar copy inside a
 * query. The instance methods only forward to the static ones, so both routes give the same
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class MeccodeGroupMapper : IMap<MeccodeGroupDTO, Meccodegroup>
    {
        
        /// <summary>
        /// Copies scalar columns only. The navigation getters are never read, so a DTO built
        /// without includes maps back without throwing.
        /// </summary>
        public static Meccodegroup StatMapToEntity(MeccodeGroupDTO dto)
        {
            return new Meccodegroup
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
                Colour          = dto.Colour
            };
        }
        public Meccodegroup MapToEntity(MeccodeGroupDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Built once per mapper instance in the constructor and handed out unchanged through
        /// SelectorDTO.
        /// </summary>
        private Expression<Func<Meccodegroup, MeccodeGroupDTO>> expression;

        public Expression<Func<Meccodegroup, MeccodeGroupDTO>> SelectorDTO => expression;
        public static MeccodeGroupDTO StatMapToDTO(Meccodegroup entity, List<string> includes)
        {
            // The include-list constructor sets HasOr and HasMe, and these two flags decide which
            // navigation blocks below run.
            var model = new MeccodeGroupDTO(includes);
            
            model.Id = entity.Id;
            model.Version = entity.Version;
            model.OrganizationId = entity.OrganizationId;
            model.IsActive = entity.IsActive;
            model.Number = entity.Number;
            model.Name = entity.Name;
            model.Description = entity.Description;
            model.Image = entity.Image;
            model.Visible = entity.Visible;
            model.Colour = entity.Colour;

            if (model.HasOr)
                if(entity.Organization != null)
                {
                    List<string> forOrganization = new List<string>();
                    foreach (string str in includes)
                    {
                        if (str.StartsWith("Organization."))
                        {
                            // Cuts off the prefix and its dot. "Organization".Length is 12, so
                            // Substring(13) turns "Organization.X" into "X" and "Organization.X.Y"
                            // into "X.Y".
                            var subInclude = str.Substring("Organization".Length+1);
                            forOrganization.Add(subInclude);
                        }
                    }
                    model.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, forOrganization);
                }

            // A path like "Meccodes.Meccodegroup" reaches MeccodeMapper only if the bare
            // "Meccodes" is also in the list, because HasMe is set only by that exact string.
            // "Meccodes".Length + 1 is 9, so the nested mapper receives "Meccodegroup".
            if (model.HasMe)
            {
                List<string> forMeccodes = new List<string>();
                foreach (string str in includes)
                {
                  if (str.StartsWith("Meccodes."))
                  {
                        var subInclude = str.Substring("Meccodes".Length+1);
                        forMeccodes.Add(subInclude);
                  }
                }
                List<MeccodeDTO> relatedDTOs = new List<MeccodeDTO>();
                // Unlike the Organization branch, there is no null check here. entity.Meccodes
                // must therefore be non-null whenever "Meccodes" is included. An empty collection
                // yields an empty list.
                foreach (Meccode relatedEntity in entity.Meccodes)
                {
                    relatedDTOs.Add(MeccodeMapper.StatMapToDTO(relatedEntity, forMeccodes));
                }
                model.Meccodes = relatedDTOs;
            }
                

            return model;
        }

        public MeccodeGroupDTO MapToDTO(Meccodegroup entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Binds each DTO property setter to the matching entity getter, so the tree copies all ten
        /// scalar columns. The parameterless DTO constructor runs first: its defaults are
        /// overwritten and both navigation flags stay false on projected DTOs. If a property is
        /// renamed or its type changes, GetMethod returns null and Expression.Bind throws here, so
        /// names and types must match on both classes.
        /// </summary>
        public MeccodeGroupMapper()
        {
            var e = Expression.Parameter(typeof(Meccodegroup), "e");
            expression = Expression.Lambda<Func<Meccodegroup, MeccodeGroupDTO>>(Expression.MemberInit(Expression.New(typeof(MeccodeGroupDTO)),
                                                                                        Expression.Bind(typeof(MeccodeGroupDTO).GetMethod("set_Id"              , new Type[] {typeof(int)})      , Expression.Property(e, typeof(Meccodegroup).GetMethod("get_Id"              , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeGroupDTO).GetMethod("set_Version"         , new Type[] {typeof(int?)})     , Expression.Property(e, typeof(Meccodegroup).GetMethod("get_Version"         , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeGroupDTO).GetMethod("set_OrganizationId"  , new Type[] {typeof(int)})      , Expression.Property(e, typeof(Meccodegroup).GetMethod("get_OrganizationId"  , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeGroupDTO).GetMethod("set_IsActive"        , new Type[] {typeof(string)})      , Expression.Property(e, typeof(Meccodegroup).GetMethod("get_IsActive"        , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeGroupDTO).GetMethod("set_Number"          , new Type[] {typeof(int)})      , Expression.Property(e, typeof(Meccodegroup).GetMethod("get_Number"          , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeGroupDTO).GetMethod("set_Name"            , new Type[] {typeof(string)})   , Expression.Property(e, typeof(Meccodegroup).GetMethod("get_Name"            , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeGroupDTO).GetMethod("set_Description"     , new Type[] {typeof(string)})   , Expression.Property(e, typeof(Meccodegroup).GetMethod("get_Description"     , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeGroupDTO).GetMethod("set_Image"           , new Type[] {typeof(string)})   , Expression.Property(e, typeof(Meccodegroup).GetMethod("get_Image"           , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeGroupDTO).GetMethod("set_Visible"         , new Type[] {typeof(string)})   , Expression.Property(e, typeof(Meccodegroup).GetMethod("get_Visible"         , new Type[]{}))),
                                                                                        Expression.Bind(typeof(MeccodeGroupDTO).GetMethod("set_Colour"          , new Type[] {typeof(string)})   , Expression.Property(e, typeof(Meccodegroup).GetMethod("get_Colour"          , new Type[]{})))
                                                                                        ), e);
        }
    }
}
