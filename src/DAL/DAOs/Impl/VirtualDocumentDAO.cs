/*
 * Gives access to Virtualdocument records as VirtualDocumentDTO objects through one shared
 * instance, forwarding every call to the generic base DAO with VirtualDocumentMapper as mapper.
 * Lookups go by Id or Number, and the save methods bump Version first.
 */
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.DAL.daos.impl
{
    public class VirtualDocumentDAO : BaseDao<VirtualDocumentDTO, Virtualdocument, VirtualDocumentMapper, syrotec_xxx_context>, IDao<VirtualDocumentDTO>
    {
        private static readonly VirtualDocumentDAO _instance = new VirtualDocumentDAO();

        public static VirtualDocumentDAO GetInstance()
        {
            return _instance;
        }

        public List<VirtualDocumentDTO> ReadAll(params string[] includes)
        {
            return ReadAll(includes: includes.ToList());
        }

        public List<VirtualDocumentDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Leaves out the row whose Id is 0 and returns every other row.
            return Read(d => d.Id != 0, includes: includes.ToList());
        }

        public void DeleteAll(List<VirtualDocumentDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(VirtualDocumentDTO dto)
        {
            base.Delete(dto);
        }

        public VirtualDocumentDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes: includes.ToList());
        }

        public VirtualDocumentDTO ReadByNumber(int number, params string[] includes)
        {
            // Returns the first record whose Number matches, loading the named includes.
            return ReadFirst(d => d.Number == number, includes: includes.ToList());
        }

        public long? CreateUpdate(VirtualDocumentDTO dto)
        {
            dto.Version = dto.Version == null ? 1 : dto.Version + 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<VirtualDocumentDTO> dtos)
        {
            // Changes each DTO in place before the base call, so the caller's objects keep the
            // raised versions even if the save then throws.
            dtos.ForEach(d => d.Version = d.Version == null ? 1 : d.Version + 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
