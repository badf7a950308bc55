/*
 * Carries one recipe-item row between the entity layer and SQL-text generation: three integer keys
 * plus Count and Unit, with optional related Organization, Recipe and Salesarticle objects. The
 * includes constructor turns include names into the HasOr, HasRe and HasSa flags. Each navigation
 * getter throws SyrotecClassNotEagerLoadedException while its flag is false, so reading a relation
 * that was never requested fails loudly instead of returning null. GetTableName, GetColumns and
 * GetValues give a matching table name, column list and value list for building a statement.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class SalesArticleRecipeItemDTO : IDTO
    {
        public bool HasOr { get; private set; }
								public bool HasRe { get; private set; }
								public bool HasSa { get; private set; }
				

        public SalesArticleRecipeItemDTO()
        {
            
												HasOr = false;
												HasRe = false;
												HasSa = false;
						
        }

        /// <summary>
        /// Only exact names count: 'Recipe' sets HasRe, but 'Recipe.X' or 'recipe' sets nothing,
        /// and unknown names are ignored. Passing null makes the foreach throw.
        /// </summary>
        public SalesArticleRecipeItemDTO(List<string> includes)
        {
            foreach (var include in includes)
            {
                switch (include)
                {
                    
																				case "Organization":
																				HasOr = true;
																				break;
																				case "Recipe":
																				HasRe = true;
																				break;
																				case "Salesarticle":
																				HasSa = true;
																				break;
																}
            }
        }
         
        public int OrganizationId { get; set; }		public int RecipeId { get; set; }		public int SalesarticleId { get; set; }		public long Count { get; set; }		public int Unit { get; set; }
		

        /// <summary>
        /// The row has no single id, name or number, so all three compare accessors return null.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return null;
        } 

        public string GetNameOrNullForCompare()
        {
            return
                null                ;
        }

        public long? GetNumberOrNullForCompare()
        {
            return
                null                ;
        }


        public string GetTableName()
        {
            return "Salesarticlerecipeitems";
        }

        public string GetColumns()
        {
            return "organization_id, recipe_id, salesarticle_id, count, unit";
        }

        /// <summary>
        /// All five fields are numeric, so they go in unquoted and in the same order as GetColumns,
        /// giving for example 1, 2, 3, 10, 4.
        /// </summary>
        public string GetValues()
        {
            return
                OrganizationId.ToString() + ", " + RecipeId.ToString() + ", " + SalesarticleId.ToString() + ", " + Count.ToString() + ", " + Unit.ToString()
                ;
        }

        private OrganizationDTO _Organization;

        public virtual OrganizationDTO Organization
        {
            get
            {
                if (!HasOr) { throw new SyrotecClassNotEagerLoadedException(); }
                return _Organization;
            }
            set { _Organization = value; }
        }
							private RecipeDTO _Recipe;

        public virtual RecipeDTO Recipe
        {
            get
            {
                if (!HasRe) { throw new SyrotecClassNotEagerLoadedException(); }
                return _Recipe;
            }
            set { _Recipe = value; }
        }
							private SalesArticleDTO _Salesarticle;

        public virtual SalesArticleDTO Salesarticle
        {
            get
            {
                if (!HasSa) { throw new SyrotecClassNotEagerLoadedException(); }
                return _Salesarticle;
            }
            set { _Salesarticle = value; }
        }
				
    }
}
