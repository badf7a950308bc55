/*
 * Singleton whose three ReadAllDynamic overloads delegate to MeccodeDAO. They select by group
 * number range, by group name, or all active meccodes, each passing fixed boolean options.
 */
using System.Collections.Generic;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.manager
{
	public class MeccodeManager
	{
		private static readonly MeccodeManager _instance = new MeccodeManager();

		private MeccodeManager(){
		}
		public static MeccodeManager GetInstance(){
			return _instance;
		}

		public List<MeccodeDTO> ReadAllDynamic(bool useMenuCardOnly, int from, int until)
		{
            return MeccodeDAO.GetInstance().ReadByGroupNumber(from, until, true, true);
		}

		public List<MeccodeDTO> ReadAllDynamic(bool useMenuCardOnly, string name)
		{
            return MeccodeDAO.GetInstance().ReadByGroupName(name, false, true, true);
		}

        public List<MeccodeDTO> ReadAllDynamic(bool useMenuCardOnly)
        {
            return MeccodeDAO.GetInstance().ReadByAllActive(true, true);
        }


    }
}
