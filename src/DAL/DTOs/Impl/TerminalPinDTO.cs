/*
 * Holds one terminal pin row and renders it as SQL text: GetTableName, GetColumns and GetValues
 * give a table name, a column list and a value list in the same order. Include names passed at
 * construction set HasOr and HasTe, and the Organization and Terminal getters throw
 * AmadeusClassNotEagerLoadedException unless the matching flag was set.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class TerminalPinDTO : IDTO
    {

        /// <summary>
        /// Defaults for a DTO built without includes; both related-object getters throw on an
        /// instance made this way.
        /// </summary>
        public TerminalPinDTO()
        {
            this.Version = 0;
            HasOr = false;
            HasTe = false;
        }

        /// <summary>
        /// Matching is exact and case-sensitive: only "Organization" and "Terminal" set a flag, and
        /// other strings or duplicates change nothing. Version is not defaulted here, so it stays
        /// null until assigned, and a null list throws NullReferenceException.
        /// </summary>
        public TerminalPinDTO(List<string> includes)
        {
            foreach (var include in includes)
            {
                switch (include)
                {
                    case "Organization": HasOr = true; break;
                    case "Terminal": HasTe = true; break;

                }
            }
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int TerminalId { get; set; }
        public int OrganizationId { get; set; }
        public string Pin { get; set; }
        public string Tan { get; set; }
        public string Type { get; set; }

        /// <summary>
        /// Only the id takes part in comparisons; the name and number hooks below return null.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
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

        public string GetTableName()
        {
            return "Terminalpins";
        }

        public string GetColumns()
        {
            return "id, version, terminal_id, organization_id, pin, tan, type";
        }

        public string GetValues()
        {
            // Values follow the GetColumns order; nulls become the bare word null, and strings are
            // quoted with backslashes and single quotes doubled, so Id 5, null Version, TerminalId
            // 7, OrganizationId 3 and Pin a'b begin as 5, null, 7, 3, 'a''b'.
            return Id + ", " +
                            (Version != null ? Version.ToString() : "null") + ", " +
                            TerminalId + ", " +
                            OrganizationId + ", " +
                            (Pin == null ? "null" : "'" + Pin.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +
                            (Tan == null ? "null" : "'" + Tan.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " +
                            (Type == null ? "null" : "'" + Type.Replace("\\", "\\\\").Replace("'", "''") + "'") 
;

        }


        public bool HasOr { get; private set; }
        private OrganizationDTO _Organization;
        public virtual OrganizationDTO Organization
        {
            get
            {
                if (!HasOr)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Organization;
            }
            set { this._Organization = value; }
        }

        public bool HasTe { get; private set; }
        private TerminalDTO _Terminal;
        public virtual TerminalDTO Terminal
        {
            get
            {
                if (!HasTe)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Terminal;
            }
            set { this._Terminal = value; }
        }
    }
}
