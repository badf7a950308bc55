/*
 * Provides data access for sales articles through one shared instance of the generic base DAO.
 * Most methods build a filter expression over Salesarticle entities, turn the params include names
 * into a list, and hand both to the base Read or ReadFirst methods, which return SalesArticleDTO
 * objects. The list queries share two optional filters (active and not locked, Tender type) and an
 * ordering that puts priority 0 last. Three methods instead open their own context, join through
 * the MEC code link table, remove duplicate articles and map each entity with the base mapper. The
 * save methods raise Version on the DTOs before delegating.
 */
using quaridex.DAL.daos;
using quaridex.DAL.dtos.impl;
using quaridex.SyrotecModels.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace quaridex.DAL.daos.impl
{
    public class SalesArticleDAO : BaseDao<SalesArticleDTO, Salesarticle, SalesArticleMapper, syrotec_xxx_context>, IDao<SalesArticleDTO>
    {
        //Singleton
        private static readonly SalesArticleDAO _instance = new SalesArticleDAO();

        public static SalesArticleDAO GetInstance()
        {
            return _instance;
        }

        public List<SalesArticleDTO> ReadAll(params String[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<SalesArticleDTO> ReadAllWithoutZero(params String[] includes)
        {
            // Same as ReadAll except that the row whose Id is 0 is left out.
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<SalesArticleDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(SalesArticleDTO dto)
        {
            base.Delete(dto);
        }

        public SalesArticleDTO ReadById(long id, params String[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public List<SalesArticleDTO> ReadByIds(List<long> ids, params String[] includes)
        {
            // EF Core translates ids.Contains into an IN test, so an empty ids list matches no
            // rows.
            return Read(d => ids.Contains(d.Id), includes.ToList());
        }

        public SalesArticleDTO ReadByNumber(int number, params String[] includes)
        {
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        public long? CreateUpdate(SalesArticleDTO dto)
        {
            // A null Version becomes 1 and any other value goes up by one, for example 3 becomes
            // 4. The change is made on the caller's DTO before the base save runs, so it stays
            // even if the save throws.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<SalesArticleDTO> dtos)
        {
            // Raises Version on every DTO in the list, with the same null-to-1 rule, before the
            // batch save.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }

        public List<SalesArticleDTO> ReadByName(string name, bool fullName, bool isActiveNotLocked, bool isTender, params String[] includes)
        {
            // With fullName true the name must match exactly; with false it only has to contain
            // the text, so "Cola" also finds "Cherry Cola". A false flag turns its filter off
            // rather than inverting it: isTender false returns tender and non-tender articles
            // alike.
            Expression<Func<Salesarticle, bool>> where = sa => (fullName ? sa.Name == name : sa.Name.Contains(name))
                                                                && (isActiveNotLocked ? sa.IsActive == "Y" && sa.Locked == "N" : true)
                                                                && (isTender ? sa.Type == "Tender" : true);
            List<string> incl = includes.ToList();

            // Priority 0 is treated as 9999 so articles without a priority sort after those with
            // one; priorities 0, 2 and 5 come out as 2, 5, 0.
            Func<Salesarticle, object> order = (a) => a.Priority == 0 ? 9999 : a.Priority;
         
            return Read(where, incl, order);
        }

        public List<SalesArticleDTO> ReadAllFromUntil(int from, int until, bool isActiveNotLocked, bool isTender, params String[] includes)
        {
            // Both bounds are inclusive. If from is greater than until, nothing matches.
            Expression<Func<Salesarticle, bool>> where = sa => sa.Number >= from && sa.Number <= until
                                                                && (isActiveNotLocked ? sa.IsActive == "Y" && sa.Locked == "N" : true)
                                                                && (isTender ? sa.Type == "Tender" : true);
            List<string> incl = includes.ToList();

            Func<Salesarticle, object> order = (a) => a.Priority == 0 ? 9999 : a.Priority;

            return Read(where, incl, order);
        }

        public SalesArticleDTO ReadByNumberAndPlu(int number, string plunumber, params String[] includes)
        {
            // The article number and the PLU string are tested with OR, and the PLU is compared
            // against both Number1 and Number2. When several rows match, only the first one
            // returned by ReadFirst is used.
            Expression<Func<Salesarticle, bool>> where = (s => s.Number == number || s.Number1 == plunumber || s.Number2 == plunumber);
            return ReadFirst(where, includes.ToList());
        }

        public List<SalesArticleDTO> ReadAllWithParams(bool isActiveNotLocked, bool isTender, params String[] includes)
        {
            // When both flags are false every row matches, and the result is only reordered by
            // priority.
            Expression<Func<Salesarticle, bool>> where = a => (isActiveNotLocked ? a.IsActive == "Y" && a.Locked == "N" : true) && (isTender ? a.Type == "Tender" : true);
            List<string> incl = includes.ToList();
            Func<Salesarticle, object> order = (a) => a.Priority == 0 ? 9999 : a.Priority;

            return Read(where, incl, order);
        }

        public List<SalesArticleDTO> ReadAllIn(string name, bool fullName, bool isActiveNotLocked, bool isTender, params String[] includes)
        {
            // Uses the same name filter, flags and priority order as ReadByName.
            Expression<Func<Salesarticle, bool>> where = sa => (fullName ? sa.Name == name : sa.Name.Contains(name))
                                                                && (isActiveNotLocked ? sa.IsActive == "Y" && sa.Locked == "N" : true)
                                                                && (isTender ? sa.Type == "Tender" : true);
            List<string> incl = includes.ToList();

            Func<Salesarticle, object> order = (a) => a.Priority == 0 ? 9999 : a.Priority;

            return Read(where, incl, order);
        }

        public List<SalesArticleDTO> ReadAllInMecCodeNumberList(List<int> mecIds, bool isActiveNotLocked, bool isTender, params String[] includes)
        {
            using syrotec_xxx_context ctx = GetContext();

            IQueryable<Salesarticle> query = ctx.Salesarticles.AsQueryable();

            // The join produces one row per article and linked code, so an article linked to codes
            // 4 and 7 appears twice when mecIds holds both. Distinct reduces this to one article.
            // No ordering is applied, so results come back in whatever order the database returns
            // them.
            query = query.Join(ctx.MeccodesSalesarticles, sa => sa.Id, mc => mc.SalesarticlesId, (sa, mc) => new { salesarticles = sa, meccodes_salesarticles = mc })
                .Where(all => mecIds.Contains(all.meccodes_salesarticles.MeccodesId) 
                              && (isActiveNotLocked ? all.salesarticles.IsActive == "Y" && all.salesarticles.Locked == "N" : true) 
                              && (isTender ? all.salesarticles.Type == "Tender" : true))
                .Select(a => a.salesarticles).Distinct();


            // The includes are added to the final article query, so they load navigation data for
            // the returned articles rather than for the link rows.
            if (includes.Any())
                foreach (string property in includes.ToList())
                    query = query.Include(property);

            List<Salesarticle> entities = query.ToList();

            // The same include names are passed to MapToDTO for every entity, and GetMap is called
            // once per article.
            return entities?.Select(sa => GetMap().MapToDTO(sa, includes.ToList())).ToList();
        }

        public List<SalesArticleDTO> ReadAllByMecCodeName(string name, bool fullName, bool isActiveNotLocked, bool isTender, params String[] includes)
        {
            using syrotec_xxx_context ctx = GetContext();

            IQueryable<Salesarticle> query = ctx.Salesarticles.AsQueryable();
            
            // The second join reaches the MEC code itself, so the name filter applies to the
            // code's name and not to the article's. With fullName false, a substring of the code
            // name is enough to match.
            query = query.Join(ctx.MeccodesSalesarticles, sa => sa.Id, mc => mc.SalesarticlesId, (sa, mc) => new { salesarticles = sa, meccodes_salesarticles = mc })
                            .Join(ctx.Meccodes, both => both.meccodes_salesarticles.MeccodesId, mc => mc.Id, (both, mc) => new { b = both, meccodes = mc })
                            .Where(all => (fullName ? all.meccodes.Name == name : all.meccodes.Name.Contains(name))
                                          && (isActiveNotLocked ? all.b.salesarticles.IsActive == "Y" && all.b.salesarticles.Locked == "N" : true)
                                          && (isTender ? all.b.salesarticles.Type == "Tender" : true))
                            .Select(a => a.b.salesarticles).Distinct();


            if (includes.Any())
                foreach (string property in includes.ToList())
                    query = query.Include(property);

            List<Salesarticle> entities = query.ToList();

            return entities?.Select(sa => GetMap().MapToDTO(sa, includes.ToList())).ToList();
        }

        public List<SalesArticleDTO> ReadAllByMecCodeFromUntil(int from, int until, bool isActiveNotLocked, bool isTender, params String[] includes)
        {
            using syrotec_xxx_context ctx = GetContext();

            IQueryable<Salesarticle> query = ctx.Salesarticles.AsQueryable();

            // The range is inclusive and tests the MEC code's Number, not the article's Number.
            // Articles linked to several codes in the range are returned once because of Distinct.
            query = query.Join(ctx.MeccodesSalesarticles, sa => sa.Id, mc => mc.SalesarticlesId, (sa, mc) => new { salesarticles = sa, meccodes_salesarticles = mc })
                            .Join(ctx.Meccodes, both => both.meccodes_salesarticles.MeccodesId, mc => mc.Id, (both, mc) => new { b = both, meccodes = mc })
                            .Where(all => (all.meccodes.Number >= from && all.meccodes.Number <= until)
                                          && (isActiveNotLocked ? all.b.salesarticles.IsActive == "Y" && all.b.salesarticles.Locked == "N" : true)
                                          && (isTender ? all.b.salesarticles.Type == "Tender" : true))
                            .Select(a => a.b.salesarticles).Distinct();


            if (includes.Any())
                foreach (string property in includes.ToList())
                    query = query.Include(property);

            List<Salesarticle> entities = query.ToList();

            // As in the other join queries, the results are not sorted by priority.
            return entities?.Select(sa => GetMap().MapToDTO(sa, includes.ToList())).ToList();
        }
    }
}
