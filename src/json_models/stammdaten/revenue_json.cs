/*
 * Flattens one booked line, live or archived, into a revenue JSON record. The two constructors
 * read the same fields from TableDataDTO or TableDataArchiveDTO and differ only in which header
 * they follow. They pull numbers from the related article, waiter, finance type, terminal,
 * situation, sort order and VAT objects. Times become seconds since the Unix epoch, and money
 * values go through MathImpl.Convert.
 */
using System;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using Newtonsoft.Json;

namespace quaridex.json_models.stammdaten
{
	public class revenue_json
	{
		public long id { get; set; }
		public Int64 tableheader_id { get; set; }
        public Int32? event_number { get; set; }
		public Int32 datum { get; set; }
		public Int32 refdate { get; set; }
		public String art { get; set; }
		public Int32 artnr { get; set; }
		public String bez { get; set; }
		public Int64? zahl { get; set; }
		public String tisch { get; set; }
		public Double ust { get; set; }
		public Int32 kellnernr { get; set; }
        public Int32 finanzweg { get; set; }
        public Int64 am_id { get; set; }
        public Double? preis { get; set; }
		public Double? balance { get; set; }
		public Int32 terminal { get; set; }
		public Int32? masterkellner { get; set; }
        public Int32? teamnr { get; set; }
        public Int32? zcount { get; set; }
        public Int64? parentid { get; set; }
		public Int32 site { get; set; }
		public Int32 situation { get; set; }
		public int sortorder { get; set; }
		public string addinfo { get; set; }
		public Int64? rabatt_id { get; set; }
		public Int32 pricelevel_id { get; set; }
        public Int32 operationprofile_id { get; set; }

        public revenue_json()
		{ }
		public revenue_json(TableDataDTO item)
		{
            // Tableheader, Article, Vat, Waiter, Financetype, Terminal, Situation and Sortorder
            // are dereferenced without null checks, so each must be loaded before this constructor
            // runs; only Waiterteam may be null.
            this.id = item.Id;
            this.tableheader_id = item.TableheaderId;
            // am_id repeats the line's own Id, so it always equals id.
            this.am_id = item.Id;
            this.event_number = item.EventNumber;
            // Seconds between Bookdatetime in UTC and the epoch, truncated to int; a booking one
            // day after the epoch gives 86400. The second ToUniversalTime leaves an already-UTC
            // value unchanged.
            this.datum = (int)(item.Bookdatetime.ToUniversalTime().ToUniversalTime().Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
            this.tisch = item.Tableheader.TableNumber;
            this.refdate = (int)(item.Tableheader.Bookdate.ToUniversalTime().ToUniversalTime().Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
            this.zcount = item.Tableheader.Zcount;
            this.art = item.Articlename;
            this.artnr = item.Article.Number;
            this.bez = "";
			this.zahl = item.Count;
			// Rounds the converted VAT factor to two decimals with midpoints going to the even
			// digit, so 7.004 gives 7.0 and 0.125 gives 0.12.
			this.ust = Math.Round(MathImpl.Convert(item.Vat.Factor), 2);
			// The live line sends Waiter.Number, as the archive constructor does.
			this.kellnernr = item.Waiter.Number;
            this.finanzweg = item.Financetype.Number;
			// preis and balance both carry the line's Balance, so the two JSON values are always
			// equal.
			this.preis = MathImpl.Convert(item.Balance);
			this.balance = MathImpl.Convert(item.Balance);
			this.terminal = item.Terminal.Number;
			this.masterkellner = item.MasterwaiterId;
            // The null-conditional leaves teamnr null when no team is attached.
            this.teamnr = item.Waiterteam?.Number;
            this.parentid = item.ReferenceId;
			this.site = item.SiteId;
			this.pricelevel_id = item.PricelevelId;
            this.operationprofile_id = item.OperationsprofileId;
			this.situation = item.Situation.Number;
			this.sortorder = item.Sortorder.Number;
			this.addinfo = item.Addinfo;
			// A present id is widened to Int64, and an absent one stays null rather than becoming
			// 0.
			this.rabatt_id = (item.CaptiveSupplyFintypeId == null ? (Int64?) null : (Int64)(item.CaptiveSupplyFintypeId??0));
        }

		/// <summary>
		/// Same mapping as the live constructor, but the header id, table number, refdate and
		/// zcount come from Tableheaderarchive.
		/// </summary>
		public revenue_json(TableDataArchiveDTO item)
		{
            this.id = item.Id;
            this.tableheader_id = item.TableheaderarchiveId;
            this.am_id = item.Id;
            this.event_number = item.EventNumber;
            this.datum = (int)(item.Bookdatetime.ToUniversalTime().ToUniversalTime().Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
            this.tisch = item.Tableheaderarchive.TableNumber;
            this.refdate = (int)(item.Tableheaderarchive.Bookdate.ToUniversalTime().ToUniversalTime().Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
            this.zcount = item.Tableheaderarchive.Zcount;
            this.art = item.Articlename;
            this.artnr = item.Article.Number;
            this.bez = "";
			this.zahl = item.Count;
			this.ust = Math.Round(MathImpl.Convert(item.Vat.Factor), 2);
			this.kellnernr = item.Waiter.Number;
            this.finanzweg = item.Financetype.Number;
			this.preis = MathImpl.Convert(item.Balance);
			this.balance = MathImpl.Convert(item.Balance);
			this.terminal = item.Terminal.Number;
			this.masterkellner = item.MasterwaiterId;
            this.teamnr= item.Waiterteam?.Number;
            this.parentid = item.ReferenceId;
			this.site = item.SiteId;
			this.pricelevel_id = item.PricelevelId;
            this.operationprofile_id = item.OperationsprofileId;
			this.situation = item.Situation.Number;
			this.sortorder = item.Sortorder.Number;
			this.addinfo = item.Addinfo;
			this.rabatt_id = (item.CaptiveSupplyFintypeId == null ? (Int64?) null : (Int64)(item.CaptiveSupplyFintypeId??0));
        }
    }
}
