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


	}
}
