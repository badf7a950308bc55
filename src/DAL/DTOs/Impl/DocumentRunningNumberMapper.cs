/*
 * Converts between the Documentrunningnumber entity and DocumentRunningNumberDTO. StatMapToEntity
 * copies the twelve scalar columns into a new entity and leaves its relations untouched.
 * StatMapToDTO copies the same columns back. Then, for each relation whose include name was given
 * and which the entity has loaded, it passes the dotted sub-includes to that related type's
 * mapper, so nested objects are built level by level. The constructor also builds an expression
 * tree, exposed by SelectorDTO, that projects an entity straight to a DTO with scalar columns
 * only; MapToEntity and MapToDTO are instance wrappers over the static methods.
 */
using System;
using quaridex.SyrotecModels.Models;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class DocumentRunningNumberMapper : IMap<DocumentRunningNumberDTO, Documentrunningnumber>
    {

        /// <summary>
        /// Copies only the scalar columns. Relation properties on the input are never read, so
        /// mapping does not throw even when their Has flags are false. A null dto throws on the
        /// first property access.
        /// </summary>
        public static Documentrunningnumber StatMapToEntity(DocumentRunningNumberDTO dto)
        {
            return new Documentrunningnumber
            {
                SystemNumber = dto.SystemNumber,
                OrganizationId = dto.OrganizationId,
                Businessdate = dto.Businessdate,
                Zcount = dto.Zcount,
                DocumentId = dto.DocumentId,
                RunningNumber = dto.RunningNumber,
                Slipdate = dto.Slipdate,
                WaiterId = dto.WaiterId,
                WaiterteamId = dto.WaiterteamId,
                WaiterpersonId = dto.WaiterpersonId,
                MasterwaiterId = dto.MasterwaiterId,
                MasterwaiterpersonId = dto.MasterwaiterpersonId,
            };
        }

        /// <summary>
        /// Instance form of StatMapToEntity, used through the IMap interface.
        /// </summary>
        public Documentrunningnumber MapToEntity(DocumentRunningNumberDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Assigned once in the constructor and never replaced, so every read of SelectorDTO
        /// returns the same tree for this mapper instance.
        /// </summary>
        private Expression<Func<Documentrunningnumber, DocumentRunningNumberDTO>> expression;

        /// <summary>
        /// The tree creates the DTO through its parameterless constructor. Results projected this
        /// way therefore have every Has flag false, and any relation getter on them throws.
        /// </summary>
        public Expression<Func<Documentrunningnumber, DocumentRunningNumberDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        /// <summary>
        /// The includes list drives both the flags on the new DTO and the recursion below. A null
        /// list throws in the DTO constructor.
        /// </summary>
        public static DocumentRunningNumberDTO StatMapToDTO(Documentrunningnumber entity, List<string> includes)
        {
            DocumentRunningNumberDTO ret = new DocumentRunningNumberDTO(includes);
            ret.SystemNumber = entity.SystemNumber;
            ret.OrganizationId = entity.OrganizationId;
            ret.Businessdate = entity.Businessdate;
            ret.Zcount = entity.Zcount;
            ret.DocumentId = entity.DocumentId;
            ret.RunningNumber = entity.RunningNumber;
            ret.Slipdate = entity.Slipdate;
            ret.WaiterId = entity.WaiterId;
            ret.WaiterteamId = entity.WaiterteamId;
            ret.WaiterpersonId = entity.WaiterpersonId;
            ret.MasterwaiterId = entity.MasterwaiterId;
            ret.MasterwaiterpersonId = entity.MasterwaiterpersonId;

            // Each block below runs only when its include name was given and the entity has that
            // relation loaded. If the name was given but the relation is null, the DTO property
            // stays null and its getter returns null instead of throwing. Each block keeps only
            // the includes that begin with the relation name plus a dot, and strips that prefix.
            // For example, with Organization, Organization.Address and Document, the Organization
            // mapper receives just Address and the Document mapper receives an empty list.
            if (ret.HasOr && entity.Organization != null)
            {
                List<string> newIncludes = new List<string>();
                foreach (string item in includes)
                {
                    if (item.StartsWith("Organization."))
                    {
                        // The + 1 skips the dot, so Organization.Address.City becomes
                        // Address.City, and the next mapper peels off the following level the same
                        // way.
                        string newInclude = item.Substring("Organization".Length + 1);
                        newIncludes.Add(newInclude);
                    }
                }
                ret.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, newIncludes);
            }

            if (ret.HasDo && entity.Document != null)
            {
                List<string> newIncludes = new List<string>();
                foreach (string item in includes)
                {
                    if (item.StartsWith("Document."))
                    {
                        string newInclude = item.Substring("Document".Length + 1);
                        newIncludes.Add(newInclude);
                    }
                }
                ret.Document = DocumentMapper.StatMapToDTO(entity.Document, newIncludes);
            }

            // The include name Waiter reads the entity's Waiter relation and fills Masterwaiter.
            // The trailing dot in "Waiter." keeps WaiterNavigation.x and Waiterteam.x from being
            // picked up here.
            if (ret.HasMa && entity.Waiter != null)
            {
                List<string> newIncludes = new List<string>();
                foreach (string item in includes)
                {
                    if (item.StartsWith("Waiter."))
                    {
                        string newInclude = item.Substring("Waiter".Length + 1);
                        newIncludes.Add(newInclude);
                    }
                }
                ret.Masterwaiter = WaiterMapper.StatMapToDTO(entity.Waiter, newIncludes);
            }

            // Naturalperson reads the entity's Naturalperson relation and fills
            // Masterwaiterperson.
            if (ret.HasMas && entity.Naturalperson != null)
            {
                List<string> newIncludes = new List<string>();
                foreach (string item in includes)
                {
                    if (item.StartsWith("Naturalperson."))
                    {
                        string newInclude = item.Substring("Naturalperson".Length + 1);
                        newIncludes.Add(newInclude);
                    }
                }
                ret.Masterwaiterperson = NaturalPersonMapper.StatMapToDTO(entity.Naturalperson, newIncludes);
            }

            // WaiterNavigation reads the entity's WaiterNavigation relation and fills Waiter; both
            // waiter relations go through WaiterMapper.
            if (ret.HasWa && entity.WaiterNavigation != null)
            {
                List<string> newIncludes = new List<string>();
                foreach (string item in includes)
                {
                    if (item.StartsWith("WaiterNavigation."))
                    {
                        string newInclude = item.Substring("WaiterNavigation".Length + 1);
                        newIncludes.Add(newInclude);
                    }
                }
                ret.Waiter = WaiterMapper.StatMapToDTO(entity.WaiterNavigation, newIncludes);
            }

            // NaturalpersonNavigation fills Waiterperson, again through NaturalPersonMapper.
            if (ret.HasWai && entity.NaturalpersonNavigation != null)
            {
                List<string> newIncludes = new List<string>();
                foreach (string item in includes)
                {
                    if (item.StartsWith("NaturalpersonNavigation."))
                    {
                        string newInclude = item.Substring("NaturalpersonNavigation".Length + 1);
                        newIncludes.Add(newInclude);
                    }
                }
                ret.Waiterperson = NaturalPersonMapper.StatMapToDTO(entity.NaturalpersonNavigation, newIncludes);
            }

            // Waiterteam is the only relation whose include name, entity relation and DTO property
            // share one name.
            if (ret.HasWait && entity.Waiterteam != null)
            {
                List<string> newIncludes = new List<string>();
                foreach (string item in includes)
                {
                    if (item.StartsWith("Waiterteam."))
                    {
                        string newInclude = item.Substring("Waiterteam".Length + 1);
                        newIncludes.Add(newInclude);
                    }
                }
                ret.Waiterteam = WaiterTeamMapper.StatMapToDTO(entity.Waiterteam, newIncludes);
            }
            return ret;
        }

        /// <summary>
        /// Instance form of StatMapToDTO, used through the IMap interface.
        /// </summary>
        public DocumentRunningNumberDTO MapToDTO(Documentrunningnumber entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds e =&gt; new DocumentRunningNumberDTO { SystemNumber = e.SystemNumber, ... } for
        /// all twelve columns. Accessors are looked up by name: set_X with the property type on the
        /// DTO and get_X with no arguments on the entity. If a property is renamed, removed or
        /// changes type on either side, the lookup returns null or the types stop matching, and
        /// Expression.Bind throws, so the mapper cannot be constructed. A new column appears in the
        /// projection only if it is bound here as well.
        /// </summary>
        public DocumentRunningNumberMapper()
        {
            var e = Expression.Parameter(typeof(Documentrunningnumber), "e");
            // Kept as an expression tree rather than a compiled delegate, so a LINQ query provider
            // can translate the projection. Callers that need to run it in memory must compile it
            // first.
            expression = Expression.Lambda<Func<Documentrunningnumber, DocumentRunningNumberDTO>>(Expression.MemberInit(
                   Expression.New(typeof(DocumentRunningNumberDTO)), 
                   Expression.Bind(typeof(DocumentRunningNumberDTO).GetMethod(
                        "set_SystemNumber", new Type[] { typeof(Int64) }),
                        Expression.Property(e, typeof(Documentrunningnumber).GetMethod(
                            "get_SystemNumber", new Type[] { }))),
                    Expression.Bind(typeof(DocumentRunningNumberDTO).GetMethod(
                        "set_OrganizationId", new Type[] { typeof(Int32) }),
                        Expression.Property(e, typeof(Documentrunningnumber).GetMethod(
                            "get_OrganizationId", new Type[] { }))),
                    Expression.Bind(typeof(DocumentRunningNumberDTO).GetMethod(
                        "set_Businessdate", new Type[] { typeof(DateTime) }),
                        Expression.Property(e, typeof(Documentrunningnumber).GetMethod(
                            "get_Businessdate", new Type[] { }))),
                    Expression.Bind(typeof(DocumentRunningNumberDTO).GetMethod(
                        "set_Zcount", new Type[] { typeof(Int32) }),
                        Expression.Property(e, typeof(Documentrunningnumber).GetMethod(
                            "get_Zcount", new Type[] { }))),
                    Expression.Bind(typeof(DocumentRunningNumberDTO).GetMethod(
                        "set_DocumentId", new Type[] { typeof(Int32?) }),
                        Expression.Property(e, typeof(Documentrunningnumber).GetMethod(
                            "get_DocumentId", new Type[] { }))),
                    Expression.Bind(typeof(DocumentRunningNumberDTO).GetMethod(
                        "set_RunningNumber", new Type[] { typeof(Int64) }),
                        Expression.Property(e, typeof(Documentrunningnumber).GetMethod(
                            "get_RunningNumber", new Type[] { }))),
                    Expression.Bind(typeof(DocumentRunningNumberDTO).GetMethod(
                        "set_Slipdate", new Type[] { typeof(DateTime?) }),
                        Expression.Property(e, typeof(Documentrunningnumber).GetMethod(
                            "get_Slipdate", new Type[] { }))),
                    Expression.Bind(typeof(DocumentRunningNumberDTO).GetMethod(
                        "set_WaiterId", new Type[] { typeof(Int32) }),
                        Expression.Property(e, typeof(Documentrunningnumber).GetMethod(
                            "get_WaiterId", new Type[] { }))),
                    Expression.Bind(typeof(DocumentRunningNumberDTO).GetMethod(
                        "set_WaiterteamId", new Type[] { typeof(Int32?) }),
                        Expression.Property(e, typeof(Documentrunningnumber).GetMethod(
                            "get_WaiterteamId", new Type[] { }))),
                    Expression.Bind(typeof(DocumentRunningNumberDTO).GetMethod(
                        "set_WaiterpersonId", new Type[] { typeof(Int32) }),
                        Expression.Property(e, typeof(Documentrunningnumber).GetMethod(
                            "get_WaiterpersonId", new Type[] { }))),
                    Expression.Bind(typeof(DocumentRunningNumberDTO).GetMethod(
                        "set_MasterwaiterId", new Type[] { typeof(Int32?) }),
                        Expression.Property(e, typeof(Documentrunningnumber).GetMethod(
                            "get_MasterwaiterId", new Type[] { }))),
                    Expression.Bind(typeof(DocumentRunningNumberDTO).GetMethod(
                        "set_MasterwaiterpersonId", new Type[] { typeof(Int32?) }),
                        Expression.Property(e, typeof(Documentrunningnumber).GetMethod(
                            "get_MasterwaiterpersonId", new Type[] { })))

               ), e);
        }
    }
}
