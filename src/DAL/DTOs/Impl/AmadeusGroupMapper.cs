/*
 * The instance members satisfy IMap by forwarding to the static methods, so callers without a
 * mapper instance get the same copies. The constructor assembles the SelectorDTO projection from
 * accessor names found by reflection, so a renamed property on either type makes construction
 * throw rather than fail later in a query. Both DTO paths overwrite every field that the DTO
 * constructors would default. As a result, it does not matter that the projection uses the
 * parameterless constructor while MapToDTO uses the includes constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    
    /// <summary>
    /// Maps between AmadeusGroupDTO and the Syrotecgroup entity in both directions and exposes a
    /// query projection.
    /// </summary>
    public class AmadeusGroupMapper :  IMap<AmadeusGroupDTO, Syrotecgroup>
    {

        
        /// <summary>
        /// Assigned only in the constructor and read back unchanged by SelectorDTO.
        /// </summary>
        private Expression<Func<Syrotecgroup, AmadeusGroupDTO>> expression; 
        /// <summary>
        /// Copies all eight fields; a null Version carries over as null and is not replaced by the
        /// DTO default of 0.
        /// </summary>
        public static Syrotecgroup StatMapToEntity(AmadeusGroupDTO dto)
        {

	        return new Syrotecgroup
            {

	               Id = dto.Id
	               ,Version = dto.Version
	               ,OrganizationId = dto.OrganizationId
	               ,IsActive = dto.IsActive
	               ,Number = dto.Number
	               ,Name = dto.Name
	               ,Description = dto.Description
	               ,Image = dto.Image

	    	};
        }
        public Syrotecgroup MapToEntity(AmadeusGroupDTO dto)
        {
            return StatMapToEntity(dto);
        }
        
        public Expression<Func<Syrotecgroup, AmadeusGroupDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        
        /// <summary>
        /// The includes constructor leaves Version, IsActive and Id unset, but the initializer
        /// below copies all three from the entity, so none keeps a DTO default.
        /// </summary>
        public static AmadeusGroupDTO StatMapToDTO(Syrotecgroup entity, List<string> includes)
        {

	        // The list is only passed on here; the group DTO's constructor ignores its entries.
	        return new AmadeusGroupDTO(includes)
	        {

	               Id = entity.Id
	               ,Version = entity.Version
	               ,OrganizationId = entity.OrganizationId
	               ,IsActive = entity.IsActive
	               ,Number = entity.Number
	               ,Name = entity.Name
	               ,Description = entity.Description
	               ,Image = entity.Image

	        };
        }
        public AmadeusGroupDTO MapToDTO(Syrotecgroup entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
        /// <summary>
        /// Expression.New with a type calls the parameterless constructor, which sets Version 0,
        /// IsActive Y and Id 0 before the bindings overwrite them with the entity's values.
        /// </summary>
        public AmadeusGroupMapper()
        {
            var parameterExpression = Expression.Parameter(typeof(Syrotecgroup), "e");
            // Each Bind pairs a DTO setter with the same-named Syrotecgroup getter read from
            // parameter e, producing e => new AmadeusGroupDTO { Id = e.Id, … }.
            expression = Expression.Lambda<Func<Syrotecgroup, AmadeusGroupDTO>>(
                Expression.MemberInit(Expression.New(typeof(AmadeusGroupDTO)),
                    Expression.Bind(typeof(AmadeusGroupDTO).GetMethod("set_Id"), Expression.Property(parameterExpression, typeof(Syrotecgroup).GetMethod("get_Id"))),
                    Expression.Bind(typeof(AmadeusGroupDTO).GetMethod("set_Version"), Expression.Property(parameterExpression, typeof(Syrotecgroup).GetMethod("get_Version"))),
                    Expression.Bind(typeof(AmadeusGroupDTO).GetMethod("set_OrganizationId"), Expression.Property(parameterExpression, typeof(Syrotecgroup).GetMethod("get_OrganizationId"))),
                    Expression.Bind(typeof(AmadeusGroupDTO).GetMethod("set_IsActive"), Expression.Property(parameterExpression, typeof(Syrotecgroup).GetMethod("get_IsActive"))),
                    Expression.Bind(typeof(AmadeusGroupDTO).GetMethod("set_Number"), Expression.Property(parameterExpression, typeof(Syrotecgroup).GetMethod("get_Number"))),
                    Expression.Bind(typeof(AmadeusGroupDTO).GetMethod("set_Name"), Expression.Property(parameterExpression, typeof(Syrotecgroup).GetMethod("get_Name"))),
                    Expression.Bind(typeof(AmadeusGroupDTO).GetMethod("set_Description"), Expression.Property(parameterExpression, typeof(Syrotecgroup).GetMethod("get_Description"))),
                    Expression.Bind(typeof(AmadeusGroupDTO).GetMethod("set_Image"), Expression.Property(parameterExpression, typeof(Syrotecgroup).GetMethod("get_Image")))
                ), 
                parameterExpression);

        }
        
    }
}
