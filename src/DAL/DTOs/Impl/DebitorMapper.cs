/*
 * Converts between the Debitor entity and DebitorDTO in both directions, and supplies an
 * expression-tree projection of the same scalar columns. StatMapToEntity copies the scalar values
 * into a new entity. StatMapToDTO copies the same scalars and then reads the DTO's association
 * flags. For each flagged association it narrows the include paths to that association's sub-paths
 * and passes them to the related mapper, so deeper levels load recursively. The instance members
 * only delegate to the static methods or return the expression that the constructor builds once.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl {
    /// <summary>
    /// Implements IMap for this entity/DTO pair. After construction the only instance state is the
    /// read-only selector expression.
    /// </summary>
    public class DebitorMapper : IMap<DebitorDTO, global::quaridex.SyrotecModels.Models.Debitor> {
        /// <summary>
        /// Built once in the constructor and afterwards only read through SelectorDTO.
        /// </summary>
        private Expression<Func<global::quaridex.SyrotecModels.Models.Debitor, DebitorDTO>> expression;
        /// <summary>
        /// Copies only the sixteen scalar and foreign-key values. Association objects and
        /// collections on the DTO are not carried over, so the new entity refers to related rows
        /// only through its Id fields. A null dto throws NullReferenceException on the first
        /// property read.
        /// </summary>
        public static global::quaridex.SyrotecModels.Models.Debitor StatMapToEntity(DebitorDTO dto) {
            return new global::quaridex.SyrotecModels.Models.Debitor() {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                NatpersonId = dto.NatpersonId,
                JurpersonId = dto.JurpersonId,
                PostaladdressId = dto.PostaladdressId,
                SourceSystem = dto.SourceSystem,
                SourceId = dto.SourceId,
                Code = dto.Code,
                Taxidentification = dto.Taxidentification,
                InhousecardgroupId = dto.InhousecardgroupId,
            };
        }

        /// <summary>
        /// Instance wrapper so the mapper can be used through IMap; it behaves the same as
        /// StatMapToEntity.
        /// </summary>
        public global::quaridex.SyrotecModels.Models.Debitor MapToEntity(DebitorDTO dto) {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Yields e =&gt; new DebitorDTO { Id = e.Id, ... } over the same sixteen columns. It binds
        /// no associations, so DTOs produced through it carry scalar values only. As an expression
        /// tree rather than a compiled delegate, it can be handed to an IQueryable Select.
        /// </summary>
        public Expression<Func<global::quaridex.SyrotecModels.Models.Debitor, DebitorDTO>> SelectorDTO {
            get { return expression; }
        }

        /// <summary>
        /// Works in two phases: scalars first, then one block per association, each gated by a flag
        /// on the DTO built from includes. Each include is a dotted path rooted at Debitor. A block
        /// keeps only the entries that start with its own name plus a dot, strips that prefix, and
        /// passes the rest to the related mapper, which repeats the process one level down.
        /// </summary>
        public static DebitorDTO StatMapToDTO(global::quaridex.SyrotecModels.Models.Debitor entity, List<string> includes) {
            // Building the DTO from includes decides which association flags are set; every block
            // below reads those flags rather than matching the includes list itself.
            DebitorDTO result = new DebitorDTO(includes);
            // fill the directly stored properties of entity
            // fill attributes
            result.Id = entity.Id;
            result.Version = entity.Version;
            result.OrganizationId = entity.OrganizationId;
            result.IsActive = entity.IsActive;
            result.Number = entity.Number;
            result.Name = entity.Name;
            result.Description = entity.Description;
            result.Image = entity.Image;
            result.NatpersonId = entity.NatpersonId;
            result.JurpersonId = entity.JurpersonId;
            result.PostaladdressId = entity.PostaladdressId;
            result.SourceSystem = entity.SourceSystem;
            result.SourceId = entity.SourceId;
            result.Code = entity.Code;
            result.Taxidentification = entity.Taxidentification;
            result.InhousecardgroupId = entity.InhousecardgroupId;


            // process associations e.g. eager loading
            if (result.HasOr && entity.Organization != null) { 
                // With includes {"Organization", "Organization.Address.City"}, this list ends up
                // as {"Address.City"}. The bare "Organization" entry has no dot after the name, so
                // it is not passed down.
                List<String> nextOrganizationIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("Organization.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("Organization".Length + 1);
                        // "Organization".Length is 12, so Substring(13) drops the name and its
                        // dot: "Organization.Address.City" becomes "Address.City".
                        nextOrganizationIncludes.Add(nextLevel);
                    }
                }
                // Reached only when the entity's navigation is non-null; otherwise
                // result.Organization is left unassigned even though the flag is set.
                result.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, nextOrganizationIncludes);
            }

            // Same filter, strip and recurse pattern as the Organization block, using the prefix
            // "Inhousecardgroup".
            if (result.HasIn && entity.Inhousecardgroup != null) { 
                List<String> nextInhousecardgroupIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("Inhousecardgroup.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("Inhousecardgroup".Length + 1);
                        nextInhousecardgroupIncludes.Add(nextLevel);
                    }
                }
                result.Inhousecardgroup = InhouseCardGroupMapper.StatMapToDTO(entity.Inhousecardgroup, nextInhousecardgroupIncludes);
            }

            // The include prefix and the entity navigation are both named Juristicperson, but the
            // result lands in the DTO's Jurperson property. A rename on either side must keep all
            // three names in step.
            if (result.HasJu && entity.Juristicperson != null) { 
                List<String> nextJuristicpersonIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("Juristicperson.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("Juristicperson".Length + 1);
                        nextJuristicpersonIncludes.Add(nextLevel);
                    }
                }
                result.Jurperson = JuristicPersonMapper.StatMapToDTO(entity.Juristicperson, nextJuristicpersonIncludes);
            }

            // Same naming split as above: the include prefix and navigation are Naturalperson,
            // while the DTO property is Natperson.
            if (result.HasNa && entity.Naturalperson != null) { 
                List<String> nextNaturalpersonIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("Naturalperson.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("Naturalperson".Length + 1);
                        nextNaturalpersonIncludes.Add(nextLevel);
                    }
                }
                result.Natperson = NaturalPersonMapper.StatMapToDTO(entity.Naturalperson, nextNaturalpersonIncludes);
            }

            if (result.HasPo && entity.Postaladdress != null) { 
                List<String> nextPostaladdressIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("Postaladdress.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("Postaladdress".Length + 1);
                        nextPostaladdressIncludes.Add(nextLevel);
                    }
                }
                result.Postaladdress = PostalAddressMapper.StatMapToDTO(entity.Postaladdress, nextPostaladdressIncludes);
            }

            // Unlike the single-object blocks, collection blocks depend only on the flag. Every
            // element is mapped with the same trimmed include list, and an empty entity collection
            // yields an empty list.
            if (result.HasTa) { 
                List<String> nextTableheaderarchivecollectiveincoicedebitorsIncludes = new List<string>();
                foreach( string include in includes) {
                    // The prefix is the entity navigation name TableheaderarchiveDebitors, while
                    // the DTO property filled below is
                    // TableheaderarchivesCollectiveInvoiceDebitor. Callers therefore address this
                    // collection by its entity name.
                    if (include.StartsWith("TableheaderarchiveDebitors.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("TableheaderarchiveDebitors".Length + 1);
                        nextTableheaderarchivecollectiveincoicedebitorsIncludes.Add(nextLevel);
                    }
                }
                // A new list is built and assigned, so the DTO holds its own list rather than the
                // entity's collection.
                List<TableHeaderArchiveDTO> lTableheaderarchivecollectiveincoicedebitors = new List<TableHeaderArchiveDTO>();
                foreach (Tableheaderarchive archive in entity.TableheaderarchiveDebitors) {
                    lTableheaderarchivecollectiveincoicedebitors.Add(TableHeaderArchiveMapper.StatMapToDTO(archive, nextTableheaderarchivecollectiveincoicedebitorsIncludes));
                }
                result.TableheaderarchivesCollectiveInvoiceDebitor = lTableheaderarchivecollectiveincoicedebitors;
            }

            if (result.HasDd) { 
                List<String> nextDdweakcreditsIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("Ddweakcredits.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("Ddweakcredits".Length + 1);
                        nextDdweakcreditsIncludes.Add(nextLevel);
                    }
                }
                List<DdweakCreditDTO> lDdweakcredits = new List<DdweakCreditDTO>();
                foreach (Ddweakcredit credit in entity.Ddweakcredits) {
                    lDdweakcredits.Add(DdweakCreditMapper.StatMapToDTO(credit, nextDdweakcreditsIncludes));
                }
                result.Ddweakcredits = lDdweakcredits;
            }

            // HasTab, HasTabl and HasTable are separate flags for three different collections.
            // Here they are told apart by the prefixes TableheaderDebitorNavigations,
            // TableheaderarchiveDebitorNavigations and TableheaderDebitors.
            if (result.HasTab) { 
                List<String> nextTableheadersdebitornavigationsIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("TableheaderDebitorNavigations.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("TableheaderDebitorNavigations".Length + 1);
                        nextTableheadersdebitornavigationsIncludes.Add(nextLevel);
                    }
                }
                List<TableHeaderDTO> lTableheadersdebitornavigations = new List<TableHeaderDTO>();
                // Each element is mapped independently, so an object reached through two
                // collections becomes two separate DTO instances.
                foreach (Tableheader header in entity.TableheaderDebitorNavigations) {
                    lTableheadersdebitornavigations.Add(TableHeaderMapper.StatMapToDTO(header, nextTableheadersdebitornavigationsIncludes));
                }
                result.TableheadersDebitor = lTableheadersdebitornavigations;
            }

            if (result.HasTabl) { 
                List<String> nextTableheaderarchivesdebitornavigationsIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("TableheaderarchiveDebitorNavigations.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("TableheaderarchiveDebitorNavigations".Length + 1);
                        nextTableheaderarchivesdebitornavigationsIncludes.Add(nextLevel);
                    }
                }
                List<TableHeaderArchiveDTO> lTableheaderarchivesdebitornavigations = new List<TableHeaderArchiveDTO>();
                foreach (Tableheaderarchive archive in entity.TableheaderarchiveDebitorNavigations) {
                    lTableheaderarchivesdebitornavigations.Add(TableHeaderArchiveMapper.StatMapToDTO(archive, nextTableheaderarchivesdebitornavigationsIncludes));
                }
                result.TableheaderarchivesDebitor = lTableheaderarchivesdebitornavigations;
            }

            // The prefix Voucherslocals is the entity navigation name. An include spelled any
            // other way matches nothing and is ignored without error.
            if (result.HasVo) { 
                List<String> nextVoucherlocalsIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("Voucherslocals.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("Voucherslocals".Length + 1);
                        nextVoucherlocalsIncludes.Add(nextLevel);
                    }
                }
                List<VouchersLocalDTO> lVoucherlocals = new List<VouchersLocalDTO>();
                foreach (Voucherslocal voucher in entity.Voucherslocals) {
                    lVoucherlocals.Add(VouchersLocalMapper.StatMapToDTO(voucher, nextVoucherlocalsIncludes));
                }
                result.Voucherslocals = lVoucherlocals;
            }

            if (result.HasTable) { 
                List<String> nextTableheaderscollectiveincoicedebitorsIncludes = new List<string>();
                foreach( string include in includes) {
                    if (include.StartsWith("TableheaderDebitors.")) {
                        // remove first part of string
                        string nextLevel = include.Substring("TableheaderDebitors".Length + 1);
                        nextTableheaderscollectiveincoicedebitorsIncludes.Add(nextLevel);
                    }
                }
                List<TableHeaderDTO> lTableheaderscollectiveincoicedebitors = new List<TableHeaderDTO>();
                foreach (Tableheader header in entity.TableheaderDebitors) {
                    lTableheaderscollectiveincoicedebitors.Add(TableHeaderMapper.StatMapToDTO(header, nextTableheaderscollectiveincoicedebitorsIncludes));
                }
                result.TableheadersCollectiveInvoiceDebitor = lTableheaderscollectiveincoicedebitors;
            }

            // Associations whose flag is unset are never touched, so their values on the returned
            // DTO are whatever the DTO constructor left.
            return result;
        }

        /// <summary>
        /// Instance wrapper for IMap callers; it behaves the same as StatMapToDTO.
        /// </summary>
        public DebitorDTO MapToDTO(global::quaridex.SyrotecModels.Models.Debitor entity, List<string> includes) {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds the selector by reflection. For each property it looks up the DTO's set_ accessor
        /// with the given parameter type and the entity's get_ accessor, and pairs them in a
        /// MemberInit. If a property is renamed or retyped so that no accessor matches, GetMethod
        /// returns null and Expression.Bind or Expression.Property throws. The mapper then fails at
        /// construction rather than at query time.
        /// </summary>
        public DebitorMapper() {
            var e = Expression.Parameter(typeof(global::quaridex.SyrotecModels.Models.Debitor), "e");

            // The type listed for each setter must match the getter's return type, for example
            // int? for Version and NatpersonId. Otherwise Expression.Bind rejects the pair.
            expression = Expression.Lambda<Func<global::quaridex.SyrotecModels.Models.Debitor, DebitorDTO>>(
                Expression.MemberInit(Expression.New(typeof(DebitorDTO)),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_Id",new Type[] { typeof(int) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_Id",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_Version",new Type[] { typeof(int?) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_Version",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_OrganizationId",new Type[] { typeof(int) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_OrganizationId",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_IsActive",new Type[] { typeof(string) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_IsActive",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_Number",new Type[] { typeof(int) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_Number",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_Name",new Type[] { typeof(string) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_Name",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_Description",new Type[] { typeof(string) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_Description",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_Image",new Type[] { typeof(string) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_Image",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_NatpersonId",new Type[] { typeof(int?) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_NatpersonId",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_JurpersonId",new Type[] { typeof(int?) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_JurpersonId",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_PostaladdressId",new Type[] { typeof(int?) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_PostaladdressId",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_SourceSystem",new Type[] { typeof(string) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_SourceSystem",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_SourceId",new Type[] { typeof(string) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_SourceId",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_Code",new Type[] { typeof(string) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_Code",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_Taxidentification",new Type[] { typeof(string) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_Taxidentification",new Type[] { }))),
                    Expression.Bind(typeof(DebitorDTO).GetMethod("set_InhousecardgroupId",new Type[] { typeof(int?) }), 
                        Expression.Property(e, typeof(global::quaridex.SyrotecModels.Models.Debitor).GetMethod("get_InhousecardgroupId",new Type[] { })))
                ),
                e);
        }
    }
}
