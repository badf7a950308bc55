/*
 * Carries one archived slip-state row: scalar fields for its columns, plus four related objects
 * whose getters work only when requested by name at construction. It also renders the row as a
 * table name, a column list and a matching SQL value list. The column list and the value list
 * follow the same order, twenty-five entries each, so a caller can pair them in one statement.
 */
using System;


namespace quaridex.DAL.dtos.impl
{
    public class SlipStateArchiveDTO : IDTO
    {

        /// <summary>
        /// Requests no related objects, so every navigation getter throws. Version starts at 0 here
        /// instead of null.
        /// </summary>
        public SlipStateArchiveDTO()
        {
            this.Version = 0;
            this.Billnumber = 0;
            this.HasOr = false;
            this.HasTa = false;
            this.HasTe = false;
            this.HasWa = false;
        }

        /// <summary>
        /// Each include must match exactly and case-sensitively; dotted paths such as
        /// "Organization.Sites" and unknown names set nothing. Version is not set here and stays
        /// null.
        /// </summary>
        public SlipStateArchiveDTO(System.Collections.Generic.List<string> includes)
        {
            foreach (var e in includes)
            {
                switch (e)
                {
                    case "Organization" :
                        this.HasOr = true;
                        break;
                    case "Tableheaderarchive" :
                        this.HasTa = true;
                        break;
                    case "Terminal" :
                        this.HasTe = true;
                        break;
                    case "Waiter" :
                        this.HasWa = true;
                        break;
                }
            }
        }

        public long SlipstatearchiveId { get; set; }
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
        public long? TableheaderarchiveId { get; set; }
        public long MasterwaiterId { get; set; }
        public int GlobalacfId { get; set; }
        public long PrinterId { get; set; }
        public string Slipdata { get; set; }
        public string Params { get; set; }
        public int Billnumber { get; set; }
        public int? ParentBillnumber { get; set; }

        /// <summary>
        /// Comparisons for this type go by Id alone; the name and number variants always return
        /// null.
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
            return "Slipstatearchives";
        }

        public string GetColumns()
        {
            return "slipstatearchive_id, id, organization_id, parent_id, version, zcount, businessdate, systemnumber, docnumber, document_id, terminal_id, senddatetime, printdatetime, createdatetime, lastchange, state, waiter_id, tableheaderarchive_id, masterwaiter_id, globalacf_id, printer_id, slipdata, params, billnumber, parent_billnumber";
        }

        /// <summary>
        /// Doubles every backslash and every single quote, so it's\x becomes it''s\\x. Callers
        /// check for null before calling, since Replace on a null string throws.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Values follow the GetColumns order exactly, so adding or moving a column means editing
        /// both methods together. Null nullable fields become the bare word null, text is quoted
        /// and escaped, and dates are quoted in invariant yyyy-MM-dd HH:mm:ss form, dropping
        /// fractions of a second.
        /// </summary>
        public string GetValues()
        {
            return $"{this.SlipstatearchiveId}, {this.Id}, {this.OrganizationId}, {(this.ParentId == null ? $"null" :this.ParentId.ToString() )}, {(this.Version == null ? $"null" :this.Version.ToString() )}, {(this.Zcount == null ? $"null" :this.Zcount.ToString() )}, {((this.Businessdate == null) ? $"null" : $"'{this.Businessdate.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}'")}, {this.Systemnumber}, {(this.Docnumber == null ? $"null" :this.Docnumber.ToString() )}, {(this.DocumentId == null ? $"null" :this.DocumentId.ToString() )}, {this.TerminalId}, {((this.Senddatetime == null) ? $"null" : $"'{this.Senddatetime.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}'")}, {((this.Printdatetime == null) ? $"null" : $"'{this.Printdatetime.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}'")}, '{this.Createdatetime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}', '{this.Lastchange.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}', {(this.State == null ? $"null" : "'" + EscapeSql(this.State) + "'")}, {this.WaiterId}, {(this.TableheaderarchiveId == null ? $"null" :this.TableheaderarchiveId.ToString() )}, {this.MasterwaiterId}, {this.GlobalacfId}, {this.PrinterId}, {(this.Slipdata == null ? $"null" : "'" + EscapeSql(this.Slipdata) + "'")}, {(this.Params == null ? $"null" : "'" + EscapeSql(this.Params) + "'")}, {this.Billnumber}, {(this.ParentBillnumber == null ? $"null" :this.ParentBillnumber.ToString() )}";
        }

		private OrganizationDTO _Organization;

		/// <summary>
		/// Set only by the include constructor; the private setter keeps the flag fixed after
		/// construction.
		/// </summary>
		public bool HasOr { get; private set; }

		/// <summary>
		/// Throws when Organization was not requested, even if a value has been assigned; when it
		/// was requested, the getter can still return null. The setter never changes the flag.
		/// </summary>
		public virtual OrganizationDTO Organization
		{
			get
			{
				if (!this.HasOr)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Organization;
			}
			set
			{
				_Organization = value;
			}
		}
		private TableHeaderArchiveDTO _Tableheaderarchive;

		public bool HasTa { get; private set; }

		/// <summary>
		/// Same gating as Organization, keyed to HasTa and the exact include "Tableheaderarchive".
		/// </summary>
		public virtual TableHeaderArchiveDTO Tableheaderarchive
		{
			get
			{
				if (!this.HasTa)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Tableheaderarchive;
			}
			set
			{
				_Tableheaderarchive = value;
			}
		}
		private TerminalDTO _Terminal;

		public bool HasTe { get; private set; }

		/// <summary>
		/// Same gating, keyed to HasTe and the exact include "Terminal".
		/// </summary>
		public virtual TerminalDTO Terminal
		{
			get
			{
				if (!this.HasTe)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Terminal;
			}
			set
			{
				_Terminal = value;
			}
		}
		private WaiterDTO _Waiter;

		public bool HasWa { get; private set; }

		/// <summary>
		/// Same gating, keyed to HasWa and the exact include "Waiter".
		/// </summary>
		public virtual WaiterDTO Waiter
		{
			get
			{
				if (!this.HasWa)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Waiter;
			}
			set
			{
				_Waiter = value;
			}
		}
    }
}
