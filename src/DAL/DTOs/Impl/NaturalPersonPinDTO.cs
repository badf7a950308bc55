/*
 * Holds one pin record tying a person to an organization, renders it as SQL column and value
 * lists, and guards two navigations with flags set from an include list.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
	public class NaturalPersonPinDTO : IDTO
	{
		private OrganizationDTO _Organization;
		private NaturalPersonDTO _Person;

		public int Id { get; set; }

		public int? Version { get; set; }

		public int PersonId { get; set; }

		public int OrganizationId { get; set; }

		public string Pin { get; set; }

		public string Tan { get; set; }

		public string Type { get; set; }

		/// <summary>
		/// Only the id takes part in comparisons; name and number always return null.
		/// </summary>
		public long? GetIdOrNullForCompare()
		{
			return (long?)this.Id;
		}

		public string GetNameOrNullForCompare()
		{
			return null;
		}

		public long? GetNumberOrNullForCompare()
		{
			return null;
		}

		public string GetTableName() { return "Naturalpersonpins"; }

		public String GetColumns() { return "id, version, person_id, organization_id, pin, tan, type"; }

		public string GetValues()
		{
			// Numbers are written bare, and a missing Version as null; strings are quoted with
			// embedded quotes doubled, so a'b becomes 'a''b'.
			return this.Id + ", " + (this.Version.HasValue ? this.Version.ToString () : "null") + ", " + this.PersonId + ", " + this.OrganizationId + ", " + (this.Pin == null ? "null" : "'" + this.Pin.Replace ("'", "''") + "'") + ", " + (this.Tan == null ? "null" : "'" + this.Tan.Replace ("'", "''") + "'") + ", " + (this.Type == null ? "null" : "'" + this.Type.Replace ("'", "''") + "'");
		}

		public bool HasOr { get; private set; }

		/// <summary>
		/// Reading before HasOr is set throws the not-eager-loaded exception; setting is always
		/// allowed.
		/// </summary>
		public virtual OrganizationDTO Organization { 
			get { 
				if (!this.HasOr)
					throw new AmadeusClassNotEagerLoadedException ();
				return this._Organization;
			}
			set { this._Organization = value; }
		}

		public bool HasPe { get; private set; }

		public virtual NaturalPersonDTO Person { 
			get { 
				if (!this.HasPe)
					throw new AmadeusClassNotEagerLoadedException ();
				return this._Person;
			}
			set { this._Person = value; }
		}

		public NaturalPersonPinDTO() 
		{
			Version = 0;
			HasOr = false;
			HasPe = false;
		}

		/// <summary>
		/// Only the exact entries "Organization" and "Naturalperson" set flags; nested or unknown
		/// paths are ignored.
		/// </summary>
		public NaturalPersonPinDTO(List<String> includes) 
		{
			foreach (string i in includes)
			{
				switch (i) 
				{
				case "Organization":
					HasOr = true;
					break;
				case "Naturalperson":
					HasPe = true;
					break;
				}
			}
		}
	}
}
