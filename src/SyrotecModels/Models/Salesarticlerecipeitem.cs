/*
 * Joins a recipe to a sales article with a count and unit, and has no Id of its own.
 */
namespace quaridex.SyrotecModels.Models
{
    public class Salesarticlerecipeitem
    {
        public int OrganizationId { get; set; }
        public int RecipeId { get; set; }
        public int SalesarticleId { get; set; }
        /// <summary>
        /// Count is a long and Unit an int code not defined here.
        /// </summary>
        public long Count { get; set; }
        public int Unit { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Recipe Recipe { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
    }
}
