/*
 * Converts Tsedevice entities to TseDeviceDTO objects and back. StatMapToEntity copies the seven
 * scalar columns. StatMapToDTO copies the same columns and then fills each requested child
 * collection: transactions through TseTransactionMapper and backup logs through
 * TseBackupLogMapper. Each child mapper gets the include paths that carry its collection prefix,
 * with that prefix stripped. The constructor builds a scalar-only projection tree, and SelectorDTO
 * exposes it. The instance methods forward to the static ones.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
namespace quaridex.DAL.dtos.impl
{
    public class TseDeviceMapper : IMap<TseDeviceDTO, Tsedevice>
    {
        private Expression<Func<Tsedevice, TseDeviceDTO>> expression;
        /// <summary>
        /// Neither child collection is copied to the entity; only the scalar columns are.
        /// </summary>
        public static Tsedevice StatMapToEntity(TseDeviceDTO dto)
        {
            return new Tsedevice
            {
                Id = dto.Id,
                OrganizationId = dto.OrganizationId,
                TseType = dto.TseType,
                Serialnumber = dto.Serialnumber,
                SignatureAlgorithm = dto.SignatureAlgorithm,
                LogTimeFormat = dto.LogTimeFormat,
                Certificate = dto.Certificate,
            };
        }
        public Tsedevice MapToEntity(TseDeviceDTO dto)
        {
            return StatMapToEntity(dto);
        }
        public Expression<Func<Tsedevice, TseDeviceDTO>> SelectorDTO { get { return this.expression; } }
        public static TseDeviceDTO StatMapToDTO(Tsedevice entity, List<string> includes)
        {
            // The constructor sets HasTs and HasTse from the same include list that is filtered
            // below.
            TseDeviceDTO dto = new TseDeviceDTO(includes);
            dto.Id = entity.Id;
            dto.OrganizationId = entity.OrganizationId;
            dto.TseType = entity.TseType;
            dto.Serialnumber = entity.Serialnumber;
            dto.SignatureAlgorithm = entity.SignatureAlgorithm;
            dto.LogTimeFormat = entity.LogTimeFormat;
            dto.Certificate = entity.Certificate;
            if (dto.HasTs)
            {
                // "Tsetransactions.Tsedevice" becomes "Tsedevice", and that entry is passed to
                // every transaction.
                List<string> tsetransactionsIncludes = new List<string>();
                foreach (string inc in includes)
                {
                    if (inc.StartsWith("Tsetransactions."))
                    {
                        string newInclude = inc.Substring(("Tsetransactions").Length + 1);
                        tsetransactionsIncludes.Add(newInclude);
                    }
                }
                List<TseTransactionDTO> lTsetransactions = new List<TseTransactionDTO>();
                // Builds one DTO per child in enumeration order. All children share the same
                // stripped include list.
                foreach (Tsetransaction subEntity in entity.Tsetransactions)
                {
                    lTsetransactions.Add(TseTransactionMapper.StatMapToDTO(subEntity, tsetransactionsIncludes));
                }
                dto.Tsetransactions = lTsetransactions;
            }
            if (dto.HasTse)
            {
                // For example, the includes ["Tsebackuplogs", "Tsebackuplogs.Tsedevice"] set
                // HasTse, and every log receives ["Tsedevice"]. TseBackupLogMapper then maps each
                // log's device with an empty list, so those nested devices load no collections.
                List<string> tsebackuplogsIncludes = new List<string>();
                foreach (string inc in includes)
                {
                    if (inc.StartsWith("Tsebackuplogs."))
                    {
                        string newInclude = inc.Substring(("Tsebackuplogs").Length + 1);
                        tsebackuplogsIncludes.Add(newInclude);
                    }
                }
                List<TseBackupLogDTO> lTsebackuplogs = new List<TseBackupLogDTO>();
                foreach (Tsebackuplog subEntity in entity.Tsebackuplogs)
                {
                    lTsebackuplogs.Add(TseBackupLogMapper.StatMapToDTO(subEntity, tsebackuplogsIncludes));
                }
                // When HasTse is false, this property is never assigned, and its getter throws.
                dto.Tsebackuplogs = lTsebackuplogs;
            }
            return dto;
        }
        public TseDeviceDTO MapToDTO(Tsedevice entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }
        public TseDeviceMapper()
        {
            // Creates the DTO through its parameterless constructor, so both flags stay false.
            // Reading either collection on a projected DTO throws
            // SyrotecClassNotEagerLoadedException. Each setter lookup must name the property's
            // exact type, or Expression.Bind throws during construction.
            ParameterExpression e = Expression.Parameter(typeof(Tsedevice), "e");
            this.expression = Expression.Lambda<Func<Tsedevice, TseDeviceDTO>>(Expression.MemberInit(Expression.New(typeof(TseDeviceDTO)),
                Expression.Bind(typeof(TseDeviceDTO).GetMethod("set_Id", new[] { typeof(long) }), Expression.Property(e, typeof(Tsedevice).GetMethod("get_Id", new Type[] { } ))),
                Expression.Bind(typeof(TseDeviceDTO).GetMethod("set_OrganizationId", new[] { typeof(int) }), Expression.Property(e, typeof(Tsedevice).GetMethod("get_OrganizationId", new Type[] { } ))),
                Expression.Bind(typeof(TseDeviceDTO).GetMethod("set_TseType", new[] { typeof(string) }), Expression.Property(e, typeof(Tsedevice).GetMethod("get_TseType", new Type[] { } ))),
                Expression.Bind(typeof(TseDeviceDTO).GetMethod("set_Serialnumber", new[] { typeof(string) }), Expression.Property(e, typeof(Tsedevice).GetMethod("get_Serialnumber", new Type[] { } ))),
                Expression.Bind(typeof(TseDeviceDTO).GetMethod("set_SignatureAlgorithm", new[] { typeof(string) }), Expression.Property(e, typeof(Tsedevice).GetMethod("get_SignatureAlgorithm", new Type[] { } ))),
                Expression.Bind(typeof(TseDeviceDTO).GetMethod("set_LogTimeFormat", new[] { typeof(string) }), Expression.Property(e, typeof(Tsedevice).GetMethod("get_LogTimeFormat", new Type[] { } ))),
                Expression.Bind(typeof(TseDeviceDTO).GetMethod("set_Certificate", new[] { typeof(string) }), Expression.Property(e, typeof(Tsedevice).GetMethod("get_Certificate", new Type[] { } )))
            ), e);
        }
    }
}
