/*
 * Reads and writes email addresses as EmailAddressDTO objects through one shared instance that
 * delegates to the generic base. Lookups by Id, by Number and for all rows except Id 0 become
 * predicates on the Emailaddress entity. Both save paths raise Version before saving: the single
 * save for its one DTO, the batch save for each DTO in the list.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    /// <summary>
    /// class DAO for email address
    /// </summary>
    public class EmailAddressDAO : BaseDao<EmailAddressDTO, Emailaddress, EmailAddressMapper, syrotec_xxx_context>, IDao<EmailAddressDTO>
    {
        /// <summary>
        /// Built once when the type is initialised.
        /// </summary>
        private static readonly EmailAddressDAO _instance = new EmailAddressDAO();

        public static EmailAddressDAO GetInstance()
        {
            return _instance;
        }
        public List<EmailAddressDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }
        public List<EmailAddressDTO> ReadAllWithoutZero(params string[] includes)
        {            
            // Returns every row except the one with Id 0.
            return base.Read((Emailaddress d) => d.Id != 0, includes.ToList());
        }
        public void DeleteAll(List<EmailAddressDTO> dtos)
        {
            base.DeleteAll(dtos);
        }
        public void Delete(EmailAddressDTO dto)
        {
            base.Delete(dto);
        }
        public EmailAddressDTO ReadById(long id, params string[] includes)
        {            
            return base.ReadFirst((Emailaddress d) => d.Id == id, includes.ToList());
        }
        public EmailAddressDTO ReadByNumber(int number, params string[] includes)
        {
            // Takes an int number; if several rows share it, ReadFirst picks the one returned.
            return base.ReadFirst((Emailaddress d) => d.Number == number, includes.ToList());
        }
        public long? CreateUpdate(EmailAddressDTO dto)
        {            
            // A null Version becomes 1 and 5 becomes 6, set on the caller's DTO before the base
            // call.
            dto.Version = ((dto.Version != null) ? new int?(dto.Version.GetValueOrDefault() + 1) : new int?(1));            
            return base.CreateUpdate(dto);
        }
        public void CreateUpdateAll(List<EmailAddressDTO> dtos)
        {            
            // Each DTO in the list is bumped in place, and then the whole list is saved in one
            // base call.
            dtos.ForEach(delegate (EmailAddressDTO d)
            { 
                d.Version = ((d.Version != null) ? new int?(d.Version.GetValueOrDefault() + 1) : new int?(1));
            });
            base.CreateUpdateAll(dtos);
        }
    }
}
