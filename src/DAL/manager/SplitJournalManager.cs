using System.Collections.Generic;
using System.Linq;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.manager{
	/// <summary>
	/// Singleton placeholder with no members beyond GetInstance.
	/// </summary>
	public class SplitJournalManager
	{
		private static readonly SplitJournalManager _instance = new SplitJournalManager();

		private SplitJournalManager(){}
		public static SplitJournalManager GetInstance(){
			return _instance;
		}

		/// <summary>
		/// Journal rows of one business day (zcount) that moved table data onto the table.
		/// </summary>
		private List<SplitJournalDTO> MovedOnto(TableHeaderDTO table, int? zcount)
		{
			return SplitJournalDAO.GetInstance().ReadAll().Where(j => j.Target == table.Id && (zcount == null || j.Zcount == zcount)).ToList();
		}

		/// <summary>
		/// For each table data row split onto the table (all, or only those in tabledatas) the id of
		/// the table it came from first (the earliest journal row for it). No journal row gives null
		/// when nullIfNone, else an empty map.
		/// </summary>
		public Dictionary<int, int> IsFromOriginTable(TableHeaderDTO table, List<TableDataDTO> tabledatas, bool nullIfNone)
		{
			var all = SplitJournalDAO.GetInstance().ReadAll();
			var ids = MovedOnto(table, null).Select(j => j.TabledataId).Where(id => tabledatas == null || tabledatas.Any(td => td.Id == id)).Distinct();
			var origins = new Dictionary<int, int>();
			foreach (int id in ids)
				origins[id] = all.Where(j => j.TabledataId == id).OrderBy(j => j.Timestamp).ThenBy(j => j.Id).First().Source;
			return origins.Count == 0 && nullIfNone ? null : origins;
		}

		/// <summary>
		/// True when a master waiter made a split onto the table in that business day.
		/// </summary>
		public bool SplitFromMasterWaiter(TableHeaderDTO table, int zcount)
		{
			return MovedOnto(table, zcount).Any(j => j.MasterwaiterId != null);
		}

		/// <summary>
		/// True when every split onto the table in that business day moved the whole table
		/// (Allarticles "Y") or, unless wholeTableOnly, an article allowed to be split always.
		/// </summary>
		public bool SplitOnlyAllowedArticles(TableHeaderDTO table, int zcount, bool wholeTableOnly)
		{
			foreach (SplitJournalDTO j in MovedOnto(table, zcount))
			{
				if ("Y".Equals(j.Allarticles))
					continue;
				TableDataDTO td = wholeTableOnly ? null : TableDataDAO.GetInstance().ReadById(j.TabledataId, "Salesarticle");
				if (td == null || td.Article == null || !"Y".Equals(td.Article.AllowedSplitAlways))
					return false;
			}
			return true;
		}

	}
}
