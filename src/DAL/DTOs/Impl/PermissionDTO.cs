/*
 * Holds one permission row with one guarded relation, Organization, and renders the row as a table
 * name, a column list and matching SQL literal values. The Organization getter throws unless the
 * include list given to the constructor contained "Organization" exactly.
 */
using System;
using System.Collections.Generic;
using quaridex.DAL.dtos;

namespace quaridex.DAL.dtos.impl
{

    public class PermissionDTO : IDTO 
    {
        private OrganizationDTO _Organization;
        
        public bool HasOr { get; private set; }
        
        /// <summary>
        /// Only this constructor applies these defaults: Version 0 and IsActive "Y".
        /// </summary>
        public PermissionDTO()
        {
            Version = 0;
            IsActive = "Y";
            HasOr = false;
        }
        
        /// <summary>
        /// Does not chain to the parameterless constructor, so an instance made here starts with
        /// Version null and IsActive null until a caller sets them. HasOr stays false unless an
        /// entry equals "Organization". A null list throws NullReferenceException.
        /// </summary>
        public PermissionDTO(List<string> includes)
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
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int GroupId { get; set; }

        public long? GetIdOrNullForCompare()
        {
            return Id;
        }

        public string GetNameOrNullForCompare()
        {
            return Name;
        }

        public long? GetNumberOrNullForCompare()
        {
            return Number;
        }

        public string GetTableName()
        {
            return "Permissions";
        }

        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, group_id";
        }

        /// <summary>
        /// Gives nine values in GetColumns order. The Organization relation is not written; only
        /// OrganizationId is. Example: Version 2 and Image null give "..., 2, ..., null, ...".
        /// </summary>
        public string GetValues()
        {
            return string.Join(", ", new string[] {
                Id.ToString(),
                Version.HasValue ? Version.ToString() : "null",
                OrganizationId.ToString(),
                ToSqlLiteral(IsActive),
                Number.ToString(),
                ToSqlLiteral(Name),
                ToSqlLiteral(Description),
                ToSqlLiteral(Image),
                GroupId.ToString()
            });
        }

        /// <summary>
        /// Doubles backslashes, then doubles single quotes, then wraps the result in single quotes;
        /// null becomes the bare word null.
        /// </summary>
        private static string ToSqlLiteral(string value)
        {
            if (value == null) return "null";
            return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

		/// <summary>
		/// Throws SyrotecClassNotEagerLoadedException unless "Organization" was included.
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
