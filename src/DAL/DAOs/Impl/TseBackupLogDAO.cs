/*
 * Gives data access to TSE backup log records through one shared instance, forwarding to the
 * generic base DAO. Include names are copied from a params array into a list. Neither save path
 * here touches a Version value; DTOs go to the base as they are.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;

namespace quaridex.DAL.daos.impl
{
    public class TseBackupLogDAO : BaseDao<TseBackupLogDTO, Tsebackuplog, TseBackupLogMapper, syrotec_xxx_context>, IDao<TseBackupLogDTO>
    {

        /// <summary>
        /// Made once at type initialization; every GetInstance call returns it.
        /// </summary>
        private static readonly TseBackupLogDAO _instance = new TseBackupLogDAO();

        public static TseBackupLogDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// `new` hides the base ReadAll; this overload adds the params form.
        /// </summary>
        public new List<TseBackupLogDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(new List<string>(includes));
        }

        public new List<TseBackupLogDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Leaves out the row whose Id is 0.
            return Read(d => d.Id != 0, new List<string>(includes));
        }

        public void DeleteAll(List<TseBackupLogDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(TseBackupLogDTO dto)
        {
            base.Delete(dto);
        }

        public TseBackupLogDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, new List<string>(includes));
        }

        public new long? CreateUpdate(TseBackupLogDTO dto)
        {
            // Passed straight through, with no Version change.
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<TseBackupLogDTO> dtos)
        {
            base.CreateUpdateAll(dtos);
        }
    }
}
