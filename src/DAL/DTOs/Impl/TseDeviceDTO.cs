/*
 * Holds one row of the Tsedevices table and two optional child collections: transactions and
 * backup logs. The includes constructor sets one flag for each collection. Each collection getter
 * throws unless its flag is set, so callers must have asked for the collection when mapping.
 * GetColumns and GetValues render the seven scalar columns in matching order for SQL text.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;
namespace quaridex.DAL.dtos.impl
{
    public class TseDeviceDTO : IDTO
    {
        /// <summary>
        /// Backing stores for the two collections. Tsetransactions is guarded by HasTs and
        /// Tsebackuplogs by HasTse.
        /// </summary>
        private ICollection<TseTransactionDTO> _Tsetransactions;
        private ICollection<TseBackupLogDTO> _Tsebackuplogs;
        public bool HasTs { get; private set; }
        public bool HasTse { get; private set; }
        public TseDeviceDTO()
        {
            this.HasTs = false;
            this.HasTse = false;
        }
        /// <summary>
        /// Matches only the exact names "Tsetransactions" and "Tsebackuplogs" and ignores any other
        /// entry. A flag that is not matched keeps its default of false.
        /// </summary>
        public TseDeviceDTO(List<string> includes)
        {
            foreach (string inc in includes)
            {
                switch(inc)
                {
                    case "Tsetransactions":
                        HasTs = true;
                        break;
                    case "Tsebackuplogs":
                        HasTse = true;
                        break;
                }
            }
        }
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public string TseType { get; set; }
        public string Serialnumber { get; set; }
        public string SignatureAlgorithm { get; set; }
        public string LogTimeFormat { get; set; }
        public string Certificate { get; set; }
        /// <summary>
        /// Id is non-nullable, so this always returns a value. The name and number helpers always
        /// return null for this type.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return this.Id;
        }
        public string GetNameOrNullForCompare()
        {
            return null;
        }
        public long? GetNumberOrNullForCompare()
        {
            return null;
        }
        public string GetTableName()
        {
            return "Tsedevices";
        }
        public string GetColumns()
        {
            return "id, organization_id, tse_type, serialnumber, signature_algorithm, log_time_format, certificate";
        }
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        public string GetValues()
        {
            // Every column after the two numbers is a string. Each one is either the bare word
            // null or an escaped, single-quoted literal, in the order that GetColumns lists.
            return this.Id.ToString() + ", " + this.OrganizationId.ToString() + ", " + (this.TseType == null ? "null" : "'" + EscapeSql(this.TseType) + "'") + ", " + (this.Serialnumber == null ? "null" : "'" + EscapeSql(this.Serialnumber) + "'") + ", " + (this.SignatureAlgorithm == null ? "null" : "'" + EscapeSql(this.SignatureAlgorithm) + "'") + ", " + (this.LogTimeFormat == null ? "null" : "'" + EscapeSql(this.LogTimeFormat) + "'") + ", " + (this.Certificate == null ? "null" : "'" + EscapeSql(this.Certificate) + "'");
        }
        /// <summary>
        /// Throws unless "Tsetransactions" was among the includes. The setter stores a value
        /// whatever the flag says.
        /// </summary>
        public virtual ICollection<TseTransactionDTO> Tsetransactions { get { if (HasTs) { return this._Tsetransactions; } else { throw new SyrotecClassNotEagerLoadedException();  } } set { this._Tsetransactions = value; } }
        /// <summary>
        /// Throws unless "Tsebackuplogs" was among the includes, the entry that sets HasTse.
        /// </summary>
        public virtual ICollection<TseBackupLogDTO> Tsebackuplogs { get { if (HasTse) { return this._Tsebackuplogs; } else { throw new SyrotecClassNotEagerLoadedException();  } } set { this._Tsebackuplogs = value; } }
    }
}
