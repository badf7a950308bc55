/*
 * Keeps one shared instance behind GetInstance; GetActiveInstances reads a team's instance record
 * through its DAO and returns a list of strings.
 */
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;

namespace quaridex.DAL.manager
{
    public class WaiterTeamManager
    {
        private static readonly WaiterTeamManager _instance = new WaiterTeamManager();

        private WaiterTeamManager()
        {
        }

        public static WaiterTeamManager GetInstance()
        {
            return _instance;
        }

        public List<string> GetActiveInstances(int teamId)
        {
            WaiterTeamInstanceDTO all = WaiterTeamInstanceDAO.GetInstance().ReadByTeamId(teamId);
            return new List<string>();
        }
    }
}
