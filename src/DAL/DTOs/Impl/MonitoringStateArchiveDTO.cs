/*
 * Holds one archived monitoring state with optionally eager-loaded organization and table data,
 * and renders its scalar fields as SQL column and value lists for the Monitoringstatearchives
 * table. The includes constructor records which navigations were requested in HasOr and HasTa. The
 * navigation getters throw unless the matching flag is set, so reading an unloaded relation fails
 * instead of yielding null. The flags have private setters and are fixed once the object is built.
 * GetValues writes only the foreign-key ids, not the navigation objects.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class MonitoringStateArchiveDTO : IDTO
    {
        public long Id { get; set; }

        public int OrganizationId { get; set; }

        public int? Version { get; set; }

        public int SourceId { get; set; }

        public DateTime Statedatetime { get; set; }

        public string State { get; set; }

        public long TabledataId { get; set; }

        public long TableheaderarchiveId { get; set; }

        /// <summary>
        /// Set only by the includes constructor, when the list contains exactly Organization. A
        /// dotted entry such as Organization.X on its own leaves it false.
        /// </summary>
        public bool HasOr { get; private set; }

        public bool HasTa { get; private set; }

        /// <summary>
        /// Used by the query projection. Version starts at 0 and both flags stay false, so both
        /// navigation getters throw on objects built this way.
        /// </summary>
        public MonitoringStateArchiveDTO()
        {
            Version = 0;

            HasOr = false;
            HasTa = false;
        }

        /// <summary>
        /// Matching is exact and case-sensitive. The table-data flag uses the key Tabledataarchive,
        /// not the property name Tabledata. Version is not preset here, so it stays null until it
        /// is assigned.
        /// </summary>
        public MonitoringStateArchiveDTO(List<string> includes)
        {
            foreach (string include in includes)
            {
                switch (include)
                {
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Tabledataarchive":
                        HasTa = true;
                        break;
                }
            }
        }
        #region nonPersistent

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
        #endregion nonPersistent

        #region persistent

        public string GetTableName()
        {
            return "Monitoringstatearchives";
        }

        public string GetColumns()
        {
            return "id, organization_id, version, source_id, statedatetime, state, tabledata_id, tableheaderarchive_id";
        }

        public string GetValues()
        {
            // Follows the order of GetColumns. Statedatetime is always quoted and formatted with
            // the invariant culture as year-month-day and 24-hour time, which drops fractions of a
            // second. A null Version is written as an unquoted null.
            return Id.ToString()
                + ", " + OrganizationId.ToString()
  + ", " + (Version == null ? "null" : Version.ToString())
  + ", " + SourceId.ToString()
                + ", " + "'" + Statedatetime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'"
  + ", " + (State == null ? "null" : "'" + EscapeSql(State) + "'")
                + ", " + TabledataId.ToString()
                + ", " + TableheaderarchiveId.ToString();
        }

        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion persistent

        private OrganizationDTO _Organization;

        /// <summary>
        /// When the flag is set but no organization was assigned, the getter returns null rather
        /// than throwing.
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get
            {
                if (!HasOr)
                    throw new AmadeusClassNotEagerLoadedException();

                return _Organization;
            }
            set { _Organization = value; }
        }
        private TableDataArchiveDTO _Tabledata;

        public virtual TableDataArchiveDTO Tabledata
        {
            get
            {
                if (!HasTa)
                    throw new AmadeusClassNotEagerLoadedException();

                return _Tabledata;
            }
            set { _Tabledata = value; }
        }
    }
}
