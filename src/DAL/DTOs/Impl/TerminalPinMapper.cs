/*
 * Converts between the Terminalpin entity and TerminalPinDTO in three ways. StatMapToEntity copies
 * the scalar columns into a new entity. StatMapToDTO copies them out and recursively maps the
 * organization and terminal when the includes ask for them. The constructor builds an
 * expression-tree selector that performs only the scalar copy. The instance methods forward to the
 * static ones so the class can serve as an IMap.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class TerminalPinMapper : IMap<TerminalPinDTO, Terminalpin>
    {
        /// <summary>
        /// Copies scalar fields only; related DTOs on the input are not carried to the entity, and
        /// a null dto throws NullReferenceException.
        /// </summary>
        public static Terminalpin StatMapToEntity(TerminalPinDTO dto)
        {
            return new Terminalpin()
                        {
                            Id = dto.Id,
                            Version = dto.Version,
                            TerminalId = dto.TerminalId,
                            OrganizationId = dto.OrganizationId,
                            Pin = dto.Pin,
                            Tan = dto.Tan,
                            Type = dto.Type,
                };
        }
        public Terminalpin MapToEntity(TerminalPinDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Built once per mapper instance by the constructor and returned unchanged by SelectorDTO.
        /// </summary>
        private Expression<Func<Terminalpin, TerminalPinDTO>> expression;
        public Expression<Func<Terminalpin, TerminalPinDTO>> SelectorDTO
        {
            get { return expression; }
        }
        /// <summary>
        /// Passing includes to the DTO constructor is what sets HasOr and HasTe, which both the
        /// checks below and the DTO getters rely on.
        /// </summary>
        public static TerminalPinDTO StatMapToDTO(Terminalpin entity, List<string> includes)
        {
            var o = new TerminalPinDTO(includes)
            {
                Id = entity.Id,
                Version = entity.Version,
                TerminalId = entity.TerminalId,
                OrganizationId = entity.OrganizationId,
                Pin = entity.Pin,
                Tan = entity.Tan,
                Type = entity.Type,
                
            };
            // If a flag is set but the entity's navigation is null, the DTO field stays null, and
            // its getter then returns null rather than throwing.
            if (o.HasOr && entity.Organization != null)
            {
                List<string> ownerIncludes = new List<string>();
                foreach (var include in includes)
                {
                    // Strips the 13-character prefix "Organization." so "Organization.X.Y" is
                    // passed on as "X.Y"; a bare "Organization" does not match, so the nested
                    // mapper receives only the deeper includes.
                    if (include.StartsWith("Organization."))
                    {
                        var ownerInclude = include.Substring("Organization".Length + 1);
                        ownerIncludes.Add(ownerInclude);
                    }
                }
                o.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, ownerIncludes);
            }
            if (o.HasTe && entity.Terminal != null)
            {
                List<string> ownerIncludes = new List<string>();
                foreach (var include in includes)
                {
                    // Same stripping for the 9-character prefix "Terminal.", so "Terminal.X"
                    // becomes "X".
                    if (include.StartsWith("Terminal."))
                    {
                        var ownerInclude = include.Substring("Terminal".Length + 1);
                        ownerIncludes.Add(ownerInclude);
                    }
                }
                o.Terminal = TerminalMapper.StatMapToDTO(entity.Terminal, ownerIncludes);
            }
            return o;
        }

        /// <summary>
        /// Forwards to the static mapper so IMap callers get the same include handling.
        /// </summary>
        public TerminalPinDTO MapToDTO(Terminalpin entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
        /// <summary>
        /// The selector creates DTOs through the parameterless constructor, so they carry no
        /// include flags, both navigation getters throw, and only scalars are filled. Each setter
        /// and getter is looked up by accessor name and exact type, so renaming a property or
        /// changing its type makes GetMethod return null and this constructor throw.
        /// </summary>
        public TerminalPinMapper()
        {
            ParameterExpression e_parameter = Expression.Parameter(typeof(Terminalpin), "e");
            expression =
                    Expression.Lambda<Func<Terminalpin, TerminalPinDTO>>
                        (

                            Expression.MemberInit(
                                                    Expression.New(typeof(TerminalPinDTO)),
                                                    Expression.Bind((typeof(TerminalPinDTO).GetMethod("set_Id", new Type[] { typeof(int) })), Expression.Property(e_parameter, typeof(Terminalpin).GetMethod("get_Id", new Type[] { }))),
                                                    Expression.Bind((typeof(TerminalPinDTO).GetMethod("set_Version", new Type[] { typeof(int?) })), Expression.Property(e_parameter, typeof(Terminalpin).GetMethod("get_Version", new Type[] { }))),
                                                    Expression.Bind((typeof(TerminalPinDTO).GetMethod("set_TerminalId", new Type[] { typeof(int) })), Expression.Property(e_parameter, typeof(Terminalpin).GetMethod("get_TerminalId", new Type[] { }))),
                                                    Expression.Bind((typeof(TerminalPinDTO).GetMethod("set_OrganizationId", new Type[] { typeof(int) })), Expression.Property(e_parameter, typeof(Terminalpin).GetMethod("get_OrganizationId", new Type[] { }))),
                                                    Expression.Bind((typeof(TerminalPinDTO).GetMethod("set_Pin", new Type[] { typeof(string) })), Expression.Property(e_parameter, typeof(Terminalpin).GetMethod("get_Pin", new Type[] { }))),
                                                    Expression.Bind((typeof(TerminalPinDTO).GetMethod("set_Tan", new Type[] { typeof(string) })), Expression.Property(e_parameter, typeof(Terminalpin).GetMethod("get_Tan", new Type[] { }))),
                                                    Expression.Bind((typeof(TerminalPinDTO).GetMethod("set_Type", new Type[] { typeof(string) })), Expression.Property(e_parameter, typeof(Terminalpin).GetMethod("get_Type", new Type[] { })))
													),
														e_parameter
                        );

        }
    }
}
