/*
 * Converts between the Coursedefinition entity and CourseDefinitionDTO in three ways. It copies a
 * DTO field by field into an entity. It copies an entity into a DTO recursively, following a
 * dotted include list. It also builds an expression-tree selector that projects only the scalar
 * columns. The include list decides which navigation flags the DTO gets and which sub-paths go on
 * to the Organization, SalesArticle and entry mappers. The instance methods only delegate to the
 * static ones; the instance also holds the selector built in the constructor.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;


namespace quaridex.DAL.dtos.impl
{
    public class CourseDefinitionMapper: IMap<CourseDefinitionDTO, Coursedefinition>
    {
        /// <summary>
        /// Built once per mapper in the constructor and exposed through SelectorDTO.
        /// </summary>
        private Expression<Func<Coursedefinition, CourseDefinitionDTO>> expression;

        /// <summary>
        /// Copies the twelve scalar columns only; the related-object properties are never read, so
        /// no eager-load check can throw.
        /// </summary>
        public static Coursedefinition StatMapToEntity(CourseDefinitionDTO dto)
        {
            return new Coursedefinition
            {
                Id = dto.Id,
                OrganizationId = dto.OrganizationId,
                SalesarticleId = dto.SalesarticleId,
                CourseName = dto.CourseName,
                CourseNumber = dto.CourseNumber,
                SortNumber = dto.SortNumber,
                Included = dto.Included,
                Mincount = dto.Mincount,
                Maxcount = dto.Maxcount,
                IsActive = dto.IsActive,
                SortorderId = dto.SortorderId,
                Acquire = dto.Acquire
            };
        }

        public Coursedefinition MapToEntity(CourseDefinitionDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public Expression<Func<Coursedefinition, CourseDefinitionDTO>> SelectorDTO { get { return expression; } }

        /// <summary>
        /// Include paths are dotted. A top-level name sets the DTO flag, and whatever follows that
        /// name and its dot goes to the related mapper. For the includes Organization and
        /// Organization.X.Y, HasOr is set and OrganizationMapper receives X.Y.
        /// </summary>
        public static CourseDefinitionDTO StatMapToDTO(Coursedefinition entity, List<string> includes)
        {
            // The include list sets the navigation flags before any copying, and those same flags
            // decide below which related objects are mapped.
            var dto = new CourseDefinitionDTO(includes);
            
                {
                    dto.Id = entity.Id;
                    dto.OrganizationId = entity.OrganizationId;
                    dto.SalesarticleId = entity.SalesarticleId;
                    dto.CourseName = entity.CourseName;
                    dto.CourseNumber = entity.CourseNumber;
                    dto.SortNumber = entity.SortNumber;
                    dto.Included = entity.Included;
                    dto.Mincount = entity.Mincount;
                    dto.Maxcount = entity.Maxcount;
                    dto.IsActive = entity.IsActive;
                    dto.SortorderId = entity.SortorderId;
                    dto.Acquire = entity.Acquire;
                }


            // A null related entity leaves the property null while HasOr stays true, so the getter
            // later returns null rather than throwing.
            if(dto.HasOr && entity.Organization != null){
                var subIncludesOr = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Organization."))
                    {
                        // Skips the name plus its dot. Organization has 12 characters, so
                        // Substring(13) turns Organization.X into X. A bare Organization entry has
                        // no dot and is not passed down.
                        string subInclude = include.Substring("Organization".Length + 1);
                        subIncludesOr.Add(subInclude);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, subIncludesOr);
            }

            if(dto.HasSa && entity.Salesarticle != null){
                var subIncludesSa = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Salesarticle."))
                    {
                        string subInclude = include.Substring("Salesarticle".Length + 1);
                        subIncludesSa.Add(subInclude);
                    }
                }
                dto.Salesarticle = SalesArticleMapper.StatMapToDTO(entity.Salesarticle, subIncludesSa);
            }

            // Every entry in the entity's collection is mapped with the same sub-include list. The
            // results go into a new List that becomes the DTO collection.
            if (dto.HasCo)
            {
                var subIncludesCo = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Coursedefinitionentries."))
                    {
                        string subInclude = include.Substring("Coursedefinitionentries".Length + 1);
                        subIncludesCo.Add(subInclude);
                    }
                }
                {
                    var associated = new List<CourseDefinitionEntryDTO>();
                    foreach (var associatedEntity in entity.Coursedefinitionentries)
                    {
                        associated.Add(CourseDefinitionEntryMapper.StatMapToDTO(associatedEntity, subIncludesCo));
                    }
                    dto.Coursedefinitionentrys = associated;
                }
            }
            return dto;
        }

        /// <summary>
        /// Instance form of StatMapToDTO, for callers that hold the mapper through IMap.
        /// </summary>
        public CourseDefinitionDTO MapToDTO(Coursedefinition entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds e =&gt; new CourseDefinitionDTO { Id = e.Id, ..., Acquire = e.Acquire } by hand
        /// from getter and setter MethodInfos. The result stays an expression tree that a query
        /// provider can translate, rather than a compiled delegate. Each setter is looked up with
        /// its exact parameter type. If a property is renamed or its type changes, GetMethod
        /// returns null and building the tree throws when the mapper is constructed.
        /// </summary>
        public CourseDefinitionMapper()
        {
            var p = Expression.Parameter(typeof(Coursedefinition), "e");
            // The projection uses the parameterless constructor, so every projected DTO has all
            // navigation flags false and throws on any related-object read. Use StatMapToDTO when
            // includes are needed.
            this.expression = Expression.Lambda<Func<Coursedefinition, CourseDefinitionDTO>>(
                        Expression.MemberInit(Expression.New(typeof(CourseDefinitionDTO)),
                        Expression.Bind(typeof(CourseDefinitionDTO).GetMethod("set_" + "Id", new[]{ typeof(int)}),
                                    Expression.Property(p, typeof(Coursedefinition).GetMethod("get_" + "Id", new Type[]{}))),
                        Expression.Bind(typeof(CourseDefinitionDTO).GetMethod("set_" + "OrganizationId", new[]{ typeof(int)}),
                                    Expression.Property(p, typeof(Coursedefinition).GetMethod("get_" + "OrganizationId", new Type[]{}))),
                        Expression.Bind(typeof(CourseDefinitionDTO).GetMethod("set_" + "SalesarticleId", new[]{ typeof(int)}),
                                    Expression.Property(p, typeof(Coursedefinition).GetMethod("get_" + "SalesarticleId", new Type[]{}))),
                        Expression.Bind(typeof(CourseDefinitionDTO).GetMethod("set_" + "CourseName", new[]{ typeof(string)}),
                                    Expression.Property(p, typeof(Coursedefinition).GetMethod("get_" + "CourseName", new Type[]{}))),
                        Expression.Bind(typeof(CourseDefinitionDTO).GetMethod("set_" + "CourseNumber", new[]{ typeof(int?)}),
                                    Expression.Property(p, typeof(Coursedefinition).GetMethod("get_" + "CourseNumber", new Type[]{}))),
                        Expression.Bind(typeof(CourseDefinitionDTO).GetMethod("set_" + "SortNumber", new[]{ typeof(int?)}),
                                    Expression.Property(p, typeof(Coursedefinition).GetMethod("get_" + "SortNumber", new Type[]{}))),
                        Expression.Bind(typeof(CourseDefinitionDTO).GetMethod("set_" + "Included", new[]{ typeof(int?)}),
                                    Expression.Property(p, typeof(Coursedefinition).GetMethod("get_" + "Included", new Type[]{}))),
                        Expression.Bind(typeof(CourseDefinitionDTO).GetMethod("set_" + "Mincount", new[]{ typeof(int?)}),
                                    Expression.Property(p, typeof(Coursedefinition).GetMethod("get_" + "Mincount", new Type[]{}))),
                        Expression.Bind(typeof(CourseDefinitionDTO).GetMethod("set_" + "Maxcount", new[]{ typeof(int?)}),
                                    Expression.Property(p, typeof(Coursedefinition).GetMethod("get_" + "Maxcount", new Type[]{}))),
                        Expression.Bind(typeof(CourseDefinitionDTO).GetMethod("set_" + "IsActive", new[]{ typeof(string)}),
                                    Expression.Property(p, typeof(Coursedefinition).GetMethod("get_" + "IsActive", new Type[]{}))),
                        Expression.Bind(typeof(CourseDefinitionDTO).GetMethod("set_" + "SortorderId", new[]{ typeof(int)}),
                                    Expression.Property(p, typeof(Coursedefinition).GetMethod("get_" + "SortorderId", new Type[]{}))),
                        Expression.Bind(typeof(CourseDefinitionDTO).GetMethod("set_" + "Acquire", new[]{ typeof(string)}),
                                    Expression.Property(p, typeof(Coursedefinition).GetMethod("get_" + "Acquire", new Type[]{})))),
                    p);
        }
    }

}
