using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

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
		/// The journal's moves from or onto the table (of its z-count when sameZcount), restricted
		/// to the rows in datas when given: row id to the table it came from; null without any.
		/// </summary>
		public Dictionary<int, int> IsFromOriginTable(TableHeaderDTO table, List<TableDataDTO> datas, bool sameZcount){
			Dictionary<int, int> origins = new Dictionary<int, int>();
			foreach (SplitJournalDTO entry in SplitJournalDAO.GetInstance().ReadByTable(table.Id, sameZcount ? table.Zcount : null, true)){
				if (datas == null || datas.Any(td => td.Id == entry.TabledataId)){
					origins[entry.TabledataId] = entry.Source;
				}
			}
			return origins.Count == 0 ? null : origins;
		}

		/// <summary>
		/// True when a master waiter made the splits onto the table in that z-count.
		/// </summary>
		public bool SplitFromMasterWaiter(TableHeaderDTO table, int zcount){
			List<SplitJournalDTO> moves = SplitJournalDAO.GetInstance().ReadByTable(table.Id, zcount, false);
			return moves.Count != 0 && moves.All(m => m.MasterwaiterId.GetValueOrDefault() != 0);
		}

		/// <summary>
		/// True when every row split onto the table in that z-count is an article that may always
		/// be split (AllowedSplitAlways "Y"); with allArticles a move of all articles counts too.
		/// </summary>
		public bool SplitOnlyAllowedArticles(TableHeaderDTO table, int zcount, bool allArticles){
			foreach (SplitJournalDTO move in SplitJournalDAO.GetInstance().ReadByTable(table.Id, zcount, false)){
				TableDataDTO td = TableDataDAO.GetInstance().ReadById(move.TabledataId, "Salesarticle");
				if (!(allArticles && "Y".Equals(move.Allarticles)) && (td == null || td.ArticleId == 0 || !"Y".Equals(td.Article.AllowedSplitAlways))){
					return false;
				}
			}
			return true;
		}


	}
}
