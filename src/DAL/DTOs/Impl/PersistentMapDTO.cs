/*
 * Holds one persistent map row, a map string tied to an organization, together with a guarded
 * Organization relation and SQL rendering helpers. The row has no name or number, so those two
 * compare helpers return null.
 */
using System;
using System.Collections.Generic;
using quaridex.DAL.dtos;

namespace quaridex.DAL.dtos.impl
{

    public class PersistentMapDTO : IDTO 
    {
        private OrganizationDTO _Organization;
        
        public bool HasOr { get; private set; }
        
        /// <summary>
        /// Only this constructor sets Version to 0.
        /// </summary>
        public PersistentMapDTO()
        {
            Version = 0;
            HasOr = false;
        }
        
        /// <summary>
        /// Does not chain to the parameterless constructor, so Version starts null here. Only an
        /// entry equal to "Organization" sets HasOr, and a null list throws NullReferenceException.
        /// </summary>
        public PersistentMapDTO(List<string> includes)
        {
			foreach (string incl in includes)
			{
				if (incl == "Organization")
                {
                    HasOr = true;
                } 
			}
        }
        
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string Map { get; set; }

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
            return "Persistentmaps";
        }

        public string GetColumns()
        {
            return "id, version, organization_id, map";
        }

        /// <summary>
        /// Gives four values in GetColumns order. Map goes through ToSqlLiteral, so a null map is
        /// written as the bare word null.
        /// </summary>
        public string GetValues()
        {
            return string.Join(", ", new string[] {
                Id.ToString(),
                Version.HasValue ? Version.ToString() : "null",
                OrganizationId.ToString(),
                ToSqlLiteral(Map)
            });
        }

        private static string ToSqlLiteral(string value)
        {
            if (value == null) return "null";
            return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

		/// <summary>
		/// Throws SyrotecClassNotEagerLoadedException unless "Organization" was included; setting
		/// is allowed either way.
		/// </summary>
		public virtual OrganizationDTO Organization {
			get {
				if (!HasOr) throw new SyrotecClassNotEagerLoadedException();
				return _Organization;
			}
			set {
				_Organization = value;
			}
		}
    }
}
