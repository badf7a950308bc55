/*
 * Reads master data parameters by name through MasterDataParameterDAO, creating a missing one on
 * request, and derives the INSIKA flag from one such value.
 */
using quaridex.DAL.dtos.impl;
using quaridex.DAL.daos.impl;


namespace quaridex.DAL.manager{
	public partial class MasterDataManager
	{
		private MasterDataManager(){}

		private static readonly MasterDataManager _instance = new MasterDataManager();

		public static MasterDataManager GetInstance(){
			return _instance;
		}

		public string GetMasterDataValue(string name)
		{
			var masterDataParam = MasterDataParameterDAO.GetInstance().ReadByName(name);
			if(masterDataParam != null)
				return masterDataParam.Value;
			return null;
		}

		/// <summary>
		/// When no parameter has this name, saves a new active one with an empty value and the next
		/// free number. It then copies the id returned by CreateUpdate onto the DTO before
		/// returning it.
		/// </summary>
		public MasterDataParameterDTO GetMasterDataOrCreate(string name)
		{
			var masterDataParam = MasterDataParameterDAO.GetInstance().ReadByName(name);
			if(masterDataParam == null)
			{
				MasterDataParameterDTO mp = new MasterDataParameterDTO
				{
					OrganizationId = orga.GetOrgNumberNegative(),
					Name = name,
					IsActive ="Y",
					Value = "",
                    Number = ((int)MasterDataParameterDAO.GetInstance().GetNextAvailableNumber())
				};
				long id = (long)MasterDataParameterDAO.GetInstance().CreateUpdate(mp);
				mp.Id = (int)id;
				return mp;
			}
			return masterDataParam;
		}

		public bool GetRKSVactive()
		{
			// bool.Parse accepts only "true" or "false" (case-insensitive), so any other stored
			// text, the empty string included, throws FormatException. A missing parameter gives
			// false.
			var rksvActive = GetMasterDataValue("INSIKA active");
			if(rksvActive != null)
				return bool.Parse(rksvActive);
			return false;
		}

	}
}
