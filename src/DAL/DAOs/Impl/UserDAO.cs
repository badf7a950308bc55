/*
 * Gives data access to user records through one shared instance, forwarding to the generic base
 * DAO. Include names are copied from a params array into a list. Lookups are by Id or by Number.
 * Both save paths raise Version on the DTO before the base call.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;

namespace quaridex.DAL.daos.impl
{
    public class UserDAO : BaseDao<UserDTO, User, UserMapper, syrotec_xxx_context>, IDao<UserDTO>
    {
        /// <summary>
        /// Built when the type is initialized; GetInstance always returns it.
        /// </summary>
        private static readonly UserDAO _instance = new UserDAO();

        public static UserDAO GetInstance()
        {
            return _instance;
        }

        public List<UserDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(new List<string>(includes));
        }

        public new List<UserDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Excludes the row with Id 0.
            return Read(d => d.Id != 0, new List<string>(includes));
        }

        public void DeleteAll(List<UserDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(UserDTO dto)
        {
            base.Delete(dto);
        }

        public UserDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, new List<string>(includes));
        }

        public UserDTO ReadByNumber(int number, params string[] includes)
        {
            // Returns what ReadFirst gives for the first row with this Number.
            return ReadFirst(d => d.Number == number, new List<string>(includes));
        }

        public new long? CreateUpdate(UserDTO dto)
        {
            // Null becomes 1, otherwise it goes up by one, so 5 becomes 6; the change stays on the
            // caller's DTO.
            dto.Version = dto.Version == null ? 1 : dto.Version + 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<UserDTO> dtos)
        {
            // Each DTO's Version is raised the same way before the batch save.
            dtos.ForEach(d => d.Version = d.Version == null ? 1 : d.Version + 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
