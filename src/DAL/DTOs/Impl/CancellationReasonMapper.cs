/*
 * Converts between the Cancellationreason entity and CancellationReasonDTO in both directions, and
 * also exposes a ready-made expression tree for projecting entities to DTOs. StatMapToEntity
 * copies the eight scalar columns into a new entity. StatMapToDTO copies the same columns, then
 * maps each related object or collection whose flag is set on the DTO, handing the nested include
 * paths to the related type's mapper. The instance methods required by IMap only forward to the
 * static ones. The constructor builds the projection once, and SelectorDTO returns it.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class CancellationReasonMapper :IMap<CancellationReasonDTO, Cancellationreason>
    {
        /// <summary>
        /// Built once in the constructor and shared by every read of SelectorDTO; it binds only
        /// scalar columns, so a projection through it never fills navigation properties.
        /// </summary>
        private Expression<Func<Cancellationreason, CancellationReasonDTO>> expression;

        /// <summary>
        /// Copies scalar columns only; related objects and collections on the DTO are not carried
        /// over. A null dto throws on the first property access.
        /// </summary>
        public static Cancellationreason StatMapToEntity(CancellationReasonDTO dto)
        {
            return new Cancellationreason
            {
                Id = dto.Id, 
                Version = dto.Version, 
                OrganizationId = dto.OrganizationId, 
                IsActive = dto.IsActive, 
                Number = dto.Number, 
                Name = dto.Name, 
                Description = dto.Description, 
                Image = dto.Image
            };
        }

        public Cancellationreason MapToEntity(CancellationReasonDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// An expression tree rather than a compiled delegate, so it can be handed to a LINQ query
        /// provider such as an IQueryable Select and translated there.
        /// </summary>
        public Expression<Func<Cancellationreason, CancellationReasonDTO>> SelectorDTO => expression;

        /// <summary>
        /// Organization is mapped only when its flag is set and the entity actually has one loaded.
        /// The two collections are mapped whenever their flag is set, so a null collection on the
        /// entity would throw in the foreach.
        /// </summary>
        public static CancellationReasonDTO StatMapToDTO(Cancellationreason entity, List<string> includes)
        {
            CancellationReasonDTO dto = new CancellationReasonDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            if (dto.HasOr && entity.Organization != null)
            {
                // Only paths under "Organization." are passed down, with that prefix removed: for
                // includes ["Organization", "Organization.Country"], the length 12 + 1 = 13 skips
                // "Organization.", and the child mapper receives ["Country"].
                List<string> OrganizationIncludes = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Organization."))
                    {
                        string subInclude = include.Substring("Organization".Length + 1);
                        OrganizationIncludes.Add(subInclude);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, OrganizationIncludes);
            }
            if (dto.HasTa)
            {
                List<string> TabledataarchivesIncludes = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Tabledataarchives."))
                    {
                        string subInclude = include.Substring("Tabledataarchives".Length + 1);
                        TabledataarchivesIncludes.Add(subInclude);
                    }
                }
                // Every archive item is mapped with the same sub-include list, so nested includes
                // apply uniformly to the whole collection.
                List<TableDataArchiveDTO> Tabledataarchives = new List<TableDataArchiveDTO>();
                foreach (var item_Tabledataarchives_loopVariable in entity.Tabledataarchives)
                {
                    var item_Tabledataarchives = item_Tabledataarchives_loopVariable;
                    Tabledataarchives.Add(TableDataArchiveMapper.StatMapToDTO(item_Tabledataarchives, TabledataarchivesIncludes));
                }
                dto.Tabledataarchives = Tabledataarchives;
            }
            if (dto.HasTab)
            {
                List<string> TabledatasIncludes = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Tabledatas."))
                    {
                        string subInclude = include.Substring("Tabledatas".Length + 1);
                        TabledatasIncludes.Add(subInclude);
                    }
                }
                // Same pattern as the archive collection: one new DTO list, with each element
                // mapped by TableDataMapper using the "Tabledatas." sub-paths.
                List<TableDataDTO> Tabledatas = new List<TableDataDTO>();
                foreach (var item_Tabledatas_loopVariable in entity.Tabledatas)
                {
                    var item_Tabledatas = item_Tabledatas_loopVariable;
                    Tabledatas.Add(TableDataMapper.StatMapToDTO(item_Tabledatas, TabledatasIncludes));
                }
                dto.Tabledatas = Tabledatas;
            }
            return dto;
        }

        public CancellationReasonDTO MapToDTO(Cancellationreason entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// The constructor builds the equivalent of e =&gt; new CancellationReasonDTO { Id = e.Id,
        /// ..., Image = e.Image } by hand. It requires a parameterless DTO constructor.
        /// </summary>
        public CancellationReasonMapper ()
		{
			ParameterExpression e_node = Expression.Parameter(typeof(Cancellationreason), "e");
			// Setters and getters are looked up by reflection with exact parameter types (int,
			// int?, string). If a property type changes on either class, GetMethod returns null
			// and building the expression fails when the mapper is constructed.
			expression = Expression.Lambda<Func<Cancellationreason, CancellationReasonDTO>>(Expression.MemberInit(Expression.New(typeof(CancellationReasonDTO)), new MemberBinding[]{Expression.Bind(typeof(CancellationReasonDTO).GetMethod("set_Id", new Type[]{typeof(int)}), Expression.Property(e_node, typeof(Cancellationreason).GetMethod("get_Id", new Type[]{}))), Expression.Bind(typeof(CancellationReasonDTO).GetMethod("set_Version", new Type[]{typeof(int?)}), Expression.Property(e_node, typeof(Cancellationreason).GetMethod("get_Version", new Type[]{}))), Expression.Bind(typeof(CancellationReasonDTO).GetMethod("set_OrganizationId", new Type[]{typeof(int)}), Expression.Property(e_node, typeof(Cancellationreason).GetMethod("get_OrganizationId", new Type[]{}))), Expression.Bind(typeof(CancellationReasonDTO).GetMethod("set_IsActive", new Type[]{typeof(string)}), Expression.Property(e_node, typeof(Cancellationreason).GetMethod("get_IsActive", new Type[]{}))), Expression.Bind(typeof(CancellationReasonDTO).GetMethod("set_Number", new Type[]{typeof(int)}), Expression.Property(e_node, typeof(Cancellationreason).GetMethod("get_Number", new Type[]{}))), Expression.Bind(typeof(CancellationReasonDTO).GetMethod("set_Name", new Type[]{typeof(string)}), Expression.Property(e_node, typeof(Cancellationreason).GetMethod("get_Name", new Type[]{}))), Expression.Bind(typeof(CancellationReasonDTO).GetMethod("set_Description", new Type[]{typeof(string)}), Expression.Property(e_node, typeof(Cancellationreason).GetMethod("get_Description", new Type[]{}))), Expression.Bind(typeof(CancellationReasonDTO).GetMethod("set_Image", new Type[]{typeof(string)}), Expression.Property(e_node, typeof(Cancellationreason).GetMethod("get_Image", new Type[]{})))}), new ParameterExpression[]{e_node});
		}
    }
}
