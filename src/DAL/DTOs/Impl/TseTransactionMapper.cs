/*
 * Converts between the Tsetransaction entity and TseTransactionDTO in three ways: a static entity
 * builder, a static DTO builder that can also follow the Tsedevice relation, and an expression
 * tree built by reflection for query projections. The instance methods only forward to the static
 * ones, so callers using the IMap interface and callers using the class directly get the same
 * results. The DTO builder passes dotted include paths down to TseDeviceMapper after removing the
 * "Tsedevice." prefix, so each level sees only the paths below it.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class TseTransactionMapper : IMap<TseTransactionDTO, Tsetransaction>
    {
        /// <summary>
        /// Built once in the constructor and returned unchanged by SelectorDTO, so every read on
        /// one mapper instance gets the same tree object.
        /// </summary>
        private Expression<Func<Tsetransaction, TseTransactionDTO>> expression;

        /// <summary>
        /// Copies all seventeen scalar fields one to one. This initializer does not assign the
        /// Tsedevice navigation, so the entity links to its device only through TseDeviceId. A null
        /// dto throws NullReferenceException on the first property read.
        /// </summary>
        public static Tsetransaction StatMapToEntity(TseTransactionDTO dto)
        {
            return new Tsetransaction()
            {
                Id = dto.Id,
                OrganizationId = dto.OrganizationId,
                Zcount = dto.Zcount,
                TseDeviceId = dto.TseDeviceId,
                TableheaderId = dto.TableheaderId,
                EventNumber = dto.EventNumber,
                TxNumber = dto.TxNumber,
                StartSigcounter = dto.StartSigcounter,
                EndSigcounter = dto.EndSigcounter,
                StartLog = dto.StartLog,
                EndLog = dto.EndLog,
                StartSignature = dto.StartSignature,
                EndSignature = dto.EndSignature,
                ProcessData = dto.ProcessData,
                QrCode = dto.QrCode,
                ClientId = dto.ClientId,
                ProcessType = dto.ProcessType,
            };
        }

        public Tsetransaction MapToEntity(TseTransactionDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Expression form of the scalar part of StatMapToDTO, which Queryable.Select can take so a
        /// LINQ provider can do the projection inside the query. It creates the DTO with the
        /// parameterless constructor and fills no navigation.
        /// </summary>
        public Expression<Func<Tsetransaction, TseTransactionDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        /// <summary>
        /// The includes list names the relation paths to fill. The DTO constructor receives the
        /// whole list, and the loop below forwards only the dotted entries that belong to the
        /// device.
        /// </summary>
        public static TseTransactionDTO StatMapToDTO(Tsetransaction entity, List<string> includes)
        {
            TseTransactionDTO dto = new TseTransactionDTO(includes)
            {
                Id = entity.Id,
                OrganizationId = entity.OrganizationId,
                Zcount = entity.Zcount,
                TseDeviceId = entity.TseDeviceId,
                TableheaderId = entity.TableheaderId,
                EventNumber = entity.EventNumber,
                TxNumber = entity.TxNumber,
                StartSigcounter = entity.StartSigcounter,
                EndSigcounter = entity.EndSigcounter,
                StartLog = entity.StartLog,
                EndLog = entity.EndLog,
                StartSignature = entity.StartSignature,
                EndSignature = entity.EndSignature,
                ProcessData = entity.ProcessData,
                QrCode = entity.QrCode,
                ClientId = entity.ClientId,
                ProcessType = entity.ProcessType,
            };

            // The nested DTO is built only when the relation was requested and the entity actually
            // has a device loaded. Otherwise TseDevice is not assigned here.
            if (dto.HasTs && entity.Tsedevice != null)
            {
                List<string> subIncludes = new List<string>();
                foreach(var iname in includes)
                {
                    // Only entries with the trailing dot qualify. "Tsedevice" alone is not
                    // forwarded, but "Tsedevice.Organization" is.
                    if (iname.StartsWith("Tsedevice."))
                    {
                        // "Tsedevice".Length is 9, so Substring(10) removes the prefix and its dot
                        // and turns "Tsedevice.Organization" into "Organization".
                        string subInclude = iname.Substring("Tsedevice".Length+1);
                        subIncludes.Add(subInclude);
                    }
                }
                // TseDeviceMapper receives only the trimmed paths. Entries for other relations are
                // dropped at this level.
                dto.TseDevice = TseDeviceMapper.StatMapToDTO(entity.Tsedevice, subIncludes);
            }

            return dto;
        }

        public TseTransactionDTO MapToDTO(Tsetransaction entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds the projection e =&gt; new TseTransactionDTO { Id = e.Id, ... } by hand through
        /// reflection. Each setter is looked up by name and parameter type, so if a DTO property's
        /// type changes, GetMethod returns null and Expression.Bind throws during construction
        /// rather than during a query.
        /// </summary>
        public TseTransactionMapper()
        {
            var pe = Expression.Parameter(typeof(Tsetransaction), "e");
            // The binding list must match the scalar copy in StatMapToDTO field for field. A field
            // added there but not here will be missing from projected results.
            expression = Expression.Lambda<Func<Tsetransaction, TseTransactionDTO>>(
                Expression.MemberInit(
                    Expression.New(typeof(TseTransactionDTO)),
                new MemberBinding[] {
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_Id", new[] { typeof(Int64) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_Id"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_OrganizationId", new[] { typeof(Int32) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_OrganizationId"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_Zcount", new[] { typeof(Int32) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_Zcount"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_TseDeviceId", new[] { typeof(Int64) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_TseDeviceId"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_TableheaderId", new[] { typeof(Int64) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_TableheaderId"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_EventNumber", new[] { typeof(Nullable<Int32>) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_EventNumber"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_TxNumber", new[] { typeof(Int64) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_TxNumber"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_StartSigcounter", new[] { typeof(Int64) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_StartSigcounter"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_EndSigcounter", new[] { typeof(Nullable<Int64>) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_EndSigcounter"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_StartLog", new[] { typeof(Int64) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_StartLog"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_EndLog", new[] { typeof(Nullable<Int64>) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_EndLog"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_StartSignature", new[] { typeof(String) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_StartSignature"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_EndSignature", new[] { typeof(String) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_EndSignature"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_ProcessData", new[] { typeof(String) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_ProcessData"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_QrCode", new[] { typeof(String) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_QrCode"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_ClientId", new[] { typeof(String) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_ClientId"))),
                    Expression.Bind(typeof(TseTransactionDTO).GetMethod("set_ProcessType", new[] { typeof(String) }),
                        Expression.Property(pe, typeof(Tsetransaction).GetMethod("get_ProcessType")))
                }), pe
            );
        }
    }
}
