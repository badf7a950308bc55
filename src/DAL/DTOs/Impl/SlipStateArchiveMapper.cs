/*
 * Converts between the Slipstatearchive entity and SlipStateArchiveDTO in both directions. The
 * expression field is a projection tree that a LINQ query provider can translate into SQL.
 * StatMapToEntity and StatMapToDTO copy the same scalar columns in memory, and the instance
 * members MapToEntity, MapToDTO and SelectorDTO hand off to them to satisfy IMap. Only
 * StatMapToDTO fills related objects. It does so for each navigation whose DTO flag is set,
 * trimming the dotted include paths before passing them to that navigation's own mapper.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class SlipStateArchiveMapper : IMap<SlipStateArchiveDTO, Slipstatearchive>
    {
        /// <summary>
        /// Kept as an expression tree rather than a compiled delegate so a query provider can turn
        /// it into a column projection. It sets no navigation properties and passes no include
        /// list, so DTOs built through it carry only scalar values. A column added to the entity
        /// has to be added here, in StatMapToEntity and in StatMapToDTO alike.
        /// </summary>
        readonly private Expression<Func<Slipstatearchive, SlipStateArchiveDTO>> expression = e => new SlipStateArchiveDTO
        {
            SlipstatearchiveId = e.SlipstatearchiveId,
            Id = e.Id,
            OrganizationId = e.OrganizationId,
            ParentId = e.ParentId,
            Version = e.Version,
            Zcount = e.Zcount,
            Businessdate = e.Businessdate,
            Systemnumber = e.Systemnumber,
            Docnumber = e.Docnumber,
            DocumentId = e.DocumentId,
            TerminalId = e.TerminalId,
            Senddatetime = e.Senddatetime,
            Printdatetime = e.Printdatetime,
            Createdatetime = e.Createdatetime,
            Lastchange = e.Lastchange,
            State = e.State,
            WaiterId = e.WaiterId,
            TableheaderarchiveId = e.TableheaderarchiveId,
            MasterwaiterId = e.MasterwaiterId,
            GlobalacfId = e.GlobalacfId,
            PrinterId = e.PrinterId,
            Slipdata = e.Slipdata,
            Params = e.Params,
            Billnumber = e.Billnumber,
            ParentBillnumber = e.ParentBillnumber,

        };

        /// <summary>
        /// Builds a new entity by plain property copy. Navigation properties on the DTO are not
        /// read, so related rows are linked only through key values such as OrganizationId and
        /// WaiterId.
        /// </summary>
        public static Slipstatearchive StatMapToEntity(SlipStateArchiveDTO dto)
        {
            return new Slipstatearchive
            {
                SlipstatearchiveId = dto.SlipstatearchiveId,
                Id = dto.Id,
                OrganizationId = dto.OrganizationId,
                ParentId = dto.ParentId,
                Version = dto.Version,
                Zcount = dto.Zcount,
                Businessdate = dto.Businessdate,
                Systemnumber = dto.Systemnumber,
                Docnumber = dto.Docnumber,
                DocumentId = dto.DocumentId,
                TerminalId = dto.TerminalId,
                Senddatetime = dto.Senddatetime,
                Printdatetime = dto.Printdatetime,
                Createdatetime = dto.Createdatetime,
                Lastchange = dto.Lastchange,
                State = dto.State,
                WaiterId = dto.WaiterId,
                TableheaderarchiveId = dto.TableheaderarchiveId,
                MasterwaiterId = dto.MasterwaiterId,
                GlobalacfId = dto.GlobalacfId,
                PrinterId = dto.PrinterId,
                Slipdata = dto.Slipdata,
                Params = dto.Params,
                Billnumber = dto.Billnumber,
                ParentBillnumber = dto.ParentBillnumber,

            };
        }

        public Slipstatearchive MapToEntity(SlipStateArchiveDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public Expression<Func<Slipstatearchive, SlipStateArchiveDTO>> SelectorDTO => expression;

        /// <summary>
        /// The includes list goes to the DTO constructor, which sets its Has flags, and is then
        /// scanned again once for each requested navigation. Top-level names request a navigation,
        /// and dotted paths carry deeper levels down to the nested mappers.
        /// </summary>
        public static SlipStateArchiveDTO StatMapToDTO(Slipstatearchive entity, System.Collections.Generic.List<string> includes)
        {
            SlipStateArchiveDTO dto = new SlipStateArchiveDTO(includes)
            {
                SlipstatearchiveId = entity.SlipstatearchiveId,
                Id = entity.Id,
                OrganizationId = entity.OrganizationId,
                ParentId = entity.ParentId,
                Version = entity.Version,
                Zcount = entity.Zcount,
                Businessdate = entity.Businessdate,
                Systemnumber = entity.Systemnumber,
                Docnumber = entity.Docnumber,
                DocumentId = entity.DocumentId,
                TerminalId = entity.TerminalId,
                Senddatetime = entity.Senddatetime,
                Printdatetime = entity.Printdatetime,
                Createdatetime = entity.Createdatetime,
                Lastchange = entity.Lastchange,
                State = entity.State,
                WaiterId = entity.WaiterId,
                TableheaderarchiveId = entity.TableheaderarchiveId,
                MasterwaiterId = entity.MasterwaiterId,
                GlobalacfId = entity.GlobalacfId,
                PrinterId = entity.PrinterId,
                Slipdata = entity.Slipdata,
                Params = entity.Params,
                Billnumber = entity.Billnumber,
                ParentBillnumber = entity.ParentBillnumber,

            };

            // Organization
            if (dto.HasOr && entity.Organization != null)
            {
                // This block is reached only when the include was requested and the entity has the
                // related row loaded; otherwise dto.Organization is left unset. Each matching path
                // is cut after the prefix and its dot: for "Organization.Address.City",
                // Substring(12 + 1) yields "Address.City" for the nested mapper. A bare
                // "Organization" entry lacks the trailing dot, so it is not passed down.
                System.Collections.Generic.List<string> includesOrganization = new System.Collections.Generic.List<string>();
                foreach (string item in includes)
                {
                    if (item.StartsWith("Organization."))
                    {
                        var include = item.Substring(("Organization".Length + 1));
                        includesOrganization.Add(include);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, includesOrganization);
            }
            // Tableheaderarchive
            if (dto.HasTa && entity.Tableheaderarchive != null)
            {
                // The same trimming is done for the table header archive, gated by the HasTa flag;
                // the prefix "Tableheaderarchive" is 18 characters, so each path is cut at index
                // 19.
                System.Collections.Generic.List<string> includesTableheaderarchive = new System.Collections.Generic.List<string>();
                foreach (string item in includes)
                {
                    if (item.StartsWith("Tableheaderarchive."))
                    {
                        var include = item.Substring(("Tableheaderarchive".Length + 1));
                        includesTableheaderarchive.Add(include);
                    }
                }
                dto.Tableheaderarchive = TableHeaderArchiveMapper.StatMapToDTO(entity.Tableheaderarchive, includesTableheaderarchive);
            }
            // Terminal
            if (dto.HasTe && entity.Terminal != null)
            {
                // The Terminal prefix is 8 characters, so "Terminal.X" is cut at index 9, leaving
                // "X".
                System.Collections.Generic.List<string> includesTerminal = new System.Collections.Generic.List<string>();
                foreach (string item in includes)
                {
                    if (item.StartsWith("Terminal."))
                    {
                        var include = item.Substring(("Terminal".Length + 1));
                        includesTerminal.Add(include);
                    }
                }
                dto.Terminal = TerminalMapper.StatMapToDTO(entity.Terminal, includesTerminal);
            }
            // Waiter
            if (dto.HasWa && entity.Waiter != null)
            {
                // The Waiter prefix is 6 characters, so "Waiter.X" is cut at index 7, leaving "X".
                System.Collections.Generic.List<string> includesWaiter = new System.Collections.Generic.List<string>();
                foreach (string item in includes)
                {
                    if (item.StartsWith("Waiter."))
                    {
                        var include = item.Substring(("Waiter".Length + 1));
                        includesWaiter.Add(include);
                    }
                }
                dto.Waiter = WaiterMapper.StatMapToDTO(entity.Waiter, includesWaiter);
            }

            // Navigations that were not requested, or that are null on the entity, keep whatever
            // the DTO constructor gave them.
            return dto;
        }

        public SlipStateArchiveDTO MapToDTO(Slipstatearchive entity, System.Collections.Generic.List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
    }
}
