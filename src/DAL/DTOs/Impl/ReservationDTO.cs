/*
 * Carries one reservation row between layers: scalar columns as public properties, plus three
 * navigation properties guarded by flags that only the includes constructor can set. Reading a
 * navigation whose flag is false throws SyrotecClassNotEagerLoadedException, so its exact name
 * must be in the includes list when the DTO is built. The class can also render itself as SQL
 * text. GetTableName, GetColumns and GetValues give the table name, a column list, and a matching
 * list of literals in the same twenty-column order.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class ReservationDTO : IDTO
    {
     
        /// <summary>
        /// Each flag gates the getter of one navigation property below and can be set only inside
        /// the includes constructor.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasTa { get; private set; }
        public bool HasTab { get; private set; }
        /// <summary>
        /// On this path all three flags stay false, and Version and the three head counts start at
        /// 0 rather than null.
        /// </summary>
        public ReservationDTO()
        {
            NbrKids = 0;
            NbrAdults = 0;
            Version = 0;
            NbrInfants = 0;
            HasOr = false;
            HasTa = false;
            HasTab = false;
        }
        /// <summary>
        /// Turns exact include names into flags. Other names, including dotted paths such as
        /// "Organization.X", match no case and are ignored, and duplicates are harmless. Unlike the
        /// parameterless constructor, this one leaves Version and the head counts null until they
        /// are assigned.
        /// </summary>
        public ReservationDTO(List<string> includes)
        {
            foreach (var item in includes)
            {
                switch (item)
                {
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Tableheaders":
                        HasTa = true;
                        break;
                    case "Tableheaderarchives":
                        HasTab = true;
                        break;
                
                }
            }
        }                                                                                                                                                                                                                                                                                                                                                                                                                         
        public Int32 Id { get; set; }
        public Int32? Version { get; set; }
        public Int32 OrganizationId { get; set; }
        public String Code { get; set; }
        public Int32? NbrAdults { get; set; }
        public Int32? NbrKids { get; set; }
        public Int32? NbrInfants { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public Int32 CustomerId { get; set; }
        public String RessourceCode { get; set; }
        public String ReservationStatus { get; set; }
        public String ReservationType { get; set; }
        public String TableNumber { get; set; }
        public String DebitorText { get; set; }
        public String SourceSystem { get; set; }
        public Int32 SourceId { get; set; }
        public String Comment { get; set; }
        public Int32? TableId { get; set; }
        public Int32? DeviceId { get; set; }


        /// <summary>
        /// Widens the non-nullable Id to Int64, so this never returns null.
        /// </summary>
        public Int64? GetIdOrNullForCompare()
        {
            return Id;
        }

        /// <summary>
        /// A reservation offers no name or number to compare by, so this method and the next always
        /// return null.
        /// </summary>
        public String GetNameOrNullForCompare()
        {
            return null;
        }

        public Int64? GetNumberOrNullForCompare()
        {
            return null;
        }

        public String GetTableName()
        {
            return "Reservations";
        }

        /// <summary>
        /// This order must match GetValues term by term, and both list twenty columns.
        /// </summary>
        public String GetColumns()
        {
            return "id, version, organization_id, code, nbr_adults, nbr_kids, nbr_infants, start, end, customer_id, ressource_code, reservation_status, reservation_type, table_number, debitor_text, source_system, source_id, comment, table_id, device_id";
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside single quotes in SQL
        /// text: it's becomes it''s, and a\b becomes a\\b. GetValues checks for null before
        /// calling, because a null value would throw here.
        /// </summary>
        private static String EscapeSql(String value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Null nullable numbers and null strings become the bare word null, strings are escaped
        /// and quoted, and Start and End are quoted in invariant-culture yyyy-MM-dd HH:mm:ss form.
        /// For example, Id 7, Version null, OrganizationId 3 and Code "it's" begin the text as 7,
        /// null, 3, 'it''s'.
        /// </summary>
        public String GetValues()
        {
            return "" + this.Id + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + this.OrganizationId + ", " + (Code == null ? "null" : ("'"+EscapeSql(Code)+"'")) + ", " + (NbrAdults.HasValue ? NbrAdults.ToString() : "null") + ", " + (NbrKids.HasValue ? NbrKids.ToString() : "null") + ", " + (NbrInfants.HasValue ? NbrInfants.ToString() : "null") + ", '" + this.Start.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', '" + this.End.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " + this.CustomerId + ", " + (RessourceCode == null ? "null" : ("'"+EscapeSql(RessourceCode)+"'")) + ", " + (ReservationStatus == null ? "null" : ("'"+EscapeSql(ReservationStatus)+"'")) + ", " + (ReservationType == null ? "null" : ("'"+EscapeSql(ReservationType)+"'")) + ", " + (TableNumber == null ? "null" : ("'"+EscapeSql(TableNumber)+"'")) + ", " + (DebitorText == null ? "null" : ("'"+EscapeSql(DebitorText)+"'")) + ", " + (SourceSystem == null ? "null" : ("'"+EscapeSql(SourceSystem)+"'")) + ", " + this.SourceId + ", " + (Comment == null ? "null" : ("'"+EscapeSql(Comment)+"'")) + ", " + (TableId.HasValue ? TableId.ToString() : "null") + ", " + (DeviceId.HasValue ? DeviceId.ToString() : "null") + "";
        }
        /// <summary>
        /// Throws unless "Organization" was in the includes. When it was but nothing was ever
        /// assigned, the getter returns null instead.
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get
            {
                if (!HasOr) {throw new SyrotecClassNotEagerLoadedException();}
                return _Organization; 
            }
            // The setter checks no flag, so a mapper can assign a value even while the getter
            // would still throw.
            set
            {
                _Organization = value;
            }
        } 
        /// <summary>
        /// Loaded only when "Tableheaders" was an exact include; otherwise reading it throws.
        /// </summary>
        public virtual ICollection<TableHeaderDTO> Tableheaders
        {
            get
            {
                if (!HasTa) {throw new SyrotecClassNotEagerLoadedException();}
                return _Tableheaders; 
            }
            set
            {
                _Tableheaders = value;
            }
        } 
        /// <summary>
        /// Loaded only when "Tableheaderarchives" was an exact include; otherwise reading it
        /// throws.
        /// </summary>
        public virtual ICollection<TableHeaderArchiveDTO> Tableheaderarchives
        {
            get
            {
                if (!HasTab) {throw new SyrotecClassNotEagerLoadedException();}
                return _Tableheaderarchives; 
            }
            set
            {
                _Tableheaderarchives = value;
            }
        }                       
        /// <summary>
        /// These backing fields are read only through the flag-checked getters above.
        /// </summary>
        private OrganizationDTO _Organization;
        private ICollection<TableHeaderDTO> _Tableheaders;
        private ICollection<TableHeaderArchiveDTO> _Tableheaderarchives;
    }
}
