/*
 * Holds one slip state row as a plain data object and can render itself as column and value lists
 * of SQL text for the Slipstates table. The list constructor turns top-level include names into
 * Has flags. Those flags gate the four navigation getters, which throw
 * SyrotecClassNotEagerLoadedException when the matching include was not requested. GetColumns and
 * GetValues have to list the same fields in the same order, because a value's position in one
 * string matches its column's position in the other.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
	public class SlipStateDTO : IDTO
	{
		private OrganizationDTO _Organization;
		private TableHeaderDTO _Tableheader;
		private TerminalDTO _Terminal;
		private WaiterDTO _Waiter;

		public bool HasOr { get; private set; }
		public bool HasTa { get; private set; }
		public bool HasTe { get; private set; }
		public bool HasWa { get; private set; }

        public SlipStateDTO()
		{
			Version = 0;
			Billnumber = 0;

			HasOr = false;
			HasTa = false;
			HasTe = false;
			HasWa = false;
		}

		/// <summary>
		/// Only exact top-level names set a flag. Dotted paths such as "Waiter.X" and unknown names
		/// fall through the switch, and duplicate names are harmless. This constructor leaves
		/// Version null, whereas the parameterless one sets it to 0; Billnumber is 0 either way.
		/// </summary>
		public SlipStateDTO(List<string> includes)
		{
			foreach (string item in includes)
			{
				switch (item)
				{
					case "Organization":
						HasOr = true;
						break;
					case "Tableheader":
						HasTa = true;
						break;
					case "Terminal":
						HasTe = true;
						break;
					case "Waiter":
						HasWa = true;
						break;
				}
			}
		}
		
		public long Id { get; set; }

		public int OrganizationId { get; set; }

		public long? ParentId { get; set; }

		public int? Version { get; set; }

		public int? Zcount { get; set; }

		public DateTime? Businessdate { get; set; }

		public long Systemnumber { get; set; }

		public int? Docnumber { get; set; }

		public int? DocumentId { get; set; }

		public int TerminalId { get; set; }

		public DateTime? Senddatetime { get; set; }

		public DateTime? Printdatetime { get; set; }

		public DateTime Createdatetime { get; set; }

		public DateTime Lastchange { get; set; }

		public string State { get; set; }

		public int WaiterId { get; set; }

		public long? TableheaderId { get; set; }

		public long MasterwaiterId { get; set; }

		public int GlobalacfId { get; set; }

		public long PrinterId { get; set; }

		public string Slipdata { get; set; }

		public string Params { get; set; }

		public int Billnumber { get; set; }

		public int? ParentBillnumber { get; set; }

		/// <summary>
		/// Id is not nullable, so this never returns null, even when Id is still 0. The name and
		/// number variants always return null for this type.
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
            return "Slipstates";
        }

        public string GetColumns()
        {
            return "id, organization_id, parent_id, version, zcount, businessdate, systemnumber, docnumber, document_id, terminal_id, senddatetime, printdatetime, createdatetime, lastchange, state, waiter_id, tableheader_id, masterwaiter_id, globalacf_id, printer_id, slipdata, params, billnumber, parent_billnumber";
        }

        /// <summary>
        /// Backslashes and single quotes are doubled, so it's becomes it''s before GetValues wraps
        /// it in quotes. GetValues checks for null before calling, since Replace on a null string
        /// throws.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Nullable fields render as the bare word null. Dates become quoted invariant-culture text
        /// in yyyy-MM-dd HH:mm:ss form, strings are quoted after EscapeSql, and numbers go in
        /// unquoted. Createdatetime and Lastchange cannot be null, so they are always quoted.
        /// Example: ParentId null, Version 3 and Zcount null render as "null, 3, null" in those
        /// positions.
        /// </summary>
        public string GetValues()
        {
            return Id + ", " + OrganizationId + ", " + (ParentId == null ? "null" : "" + ParentId + "") + ", " + (Version == null ? "null" : "" + Version + "") + ", " + (Zcount == null ? "null" : "" + Zcount + "") + ", " + (Businessdate == null ? "null" : "'" + ((DateTime)Businessdate).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") + ", " + Systemnumber + ", " + (Docnumber == null ? "null" : "" + Docnumber + "") + ", " + (DocumentId == null ? "null" : "" + DocumentId + "") + ", " + TerminalId + ", " + (Senddatetime == null ? "null" : "'" + ((DateTime)Senddatetime).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") + ", " + (Printdatetime == null ? "null" : "'" + ((DateTime)Printdatetime).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") + ", '" + Createdatetime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', '" + Lastchange.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " + (State == null ? "null" : "'" + EscapeSql(State) + "'") + ", " + WaiterId + ", " + (TableheaderId == null ? "null" : "" + TableheaderId + "") + ", " + MasterwaiterId + ", " + GlobalacfId + ", " + PrinterId + ", " + (Slipdata == null ? "null" : "'" + EscapeSql(Slipdata) + "'") + ", " + (Params == null ? "null" : "'" + EscapeSql(Params) + "'") + ", " + Billnumber + ", " + (ParentBillnumber == null ? "null" : "" + ParentBillnumber + "");
        }
		/// <summary>
		/// The flag, not the field, controls reading: with HasOr false the getter throws even if a
		/// value was set, and with HasOr true it can still return null when no related row was
		/// mapped. The setter never checks the flag.
		/// </summary>
		public virtual OrganizationDTO Organization 
		{
			get
			{
				if (!HasOr)
            	{
                	throw new SyrotecClassNotEagerLoadedException();
				}
				return this._Organization;
			} 
			set
			{
				this._Organization = value;
			}
		}
		
		/// <summary>
		/// The same guard applies here, using the HasTa flag that the constructor sets from the
		/// exact name "Tableheader".
		/// </summary>
		public virtual TableHeaderDTO Tableheader 
		{
			get
			{
				if (!HasTa)
            	{
                	throw new SyrotecClassNotEagerLoadedException();
				}
				return this._Tableheader;
			} 
			set
			{
				this._Tableheader = value;
			}
		}
		
		/// <summary>
		/// The same guard applies here, using the HasTe flag set by the "Terminal" include.
		/// </summary>
		public virtual TerminalDTO Terminal 
		{
			get
			{
				if (!HasTe)
            	{
                	throw new SyrotecClassNotEagerLoadedException();
				}
				return this._Terminal;
			} 
			set
			{
				this._Terminal = value;
			}
		}
		
		/// <summary>
		/// The same guard applies here, using the HasWa flag set by the "Waiter" include.
		/// </summary>
		public virtual WaiterDTO Waiter 
		{
			get
			{
				if (!HasWa)
            	{
                	throw new SyrotecClassNotEagerLoadedException();
				}
				return this._Waiter;
			} 
			set
			{
				this._Waiter = value;
			}
		}
	}
}
