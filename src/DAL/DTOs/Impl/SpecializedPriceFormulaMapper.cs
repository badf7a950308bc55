/*
 * Converts between the Specializedpriceformula entity and SpecializedPriceFormulaDTO in both
 * directions. It also builds an expression tree that projects entities to DTOs inside a query. The
 * static StatMap methods do the work, and the IMap instance methods forward to them. StatMapToDTO
 * follows the includes list: the DTO constructor reads the top-level names to set its flags, and
 * this mapper then strips each dotted prefix and hands the remainder to PriceLevelMapper,
 * PriceFormulaMapper or StockArticleUnitMapper. Those mappers repeat the process one level down.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class SpecializedPriceFormulaMapper :IMap<SpecializedPriceFormulaDTO, Specializedpriceformula>
    {

        /// <summary>
        /// Created once in the constructor; SelectorDTO returns this same instance each time.
        /// </summary>
        private Expression<Func<Specializedpriceformula, SpecializedPriceFormulaDTO>> expression;
        /// <summary>
        /// Copies all eight scalar columns, including Id and Version, so the entity keeps its
        /// identity. No navigation objects are attached, and a null dto throws
        /// NullReferenceException.
        /// </summary>
        public static Specializedpriceformula StatMapToEntity(SpecializedPriceFormulaDTO dto)
        {
            return new Specializedpriceformula {
                Id = dto.Id, 
                Version = dto.Version, 
                OrganizationId = dto.OrganizationId, 
                PriceformulasId = dto.PriceformulasId, 
                StockarticleunitId = dto.StockarticleunitId, 
                Base = dto.Base, 
                Factor = dto.Factor, 
                Addition = dto.Addition
            };
        }

        public Specializedpriceformula MapToEntity(SpecializedPriceFormulaDTO dto)
        {
            return StatMapToEntity(dto);
        }


        public Expression<Func<Specializedpriceformula, SpecializedPriceFormulaDTO>> SelectorDTO { get {
                return expression;
            } }

        /// <summary>
        /// The entity's Pricelevel maps to the DTO's BaseFK, and its Priceformula maps to the DTO's
        /// Priceformulas. A navigation is filled only when its flag is set and the entity's related
        /// object is non-null, so a requested but missing relation reads back as null instead of
        /// throwing.
        /// </summary>
        public static SpecializedPriceFormulaDTO StatMapToDTO(Specializedpriceformula entity, System.Collections.Generic.List<String> includes)
        {
            var temp = new SpecializedPriceFormulaDTO(includes) 
            {
                Id = entity.Id,
                Version = entity.Version,
                OrganizationId = entity.OrganizationId,
                PriceformulasId = entity.PriceformulasId,
                StockarticleunitId = entity.StockarticleunitId,
                Base = entity.Base,
                Factor = entity.Factor,
                Addition = entity.Addition
			};
            System.Collections.Generic.List<String> subIncludes;
            // Requesting "Pricelevel.X" alone does not load the price level: the DTO flag needs
            // the bare "Pricelevel" entry too, and only then are the dotted entries forwarded.
            if (temp.HasBa && entity.Pricelevel != null) {
                subIncludes = new System.Collections.Generic.List<String>();
                foreach(string include in includes)
                {
                    // "Pricelevel" is 10 characters, so 11 are cut. For example, "Pricelevel.A.B"
                    // becomes "A.B" for PriceLevelMapper.
                    if (include.StartsWith("Pricelevel.")) {
                        string subInclude = include.Substring("Pricelevel".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                temp.BaseFK = PriceLevelMapper.StatMapToDTO(entity.Pricelevel, subIncludes);;
            }
            if (temp.HasPr && entity.Priceformula != null) {
                subIncludes = new System.Collections.Generic.List<String>();
                foreach(string include in includes)
                {
                    // Cuts 12 + 1 = 13 characters, so "Priceformula.A" becomes "A".
                    if (include.StartsWith("Priceformula.")) {
                        string subInclude = include.Substring("Priceformula".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                temp.Priceformulas = PriceFormulaMapper.StatMapToDTO(entity.Priceformula, subIncludes);;
            }
            if (temp.HasSt && entity.Stockarticleunit != null) {
                subIncludes = new System.Collections.Generic.List<String>();
                foreach(string include in includes)
                {
                    // Cuts 16 + 1 = 17 characters, so "Stockarticleunit.A" becomes "A".
                    if (include.StartsWith("Stockarticleunit.")) {
                        string subInclude = include.Substring("Stockarticleunit".Length + 1);
                        subIncludes.Add(subInclude);
                    }
                }
                temp.Stockarticleunit = StockArticleUnitMapper.StatMapToDTO(entity.Stockarticleunit, subIncludes);;
            }


   
            return temp;
        }

        public SpecializedPriceFormulaDTO MapToDTO(Specializedpriceformula entity, System.Collections.Generic.List<String> includes)
        {
            return StatMapToDTO(entity, includes);
        }
    
        /// <summary>
        /// The projection runs the DTO's parameterless constructor, which sets Version to 0, then
        /// binds every scalar, so Version ends up as the entity's value. All three flags stay
        /// false, so reading BaseFK, Priceformulas or Stockarticleunit on a projected DTO throws.
        /// </summary>
        public SpecializedPriceFormulaMapper()
        {
            var param = Expression.Parameter(typeof(Specializedpriceformula), "e");
            // Each setter is found by exact parameter type (Version needs Nullable<int>, Factor
            // and Addition need long). A type change on either class makes GetMethod return null
            // and the constructor throw.
            expression = Expression.Lambda<Func<Specializedpriceformula, SpecializedPriceFormulaDTO>>(Expression.MemberInit(Expression.New(typeof(SpecializedPriceFormulaDTO)), Expression.Bind(typeof(SpecializedPriceFormulaDTO).GetMethod("set_Id", new Type[] { typeof(int)}), Expression.Property(param, typeof(Specializedpriceformula).GetMethod("get_Id", new Type[] {  }))), Expression.Bind(typeof(SpecializedPriceFormulaDTO).GetMethod("set_Version", new Type[] { typeof(Nullable<int>)}), Expression.Property(param, typeof(Specializedpriceformula).GetMethod("get_Version", new Type[] {  }))), Expression.Bind(typeof(SpecializedPriceFormulaDTO).GetMethod("set_OrganizationId", new Type[] { typeof(int)}), Expression.Property(param, typeof(Specializedpriceformula).GetMethod("get_OrganizationId", new Type[] {  }))), Expression.Bind(typeof(SpecializedPriceFormulaDTO).GetMethod("set_PriceformulasId", new Type[] { typeof(int)}), Expression.Property(param, typeof(Specializedpriceformula).GetMethod("get_PriceformulasId", new Type[] {  }))), Expression.Bind(typeof(SpecializedPriceFormulaDTO).GetMethod("set_StockarticleunitId", new Type[] { typeof(int)}), Expression.Property(param, typeof(Specializedpriceformula).GetMethod("get_StockarticleunitId", new Type[] {  }))), Expression.Bind(typeof(SpecializedPriceFormulaDTO).GetMethod("set_Base", new Type[] { typeof(int)}), Expression.Property(param, typeof(Specializedpriceformula).GetMethod("get_Base", new Type[] {  }))), Expression.Bind(typeof(SpecializedPriceFormulaDTO).GetMethod("set_Factor", new Type[] { typeof(long)}), Expression.Property(param, typeof(Specializedpriceformula).GetMethod("get_Factor", new Type[] {  }))), Expression.Bind(typeof(SpecializedPriceFormulaDTO).GetMethod("set_Addition", new Type[] { typeof(long)}), Expression.Property(param, typeof(Specializedpriceformula).GetMethod("get_Addition", new Type[] {  })))), new ParameterExpression[] {param});
		}
	}
}
