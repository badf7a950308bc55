/*
 * Reads and writes Meccode rows as MeccodeDTO objects through one shared instance. Each reader
 * passes a filter expression, an include path list and sometimes a sort key to the inherited Read
 * and ReadFirst helpers. The write wrappers raise each DTO's Version before handing it to the base
 * save, while deletes pass through unchanged. Several readers drop the row with Id 0 and treat
 * their isActive and isVisible flags as optional "Y" filters. ReadAllBySalesId instead opens its
 * own context and joins codes to their sales-article links.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class MeccodeDAO : BaseDao<MeccodeDTO, Meccode, MeccodeMapper, syrotec_xxx_context>, IDao<MeccodeDTO>
    {
        /// <summary>
        /// Built once at type initialization and handed by GetInstance to every caller.
        /// </summary>
        private static readonly MeccodeDAO _instance = new MeccodeDAO();

        public static MeccodeDAO GetInstance()
        {
            return _instance;
        }

        public new List<MeccodeDTO> ReadAll(params string[] includes)
        {
            // Turns the params array into the list form the base method takes.
            return base.ReadAll(includes.ToList());
        }

        public List<MeccodeDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Excludes the record with Id 0, which ReadAll would return.
            return Read(d => d.Id != 0, includes.ToList());
        }

        public new void DeleteAll(List<MeccodeDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(MeccodeDTO dto)
        {
            base.Delete(dto);
        }

        public MeccodeDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public MeccodeDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        public new long? CreateUpdate(MeccodeDTO dto)
        {
            // Null becomes 1 and any other value goes up by one, so 3 becomes 4, before the base
            // save. Because this method hides the base member with new rather than overriding it,
            // a call through a BaseDao-typed reference saves without this bump.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public new void CreateUpdateAll(List<MeccodeDTO> dtos)
        {
            // Bumps every DTO in the list the same way, in place, so calling this twice on one
            // list raises each Version twice.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }

        public List<MeccodeDTO> ReadByName(string name, bool fullName, params string[] includes)
        {
            // With fullName true the name must match exactly; with false any name containing the
            // text as a substring matches.
            Expression<Func<Meccode, bool>> filter = m => fullName ? m.Name == name : m.Name.Contains(name);
            // Priority 0 is turned into the sort key 9999, so priorities 0, 3 and 7 sort by keys
            // 9999, 3 and 7, placing the unprioritized code among the highest keys.
            return Read(filter, includes.ToList(), mc => mc.Priority == 0 ? 9999 : mc.Priority);
        }

        public List<MeccodeDTO> ReadByGroupNumber(int from, int until, bool isActive, bool isVisible,
            params string[] includes)
        {
            // Setting isActive or isVisible to false removes that condition instead of asking for
            // inactive or hidden codes. The group number range is inclusive at both ends, so from
            // 10 until 10 matches group 10 only.
            Expression<Func<Meccode, bool>> filter = meccode => meccode.Id != 0 && (isActive ? meccode.IsActive == "Y" : true) && (isVisible
                                                                       ? meccode.Visible == "Y"
                                                                       : true) &&
                                                                meccode.Meccodegroup.Number >= from &&
                                                                meccode.Meccodegroup.Number <= until;
            return Read(filter, includes.ToList(), mc => mc.Priority == 0 ? 9999 : mc.Priority);
        }

        public List<MeccodeDTO> ReadByAllActive(bool isActive, bool isVisible, params string[] includes)
        {
            // Same optional flags and Id 0 exclusion as ReadByGroupNumber, but with no group
            // range.
            Expression<Func<Meccode, bool>> filter = meccode => meccode.Id != 0 && (isActive ? meccode.IsActive == "Y" : true) && (isVisible ? meccode.Visible == "Y" : true);
            return Read(filter, includes.ToList(), mc => mc.Priority == 0 ? 9999 : mc.Priority);
        }

        public List<MeccodeDTO> ReadFromUntilNumber(int from, int until, params string[] includes)
        {
            // Inclusive on both ends, and from greater than until matches nothing; unlike the
            // active and group readers, this keeps the Id 0 row.
            Expression<Func<Meccode, bool>> filter = m => m.Number >= from && m.Number <= until;
            return Read(filter, includes.ToList(), mc => mc.Priority == 0 ? 9999 : mc.Priority);
        }

        public List<MeccodeDTO> ReadByGroupName(string name, bool fullName, bool isActive, bool isVisible,
            params string[] includes)
        {
            // Matches on the linked group's name, exactly or by substring, and unlike
            // ReadByGroupNumber does not exclude Id 0.
            Expression<Func<Meccode, bool>> filter = m => (fullName
                ? m.Meccodegroup.Name == name
                : m.Meccodegroup.Name.Contains(name)) && (isActive ? m.IsActive == "Y" : true) && (isVisible
                                                               ? m.Visible == "Y"
                                                               : true);
            return Read(filter, includes.ToList(), mc => mc.Priority == 0 ? 9999 : mc.Priority);
        }

        public List<MeccodeDTO> ReadAllBySalesId(List<long> salesIds, params string[] includes)
        {
            using (var context = GetContext())
            {
                // The inner join yields one row per link, so a code tied to two of the requested
                // sales articles is returned twice, and an empty salesIds list gives an empty
                // result.
                var selection = context.Meccodes.AsQueryable()
                    .Join(context.MeccodesSalesarticles, mc => mc.Id, mcsa => mcsa.MeccodesId,
                        (mc, mcsa) => new {meccodes = mc, meccodesSalesarticles = mcsa})
                    .Where(both => salesIds.Contains((long) both.meccodesSalesarticles.SalesarticlesId))
                    .Select(mc => mc.meccodes);

                if (includes.Any())
                {
                    // Include paths are applied after the projection back to Meccode, so they must
                    // name navigations of Meccode.
                    foreach (var include in includes)
                    {
                        selection = selection.Include(include);
                    }
                }

                var result = selection.ToList();

                if (result == null) return null;

                // Mapping runs inside the using block while the context is still open, and the
                // mapper receives the same include list.
                return result.Select(sa => GetMap().MapToDTO(sa, includes.ToList())).ToList();
            }
        }
    }
}
