/*
 * Carries one close-business-log row between the data layer and callers: fourteen scalar columns
 * plus five linked records held in private fields. Which linked records may be read is fixed once,
 * by the include list given to the constructor, through the Has flags. Only the constructors
 * assign those flags. GetTableName, GetColumns and GetValues together yield the pieces of a
 * literal SQL row. Of the compare getters, only the Id one returns a value.
 */
using NLog;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;

using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// Transfer object for one business-day closing. A linked record is readable only if its flag
    /// was set at construction; otherwise its getter throws SyrotecClassNotEagerLoadedException.
    /// </summary>
    public class CloseBusinesslogDTO : IDTO
    {
        // MANY TO ONE
        private OrganizationDTO _Organization;
        /// <summary>
        /// The five flags have private setters and become true only in the include-list
        /// constructor, so they can't change after construction; each one gates exactly one getter
        /// below.
        /// </summary>
        public bool HasOr { get; private set; }
        private WaiterDTO _Masterwaiter;
        public bool HasMa { get; private set; }
        private NaturalPersonDTO _Masterwaiterperson;
        public bool HasMas { get; private set; }
        private WaiterDTO _Waiter;
        public bool HasWa { get; private set; }
        private NaturalPersonDTO _Waiterperson;
        public bool HasWai { get; private set; }

        /// <summary>
        /// Serves a blank record and the SelectorDTO projection. It gives Version 0 and Closetables
        /// "Y" and leaves every linked record unreadable.
        /// </summary>
        public CloseBusinesslogDTO()
        {
            Version = 0;
            Closetables = "Y";
            HasOr = false;
            HasMa = false;
            HasMas = false;
            HasWa = false;
            HasWai = false;
        }

        /// <summary>
        /// Only exact top-level names set a flag. With includes ["Organization.Address"] HasOr
        /// stays false, while ["Organization", "Organization.Address"] sets it. Unknown names are
        /// ignored and repeats are harmless. Unlike the parameterless constructor, this one leaves
        /// Version and Closetables null until assigned. A null list throws when the foreach
        /// enumerates it.
        /// </summary>
        public CloseBusinesslogDTO(List<string> includes)
        {
            foreach (var include in includes)
            {
                switch (include)
                {
                    case "Organization":
                    HasOr = true;
                    break;
                    // The include "Waiter" sets HasMa, which gates Masterwaiter;
                    // "WaiterNavigation" further down sets HasWa, which gates Waiter. The mapper
                    // fills each property from the entity navigation of the matching name.
                    case "Waiter":
                    HasMa = true;
                    break;
                    // "Naturalperson" gates Masterwaiterperson and "NaturalpersonNavigation" gates
                    // Waiterperson, in the same pattern as the two waiter includes.
                    case "Naturalperson":
                    HasMas = true;
                    break;
                    case "WaiterNavigation":
                    HasWa = true;
                    break;
                    case "NaturalpersonNavigation":
                    HasWai = true;
                    break;
                }
            }
        }
        
        public int Id { get; set; }

        public int? Version { get; set; }

        public int OrganizationId { get; set; }

        public int WaiterId { get; set; }

        public int WaiterpersonId { get; set; }

        public int? MasterwaiterId { get; set; }

        public int? MasterwaiterpersonId { get; set; }

        public DateTime Executiondate { get; set; }

        public DateTime OriginalDate { get; set; }

        public DateTime NewDate { get; set; }

        public int NewZcount { get; set; }

        public string Closetables { get; set; }

        public string Signature { get; set; }

        public string Insikadata { get; set; }

        // COMPARE
        public long? GetIdOrNullForCompare()
        {
            // Id is a non-nullable int, so this never returns null. The name and number getters
            // below always return null, which leaves Id as the only compare key.
            return Id;
        }
        public string GetNameOrNullForCompare()
        {
            return null;
        }

        public long? GetNumberOrNullForCompare()
        {
            return null;
        }

        // DATABASE
        public string GetTableName()
        {
            return "Closebusinesslogs";
        }
        public string GetColumns()
        {
            return  "id, version, organization_id, waiter_id, waiterperson_id, masterwaiter_id, masterwaiterperson_id, executiondate, original_date, new_date, new_zcount, closetables, signature, insikadata";
        }
        /// <summary>
        /// For Id 5, Version null, OrganizationId 3 and NewZcount 12, the output starts "5, null,
        /// 3, " and carries 12 unquoted. Ids and counts are plain ints and never come out as null.
        /// </summary>
        public string GetValues()
        {
            // Values come out in the same order as GetColumns, and the two must stay aligned.
            // Nullable ints become the literal null. Dates become quoted 'yyyy-MM-dd HH:mm:ss'
            // with no fractions. Strings are quoted with embedded backslashes and quotes doubled, so it's becomes
            // 'it''s'.
            return Id + ", " +
                (Version.HasValue ? Version.ToString() : "null") + ", " +
                OrganizationId + ", " +
                WaiterId + ", " +
                WaiterpersonId + ", " +
                (MasterwaiterId.HasValue ? MasterwaiterId.ToString() : "null") + ", " +
                (MasterwaiterpersonId.HasValue ? MasterwaiterpersonId.ToString() : "null") + ", " +
                "'" + Executiondate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " +
                "'" + OriginalDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " +
                "'" + NewDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " +
                NewZcount + ", " +
                 (Closetables == null ? "null" : "'" + Closetables.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +
                 (Signature == null ? "null" : "'" + Signature.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +
                 (Insikadata == null ? "null" : "'" + Insikadata.Replace("\\", "\\\\").Replace("'", "''") + "'")
                ;
        }

        /// <summary>
        /// The setter stores the value whatever the flag says, but the getter still throws while
        /// the flag is false. Assigning a record therefore does not make it readable.
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            set
            {
                _Organization = value; 
            } 
            get
            {
                // With the flag set, a stored null is returned as is. This happens when the mapper
                // found no loaded navigation on the entity.
                if (HasOr) { return _Organization; } else { throw new SyrotecClassNotEagerLoadedException(); }
            }
        }

        public virtual WaiterDTO Masterwaiter
        {
            set
            {
                _Masterwaiter = value; 
            } 
            get
            {
                if (HasMa) { return _Masterwaiter; } else { throw new SyrotecClassNotEagerLoadedException(); }
            }
        }

        public virtual NaturalPersonDTO Masterwaiterperson
        {
            set
            {
                _Masterwaiterperson = value; 
            } 
            get
            {
                if (HasMas) { return _Masterwaiterperson; } else { throw new SyrotecClassNotEagerLoadedException(); }
            }
        }

        /// <summary>
        /// Readable only when the "WaiterNavigation" include set HasWa.
        /// </summary>
        public virtual WaiterDTO Waiter
        {
            set
            {
                _Waiter = value; 
            } 
            get
            {
                if (HasWa) { return _Waiter; } else { throw new SyrotecClassNotEagerLoadedException(); }
            }
        }

        /// <summary>
        /// Readable only when the "NaturalpersonNavigation" include set HasWai.
        /// </summary>
        public virtual NaturalPersonDTO Waiterperson
        {
            set
            {
                _Waiterperson = value; 
            } 
            get
            {
                if (HasWai) { return _Waiterperson; } else { throw new SyrotecClassNotEagerLoadedException(); }
            }
        }
    }
}
