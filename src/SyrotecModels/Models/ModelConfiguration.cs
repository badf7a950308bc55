using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;

namespace quaridex.SyrotecModels.Models
{
    /// <summary>
    /// Maps the scaffolded entities of a context onto the database names: each DbSet's entity gets
    /// its table, snake_case columns, its key and one relationship per reference navigation.
    /// </summary>
    internal static class ModelConfiguration
    {
        internal static string Snake(string name) => Regex.Replace(name, "(?<=[a-z0-9])([A-Z])", "_$1").ToLowerInvariant();

        /// <param name="table">table name from the DbSet name</param>
        /// <param name="columns">"Entity.Property" to a column name that is not the property in snake_case</param>
        /// <param name="keys">entity name to key properties ("A,B"); default Id (with OrganizationId when organizationKeys)</param>
        /// <param name="fks">entity name to "Navigation=Column[,OrganizationColumn] ..." ("-" leaves the navigation unmapped);
        /// a navigation not listed takes &lt;Navigation&gt;Id or &lt;Type&gt;Id, plus OrganizationId when the principal key has two parts</param>
        internal static void Apply(ModelBuilder mb, Type context, Func<string, string> table, bool organizationKeys,
            IDictionary<string, string> keys, IDictionary<string, string> fks, IDictionary<string, string> columns = null)
        {
            var sets = context.GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>));
            var types = sets.ToDictionary(s => s.PropertyType.GetGenericArguments()[0], s => s.Name);
            var key = new Dictionary<Type, string[]>();
            foreach (var t in types.Keys)
            {
                var e = mb.Entity(t);
                e.ToTable(table(types[t]));
                foreach (var p in Scalars(t))
                    e.Property(p.Name).HasColumnName(columns != null && columns.TryGetValue(t.Name + "." + p.Name, out var c) ? c : Snake(p.Name));
                key[t] = keys.TryGetValue(t.Name, out var k) ? k.Split(',')
                    : t.GetProperty("Id") == null ? Scalars(t).Where(p => p.Name.EndsWith("Id")).Select(p => p.Name).ToArray()
                    : organizationKeys && t.GetProperty("OrganizationId") != null ? new[] { "Id", "OrganizationId" } : new[] { "Id" };
                e.HasKey(key[t]);
                foreach (var kp in key[t].Where(n => t.GetProperty(n).PropertyType == typeof(string))) e.Property(kp).HasMaxLength(255);
                // The row's own number in a two-part key is AUTO_INCREMENT (the DAOs insert through Update).
                if (key[t].Length > 1 && (key[t][0] == "Id" || key[t][0].EndsWith("rchiveId"))) e.Property(key[t][0]).ValueGeneratedOnAdd();
            }
            var claimed = new HashSet<PropertyInfo>();
            foreach (var t in types.Keys)
            {
                var given = (fks.TryGetValue(t.Name, out var f) ? f : "").Split(' ', StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => x.Split('=')).ToDictionary(x => x[0], x => x[1]);
                var refs = t.GetProperties().Where(p => types.ContainsKey(p.PropertyType)).ToList();
                foreach (var nav in refs)
                {
                    var p = nav.PropertyType;
                    if (given.TryGetValue(nav.Name, out var g) && g == "-") { mb.Entity(t).Ignore(nav.Name); continue; }
                    var fk = (g ?? Find(t, nav.Name + "Id") ?? Find(t, p.Name + "Id")
                        ?? throw new InvalidOperationException($"{t.Name}.{nav.Name}: foreign key not known")).Split(',').ToList();
                    if (key[p].Length == 2 && fk.Count == 1) fk.Add("OrganizationId");
                    if (fk.Any(c => t.GetProperty(c) == null)) throw new InvalidOperationException($"{t.Name}.{nav.Name}: no property {string.Join(",", fk)}");
                    var inverse = p.GetProperties().Where(q => q.PropertyType.IsGenericType && q.PropertyType.GetGenericArguments()[0] == t && !claimed.Contains(q)).ToList();
                    if (refs.Count(r => r.PropertyType == p) > 1 || inverse.Count > 1)
                        inverse = inverse.Where(q => Regex.IsMatch(q.Name, Regex.Escape(nav.Name) + "(s|es)?$")).ToList();
                    if (inverse.Count > 1) throw new InvalidOperationException($"{t.Name}.{nav.Name}: inverse ambiguous");
                    claimed.UnionWith(inverse);
                    mb.Entity(t).HasOne(p, nav.Name).WithMany(inverse.FirstOrDefault()?.Name).HasForeignKey(fk.ToArray());
                }
            }
            var orphans = types.Keys.SelectMany(t => t.GetProperties().Where(q => q.PropertyType.IsGenericType && types.ContainsKey(q.PropertyType.GetGenericArguments()[0]) && !claimed.Contains(q)));
            if (orphans.Any()) throw new InvalidOperationException("collections without a reference: " + string.Join(", ", orphans.Select(o => o.DeclaringType.Name + "." + o.Name)));
        }

        private static IEnumerable<PropertyInfo> Scalars(Type t) =>
            t.GetProperties().Where(p => !p.GetMethod.IsVirtual && p.GetCustomAttribute<NotMappedAttribute>() == null);

        private static string Find(Type t, string name) =>
            t.GetProperties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))?.Name;
    }
}
