/*
 * Converts waiter team data in three ways: a scalar-only copy from DTO to entity, a recursive copy
 * from entity to DTO that follows requested relations, and an expression tree that projects
 * entities to DTOs. StatMapToDTO creates the DTO through its include constructor so the relation
 * flags are set, then copies the eight scalars. Each flagged relation then gets its own include
 * list, made by stripping that relation's prefix, and is handed to the related mapper. The
 * instance methods only forward to the static ones, and the constructor builds the projection
 * once.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class WaiterTeamMapper : IMap<WaiterTeamDTO, Waiterteam>
    {
        /// <summary>
        /// Built in the constructor and returned unchanged by SelectorDTO.
        /// </summary>
        private Expression<Func<Waiterteam, WaiterTeamDTO>> expression;

        /// <summary>
        /// Copies only the eight scalar columns. The DTO's relation getters are never called, so a
        /// DTO built without includes maps without throwing.
        /// </summary>
        public static Waiterteam StatMapToEntity (WaiterTeamDTO dto)
        {
            return new Waiterteam {Id = dto.Id, Version = dto.Version, OrganizationId = dto.OrganizationId, IsActive = dto.IsActive, Number = dto.Number, Name = dto.Name, Description = dto.Description, Image = dto.Image};
        }

        public Waiterteam MapToEntity (WaiterTeamDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public Expression<Func<Waiterteam, WaiterTeamDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        /// <summary>
        /// The eleven relation blocks below are independent and each rescans the whole includes
        /// list, so their order does not change the result. Relations whose flag is off are left
        /// unset on the DTO.
        /// </summary>
        public static WaiterTeamDTO StatMapToDTO(Waiterteam entity, List<string> includes)
        {
            WaiterTeamDTO toReturn = new WaiterTeamDTO(includes);

            toReturn.Id = entity.Id;
            toReturn.Version = entity.Version;
            toReturn.OrganizationId = entity.OrganizationId;
            toReturn.IsActive = entity.IsActive;
            toReturn.Number = entity.Number;
            toReturn.Name = entity.Name;
            toReturn.Description = entity.Description;
            toReturn.Image = entity.Image;

            // Organization is the only relation checked for null. If it is requested but missing,
            // the DTO's Organization stays null, and it reads as null rather than throwing because
            // HasOr is set.
            if(toReturn.HasOr && entity.Organization != null)
            {
                List<string> nestedIncludes = new List<string>();

                // Example: includes ["Organization", "Organization.Foo.Bar", "Waiters.Foo"] give
                // ["Foo.Bar"] here. Length + 1 drops the prefix together with its dot.
                foreach(string cur in includes)
                {
                    if(cur.StartsWith("Organization.")) {
                        string curAfter = cur.Substring("Organization".Length + 1);

                        nestedIncludes.Add(curAfter);
                    }
                }
                toReturn.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, nestedIncludes);
            }

            if(toReturn.HasTa)
            {
                List<string> nestedIncludes = new List<string>();

                foreach(string cur in includes)
                {
                    // The trailing dot keeps prefixes apart: "Tabledatas.Foo" does not start with
                    // "Tabledataarchives.", so it only reaches the Tabledatas block further down.
                    if(cur.StartsWith("Tabledataarchives.")) {
                        string curAfter = cur.Substring("Tabledataarchives".Length + 1);

                        nestedIncludes.Add(curAfter);
                    }
                }
                {
                List<TableDataArchiveDTO> toAdd = new List<TableDataArchiveDTO>();

                   // Like every collection block, this iterates the entity's collection without a
                   // null check, so the collection must be loaded whenever it is requested. An
                   // empty collection gives an empty list, not null.
                   foreach(Tabledataarchive cur in entity.Tabledataarchives)
                   {
                       toAdd.Add(TableDataArchiveMapper.StatMapToDTO(cur, nestedIncludes));
                   }
                   toReturn.Tabledataarchives = toAdd;
                }
            }

            if(toReturn.HasWa)
            {
                List<string> nestedIncludes = new List<string>();

                foreach(string cur in includes)
                {
                    if(cur.StartsWith("Waiters.")) {
                        string curAfter = cur.Substring("Waiters".Length + 1);

                        nestedIncludes.Add(curAfter);
                    }
                }
                {
                List<WaiterDTO> toAdd = new List<WaiterDTO>();

                   foreach(Waiter cur in entity.Waiters)
                   {
                       // Every waiter gets the same nestedIncludes, so one include path applies to
                       // all children of this relation.
                       toAdd.Add(WaiterMapper.StatMapToDTO(cur, nestedIncludes));
                   }
                   toReturn.Waiters = toAdd;
                }
            }

            if(toReturn.HasTab)
            {
                List<string> nestedIncludes = new List<string>();

                foreach(string cur in includes)
                {
                    // "Tableheaders." does not match "Tableheaderarchives.Foo", because the
                    // character after "Tableheader" there is 'a', not 's'. The archive paths go
                    // only to the HasTable block.
                    if(cur.StartsWith("Tableheaders.")) {
                        string curAfter = cur.Substring("Tableheaders".Length + 1);

                        nestedIncludes.Add(curAfter);
                    }
                }
                {
                List<TableHeaderDTO> toAdd = new List<TableHeaderDTO>();

                   foreach(Tableheader cur in entity.Tableheaders)
                   {
                       toAdd.Add(TableHeaderMapper.StatMapToDTO(cur, nestedIncludes));
                   }
                   toReturn.Tableheaders = toAdd;
                }
            }

            if(toReturn.HasVa)
            {
                List<string> nestedIncludes = new List<string>();

                foreach(string cur in includes)
                {
                    if(cur.StartsWith("Vatchangejournals.")) {
                        string curAfter = cur.Substring("Vatchangejournals".Length + 1);

                        nestedIncludes.Add(curAfter);
                    }
                }
                {
                List<VatChangeJournalDTO> toAdd = new List<VatChangeJournalDTO>();

                   // This block runs only when "Vatchangejournals" itself is in includes. Deeper
                   // paths such as "Vatchangejournals.Foo" are ignored without it.
                   foreach(Vatchangejournal cur in entity.Vatchangejournals)
                   {
                       toAdd.Add(VatChangeJournalMapper.StatMapToDTO(cur, nestedIncludes));
                   }
                   toReturn.Vatchangejournals = toAdd;
                }
            }

            if(toReturn.HasSp)
            {
                List<string> nestedIncludes = new List<string>();

                foreach(string cur in includes)
                {
                    if(cur.StartsWith("Splitjournals.")) {
                        string curAfter = cur.Substring("Splitjournals".Length + 1);

                        nestedIncludes.Add(curAfter);
                    }
                }
                {
                List<SplitJournalDTO> toAdd = new List<SplitJournalDTO>();

                   foreach(Splitjournal cur in entity.Splitjournals)
                   {
                       toAdd.Add(SplitJournalMapper.StatMapToDTO(cur, nestedIncludes));
                   }
                   toReturn.Splitjournals = toAdd;
                }
            }

            if(toReturn.HasTabl)
            {
                List<string> nestedIncludes = new List<string>();

                foreach(string cur in includes)
                {
                    if(cur.StartsWith("Tabledatas.")) {
                        string curAfter = cur.Substring("Tabledatas".Length + 1);

                        nestedIncludes.Add(curAfter);
                    }
                }
                {
                List<TableDataDTO> toAdd = new List<TableDataDTO>();

                   foreach(Tabledata cur in entity.Tabledatas)
                   {
                       // Children are mapped one at a time into a new list, and that list replaces
                       // whatever Tabledatas held before.
                       toAdd.Add(TableDataMapper.StatMapToDTO(cur, nestedIncludes));
                   }
                   toReturn.Tabledatas = toAdd;
                }
            }

            if(toReturn.HasWai)
            {
                List<string> nestedIncludes = new List<string>();

                foreach(string cur in includes)
                {
                    if(cur.StartsWith("Waiterteaminstances.")) {
                        string curAfter = cur.Substring("Waiterteaminstances".Length + 1);

                        nestedIncludes.Add(curAfter);
                    }
                }
                {
                List<WaiterTeamInstanceDTO> toAdd = new List<WaiterTeamInstanceDTO>();

                   foreach(Waiterteaminstance cur in entity.Waiterteaminstances)
                   {
                       // The nested mapper receives only the stripped paths, for example "Foo"
                       // from "Waiterteaminstances.Foo". That lets it repeat the same
                       // flag-and-prefix steps one level down.
                       toAdd.Add(WaiterTeamInstanceMapper.StatMapToDTO(cur, nestedIncludes));
                   }
                   toReturn.Waiterteaminstances = toAdd;
                }
            }

            if(toReturn.HasTable)
            {
                List<string> nestedIncludes = new List<string>();

                foreach(string cur in includes)
                {
                    if(cur.StartsWith("Tableheaderarchives.")) {
                        string curAfter = cur.Substring("Tableheaderarchives".Length + 1);

                        nestedIncludes.Add(curAfter);
                    }
                }
                {
                List<TableHeaderArchiveDTO> toAdd = new List<TableHeaderArchiveDTO>();

                   foreach(Tableheaderarchive cur in entity.Tableheaderarchives)
                   {
                       toAdd.Add(TableHeaderArchiveMapper.StatMapToDTO(cur, nestedIncludes));
                   }
                   toReturn.Tableheaderarchives = toAdd;
                }
            }

            if(toReturn.HasDo)
            {
                List<string> nestedIncludes = new List<string>();

                foreach(string cur in includes)
                {
                    // "Documentrunningnumbersarchives.Foo" does not start with
                    // "Documentrunningnumbers." because an 'a' follows "numbers" instead of a dot.
                    // Paths for the two document relations never mix.
                    if(cur.StartsWith("Documentrunningnumbers.")) {
                        string curAfter = cur.Substring("Documentrunningnumbers".Length + 1);

                        nestedIncludes.Add(curAfter);
                    }
                }
                {
                List<DocumentRunningNumberDTO> toAdd = new List<DocumentRunningNumberDTO>();

                   foreach(Documentrunningnumber cur in entity.Documentrunningnumbers)
                   {
                       toAdd.Add(DocumentRunningNumberMapper.StatMapToDTO(cur, nestedIncludes));
                   }
                   toReturn.Documentrunningnumbers = toAdd;
                }
            }

            if(toReturn.HasDoc)
            {
                List<string> nestedIncludes = new List<string>();

                foreach(string cur in includes)
                {
                    if(cur.StartsWith("Documentrunningnumbersarchives.")) {
                        string curAfter = cur.Substring("Documentrunningnumbersarchives".Length + 1);

                        nestedIncludes.Add(curAfter);
                    }
                }
                {
                List<DocumentRunningNumbersArchiveDTO> toAdd = new List<DocumentRunningNumbersArchiveDTO>();

                   // Last relation block. Its list is built in the same way as the others, and it
                   // is set only when HasDoc is true.
                   foreach(Documentrunningnumbersarchive cur in entity.Documentrunningnumbersarchives)
                   {
                       toAdd.Add(DocumentRunningNumbersArchiveMapper.StatMapToDTO(cur, nestedIncludes));
                   }
                   toReturn.Documentrunningnumbersarchives = toAdd;
                }
            }

            // The returned DTO's readable relations are fixed by the flags set in the constructor
            // above, not by what the entity held.
            return toReturn;
        }

        public WaiterTeamDTO MapToDTO(Waiterteam entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        public WaiterTeamMapper()
        {
            var e = Expression.Parameter(typeof(Waiterteam), "e");
            // Builds e => new WaiterTeamDTO { Id = e.Id, ..., Image = e.Image }, binding each
            // setter to the getter of the same name, found by exact name and type. It uses the
            // parameterless constructor, so every projected DTO has all eleven relation flags off.
            // If a property is renamed or retyped, GetMethod returns null and this constructor
            // throws.
            this.expression = Expression.Lambda<Func<Waiterteam, WaiterTeamDTO>>(Expression.MemberInit(Expression.New(typeof(WaiterTeamDTO)), Expression.Bind(typeof(WaiterTeamDTO).GetMethod("set_Id", new Type[] {typeof(Int32)}), Expression.Property(e, typeof(Waiterteam).GetMethod("get_Id", new Type [] {}))), Expression.Bind(typeof(WaiterTeamDTO).GetMethod("set_Version", new Type[] {typeof(Nullable<Int32>)}), Expression.Property(e, typeof(Waiterteam).GetMethod("get_Version", new Type [] {}))), Expression.Bind(typeof(WaiterTeamDTO).GetMethod("set_OrganizationId", new Type[] {typeof(Int32)}), Expression.Property(e, typeof(Waiterteam).GetMethod("get_OrganizationId", new Type [] {}))), Expression.Bind(typeof(WaiterTeamDTO).GetMethod("set_IsActive", new Type[] {typeof(String)}), Expression.Property(e, typeof(Waiterteam).GetMethod("get_IsActive", new Type [] {}))), Expression.Bind(typeof(WaiterTeamDTO).GetMethod("set_Number", new Type[] {typeof(Int32)}), Expression.Property(e, typeof(Waiterteam).GetMethod("get_Number", new Type [] {}))), Expression.Bind(typeof(WaiterTeamDTO).GetMethod("set_Name", new Type[] {typeof(String)}), Expression.Property(e, typeof(Waiterteam).GetMethod("get_Name", new Type [] {}))), Expression.Bind(typeof(WaiterTeamDTO).GetMethod("set_Description", new Type[] {typeof(String)}), Expression.Property(e, typeof(Waiterteam).GetMethod("get_Description", new Type [] {}))), Expression.Bind(typeof(WaiterTeamDTO).GetMethod("set_Image", new Type[] {typeof(String)}), Expression.Property(e, typeof(Waiterteam).GetMethod("get_Image", new Type [] {}))))
            , e);
        }
    }
}
