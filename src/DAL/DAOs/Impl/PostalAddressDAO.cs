/*
 * Gives the program one shared data-access object for Postaladdress rows, exchanged as
 * PostalAddressDTO values through the generic base class and its mapper and context. Each read
 * forwards a predicate and the include names, converted from params to a list, to the base. Each
 * write first advances the DTO's Version, starting at 1 when none is set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using Microsoft.EntityFrameworkCore;
using NLog;

namespace quaridex.DAL.daos.impl
{
    public class PostalAddressDAO : BaseDao<PostalAddressDTO, Postaladdress, PostalAddressMapper, syrotec_xxx_context>, IDao<PostalAddressDTO>
    {
        public static PostalAddressDAO GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// The single instance, created eagerly when the type is initialised; GetInstance always
        /// returns this same field.
        /// </summary>
        private static readonly PostalAddressDAO _instance = new PostalAddressDAO();

        public List<PostalAddressDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<PostalAddressDTO> ReadAllWithoutZero(params string[] includes)
        {
            return base.Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<PostalAddressDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(PostalAddressDTO dto)
        {
            base.Delete(dto);
        }

        /*
         * This method can not be optimized with lazy loading.
         */
        public PostalAddressDTO ReadById(long id, params string[] includes)
        {
            // Asks the base for the first row whose Id equals the argument, with the requested
            // includes.
            return base.ReadFirst(d => d.Id == id, includes.ToList());
        }


        /*
         * This method can not be optimized with lazy loading.
         */
        public PostalAddressDTO ReadByNumber(int number, params string[] includes)
        {
            // Matches on Number rather than Id, and only the first matching row is returned.
            return base.ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(PostalAddressDTO dto)
        {
            // A null Version becomes 1 and 5 becomes 6. The increment writes back into the
            // caller's DTO, which keeps the new value after the call.
            dto.Version = dto.Version != null ? ++dto.Version : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<PostalAddressDTO> dtos)
        {
            dtos.ForEach(d => { d.Version = d.Version != null ? ++d.Version : 1; });
            base.CreateUpdateAll(dtos);
        }
    }
}
