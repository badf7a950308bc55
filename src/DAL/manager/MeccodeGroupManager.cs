/*
 * Singleton that hands back the active, visible meccode groups exactly as MeccodeGroupDAO returns
 * them.
 */
using System.Collections.Generic;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.manager
{
	public class MeccodeGroupManager
	{
		private static readonly MeccodeGroupManager _instance = new MeccodeGroupManager();

		private MeccodeGroupManager(){
		}
		public static MeccodeGroupManager GetInstance(){
			return _instance;
		}

		public List<MeccodeGroupDTO> ReadAllDynamic(bool useMenuCardOnly)
		{
            return MeccodeGroupDAO.GetInstance().ReadByAllActiveVisible();
		}

    }
}
