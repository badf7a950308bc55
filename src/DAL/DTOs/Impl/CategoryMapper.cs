/*
 * Converts between the Category entity and CategoryDTO in both directions, and also builds an
 * expression-tree projection of the same scalar columns. Mapping to an entity copies only the
 * scalar and foreign-key fields. Mapping to a DTO copies the same fields first. Then, for each
 * relation whose DTO flag is set and whose entity navigation is loaded, it collects the include
 * paths under that navigation's name, strips the prefix, and passes them to the related type's
 * mapper, so nested includes cascade one level per call. The instance methods only forward to the
 * static ones, and the constructor builds the selector once.
 */
using System;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
using System.Collections.Generic;
using quaridex.DAL.dtos; 

namespace quaridex.DAL.dtos.impl { 
    /// <summary>
    /// Implements IMap for the Category and CategoryDTO pair; the selector built in the constructor
    /// is the only instance state.
    /// </summary>
    public class CategoryMapper : IMap<CategoryDTO, global::quaridex.SyrotecModels.Models.Category> {
        /// <summary>
        /// Assigned only in the constructor.
        /// </summary>
        private Expression<Func<global::quaridex.SyrotecModels.Models.Category, CategoryDTO>> expression;
        /// <summary>
        /// Builds a new entity from the DTO's 24 scalar and foreign-key fields only. Related DTOs
        /// such as Organization or Bon1 are not carried over, so the entity's navigations keep
        /// whatever the entity type gives them. A null dto throws NullReferenceException on the
        /// first property read.
        /// </summary>
        public static global::quaridex.SyrotecModels.Models.Category StatMapToEntity(CategoryDTO dto) {
            return new global::quaridex.SyrotecModels.Models.Category {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                GrosscategoryId = dto.GrosscategoryId,
                Vat1Id = dto.Vat1Id,
                Vat2Id = dto.Vat2Id,
                Vat3Id = dto.Vat3Id,
                Bon1Id = dto.Bon1Id,
                Bon2Id = dto.Bon2Id,
                Bon3Id = dto.Bon3Id,
                Bon4Id = dto.Bon4Id,
                Bon5Id = dto.Bon5Id,
                Vbon1Id = dto.Vbon1Id,
                Vbon2Id = dto.Vbon2Id,
                Vbon3Id = dto.Vbon3Id,
                Vbon4Id = dto.Vbon4Id,
                Vbon5Id = dto.Vbon5Id,
                CourseBonId = dto.CourseBonId,
                VcourseBonId = dto.VcourseBonId
            };
        }

        /// <summary>
        /// Instance entry point required by IMap; all the work happens in the static method, which
        /// can also be called without an instance.
        /// </summary>
        public global::quaridex.SyrotecModels.Models.Category MapToEntity(CategoryDTO dto) { return StatMapToEntity(dto); }

