/*
 * Converts monitor state records between the MonitorState entity and a flat DTO. The DTO can also
 * render itself as a raw SQL column list and value list for the MonitorStates table. It holds six
 * fields and has no id or number, so only the name is offered for comparison. The mapper copies
 * the same six fields in both directions through static methods, and its instance methods forward
 * to them. Its constructor also builds an expression tree that performs the entity-to-DTO copy,
 * for use as a selector.
 */
using quaridex.SyrotecDatastoreModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace quaridex.DAL.dtos.impl {
    public class MonitorStateDTO : IDTO {
        public MonitorStateDTO() {
        }
        public MonitorStateDTO(List<string> includes) {
            foreach (var include in includes) {
            }
        }
        public string Statename { get; set; }
        public int Statenumber { get; set; }
        public string Statepic { get; set; }
        public string WorkflowTo { get; set; }
        public string StatepicSchank { get; set; }
        public string WorkflowToSchank { get; set; }
        /// <summary>
        /// No id is held, so this returns null for every instance, as GetNumberOrNullForCompare
        /// does; only GetNameOrNullForCompare yields a value.
        /// </summary>
        public long? GetIdOrNullForCompare() {
            return null;
        }
        public string GetNameOrNullForCompare() {
            return this.Statename;
        }
        public long? GetNumberOrNullForCompare() {
            return null;
        }
        public string GetTableName() {
            return "MonitorStates";
        }
        public string GetColumns() {
            return "statename, statenumber, statepic, workflow_to, statepic_schank, workflow_to_schank";
        }
        public string GetValues() {
            // Values must stay in the same order as GetColumns. Strings are quoted with inner
            // backslashes and quotes doubled, e.g. O'Brien becomes 'O''Brien', and a null string
            // becomes the bare literal null. Statenumber is an int and is always written.
            return (this.Statename == null ? "null" : "'" + this.Statename.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + this.Statenumber + ", " + (this.Statepic == null ? "null" : "'" + this.Statepic.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (this.WorkflowTo == null ? "null" : "'" + this.WorkflowTo.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (this.StatepicSchank == null ? "null" : "'" + this.StatepicSchank.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (this.WorkflowToSchank == null ? "null" : "'" + this.WorkflowToSchank.Replace("\\", "\\\\").Replace("'", "''") + "'");
        }
    }
    public class MonitorStateMapper : IMap<MonitorStateDTO, MonitorState> {
        /// <summary>
        /// Copies all six fields onto a new entity; a null dto throws NullReferenceException when
        /// its first property is read.
        /// </summary>
        public static MonitorState StatMapToEntity(MonitorStateDTO dto) {
            return new MonitorState {
                Statename = dto.Statename,
                Statenumber = dto.Statenumber,
                Statepic = dto.Statepic,
                WorkflowTo = dto.WorkflowTo,
                StatepicSchank = dto.StatepicSchank,
                WorkflowToSchank = dto.WorkflowToSchank
            };
        }
        public MonitorState MapToEntity(MonitorStateDTO dto) {
            return StatMapToEntity(dto);
        }
        /// <summary>
        /// Set once by the constructor and returned unchanged by SelectorDTO, so every caller of
        /// one mapper instance gets the same tree.
        /// </summary>
        private Expression<Func<MonitorState, MonitorStateDTO>> expression;
        public Expression<Func<MonitorState, MonitorStateDTO>> SelectorDTO {
            get {
                return this.expression;
            }
        }
        /// <summary>
        /// The includes list only reaches the DTO constructor; the six fields are copied whatever
        /// the list contains.
        /// </summary>
        public static MonitorStateDTO StatMapToDTO(MonitorState entity, List<string> includes) {
            return new MonitorStateDTO(includes) {
                Statename = entity.Statename,
                Statenumber = entity.Statenumber,
                Statepic = entity.Statepic,
                WorkflowTo = entity.WorkflowTo,
                StatepicSchank = entity.StatepicSchank,
                WorkflowToSchank = entity.WorkflowToSchank
            };
        }
        public MonitorStateDTO MapToDTO(MonitorState entity, List<string> includes) {
            return StatMapToDTO(entity, includes);
        }
        public MonitorStateMapper() {
            var parameter = Expression.Parameter(typeof(MonitorState), "e");
            // Builds e => new MonitorStateDTO { Statename = e.Statename, ... } for all six
            // properties, binding each DTO setter to the matching entity getter found by its
            // accessor name. Because the result is a tree rather than a compiled delegate, a LINQ
            // provider can read its bindings. If a property is renamed or its type changes,
            // GetMethod returns null and Expression.Property or Expression.Bind throws, so the
            // mapper cannot be constructed.
            expression = Expression.Lambda<Func<MonitorState, MonitorStateDTO>>(Expression.MemberInit(Expression.New(typeof(MonitorStateDTO)), Expression.Bind(typeof(MonitorStateDTO).GetMethod("set_Statename", new Type[] { typeof(string) }), Expression.Property(parameter, typeof(MonitorState).GetMethod("get_Statename", new Type[] { }))), Expression.Bind(typeof(MonitorStateDTO).GetMethod("set_Statenumber", new Type[] { typeof(int) }), Expression.Property(parameter, typeof(MonitorState).GetMethod("get_Statenumber", new Type[] { }))), Expression.Bind(typeof(MonitorStateDTO).GetMethod("set_Statepic", new Type[] { typeof(string) }), Expression.Property(parameter, typeof(MonitorState).GetMethod("get_Statepic", new Type[] { }))), Expression.Bind(typeof(MonitorStateDTO).GetMethod("set_WorkflowTo", new Type[] { typeof(string) }), Expression.Property(parameter, typeof(MonitorState).GetMethod("get_WorkflowTo", new Type[] { }))), Expression.Bind(typeof(MonitorStateDTO).GetMethod("set_StatepicSchank", new Type[] { typeof(string) }), Expression.Property(parameter, typeof(MonitorState).GetMethod("get_StatepicSchank", new Type[] { }))), Expression.Bind(typeof(MonitorStateDTO).GetMethod("set_WorkflowToSchank", new Type[] { typeof(string) }), Expression.Property(parameter, typeof(MonitorState).GetMethod("get_WorkflowToSchank", new Type[] { })))), parameter);
        }
    }
}
