/*
 * Converts between DTOs and entities through one shared mapper, and runs each operation on a new
 * Entity Framework Core context that is opened and disposed within the same call. Writes map DTOs
 * to detached entities, mark them with Update, UpdateRange or Remove, and commit with SaveChanges.
 * Reads build a query with optional Include paths, filter it, optionally order and limit it, then
 * map each entity back using the same include list. Every context comes from GetContext, which
 * picks the concrete context from TDb and turns off change detection and query tracking. The raw
 * SQL helpers build statements from the table, column and value strings each DTO supplies.
 */
using quaridex.DAL.dtos;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
using quaridex.SyrotecMasterModels.Models;
using quaridex.SyrotecDatastoreModels;

namespace quaridex.DAL.daos
{
    /// <summary>
    /// The new() constraints let the base create its own mapper; TDb must also be one of the
    /// context types GetContext knows how to construct.
    /// </summary>
    public abstract class BaseDao<TDTO, TEntity, TMap, TDb>
        where TDTO : IDTO, new()
        where TEntity : class, new()
        where TMap : IMap<TDTO, TEntity>, new()
        where TDb : DbContext, new()
    {
        /// <summary>
        /// One mapper per DAO instance, reused by every call; with the singleton DAOs below, this
        /// means one mapper per DAO type for the process lifetime.
        /// </summary>
        private TMap _am = new TMap();

        protected TMap GetMap()
        {
            return _am;
        }

        // Standard CRUD part
        protected long? CreateUpdate(TDTO dto)
        {
            // The entity is built before any context exists, so it starts out detached and
            // untracked.
            var entity = _am.MapToEntity(dto);

            using (var context = GetContext())
            {
                context.Entry(entity);
                // Update marks the entity Added when its generated key is unset and Modified
                // otherwise, which lets one method handle both insert and update; SaveChanges
                // writes any generated key back onto the entity.
                context.Update(entity);
                context.SaveChanges();
            }

            Type myType = typeof(TEntity);
            // Finds the key property by reflection: the first property named "ID" or
            // "<EntityName>_ID", ignoring case, so for Aktion either "id" or "aktion_id" matches.
            var value = myType.GetProperties().FirstOrDefault(p => p.Name.Equals("ID", StringComparison.OrdinalIgnoreCase) || p.Name.Equals(myType.Name + "_ID", StringComparison.OrdinalIgnoreCase)).GetValue(entity, null);
            if (value != null)
            {
                // Convert.ToInt64 widens int and long keys alike, so an int key of 42 comes back
                // as 42L.
                return Convert.ToInt64(value);
            }

            return null;
        }

        /// <summary>
        /// Maps every DTO first, then commits the whole batch in a single SaveChanges; no generated
        /// ids are returned.
        /// </summary>
        protected void CreateUpdateAll(List<TDTO> dtos)
        {
            using (var context = GetContext())
            {
                var entitys = new List<TEntity>();

                foreach (var dto in dtos)
                {
                    entitys.Add(_am.MapToEntity(dto));
                }

                context.Set<TEntity>().UpdateRange(entitys.ToArray());
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Because orderBy is a delegate rather than an expression, ordering and any limit after it
        /// run in memory over every row that matches the filter; only an unordered limit is sent to
        /// the database.
        /// </summary>
        protected List<TDTO> Read(Expression<Func<TEntity, bool>> expression, List<string> includes, Func<TEntity, object> orderBy = null, int? limit = null)
        {
            var entitys = new List<TEntity>();

            using (var context = GetContext())
            {
                IQueryable<TEntity> ilist = context.Set<TEntity>().AsNoTracking().AsQueryable<TEntity>();

                // includes must not be null; an empty list adds no joins, and each entry is a
                // navigation path name.
                if (includes.Any())
                {
                    foreach (var inc in includes)
                    {
                        ilist = ilist.Include(inc);
                    }
                }

                ilist = ilist.Where(expression);

                if (orderBy != null)
                {
                    var o = ilist.OrderBy(orderBy);

                    if (limit != null)
                    {
                        entitys = o.Take(limit.Value).ToList();
                    }
                    else
                    {
                        entitys = o.ToList();
                    }
                }
                else if (limit != null)
                {
                    // Take is translated to SQL here, but with no ordering the database decides
                    // which rows come back.
                    entitys = ilist.Take(limit.Value).ToList();
                }
                else
                {
                    entitys = ilist.ToList();
                }

                if (entitys != null)
                {
                    // The mapper receives the include list so it knows which navigations were
                    // loaded.
                    return entitys.Select(sa => _am.MapToDTO(sa, includes)).ToList();
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first matching entity mapped to a DTO; with no ordering, the row chosen
        /// among several matches is up to the database.
        /// </summary>
        protected TDTO ReadFirst(Expression<Func<TEntity, bool>> expression, List<string> includes)
        {
            using (var context = GetContext())
            {
                IQueryable<TEntity> ilist = context.Set<TEntity>().AsQueryable<TEntity>();

                if (includes.Any())
                {
                    foreach (var inc in includes)
                    {
                        ilist = ilist.Include(inc);
                    }
                }

                var entity = ilist.Where(expression).FirstOrDefault();

                if (entity != null)
                {
                    return _am.MapToDTO(entity, includes);
                }
            }

            // Returns default(TDTO), which is null for class DTOs, when no row matches.
            return default;
        }

        /// <summary>
        /// Loads the whole table; orderBy applies to the mapped DTOs in memory, not to the query.
        /// </summary>
        protected List<TDTO> ReadAll(List<string> includes, Func<TDTO, object> orderBy = null)
        {
            using (var context = GetContext())
            {
                IQueryable<TEntity> ilist = context.Set<TEntity>().AsQueryable<TEntity>();

                if (includes.Any())
                {
                    foreach (var inc in includes)
                    {
                        ilist = ilist.Include(inc);
                    }
                }

                var entities = ilist.ToList();

                if (entities != null)
                {
                    if (orderBy != null)
                    {
                        return entities.Select(sa => _am.MapToDTO(sa, includes)).OrderBy(orderBy).ToList();
                    }
                    else
                    {
                        return entities.Select(sa => _am.MapToDTO(sa, includes)).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Loads the matching entities, then deletes all of them in one SaveChanges; if nothing
        /// matches, nothing is deleted.
        /// </summary>
        protected void DeleteExpression(Expression<Func<TEntity, bool>> expression)
        {
            using (var context = GetContext())
            {
                IQueryable<TEntity> ilist = context.Set<TEntity>().AsQueryable<TEntity>();


                context.Set<TEntity>().RemoveRange(ilist.Where(expression).ToList());
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Only the key of the mapped entity matters: Remove attaches it as Deleted, and
        /// SaveChanges issues a DELETE by key. If no row is affected, EF Core throws a concurrency
        /// exception.
        /// </summary>
        public void Delete(TDTO dto)
        {
            var entity = _am.MapToEntity(dto);

            using (var context = GetContext())
            {
                context.Set<TEntity>().Remove(entity);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// All removals are committed together in one SaveChanges.
        /// </summary>
        protected void DeleteAll(List<TDTO> dtos)
        {
            using (var context = GetContext())
            {
                foreach (var dto in dtos)
                {
                    var entity = _am.MapToEntity(dto);
                    context.Set<TEntity>().Remove(entity);
                }

                context.SaveChanges();
            }
        }

        // Special CRUD part
        protected long? GetMax(Expression<Func<TEntity, bool>> whereExpression, Expression<Func<TEntity, long?>> maxExpression)
        {
            using (var context = GetContext())
            {
                if (whereExpression != null)
                {
                    return context.Set<TEntity>().Where(whereExpression).Max(maxExpression);
                }
                
                return context.Set<TEntity>().Max(maxExpression);
            }
        }

        protected int? GetMaxInt(Expression<Func<TEntity, bool>> whereExpression, Expression<Func<TEntity, int?>> maxExpression)
        {
            using (var context = GetContext())
            {
                if (whereExpression != null)
                {
                    return context.Set<TEntity>().Where(whereExpression).Max(maxExpression);
                }

                return context.Set<TEntity>().Max(maxExpression);
            }
        }

        /// <summary>
        /// Same pattern as GetMaxInt, using Min; null means no qualifying rows.
        /// </summary>
        protected int? GetMin(Expression<Func<TEntity, bool>> whereExpression, Expression<Func<TEntity, int?>> minExpression)
        {
            using (var context = GetContext())
            {
                if (whereExpression != null)
                {
                    return context.Set<TEntity>().Where(whereExpression).Min(minExpression);
                }

                return context.Set<TEntity>().Min(minExpression);
            }
        }

        /// <summary>
        /// Unlike the Max and Min helpers, whereExpression is required here.
        /// </summary>
        protected int GetCount(Expression<Func<TEntity, bool>> whereExpression)
        {
            using (var context = GetContext())
            {
                return context.Set<TEntity>().Where(whereExpression).Count();
            }
        }
        // END Standard CRUD part

        public void CreateAllSQL(List<TDTO> dtos)
        {
            // Builds one multi-row INSERT, taking the table and column list from the first DTO
            // only, so all DTOs must share them; two DTOs give "INSERT INTO t (a, b) VALUES (1,
            // 2), (3, 4);".
            var sql = "INSERT ";

            var first = true;
            foreach (var dto in dtos)
            {
                if (first)
                {
                    sql += "INTO " + dto.GetTableName() + " (" + dto.GetColumns() + ") VALUES ";
                    first = false;
                }
                else
                {
                    sql += ", ";
                }

                sql += "(" + dto.GetValues() + ")";
            }

            sql += ";";

            ExecuteSqlCommand(sql);
        }

        public void CreateUpdateZeroIdSQL(TDTO dto, bool update)
        {
            try
            {
                // In MySQL, NO_AUTO_VALUE_ON_ZERO stores an explicit 0 in an auto-increment column
                // as 0 instead of generating a new value.
                var sql = "SET @@session.sql_mode = 'NO_AUTO_VALUE_ON_ZERO'; ";

                sql += "INSERT ";
                sql += "INTO " + dto.GetTableName() + " (" + dto.GetColumns() + ") VALUES ";
                sql += "(" + dto.GetValues() + ")";
                if (update)
                {
                    // Overwrites every listed column on a key clash; for columns "id, name" this
                    // gives "id = VALUES(id), name = VALUES(name)".
                    sql += " ON DUPLICATE KEY UPDATE " + string.Join(", ", dto.GetColumns().Split(',').Select(c => c.Trim() + " = VALUES(" + c.Trim() + ")"));
                }
                sql += ";";
                // Resets sql_mode to empty, not to its previous value.
                sql += "SET @@session.sql_mode = ''";

                ExecuteSqlCommand(sql);
            }
            finally
            {
                // Runs even when the insert throws, resetting the mode in a separate call.
                ExecuteSqlCommand("SET @@session.sql_mode = ''");
            }
        }

        protected void ExecuteSqlCommand(string sql)
        {
            using (var context = GetContext())
            {
                // ExecuteSqlRaw runs the statement at once, outside change tracking.
                context.Database.ExecuteSqlRaw(sql);
                context.SaveChanges();
            }
        }

        protected void UseSQLStatement(string sql)
        {
            using (var context = GetContext())
            {
                context.Database.ExecuteSqlRaw(sql);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Picks a constructor by TDb. syrotec_xxx_context receives orga.organization_number; any
        /// type other than the first two is built as datastoreContext and cast, so that cast only
        /// succeeds when TDb is datastoreContext.
        /// </summary>
        protected TDb GetContext()
        {
            var type = typeof(TDb);

            TDb context;

            if (type == typeof(syrotec_xxx_context))
            {
                context = (TDb)(object)new syrotec_xxx_context(orga.organization_number);
            } else if (type == typeof(amadeusContext))
            {
                context = (TDb)(object)new amadeusContext();
            } else
            {
                context = (TDb)(object)new datastoreContext();
            }
            
            // Update and Remove set entity states explicitly, so writes still work with automatic
            // detection and tracking turned off.
            context.ChangeTracker.AutoDetectChangesEnabled = false;
            context.ChangeTracker.QueryTrackingBehavior = QueryTrackingBehavior.NoTracking;

            return context;
        }
    }
}
