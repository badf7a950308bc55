/*
 * Holds a saved journal report favourite for JSON transfer and maps it to and from
 * ReportJournalFavDTO. Unlike the master-data mappings beside it, its JSON keys are camelCase, and
 * GetNewDTOFromJSON sets no OrganizationId, so the new DTO keeps whatever default its class gives.
 * Identity rests on favId alone, because both the name check and the number check return null.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using Newtonsoft.Json;

namespace quaridex.json_models.stammdaten
{
	public class report_journal_fav_json :
		ICompareDTO<ReportJournalFavDTO>
	{
		
		public int favId {get;set;}
		/// <summary>
		/// favBis, favVon and favInterval are plain ints, so a missing key reads as 0.
		/// </summary>
		public int favBis {get;set;}
		public int favVon {get;set;}
		public int favInterval {get;set;}
		/// <summary>
		/// The JSON names capitalise Filter while the DTO names do not; for example favFilterArt
		/// pairs with FavFilterart, so a search for one spelling misses the other.
		/// </summary>
		public string favFilterArt {get;set;}
		public string favFilterBetriebsstelle {get;set;}
		public string favFilterFs {get;set;}
		public string favFilterKellner {get;set;}
		public string favFilterTime {get;set;}
		public string favFilterTisch {get;set;}
		public string favFilterVerkaufsstelle {get;set;}
		public string favFilterWeekday {get;set;}
		public string favKind {get;set;}
		public string favName {get;set;}
		public string favReltime {get;set;}
		public string favSortby {get;set;}

		public report_journal_fav_json()
		{ }

		public report_journal_fav_json(ReportJournalFavDTO item)
		{
			this.favId = item.FavId;
			this.favBis = item.FavBis;
			this.favVon = item.FavVon;
			this.favInterval = item.FavInterval;
			this.favFilterArt = item.FavFilterart;
			this.favFilterBetriebsstelle = item.FavFilterbetriebsstelle;
			this.favFilterFs = item.FavFilterfs;
			this.favFilterKellner = item.FavFilterkellner;
			this.favFilterTime = item.FavFiltertime;
			this.favFilterTisch = item.FavFiltertisch;
			this.favFilterVerkaufsstelle = item.FavFilterverkaufsstelle;
			this.favFilterWeekday = item.FavFilterweekday;
			this.favKind = item.FavKind;
			this.favName = item.FavName;
			this.favReltime = item.FavReltime;
			this.favSortby = item.FavSortby;
		}

		public ReportJournalFavDTO GetNewDTOFromJSON()
		{
			return new ReportJournalFavDTO()
			{
				FavId = this.favId,
				FavBis = this.favBis,
				FavVon = this.favVon,
				FavInterval = this.favInterval,
				FavFilterart = this.favFilterArt,
				FavFilterbetriebsstelle = this.favFilterBetriebsstelle,
				FavFilterfs = this.favFilterFs,
				FavFilterkellner = this.favFilterKellner,
				FavFiltertime = this.favFilterTime,
				FavFiltertisch = this.favFilterTisch,
				FavFilterverkaufsstelle = this.favFilterVerkaufsstelle,
				FavFilterweekday = this.favFilterWeekday,
				FavKind = this.favKind,
				FavName = this.favName,
				FavReltime = this.favReltime,
				FavSortby = this.favSortby
			};
		}

		/// <summary>
		/// Leaves FavId as it is and overwrites the other fifteen fields, so a favourite can be
		/// renamed without its id changing.
		/// </summary>
		public void OverrideDTOFromJSON(ReportJournalFavDTO org)
		{
			org.FavBis = this.favBis;
			org.FavVon = this.favVon;
			org.FavInterval = this.favInterval;
			org.FavFilterart = this.favFilterArt;
			org.FavFilterbetriebsstelle = this.favFilterBetriebsstelle;
			org.FavFilterfs = this.favFilterFs;
			org.FavFilterkellner = this.favFilterKellner;
			org.FavFiltertime = this.favFilterTime;
			org.FavFiltertisch = this.favFilterTisch;
			org.FavFilterverkaufsstelle = this.favFilterVerkaufsstelle;
			org.FavFilterweekday = this.favFilterWeekday;
			org.FavKind = this.favKind;
			org.FavName = this.favName;
			org.FavReltime = this.favReltime;
			org.FavSortby = this.favSortby;
		}

		/// <summary>
		/// favId widens from int to long?, so this never returns null; it is the only identifying
		/// value this mapping offers.
		/// </summary>
		public long? GetID() { return this.favId; }

		public string GetNameForCheck() { return null; }

		public long? GetNumberForCheck() { return null; }
	}
}
