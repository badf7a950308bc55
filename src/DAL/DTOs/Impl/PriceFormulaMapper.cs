/*
 * Converts between the Priceformula entity and PriceFormulaDTO in both directions, and offers an
 * expression-tree projection of the same scalar fields. The static StatMapToEntity and
 * StatMapToDTO hold the logic, and the instance MapToEntity and MapToDTO forward to them so the
 * class can serve through IMap. StatMapToDTO copies the scalar fields first. Then, for each of
 * four flags on the DTO, it maps a related entity or collection through that relation's mapper,
 * passing down only the include paths that sit under that relation. The constructor builds the
 * projection when the mapper is created, and SelectorDTO returns it unchanged.
 */
using quaridex;
using quaridex.DAL.dtos;
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{ 
    public class PriceFormulaMapper : IMap<PriceFormulaDTO, Priceformula>
    {
        /// <summary>
        /// Copies the twelve scalar fields only. Organization, Pricelevel and both collections are
        /// not set on the new entity, so related DTO data is not carried back.
        /// </summary>
        public static Priceformula StatMapToEntity(PriceFormulaDTO dto)
        {
            return new Priceformula()
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                Base = dto.Base,
                Factor = dto.Factor,
                Addition = dto.Addition,
                MainarticleOnly = dto.MainarticleOnly,
            };
        }

        public Priceformula MapToEntity(PriceFormulaDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Assigned only in the constructor and exposed read-only through SelectorDTO.
        /// </summary>
        Expression<Func<Priceformula, PriceFormulaDTO>> expression;
        public Expression<Func<Priceformula, PriceFormulaDTO>> SelectorDTO { get { return expression; } }

        /// <summary>
        /// The same includes list goes to the DTO constructor and is then filtered separately for
        /// each relation. Each relation is mapped only when its flag on the DTO is true.
        /// </summary>
        public static PriceFormulaDTO StatMapToDTO(Priceformula entity, List<string> includes)
        {
            PriceFormulaDTO dto = new PriceFormulaDTO(includes);

            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            dto.Base = entity.Base;
            dto.Factor = entity.Factor;
            dto.Addition = entity.Addition;
            dto.MainarticleOnly = entity.MainarticleOnly;

            // Organization is mapped only when dto.HasOr is true and the entity's Organization is
            // non-null. Paths starting with "Organization." lose that prefix and its dot, so
            // "Organization.Address" becomes "Address" (12 + 1 = 13 characters cut). A bare
            // "Organization" with no dot is not passed down.
            if (dto.HasOr && entity.Organization != null)
            {
                var chIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Organization."))
                    {
                        var subinclude = include.Substring("Organization".Length + 1);
                        chIncludes.Add(subinclude);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, chIncludes);
            }

            // The single Pricelevel is stored in BaseFK, not in a property named after it. The
            // prefix "Pricelevel." does not match "Pricelevels.X", because the character after
            // "Pricelevel" there is 's' rather than '.', so single and collection paths stay
            // apart.
            if (dto.HasBa && entity.Pricelevel != null)
            {
                var chIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Pricelevel."))
                    {
                        var subinclude = include.Substring("Pricelevel".Length + 1);
                        chIncludes.Add(subinclude);
                    }
                }
                dto.BaseFK = PriceLevelMapper.StatMapToDTO(entity.Pricelevel, chIncludes);
            }

            // Every element of entity.Pricelevels is mapped with the same reduced include list.
            // For example, "Pricelevels.Foo" becomes "Foo" after 11 + 1 characters are cut, and an
            // empty collection yields an empty list.
            if (dto.HasPr)
            {
                var chIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Pricelevels."))
                    {
                        var subinclude = include.Substring("Pricelevels".Length + 1);
                        chIncludes.Add(subinclude);
                    }
                }
                var chList = new List<PriceLevelDTO>();
                foreach (var ch in entity.Pricelevels)
                {
                    chList.Add(PriceLevelMapper.StatMapToDTO(ch, chIncludes));
                }
                dto.Pricelevels = chList;
            }

            // Same pattern as Pricelevels. The 24-character prefix plus its dot is cut from each
            // path before the child mapper runs.
            if (dto.HasSp)
            {
                var chIncludes = new List<string>();
                foreach (var include in includes)
                {
                    if (include.StartsWith("Specializedpriceformulas."))
                    {
                        var subinclude = include.Substring("Specializedpriceformulas".Length + 1);
                        chIncludes.Add(subinclude);
                    }
                }
                var chList = new List<SpecializedPriceFormulaDTO>();
                foreach (var ch in entity.Specializedpriceformulas)
                {
                    chList.Add(SpecializedPriceFormulaMapper.StatMapToDTO(ch, chIncludes));
                }
                dto.Specializedpriceformulas = chList;
            }

            return dto;
        }

        public PriceFormulaDTO MapToDTO(Priceformula entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds e =&gt; new PriceFormulaDTO { Id = e.Id, ... } by hand from property accessors
        /// looked up by name. It binds the same twelve scalar fields and no relations, and it uses
        /// the parameterless constructor, so no includes reach the DTO. Because it is an expression
        /// tree rather than a compiled delegate, a LINQ query provider can translate it into the
        /// query. Renaming a property on either type fails only at run time, when GetMethod returns
        /// null and Bind rejects it.
        /// </summary>
        public PriceFormulaMapper()
		{
            var p = Expression.Parameter(typeof(Priceformula), "e");
            expression = Expression.Lambda<Func<Priceformula, PriceFormulaDTO>>(
                Expression.MemberInit(
                   Expression.New(typeof(PriceFormulaDTO)),
                   Expression.Bind(typeof(PriceFormulaDTO).GetMethod("set_Id"), Expression.Property(p, typeof(Priceformula).GetMethod("get_Id"))),
                   Expression.Bind(typeof(PriceFormulaDTO).GetMethod("set_Version"), Expression.Property(p, typeof(Priceformula).GetMethod("get_Version"))),
                   Expression.Bind(typeof(PriceFormulaDTO).GetMethod("set_OrganizationId"), Expression.Property(p, typeof(Priceformula).GetMethod("get_OrganizationId"))),
                   Expression.Bind(typeof(PriceFormulaDTO).GetMethod("set_IsActive"), Expression.Property(p, typeof(Priceformula).GetMethod("get_IsActive"))),
                   Expression.Bind(typeof(PriceFormulaDTO).GetMethod("set_Number"), Expression.Property(p, typeof(Priceformula).GetMethod("get_Number"))),
                   Expression.Bind(typeof(PriceFormulaDTO).GetMethod("set_Name"), Expression.Property(p, typeof(Priceformula).GetMethod("get_Name"))),
                   Expression.Bind(typeof(PriceFormulaDTO).GetMethod("set_Description"), Expression.Property(p, typeof(Priceformula).GetMethod("get_Description"))),
                   Expression.Bind(typeof(PriceFormulaDTO).GetMethod("set_Image"), Expression.Property(p, typeof(Priceformula).GetMethod("get_Image"))),
                   Expression.Bind(typeof(PriceFormulaDTO).GetMethod("set_Base"), Expression.Property(p, typeof(Priceformula).GetMethod("get_Base"))),
                   Expression.Bind(typeof(PriceFormulaDTO).GetMethod("set_Factor"), Expression.Property(p, typeof(Priceformula).GetMethod("get_Factor"))),
                   Expression.Bind(typeof(PriceFormulaDTO).GetMethod("set_Addition"), Expression.Property(p, typeof(Priceformula).GetMethod("get_Addition"))),
                   Expression.Bind(typeof(PriceFormulaDTO).GetMethod("set_MainarticleOnly"), Expression.Property(p, typeof(Priceformula).GetMethod("get_MainarticleOnly")))
               ), new ParameterExpression[] { p });
        }
    }
}