        /// <summary>
        /// Returns the same tree on every call. The tree binds only scalar columns, so DTOs
        /// produced through it carry no related objects.
        /// </summary>
        public Expression<Func<global::quaridex.SyrotecModels.Models.Category, CategoryDTO>> SelectorDTO { get { return expression; } }
        /// <summary>
        /// Maps an entity to a DTO according to the include list. Exact entries and dotted
        /// sub-paths both come from includes. The list is enumerated once for each relation that is
        /// enabled and loaded, so it must not be null in that case.
        /// </summary>
        public static CategoryDTO StatMapToDTO(global::quaridex.SyrotecModels.Models.Category entity, List<string> includes) {
            // Built from the include list; the Has* flags tested below are read from this
            // instance.
            var dto = new CategoryDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            dto.GrosscategoryId = entity.GrosscategoryId;
            dto.Vat1Id = entity.Vat1Id;
            dto.Vat2Id = entity.Vat2Id;
            dto.Vat3Id = entity.Vat3Id;
            dto.Bon1Id = entity.Bon1Id;
            dto.Bon2Id = entity.Bon2Id;
            dto.Bon3Id = entity.Bon3Id;
            dto.Bon4Id = entity.Bon4Id;
            dto.Bon5Id = entity.Bon5Id;
            dto.Vbon1Id = entity.Vbon1Id;
            dto.Vbon2Id = entity.Vbon2Id;
            dto.Vbon3Id = entity.Vbon3Id;
            dto.Vbon4Id = entity.Vbon4Id;
            dto.Vbon5Id = entity.Vbon5Id;
            dto.CourseBonId = entity.CourseBonId;
            dto.VcourseBonId = entity.VcourseBonId;
            
            // Each relation block has the same shape. It is skipped when the flag is off or the
            // navigation was not loaded (null). Otherwise the matching sub-paths are gathered and
            // mapped one level down: a path "Organization.X.Y" becomes "X.Y" for
            // OrganizationMapper.
            if(dto.HasOr && entity.Organization != null) {
                var _Organization = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Organization."))
                    {
                        // Length + 1 skips the name and its dot, so "Organization.X" becomes "X".
                        // An entry equal to "Organization." becomes the empty string.
                        var substr = rel.Substring("Organization".Length + 1);
                        _Organization.Add(substr);
                    }
                }

                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, _Organization);
            }

            // Bon1 is read from the entity's Document navigation, Bon2 from DocumentNavigation,
            // and Bon3 to Bon5 from Document1 to Document3. Include paths must use the entity
            // names, not the DTO property names.
            if(dto.HasBo && entity.Document != null) {
                var _Bon1 = new List<string>();
                foreach (var rel in includes) {
                    // The trailing dot keeps a name from matching a longer one. "Document1.X" does
                    // not start with "Document." because the character after "Document" is '1', so
                    // that path reaches only the Document1 block.
                    if (rel.StartsWith("Document."))
                    {
                        var substr = rel.Substring("Document".Length + 1);
                        _Bon1.Add(substr);
                    }
                }

                // All five Bon relations go through DocumentMapper, and each gets its own filtered
                // sub-list, so nested includes for one relation do not reach another.
                dto.Bon1 = DocumentMapper.StatMapToDTO(entity.Document, _Bon1);
            }

