/*
 * Holds one current monitoring state with optionally eager-loaded organization and table data, and
 * renders its seven scalar fields as SQL column and value lists for the Monitoringstates table. It
 * matches the archive DTO, except that it has no table-header id and its table-data include key is
 * Tabledata. HasOr and HasTa record which navigations the includes constructor was asked for. The
 * navigation getters throw when the matching flag is false.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class MonitoringStateDTO : IDTO
    {
        public long Id { get; set; }

        public int OrganizationId { get; set; }

        public int? Version { get; set; }

        public int SourceId { get; set; }

        public DateTime Statedatetime { get; set; }

        public string State { get; set; }

        public long TabledataId { get; set; }

        /// <summary>
        /// True only when the includes list has the exact entry Organization.
        /// </summary>
        public bool HasOr { get; private set; }

        public bool HasTa { get; private set; }

        public MonitoringStateDTO()
        {
            Version = 0;

            HasOr = false;
            HasTa = false;
        }

        /// <summary>
        /// Keys are compared exactly, so Organization.X or tabledata set no flag. Version is left
        /// null here, unlike in the parameterless constructor.
        /// </summary>
        public MonitoringStateDTO(List<string> includes)
        {
            foreach (string include in includes)
            {
                switch (include)
                {
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Tabledata":
                        HasTa = true;
                        break;
                }
            }
        }
        #region nonPersistent

        /// <summary>
        /// Comparison uses Id alone. The name and number hooks return null.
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
        #endregion nonPersistent

        #region persistent

        public string GetTableName()
        {
            return "Monitoringstates";
        }

        public string GetColumns()
        {
            return "id, organization_id, version, source_id, statedatetime, state, tabledata_id";
        }

        public string GetValues()
        {
            // Values follow the order of GetColumns. The date is quoted in invariant
            // year-month-day, 24-hour form without fractions. State is quoted and escaped, or
            // written as null.
            return Id.ToString()
                + ", " + OrganizationId.ToString()
                + ", " + (Version == null ? "null" : Version.ToString())
                + ", " + SourceId.ToString()
                + ", " + "'" + Statedatetime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'"
                + ", " + (State == null ? "null" : "'" + EscapeSql(State) + "'")
                + ", " + TabledataId.ToString();
        }

        /// <summary>
        /// Replace throws on null, which is why GetValues checks State first. For example, it's
        /// becomes it''s.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion persistent

        private OrganizationDTO _Organization;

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
        private TableDataDTO _Tabledata;

        /// <summary>
        /// Throws when Tabledata was not among the includes. With the flag set, it can still return
        /// null if nothing was assigned.
        /// </summary>
        public virtual TableDataDTO Tabledata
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
