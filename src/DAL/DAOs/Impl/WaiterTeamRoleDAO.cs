/*
 * Reads and writes waiter team role records by forwarding each call to the generic BaseDao, with
 * the include names turned into a list for the base query methods. Lookups filter entity rows by
 * Id or Number. Both save paths raise each DTO's Version before handing it to the base save.
 */
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.DAL.daos.impl
{
    public class WaiterTeamRoleDAO : BaseDao<WaiterTeamRoleDTO, Waiterteamrole, WaiterTeamRoleMapper, syrotec_xxx_context>, IDao<WaiterTeamRoleDTO>
    {
        /// <summary>
        /// Created once when the type is initialized; GetInstance hands back this same object on
        /// every call.
        /// </summary>
        private static readonly WaiterTeamRoleDAO _instance = new WaiterTeamRoleDAO();

        public static WaiterTeamRoleDAO GetInstance()
        {
            return WaiterTeamRoleDAO._instance;
        }

        public List<WaiterTeamRoleDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList(), null);
        }

        public List<WaiterTeamRoleDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Leaves out the row whose Id is 0 and returns every other one.
            return base.Read((Waiterteamrole d) => d.Id != 0, includes.ToList(), null, null);
        }

        public void DeleteAll(List<WaiterTeamRoleDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(WaiterTeamRoleDTO dto)
        {
            base.Delete(dto);
        }

        public WaiterTeamRoleDTO ReadById(long id, params string[] includes)
        {
            return base.ReadFirst((Waiterteamrole d) => d.Id == id,
                includes.ToList());
        }

        public WaiterTeamRoleDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst((Waiterteamrole d) => d.Number == number,
                includes.ToList());
        }

        public long? CreateUpdate(WaiterTeamRoleDTO dto)
        {
            // A null Version becomes 1; an existing Version of 3 becomes 4.
            dto.Version = ((dto.Version != null) ? new int?(dto.Version.GetValueOrDefault() + 1) : new int?(1));
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<WaiterTeamRoleDTO> dtos)
        {
            // Each DTO in the list gets the same Version rule as CreateUpdate before the bulk save
            // runs.
            dtos.ForEach(delegate (WaiterTeamRoleDTO d)
            {
                d.Version = ((d.Version != null) ? new int?(d.Version.GetValueOrDefault() + 1) : new int?(1));
            });
            base.CreateUpdateAll(dtos);
        }
    }
}