            if(dto.HasBon && entity.DocumentNavigation != null) {
                var _Bon2 = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("DocumentNavigation."))
                    {
                        var substr = rel.Substring("DocumentNavigation".Length + 1);
                        _Bon2.Add(substr);
                    }
                }

                dto.Bon2 = DocumentMapper.StatMapToDTO(entity.DocumentNavigation, _Bon2);
            }

            if(dto.HasBon3 && entity.Document1 != null) {
                var _Bon3 = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Document1."))
                    {
                        var substr = rel.Substring("Document1".Length + 1);
                        _Bon3.Add(substr);
                    }
                }

                dto.Bon3 = DocumentMapper.StatMapToDTO(entity.Document1, _Bon3);
            }

            if(dto.HasBon4 && entity.Document2 != null) {
                var _Bon4 = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Document2."))
                    {
                        var substr = rel.Substring("Document2".Length + 1);
                        _Bon4.Add(substr);
                    }
                }

                dto.Bon4 = DocumentMapper.StatMapToDTO(entity.Document2, _Bon4);
            }

            if(dto.HasBon5 && entity.Document3 != null) {
                var _Bon5 = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Document3."))
                    {
                        var substr = rel.Substring("Document3".Length + 1);
                        _Bon5.Add(substr);
                    }
                }

                dto.Bon5 = DocumentMapper.StatMapToDTO(entity.Document3, _Bon5);
            }

            // Grosscategory is mapped through GrossCategoryMapper; its foreign key GrosscategoryId
            // was already copied above regardless of the flag.
            if(dto.HasGr && entity.Grosscategory != null) {
                var _Grosscategory = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Grosscategory."))
                    {
                        var substr = rel.Substring("Grosscategory".Length + 1);
                        _Grosscategory.Add(substr);
                    }
                }

                dto.Grosscategory = GrossCategoryMapper.StatMapToDTO(entity.Grosscategory, _Grosscategory);
            }

            // VAT follows the same offset pairing: Vat1 is read from Vat, Vat2 from VatNavigation,
            // and Vat3 from Vat1. "Vat.X" matches only here, because "VatNavigation.X" and
            // "Vat1.X" fail the "Vat." test at the character after "Vat".
            if(dto.HasVa && entity.Vat != null) {
                var _Vat1 = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Vat."))
                    {
                        var substr = rel.Substring("Vat".Length + 1);
                        _Vat1.Add(substr);
                    }
                }

                dto.Vat1 = VatMapper.StatMapToDTO(entity.Vat, _Vat1);
            }

            if(dto.HasVat && entity.VatNavigation != null) {
                var _Vat2 = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("VatNavigation."))
                    {
                        var substr = rel.Substring("VatNavigation".Length + 1);
                        _Vat2.Add(substr);
                    }
                }

                dto.Vat2 = VatMapper.StatMapToDTO(entity.VatNavigation, _Vat2);
            }

            if(dto.HasVat3 && entity.Vat1 != null) {
                var _Vat3 = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Vat1."))
                    {
                        var substr = rel.Substring("Vat1".Length + 1);
                        _Vat3.Add(substr);
                    }
                }

                dto.Vat3 = VatMapper.StatMapToDTO(entity.Vat1, _Vat3);
            }

            // Virtual documents pair the same way: Vbon1 from Virtualdocument, Vbon2 from
            // VirtualdocumentNavigation, and Vbon3 to Vbon5 from Virtualdocument1 to
            // Virtualdocument3, all through VirtualDocumentMapper.
            if(dto.HasVb && entity.Virtualdocument != null) {
                var _Vbon1 = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Virtualdocument."))
                    {
                        var substr = rel.Substring("Virtualdocument".Length + 1);
                        _Vbon1.Add(substr);
                    }
                }

                dto.Vbon1 = VirtualDocumentMapper.StatMapToDTO(entity.Virtualdocument, _Vbon1);
            }

            if(dto.HasVbo && entity.VirtualdocumentNavigation != null) {
                var _Vbon2 = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("VirtualdocumentNavigation."))
                    {
                        var substr = rel.Substring("VirtualdocumentNavigation".Length + 1);
                        _Vbon2.Add(substr);
                    }
                }

                dto.Vbon2 = VirtualDocumentMapper.StatMapToDTO(entity.VirtualdocumentNavigation, _Vbon2);
            }

            if(dto.HasVbon && entity.Virtualdocument1 != null) {
                var _Vbon3 = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Virtualdocument1."))
                    {
                        var substr = rel.Substring("Virtualdocument1".Length + 1);
                        _Vbon3.Add(substr);
                    }
                }

                dto.Vbon3 = VirtualDocumentMapper.StatMapToDTO(entity.Virtualdocument1, _Vbon3);
            }

            if(dto.HasVbon4 && entity.Virtualdocument2 != null) {
                var _Vbon4 = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Virtualdocument2."))
                    {
                        var substr = rel.Substring("Virtualdocument2".Length + 1);
                        _Vbon4.Add(substr);
                    }
                }

                dto.Vbon4 = VirtualDocumentMapper.StatMapToDTO(entity.Virtualdocument2, _Vbon4);
            }

            if(dto.HasVbon5 && entity.Virtualdocument3 != null) {
                var _Vbon5 = new List<string>();
                foreach (var rel in includes) {
                    if (rel.StartsWith("Virtualdocument3."))
                    {
                        var substr = rel.Substring("Virtualdocument3".Length + 1);
                        _Vbon5.Add(substr);
                    }
                }

                dto.Vbon5 = VirtualDocumentMapper.StatMapToDTO(entity.Virtualdocument3, _Vbon5);
            }

            // Unlike the single-valued relations, the collection navigation is not tested for
            // null. Detailcategories must therefore be non-null whenever HasDe is set, since it is
            // enumerated directly. An empty collection yields an empty list.
            if(dto.HasDe) {
                var _Detailcategorys = new List<string>();
                foreach (var rel in includes) {
                    // The prefix uses the entity's spelling "Detailcategories", while the DTO
                    // property is Detailcategorys.
                    if (rel.StartsWith("Detailcategories."))
                    {
                        var substr = rel.Substring("Detailcategories".Length + 1);
                        _Detailcategorys.Add(substr);
                    }
                }

                // A fresh list replaces any previous value. Every item is mapped with the same
                // sub-list instance.
                dto.Detailcategorys = new List<DetailCategoryDTO>();
                foreach (var item in entity.Detailcategories) {
                    dto.Detailcategorys.Add(DetailCategoryMapper.StatMapToDTO(item, _Detailcategorys));
                }
            }
            // A relation whose flag was set but whose navigation was null is left unassigned on
            // the DTO.
            return dto;
        }

        /// <summary>
        /// Instance entry point required by IMap; forwards to the static method.
        /// </summary>
        public CategoryDTO MapToDTO(global::quaridex.SyrotecModels.Models.Category entity, List<string> includes) { return StatMapToDTO(entity, includes); }

        /// <summary>
        /// Builds, by reflection, the tree for e =&gt; new CategoryDTO { Id = e.Id, Version =
        /// e.Version, ..., VcourseBonId = e.VcourseBonId }. It covers the same 24 scalar fields as
        /// the mapping methods and includes no relations.
        /// </summary>
        public CategoryMapper() {
            // The property reads below all use this single parameter instance, and the same
            // instance is passed to Lambda at the end, as the tree requires.
            var parameterExpression = Expression.Parameter(typeof(global::quaridex.SyrotecModels.Models.Category), "e");
            // Each binding looks up the DTO setter by name and parameter type, and the entity
            // getter by name. If a property is renamed or its type changes, for example from int
            // to int?, GetMethod returns null and Expression.Bind throws when the mapper is
            // constructed, not when a query runs. MemberInit runs the parameterless CategoryDTO
            // constructor.
            expression = Expression.Lambda<Func<global::quaridex.SyrotecModels.Models.Category, CategoryDTO>>(Expression.MemberInit(Expression.New(typeof(CategoryDTO)),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Id", new[] { typeof(int) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Id", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Version", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Version", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_OrganizationId", new[] { typeof(int) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_OrganizationId", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_IsActive", new[] { typeof(string) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_IsActive", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Number", new[] { typeof(int) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Number", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Name", new[] { typeof(string) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Name", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Description", new[] { typeof(string) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Description", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Image", new[] { typeof(string) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Image", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_GrosscategoryId", new[] { typeof(int) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_GrosscategoryId", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Vat1Id", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Vat1Id", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Vat2Id", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Vat2Id", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Vat3Id", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Vat3Id", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Bon1Id", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Bon1Id", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Bon2Id", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Bon2Id", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Bon3Id", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Bon3Id", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Bon4Id", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Bon4Id", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Bon5Id", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Bon5Id", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Vbon1Id", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Vbon1Id", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Vbon2Id", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Vbon2Id", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Vbon3Id", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Vbon3Id", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Vbon4Id", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Vbon4Id", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_Vbon5Id", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_Vbon5Id", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_CourseBonId", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_CourseBonId", new Type[] { }))),
                Expression.Bind(typeof(CategoryDTO).GetMethod("set_VcourseBonId", new[] { typeof(int?) }),
                    Expression.Property(parameterExpression,
                        typeof(global::quaridex.SyrotecModels.Models.Category).GetMethod("get_VcourseBonId", new Type[] { })))), parameterExpression);

        }

    }
}
