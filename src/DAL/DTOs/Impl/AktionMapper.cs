/*
 * Converts between AktionDTO and the Aktion entity by copying the same five fields in either
 * direction. It also builds a projection expression once in the constructor so that a query can
 * select DTOs straight from entities. The instance methods only forward to the static ones, so
 * both give identical results. The projection creates each DTO with the parameterless constructor,
 * while MapToDTO passes the includes list to the DTO's list constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecDatastoreModels.Models;

namespace quaridex.DAL.dtos.impl
{
    
    public class AktionMapper :  IMap<AktionDTO, Aktion>
    {

        
        /// <summary>
        /// Built once in the constructor and only read afterwards through SelectorDTO, so every
        /// call returns the same tree.
        /// </summary>
        private Expression<Func<Aktion, AktionDTO>> expression; 
        /// <summary>
        /// Copies field by field into a new entity; a null dto fails with NullReferenceException on
        /// the first member read.
        /// </summary>
        public static Aktion StatMapToEntity(AktionDTO dto)
        {

	        return new Aktion
            {

	               Aktionid = dto.Aktionid
	               ,AktionName = dto.AktionName
	               ,AktionVon = dto.AktionVon
	               ,AktionBis = dto.AktionBis
	               ,AktionMecs = dto.AktionMecs

	    	};
        }
        public Aktion MapToEntity(AktionDTO dto)
        {
            return StatMapToEntity(dto);
        }
        
        public Expression<Func<Aktion, AktionDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        
        /// <summary>
        /// The includes list goes only to the DTO constructor, and the five copied fields do not
        /// depend on it.
        /// </summary>
        public static AktionDTO StatMapToDTO(Aktion entity, List<string> includes)
        {

	        return new AktionDTO(includes)
	        {

	               Aktionid = entity.Aktionid
	               ,AktionName = entity.AktionName
	               ,AktionVon = entity.AktionVon
	               ,AktionBis = entity.AktionBis
	               ,AktionMecs = entity.AktionMecs

	        };
        }
        public AktionDTO MapToDTO(Aktion entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
        public AktionMapper()
        {
            var parameterExpression = Expression.Parameter(typeof(Aktion), "e");
            // Expression.Bind and Expression.Property accept accessor MethodInfos, so the setter
            // and getter names must exist. If GetMethod finds no match it returns null, and
            // building the tree then throws inside this constructor.
            expression = Expression.Lambda<Func<Aktion, AktionDTO>>(
                Expression.MemberInit(Expression.New(typeof(AktionDTO)),
                    Expression.Bind(typeof(AktionDTO).GetMethod("set_Aktionid"), Expression.Property(parameterExpression, typeof(Aktion).GetMethod("get_Aktionid"))),
                    Expression.Bind(typeof(AktionDTO).GetMethod("set_AktionName"), Expression.Property(parameterExpression, typeof(Aktion).GetMethod("get_AktionName"))),
                    Expression.Bind(typeof(AktionDTO).GetMethod("set_AktionVon"), Expression.Property(parameterExpression, typeof(Aktion).GetMethod("get_AktionVon"))),
                    Expression.Bind(typeof(AktionDTO).GetMethod("set_AktionBis"), Expression.Property(parameterExpression, typeof(Aktion).GetMethod("get_AktionBis"))),
                    Expression.Bind(typeof(AktionDTO).GetMethod("set_AktionMecs"), Expression.Property(parameterExpression, typeof(Aktion).GetMethod("get_AktionMecs")))
                ), 
                parameterExpression);

        }
        
    }
}
