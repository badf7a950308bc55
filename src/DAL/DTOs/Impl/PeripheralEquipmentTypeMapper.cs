/*
 * Converts peripheral equipment type rows between entity and transfer object by plain scalar
 * copies, since the type has no relations. StatMapToEntity and StatMapToDTO do the work and the
 * instance methods forward to them. A hand-built expression tree, stored at construction, offers
 * the same nine-column copy as a projection.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.DAL.dtos.impl;
using quaridex.SyrotecMasterModels.Models;

namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// Copies peripheral equipment type rows between entity and transfer object. The entity type
    /// comes from the SyrotecMasterModels namespace, not SyrotecModels.
    /// </summary>
    public class PeripheralEquipmentTypeMapper : IMap<PeripheralEquipmentTypeDTO, Peripheralequipmenttype>
    {
        /// <summary>
        /// Set once in the constructor; SelectorDTO returns this same instance each time.
        /// </summary>
        private Expression<Func<Peripheralequipmenttype, PeripheralEquipmentTypeDTO>> expression;

        /// <summary>
        /// Copies all nine columns without validation, so a null IsActive or Name passes straight
        /// through to the entity.
        /// </summary>
        public static Peripheralequipmenttype StatMapToEntity(PeripheralEquipmentTypeDTO dto)
        {
            return new Peripheralequipmenttype()
            {
                Id =  dto.Id,
                Version =  dto.Version,
                IsActive =  dto.IsActive,
                Number =  dto.Number,
                Name =  dto.Name,
                ConfigData =  dto.ConfigData,
                PetCategory =  dto.PetCategory,
                Category =  dto.Category,
                Swtype =  dto.Swtype,
            };
        }
        public Peripheralequipmenttype MapToEntity(PeripheralEquipmentTypeDTO dto)
        {
            return StatMapToEntity(dto);
        }
        /// <summary>
        /// Projected DTOs come from the parameterless constructor. Since this type has no guarded
        /// relations, every property of a projected DTO can be read.
        /// </summary>
        public Expression<Func<Peripheralequipmenttype, PeripheralEquipmentTypeDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        /// <summary>
        /// The include list goes to the DTO constructor, which ignores it, so any includes, nested
        /// or not, give the same result here. A null list still throws NullReferenceException in
        /// that constructor's foreach.
        /// </summary>
        public static PeripheralEquipmentTypeDTO StatMapToDTO(Peripheralequipmenttype entity, List<String> includes)
        {
            PeripheralEquipmentTypeDTO dto = new PeripheralEquipmentTypeDTO(includes);

            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.ConfigData = entity.ConfigData;
            dto.PetCategory = entity.PetCategory;
            dto.Category = entity.Category;
            dto.Swtype = entity.Swtype;

            return dto;
        }
        
        public PeripheralEquipmentTypeDTO MapToDTO(Peripheralequipmenttype entity, List<String> includes)
        {
            return StatMapToDTO(entity, includes);
        }

		

        /// <summary>
        /// Builds e =&gt; new PeripheralEquipmentTypeDTO { Id = e.Id, ..., Swtype = e.Swtype } from
        /// reflection lookups of the get_ and set_ accessor methods. If a property on either type
        /// is renamed or its type changes, GetMethod returns null and building the tree throws
        /// here, when the mapper is constructed.
        /// </summary>
        public PeripheralEquipmentTypeMapper()
        {
            var parameterExp = Expression.Parameter(typeof(Peripheralequipmenttype), "e");
            
            // The setter lookups pass the exact property type, such as int? for Version, so a DTO
            // property declared with another type is not found.
            expression = Expression.Lambda<Func<Peripheralequipmenttype, PeripheralEquipmentTypeDTO>>(
                Expression.MemberInit(
                    Expression.New(typeof(PeripheralEquipmentTypeDTO)),
                        Expression.Bind(typeof(PeripheralEquipmentTypeDTO).GetMethod("set_Id", new[] { typeof(int ) }), Expression.Property(parameterExp, typeof(Peripheralequipmenttype).GetMethod("get_Id", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentTypeDTO).GetMethod("set_Version", new[] { typeof(int ?) }), Expression.Property(parameterExp, typeof(Peripheralequipmenttype).GetMethod("get_Version", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentTypeDTO).GetMethod("set_IsActive", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Peripheralequipmenttype).GetMethod("get_IsActive", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentTypeDTO).GetMethod("set_Number", new[] { typeof(int ) }), Expression.Property(parameterExp, typeof(Peripheralequipmenttype).GetMethod("get_Number", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentTypeDTO).GetMethod("set_Name", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Peripheralequipmenttype).GetMethod("get_Name", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentTypeDTO).GetMethod("set_ConfigData", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Peripheralequipmenttype).GetMethod("get_ConfigData", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentTypeDTO).GetMethod("set_PetCategory", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Peripheralequipmenttype).GetMethod("get_PetCategory", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentTypeDTO).GetMethod("set_Category", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Peripheralequipmenttype).GetMethod("get_Category", new Type[] {} ) )),
                        Expression.Bind(typeof(PeripheralEquipmentTypeDTO).GetMethod("set_Swtype", new[] { typeof(string) }), Expression.Property(parameterExp, typeof(Peripheralequipmenttype).GetMethod("get_Swtype", new Type[] {} ) ))),
                parameterExp);
        }
    }
}
