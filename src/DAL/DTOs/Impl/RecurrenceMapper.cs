/*
 * Converts between the Recurrence entity and RecurrenceDTO, with static methods doing the work and
 * the IMap instance methods delegating to them. The entity direction copies only the scalar
 * columns. The DTO direction also copies the time rules when the includes list asks for them,
 * passing narrowed include paths down to TimeRuleMapper so nested includes work level by level.
 * The constructor builds a reusable expression tree that projects the same scalars. Because that
 * projection uses the parameterless DTO constructor, DTOs it produces have HasTi false.
 */
using quaridex.DAL.dtos.impl;
using quaridex.SyrotecModels.Models;using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class RecurrenceMapper : IMap<RecurrenceDTO, Recurrence>
    {
        /// <summary>
        /// Only scalar fields are copied; any Timerules on the DTO are not carried into the entity.
        /// </summary>
        public static global::quaridex.SyrotecModels.Models.Recurrence StatMapToEntity(RecurrenceDTO dto)
        {
            return new global::quaridex.SyrotecModels.Models.Recurrence()
            {
                Id = dto.Id,
            
                Version = dto.Version,
            
                OrganizationId = dto.OrganizationId,
            
                Startdate = dto.Startdate,
            
                Enddate = dto.Enddate,
            
                Numberofoccurrences = dto.Numberofoccurrences,
            
                Forever = dto.Forever,
            
                Specification = dto.Specification,
            
                Recurrencytype = dto.Recurrencytype,
            
                Exception = dto.Exception
            
            };
        }

        public global::quaridex.SyrotecModels.Models.Recurrence MapToEntity(RecurrenceDTO dto)
        {   
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Built once in the constructor; SelectorDTO hands back that same expression instance
        /// every time.
        /// </summary>
        private Expression<Func<Recurrence, RecurrenceDTO>> expression;
        public Expression<Func<Recurrence, RecurrenceDTO>> SelectorDTO
        {
            get 
            {              
                return expression;
            }
        }

        /// <summary>
        /// The includes list decides both whether Timerules is filled and which nested paths reach
        /// each time rule's mapper.
        /// </summary>
        public static RecurrenceDTO StatMapToDTO(global::quaridex.SyrotecModels.Models.Recurrence entity, List<string> includes)
        {
            // Passing includes here sets HasTi before the scalars are copied. Version, which this
            // constructor leaves null, is overwritten from the entity just below.
            RecurrenceDTO e = new RecurrenceDTO(includes);
            
                e.Id = entity.Id;
                
                e.Version = entity.Version;
                
                e.OrganizationId = entity.OrganizationId;
                
                e.Startdate = entity.Startdate;
                
                e.Enddate = entity.Enddate;
                
                e.Numberofoccurrences = entity.Numberofoccurrences;
                
                e.Forever = entity.Forever;
                
                e.Specification = entity.Specification;
                
                e.Recurrencytype = entity.Recurrencytype;
                
                e.Exception = entity.Exception;
                
            // Runs only when includes held the exact entry "Timerules", and it reads
            // entity.Timerules directly.
            if(e.HasTi)
            {
                // Keeps only paths under "Timerules." and cuts off that prefix. The cut is 10
                // characters, the 9 of the name plus the dot, so "Timerules.Foo.Bar" becomes
                // "Foo.Bar" and the bare "Timerules" is dropped.
                List<string> thisincludes = new List<string>();
                foreach (string s in includes)
                {
                    if (s.StartsWith("Timerules."))
                     {
                        string str = s.Substring("Timerules".Length + 1);
                        thisincludes.Add(str);
                     }
                }  

                    
                    // A new list is filled with one mapped DTO per entity rule, each mapped with
                    // the same narrowed includes.
                    List<TimeRuleDTO> set = new List<TimeRuleDTO>();
                    
                    foreach (global::quaridex.SyrotecModels.Models.Timerule item in entity.Timerules)
                    {
                        set.Add(TimeRuleMapper.StatMapToDTO(item, thisincludes));
                    }
                    e.Timerules = set;
                    
            }
            return e;
        }

        public RecurrenceDTO MapToDTO(Recurrence entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds e =&gt; new RecurrenceDTO { Id = e.Id, ... } as an expression tree, so a LINQ
        /// provider can translate the projection. Setters and getters are looked up by their
        /// accessor names, so renaming a property on either type breaks this at construction.
        /// </summary>
        public RecurrenceMapper()
        {
                    ParameterExpression param = Expression.Parameter(typeof(Recurrence), "e");
                    expression = Expression.Lambda<Func<Recurrence, RecurrenceDTO>>(
                        Expression.MemberInit(Expression.New(typeof(RecurrenceDTO)),
                        Expression.Bind(typeof(RecurrenceDTO).GetMethod("set_Id"), Expression.Property(param, typeof(Recurrence).GetMethod("get_Id"))),
                   
                    Expression.Bind(typeof(RecurrenceDTO).GetMethod("set_Version"), Expression.Property(param, typeof(Recurrence).GetMethod("get_Version"))),
                   
                    Expression.Bind(typeof(RecurrenceDTO).GetMethod("set_OrganizationId"), Expression.Property(param, typeof(Recurrence).GetMethod("get_OrganizationId"))),
                   
                    Expression.Bind(typeof(RecurrenceDTO).GetMethod("set_Startdate"), Expression.Property(param, typeof(Recurrence).GetMethod("get_Startdate"))),
                   
                    Expression.Bind(typeof(RecurrenceDTO).GetMethod("set_Enddate"), Expression.Property(param, typeof(Recurrence).GetMethod("get_Enddate"))),
                   
                    Expression.Bind(typeof(RecurrenceDTO).GetMethod("set_Numberofoccurrences"), Expression.Property(param, typeof(Recurrence).GetMethod("get_Numberofoccurrences"))),
                   
                    Expression.Bind(typeof(RecurrenceDTO).GetMethod("set_Forever"), Expression.Property(param, typeof(Recurrence).GetMethod("get_Forever"))),
                   
                    Expression.Bind(typeof(RecurrenceDTO).GetMethod("set_Specification"), Expression.Property(param, typeof(Recurrence).GetMethod("get_Specification"))),
                   
                    Expression.Bind(typeof(RecurrenceDTO).GetMethod("set_Recurrencytype"), Expression.Property(param, typeof(Recurrence).GetMethod("get_Recurrencytype"))),
                   
                    Expression.Bind(typeof(RecurrenceDTO).GetMethod("set_Exception"), Expression.Property(param, typeof(Recurrence).GetMethod("get_Exception")))
                    ), param);
        }
    }

}
