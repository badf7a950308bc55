/*
 * Converts between the Timeruleaction entity and TimeRuleActionDTO in three ways: a flat copy to
 * the entity, a copy to the DTO that also fills the navigation properties named in an include
 * list, and a prebuilt expression tree that projects entities to DTOs with scalar fields only. The
 * instance methods forward to the static ones, so both paths give the same result. Nested includes
 * are passed down by stripping the leading property name, so the related mapper sees paths
 * relative to itself.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class TimeRuleActionMapper : IMap<TimeRuleActionDTO, Timeruleaction>
    {
        /// <summary>
        /// Built once in the constructor and returned unchanged by SelectorDTO; it is never
        /// reassigned.
        /// </summary>
        private Expression<Func<Timeruleaction, TimeRuleActionDTO>> expression;
        /// <summary>
        /// Copies the eight scalar fields only. Organization and Timerule on the DTO are not read,
        /// so their guards never fire here.
        /// </summary>
        public static Timeruleaction StatMapToEntity(TimeRuleActionDTO dto)
        {
            return new Timeruleaction
            {
                                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                TimeruleId = dto.TimeruleId,
                Target = dto.Target,
                Number = dto.Number,
                Parameter = dto.Parameter,
                Value = dto.Value                 };
        }

        

        public Timeruleaction MapToEntity(TimeRuleActionDTO dto)
        {
            return StatMapToEntity(dto);
        }
        /// <summary>
        /// The projection calls the parameterless DTO constructor, so every flag is false and
        /// reading Organization or Timerule on a projected DTO throws.
        /// </summary>
        public Expression<Func<Timeruleaction, TimeRuleActionDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        /// <summary>
        /// Flags come from the includes constructor, then the scalars are copied, then each flagged
        /// reference is mapped with its own sub-list. Example: includes ["Timerule",
        /// "Timerule.Macro", "Organization.Users"] set HasTi only, so Timerule is mapped with
        /// ["Macro"]. Organization is skipped because the bare name is missing.
        /// </summary>
        public static TimeRuleActionDTO StatMapToDTO(Timeruleaction entity, 
                                                      List<string> includes)
        {
                        TimeRuleActionDTO dto = new TimeRuleActionDTO(includes);

            dto.Id = entity.Id;            dto.Version = entity.Version;            dto.OrganizationId = entity.OrganizationId;            dto.TimeruleId = entity.TimeruleId;            dto.Target = entity.Target;            dto.Number = entity.Number;            dto.Parameter = entity.Parameter;            dto.Value = entity.Value;
                        // A null related entity is skipped and the field stays null. The getter
                        // then returns null rather than throwing, because the flag is still set.
                        if (dto.HasOr && (entity.Organization != null))
            {
                List<string> included_sub_objects = new List<string>();
                foreach (string include in includes) {
                    if (include.StartsWith("Organization.")) {
                        // Adding one skips the dot, so "Organization.Users" becomes "Users".
                        string inc = include.Substring(("Organization".Length+1));
                        included_sub_objects.Add(inc);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, included_sub_objects);
            }
            // Same prefix handling with "Timerule.": "Timerule.Macro.Recurrence" reaches
            // TimeRuleMapper as "Macro.Recurrence", which strips one more level in turn.
            if (dto.HasTi && (entity.Timerule != null))
            {
                List<string> included_sub_objects = new List<string>();
                foreach (string include in includes) {
                    if (include.StartsWith("Timerule.")) {
                        string inc = include.Substring(("Timerule".Length+1));
                        included_sub_objects.Add(inc);
                    }
                }
                dto.Timerule = TimeRuleMapper.StatMapToDTO(entity.Timerule, included_sub_objects);
            }
                        return dto;
        }

        public TimeRuleActionDTO MapToDTO(Timeruleaction entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);            
        }

        
        /// <summary>
        /// Builds e =&gt; new TimeRuleActionDTO { Id = e.Id, ..., Value = e.Value } by hand. Each
        /// binding looks up the set_ and get_ accessor methods by name and parameter type. If a
        /// property is renamed or its type changes, GetMethod returns null, and Expression.Bind or
        /// Expression.Property throws when the mapper is constructed.
        /// </summary>
        public TimeRuleActionMapper()
        {
            var parameter = Expression.Parameter(typeof(Timeruleaction), "e");

            this.expression = Expression.Lambda<Func<Timeruleaction, TimeRuleActionDTO>>
                (
                    Expression.MemberInit(
                        Expression.New(typeof(TimeRuleActionDTO)),
                        new MemberBinding[]
                        {
                                                        Expression.Bind(
                                typeof(TimeRuleActionDTO).GetMethod("set_Id", new System.Type[] { typeof(Int32) }),
                                Expression.Property(parameter, typeof(Timeruleaction).GetMethod("get_Id", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleActionDTO).GetMethod("set_Version", new System.Type[] { typeof(Nullable<Int32>) }),
                                Expression.Property(parameter, typeof(Timeruleaction).GetMethod("get_Version", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleActionDTO).GetMethod("set_OrganizationId", new System.Type[] { typeof(Int32) }),
                                Expression.Property(parameter, typeof(Timeruleaction).GetMethod("get_OrganizationId", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleActionDTO).GetMethod("set_TimeruleId", new System.Type[] { typeof(Int32) }),
                                Expression.Property(parameter, typeof(Timeruleaction).GetMethod("get_TimeruleId", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleActionDTO).GetMethod("set_Target", new System.Type[] { typeof(String) }),
                                Expression.Property(parameter, typeof(Timeruleaction).GetMethod("get_Target", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleActionDTO).GetMethod("set_Number", new System.Type[] { typeof(Nullable<Int32>) }),
                                Expression.Property(parameter, typeof(Timeruleaction).GetMethod("get_Number", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleActionDTO).GetMethod("set_Parameter", new System.Type[] { typeof(String) }),
                                Expression.Property(parameter, typeof(Timeruleaction).GetMethod("get_Parameter", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleActionDTO).GetMethod("set_Value", new System.Type[] { typeof(String) }),
                                Expression.Property(parameter, typeof(Timeruleaction).GetMethod("get_Value", new System.Type[] { }))
                            )                        }
                    ),
                    parameter
                );
        }

                
    }
}
