/*
 * Converts between the Timerule entity and TimeRuleDTO. StatMapToEntity copies fourteen scalar
 * fields one way. StatMapToDTO copies them back, then walks the include list to fill up to four
 * references and two child collections, calling the related mappers' static methods with each
 * include path shortened by one level. SelectorDTO returns the same scalar copy as an expression
 * tree for projection, with no navigation data. Because each level removes a prefix, the depth of
 * recursion is bounded by the longest include path.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class TimeRuleMapper : IMap<TimeRuleDTO, Timerule>
    {
        /// <summary>
        /// Assigned once in the constructor; SelectorDTO hands out this same instance.
        /// </summary>
        private Expression<Func<Timerule, TimeRuleDTO>> expression;
        /// <summary>
        /// Navigation members and collections are not copied, so a round trip from DTO to entity
        /// loses them. The DTO's guarded getters are never touched.
        /// </summary>
        public static Timerule StatMapToEntity(TimeRuleDTO dto)
        {
            return new Timerule
            {
                                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Name = dto.Name,
                MacroId = dto.MacroId,
                RecurrenceId = dto.RecurrenceId,
                TriggerId = dto.TriggerId,
                Selector = dto.Selector,
                Number = dto.Number,
                Parameter = dto.Parameter,
                Value = dto.Value,
                Description = dto.Description,
                Image = dto.Image                 };
        }

        

        /// <summary>
        /// Forwards to the static method, so code that holds only an IMap reference gets the same
        /// copy.
        /// </summary>
        public Timerule MapToEntity(TimeRuleDTO dto)
        {
            return StatMapToEntity(dto);
        }
        /// <summary>
        /// The projection uses the parameterless TimeRuleDTO constructor. Defaults such as IsActive
        /// "Y" are overwritten by the entity values in the bindings, all flags stay false, and
        /// every navigation getter on the result throws.
        /// </summary>
        public Expression<Func<Timerule, TimeRuleDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        /// <summary>
        /// Order matters: the constructor fixes the flags first, the scalars are copied, and each
        /// branch then checks its own flag. Example: includes ["Macro", "Timeruleactions",
        /// "Timeruleactions.Organization"] map Macro with an empty list and each action with
        /// ["Organization"], so every action DTO maps its Organization when present while Macro
        /// gets no nested data.
        /// </summary>
        public static TimeRuleDTO StatMapToDTO(Timerule entity, 
                                                      List<string> includes)
        {
                        TimeRuleDTO dto = new TimeRuleDTO(includes);

            dto.Id = entity.Id;            dto.Version = entity.Version;            dto.OrganizationId = entity.OrganizationId;            dto.IsActive = entity.IsActive;            dto.Name = entity.Name;            dto.MacroId = entity.MacroId;            dto.RecurrenceId = entity.RecurrenceId;            dto.TriggerId = entity.TriggerId;            dto.Selector = entity.Selector;            dto.Number = entity.Number;            dto.Parameter = entity.Parameter;            dto.Value = entity.Value;            dto.Description = entity.Description;            dto.Image = entity.Image;
                        // Each reference is skipped when the entity value is null and stays null
                        // on the DTO, so its getter returns null rather than throwing.
                        if (dto.HasOr && (entity.Organization != null))
            {
                List<string> included_sub_objects = new List<string>();
                foreach (string include in includes) {
                    if (include.StartsWith("Organization.")) {
                        // Takes the substring after the name plus one for the dot, so
                        // "Organization.Users.Roles" becomes "Users.Roles" for OrganizationMapper.
                        string inc = include.Substring(("Organization".Length+1));
                        included_sub_objects.Add(inc);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, included_sub_objects);
            }
            // Macro, Recurrence and Trigger follow the same pattern, and each keeps only the
            // includes that start with its own name and a dot.
            if (dto.HasMa && (entity.Macro != null))
            {
                List<string> included_sub_objects = new List<string>();
                foreach (string include in includes) {
                    if (include.StartsWith("Macro.")) {
                        string inc = include.Substring(("Macro".Length+1));
                        included_sub_objects.Add(inc);
                    }
                }
                dto.Macro = MacroMapper.StatMapToDTO(entity.Macro, included_sub_objects);
            }
            if (dto.HasRe && (entity.Recurrence != null))
            {
                List<string> included_sub_objects = new List<string>();
                foreach (string include in includes) {
                    if (include.StartsWith("Recurrence.")) {
                        string inc = include.Substring(("Recurrence".Length+1));
                        included_sub_objects.Add(inc);
                    }
                }
                dto.Recurrence = RecurrenceMapper.StatMapToDTO(entity.Recurrence, included_sub_objects);
            }
            if (dto.HasTr && (entity.Trigger != null))
            {
                List<string> included_sub_objects = new List<string>();
                foreach (string include in includes) {
                    if (include.StartsWith("Trigger.")) {
                        string inc = include.Substring(("Trigger".Length+1));
                        included_sub_objects.Add(inc);
                    }
                }
                dto.Trigger = TriggerMapper.StatMapToDTO(entity.Trigger, included_sub_objects);
            }
            // Collections have no null check on the entity side. When "Timeruleactions" is
            // included, entity.Timeruleactions must be non-null or the foreach throws. An empty
            // collection gives an empty list, not null.
            if (dto.HasTi)
            {
                List<string> included_sub_objects = new List<string>();
                foreach (string include in includes) {
                    if (include.StartsWith("Timeruleactions.")) {
                        string inc = include.Substring(("Timeruleactions".Length+1));
                        included_sub_objects.Add(inc);
                    }
                }
               // One sub-list is built per collection, and the same instance is passed to every
               // child; TimeRuleActionMapper only reads it.
               ICollection<TimeRuleActionDTO> dtos = new List<TimeRuleActionDTO>();
                foreach (var childEntity in entity.Timeruleactions)
                  {
                     // A path such as "Timeruleactions.Timerule" maps each action's parent rule
                     // again with an empty include list. That inner TimeRuleDTO has no flags set,
                     // which stops the recursion.
                     dtos.Add(TimeRuleActionMapper.StatMapToDTO(childEntity, included_sub_objects));
                  }
               dto.Timeruleactions = dtos;
            }
            if (dto.HasNe)
            {
                List<string> included_sub_objects = new List<string>();
                foreach (string include in includes) {
                    if (include.StartsWith("Nextjobs.")) {
                        string inc = include.Substring(("Nextjobs".Length+1));
                        included_sub_objects.Add(inc);
                    }
                }
               ICollection<NextJobDTO> dtos = new List<NextJobDTO>();
                // Same precondition as above: entity.Nextjobs must be non-null when "Nextjobs" is
                // included.
                foreach (var childEntity in entity.Nextjobs)
                  {
                     dtos.Add(NextJobMapper.StatMapToDTO(childEntity, included_sub_objects));
                  }
               dto.Nextjobs = dtos;
            }
                        return dto;
        }

        /// <summary>
        /// The include list is only read, never changed, so a caller may reuse it across calls.
        /// </summary>
        public TimeRuleDTO MapToDTO(Timerule entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);            
        }

        
        /// <summary>
        /// Builds e =&gt; new TimeRuleDTO { Id = e.Id, ..., Image = e.Image } from fourteen
        /// bindings, each pairing the DTO's set_ accessor with the entity's get_ accessor of the
        /// same name and type. If a property is renamed or its type changes, GetMethod returns
        /// null. Expression.Bind or Expression.Property then throws when the mapper is constructed,
        /// not when a query runs.
        /// </summary>
        public TimeRuleMapper()
        {
            var parameter = Expression.Parameter(typeof(Timerule), "e");

            this.expression = Expression.Lambda<Func<Timerule, TimeRuleDTO>>
                (
                    Expression.MemberInit(
                        Expression.New(typeof(TimeRuleDTO)),
                        new MemberBinding[]
                        {
                                                        Expression.Bind(
                                typeof(TimeRuleDTO).GetMethod("set_Id", new System.Type[] { typeof(Int32) }),
                                Expression.Property(parameter, typeof(Timerule).GetMethod("get_Id", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleDTO).GetMethod("set_Version", new System.Type[] { typeof(Nullable<Int32>) }),
                                Expression.Property(parameter, typeof(Timerule).GetMethod("get_Version", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleDTO).GetMethod("set_OrganizationId", new System.Type[] { typeof(Int32) }),
                                Expression.Property(parameter, typeof(Timerule).GetMethod("get_OrganizationId", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleDTO).GetMethod("set_IsActive", new System.Type[] { typeof(String) }),
                                Expression.Property(parameter, typeof(Timerule).GetMethod("get_IsActive", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleDTO).GetMethod("set_Name", new System.Type[] { typeof(String) }),
                                Expression.Property(parameter, typeof(Timerule).GetMethod("get_Name", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleDTO).GetMethod("set_MacroId", new System.Type[] { typeof(Int32) }),
                                Expression.Property(parameter, typeof(Timerule).GetMethod("get_MacroId", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleDTO).GetMethod("set_RecurrenceId", new System.Type[] { typeof(Int32) }),
                                Expression.Property(parameter, typeof(Timerule).GetMethod("get_RecurrenceId", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleDTO).GetMethod("set_TriggerId", new System.Type[] { typeof(Int32) }),
                                Expression.Property(parameter, typeof(Timerule).GetMethod("get_TriggerId", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleDTO).GetMethod("set_Selector", new System.Type[] { typeof(String) }),
                                Expression.Property(parameter, typeof(Timerule).GetMethod("get_Selector", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleDTO).GetMethod("set_Number", new System.Type[] { typeof(Nullable<Int32>) }),
                                Expression.Property(parameter, typeof(Timerule).GetMethod("get_Number", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleDTO).GetMethod("set_Parameter", new System.Type[] { typeof(String) }),
                                Expression.Property(parameter, typeof(Timerule).GetMethod("get_Parameter", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleDTO).GetMethod("set_Value", new System.Type[] { typeof(String) }),
                                Expression.Property(parameter, typeof(Timerule).GetMethod("get_Value", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleDTO).GetMethod("set_Description", new System.Type[] { typeof(String) }),
                                Expression.Property(parameter, typeof(Timerule).GetMethod("get_Description", new System.Type[] { }))
                            ),                            Expression.Bind(
                                typeof(TimeRuleDTO).GetMethod("set_Image", new System.Type[] { typeof(String) }),
                                Expression.Property(parameter, typeof(Timerule).GetMethod("get_Image", new System.Type[] { }))
                            )                        }
                    ),
                    parameter
                );
        }

                
    }
}
