/*
 * Flattens a table header, live or archived, into a revenue table JSON record. Both constructors
 * copy the same header fields, convert dates to seconds since the Unix epoch, pass the three VAT
 * sums through MathImpl.Convert, and fix finanzweg and zahl at 0. is_archive tells the receiver
 * which source was used.
 */
using System;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using Newtonsoft.Json;

namespace quaridex.json_models.stammdaten
{
	public class revenue_table_json
	{
		public Int64 tableheader_id { get; set; }
		/// <summary>
		/// For live headers old_id equals tableheader_id; for archived ones, old_id is the archive
		/// row's Id and tableheader_id is its TableheaderarchiveId.
		/// </summary>
		public Int64 old_id { get; set; }
		public String table_type { get; set; }
		public String table_number { get; set; }
		public Int32 refdate { get; set; }
		public String accounting_type { get; set; }
		public Int32? debitor_id { get; set; }
		public Int64? parent_id { get; set; }
		public String debitor_text { get; set; }
		public Int32? reservation_id { get; set; }
		public Int32? zcount { get; set; }
		public Int32? number_adults { get; set; }
		public Int32? number_kids { get; set; }
		public Int32? number_infants { get; set; }
		public Int32? renum { get; set; }
		public Double? vat1sum { get; set; }
		public Double? vat2sum { get; set; }
		public Double? vat3sum { get; set; }
		public Int32 finanzweg { get; set; }
		public string addinfo { get; set; }
		public Int32 zahl { get; set; }
		public Int32? kellnernr { get; set; }
		public int is_archive { get; set; }
		/// <summary>
		/// Seconds since the epoch, or 0 when the header has no Documentdate, because the
		/// constructors skip the assignment in that case.
		/// </summary>
		public long documentdate { get; set; }

		public revenue_table_json()
		{ }

		public revenue_table_json(TableHeaderDTO item)
		{
			this.old_id =  item.Id;
			this.tableheader_id = item.Id;
			this.table_type = item.TableType;
			this.table_number = item.TableNumber;
			// Bookdate in UTC minus the epoch, truncated to int; a bookdate two days after the
			// epoch yields 172800.
			this.refdate =(int) (item.Bookdate.ToUniversalTime().Subtract(new System.DateTime(1970, 1, 1)).TotalSeconds);
			this.zcount = item.Zcount;
			this.accounting_type = item.AccountingType;
			this.debitor_id = item.DebitorId;
			this.parent_id = item.ParentId;
			this.debitor_text = item.DebitorText;
			this.reservation_id = item.ReservationId;
			this.number_adults = item.NumberAdults;
			this.number_kids = item.NumberKids;
			this.number_infants = item.NumberInfants;
			this.renum = item.Billnumber;
			this.vat1sum = MathImpl.Convert(item.Vat1sum);
			this.vat2sum = MathImpl.Convert(item.Vat2sum);
			this.vat3sum = MathImpl.Convert(item.Vat3sum);
		    // finanzweg and zahl have no header source, so both are set to 0 for every header.
		    this.finanzweg = 0;
			this.zahl = 0;
		    this.kellnernr = item.WaiterId;
		    // 0 marks a live header; the archive constructor sets 1.
		    this.is_archive = 0;
			if (item.Documentdate.HasValue)
			    this.documentdate = (long) item.Documentdate.Value.ToUniversalTime().Subtract(new System.DateTime(1970, 1, 1)).TotalSeconds;
		}

		public revenue_table_json(TableHeaderArchiveDTO item)
		{
            this.tableheader_id = item.TableheaderarchiveId;
            this.old_id = item.Id;
			this.table_type = item.TableType;
			this.table_number = item.TableNumber;
            this.refdate = (int)(item.Bookdate.ToUniversalTime().Subtract(new System.DateTime(1970, 1, 1)).TotalSeconds);
            this.zcount = item.Zcount;
			this.accounting_type = item.AccountingType;
			this.debitor_id = item.DebitorId;
			this.parent_id = item.ParentId;
			this.debitor_text = item.DebitorText;
		    this.reservation_id = item.ReservationId;
			this.number_adults = item.NumberAdults;
			this.number_kids = item.NumberKids;
			this.number_infants = item.NumberInfants;
			this.renum = item.Billnumber;
			this.vat1sum = MathImpl.Convert(item.Vat1sum);
			this.vat2sum = MathImpl.Convert(item.Vat2sum);
			this.vat3sum = MathImpl.Convert(item.Vat3sum);
			this.finanzweg = 0;
			this.zahl = 0;
			this.kellnernr = item.WaiterId;
			this.is_archive = 1;
			if (item.Documentdate.HasValue)
			    this.documentdate = (long) item.Documentdate.Value.ToUniversalTime().Subtract(new System.DateTime(1970, 1, 1)).TotalSeconds;
        }
	}
}
