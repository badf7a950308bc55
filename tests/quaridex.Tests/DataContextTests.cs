/*
 * Checks that the EF Core models match the MariaDB schema. For each of the master, organisation
 * and datastore contexts, it finds every DbSet property by reflection and runs a one-row query on
 * it. It also checks that the organisation picked from the master database has a database of its
 * own containing that organisation.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using quaridex.SyrotecDatastoreModels;
using quaridex.SyrotecMasterModels.Models;
using quaridex.SyrotecModels.Models;
using Xunit;

namespace quaridex.Tests
{
    /// <summary>
    /// Needs the local MariaDB prepared by db/setup.sh (as .ci/run does).
    /// </summary>
    public class DataContextTests
    {
        // As the start does: the first business organisation of master gives the organisation number.
        private static int BusinessOrganisationNumber()
        {
            // Organisation ids are negative, so negating the id gives the number. The id -3008 and
            // ids of 200 or more are skipped.
            using (var master = new amadeusContext())
                return master.Organizations.First(o => o.Id != -3008 && o.Id < 200).Id * -1;
        }

        [Theory]
        [InlineData("master")]
        [InlineData("organisation")]
        [InlineData("datastore")]
        public void EveryDbSetQueriesItsTable(string database)
        {
            orga.organization_number = BusinessOrganisationNumber();
            // Created as BaseDao.GetContext creates them.
            using (DbContext context = database == "master" ? new amadeusContext()
                : database == "organisation" ? new syrotec_xxx_context(orga.organization_number) : new datastoreContext())
            {
                // Reflection selects the context's properties whose type is a closed DbSet<>.
                var sets = context.GetType().GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)).ToList();
                Assert.NotEmpty(sets);
                foreach (var set in sets)
                {
                    // The cast to IQueryable<object> works by covariance, since entity types are
                    // classes. Take(1).ToList() sends one SQL query per table, so a mapped column
                    // missing from the table throws and is reported with the set's name.
                    var query = (IQueryable<object>)set.GetValue(context);
                    var ex = Record.Exception(() => query.Take(1).ToList());
                    Assert.True(ex == null, set.Name + ": " + ex?.Message);
                }
            }
        }

        [Fact]
        public void TheSeededOrganisationHasItsDatabase()
        {
            var number = BusinessOrganisationNumber();
            Assert.True(number > 0);
            using (var context = new syrotec_xxx_context(number))
                Assert.Contains(context.Organizations.Select(o => o.Id).ToList(), id => id == -number);
        }
    }
}
