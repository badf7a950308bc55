/*
 * Converts Tsebackuplog entities to TseBackupLogDTO objects and back. StatMapToEntity copies the
 * nine scalar columns. StatMapToDTO copies the same columns and, when the device was requested and
 * is present, maps it through TseDeviceMapper with the "Tsedevice." paths stripped of that prefix.
 * The constructor builds a scalar-only projection tree, and SelectorDTO exposes it. MapToEntity
 * and MapToDTO forward to the static methods.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
namespace quaridex.DAL.dtos.impl
{
    public class TseBackupLogMapper : IMap<TseBackupLogDTO, Tsebackuplog>
    {
        private Expression<Func<Tsebackuplog, TseBackupLogDTO>> expression;
        /// <summary>
        /// The device navigation is not copied; only TseDeviceId links the new entity to a device.
        /// </summary>
        public static Tsebackuplog StatMapToEntity(TseBackupLogDTO dto)
        {
            return new Tsebackuplog
            {
                Id = dto.Id,
                OrganizationId = dto.OrganizationId,
                Zcount = dto.Zcount,
                TseDeviceId = dto.TseDeviceId,
                TseLogId = dto.TseLogId,
                TseType = dto.TseType,
                TseSigcounter = dto.TseSigcounter,
                TseTxNumber = dto.TseTxNumber,
                TseLog = dto.TseLog,
            };
        }
        public Tsebackuplog MapToEntity(TseBackupLogDTO dto)
        {
            return StatMapToEntity(dto);
        }
        public Expression<Func<Tsebackuplog, TseBackupLogDTO>> SelectorDTO { get { return this.expression; } }
        /// <summary>
        /// The DTO constructor reads the include list before any field is copied, so HasTs is
        /// already decided here.
        /// </summary>
        public static TseBackupLogDTO StatMapToDTO(Tsebackuplog entity, List<string> includes)
        {
            TseBackupLogDTO dto = new TseBackupLogDTO(includes);
            dto.Id = entity.Id;
            dto.OrganizationId = entity.OrganizationId;
            dto.Zcount = entity.Zcount;
            dto.TseDeviceId = entity.TseDeviceId;
            dto.TseLogId = entity.TseLogId;
            dto.TseType = entity.TseType;
            dto.TseSigcounter = entity.TseSigcounter;
            dto.TseTxNumber = entity.TseTxNumber;
            dto.TseLog = entity.TseLog;
            // When the device is requested but entity.Tsedevice is null, dto.TseDevice stays null.
            // Reading it then returns null instead of throwing.
            if (dto.HasTs)
            {
                if (entity.Tsedevice != null)
                {
                    List<string> tsedeviceIncludes = new List<string>();
                    foreach (string inc in includes)
                    {
                        if (inc.StartsWith("Tsedevice."))
                        {
                            // Turns "Tsedevice.Tsebackuplogs" into "Tsebackuplogs".
                            // TseDeviceMapper then loads that device's backup logs, and each of
                            // them gets an empty include list, so the nesting stops there and does
                            // not loop back to the device.
                            string newInclude = inc.Substring(("Tsedevice").Length + 1);
                            tsedeviceIncludes.Add(newInclude);
                        }
                    }
                    dto.TseDevice = TseDeviceMapper.StatMapToDTO(entity.Tsedevice, tsedeviceIncludes);
                }
            }
            return dto;
        }
        public TseBackupLogDTO MapToDTO(Tsebackuplog entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
        /// <summary>
        /// The projection creates the DTO with its parameterless constructor, so HasTs is false.
        /// Reading TseDevice on a DTO produced through SelectorDTO throws
        /// SyrotecClassNotEagerLoadedException. The setter lookups must match each property's exact
        /// type, such as long for Id and Nullable&lt;long&gt; for TseTxNumber.
        /// </summary>
        public TseBackupLogMapper()
        {
            ParameterExpression e = Expression.Parameter(typeof(Tsebackuplog), "e");
            this.expression = Expression.Lambda<Func<Tsebackuplog, TseBackupLogDTO>>(Expression.MemberInit(Expression.New(typeof(TseBackupLogDTO)),
                Expression.Bind(typeof(TseBackupLogDTO).GetMethod("set_Id", new[] { typeof(long) }), Expression.Property(e, typeof(Tsebackuplog).GetMethod("get_Id", new Type[] { } ))),
                Expression.Bind(typeof(TseBackupLogDTO).GetMethod("set_OrganizationId", new[] { typeof(int) }), Expression.Property(e, typeof(Tsebackuplog).GetMethod("get_OrganizationId", new Type[] { } ))),
                Expression.Bind(typeof(TseBackupLogDTO).GetMethod("set_Zcount", new[] { typeof(int) }), Expression.Property(e, typeof(Tsebackuplog).GetMethod("get_Zcount", new Type[] { } ))),
                Expression.Bind(typeof(TseBackupLogDTO).GetMethod("set_TseDeviceId", new[] { typeof(long) }), Expression.Property(e, typeof(Tsebackuplog).GetMethod("get_TseDeviceId", new Type[] { } ))),
                Expression.Bind(typeof(TseBackupLogDTO).GetMethod("set_TseLogId", new[] { typeof(int) }), Expression.Property(e, typeof(Tsebackuplog).GetMethod("get_TseLogId", new Type[] { } ))),
                Expression.Bind(typeof(TseBackupLogDTO).GetMethod("set_TseType", new[] { typeof(int) }), Expression.Property(e, typeof(Tsebackuplog).GetMethod("get_TseType", new Type[] { } ))),
                Expression.Bind(typeof(TseBackupLogDTO).GetMethod("set_TseSigcounter", new[] { typeof(long) }), Expression.Property(e, typeof(Tsebackuplog).GetMethod("get_TseSigcounter", new Type[] { } ))),
                Expression.Bind(typeof(TseBackupLogDTO).GetMethod("set_TseTxNumber", new[] { typeof(Nullable<long>) }), Expression.Property(e, typeof(Tsebackuplog).GetMethod("get_TseTxNumber", new Type[] { } ))),
                Expression.Bind(typeof(TseBackupLogDTO).GetMethod("set_TseLog", new[] { typeof(string) }), Expression.Property(e, typeof(Tsebackuplog).GetMethod("get_TseLog", new Type[] { } )))
            ), e);
        }
    }
}
