/*
 * Converts recipe records between the entity model and a DTO, and renders a DTO as SQL column and
 * value lists. A recipe carries four single references (organization, menu card, sales article,
 * site) and one collection of recipe items. StatMapToDTO fills each of these only when its exact
 * name was among the includes, and passes each child mapper the include paths beneath it. Five
 * flags set by the includes constructor guard the matching getters. A DTO from the parameterless
 * constructor, including every SelectorDTO projection, therefore throws when any navigation is
 * read. StatMapToEntity copies only the six scalar columns back.
 */
namespace quaridex.DAL.dtos.impl {
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;

	using Models = global::quaridex.SyrotecModels.Models;

	public partial class RecipeDTO : IDTO {
		public int Id { get; set; }
		public int? Version { get; set; }
		public int OrganizationId { get; set; }
		public int SalesarticleId { get; set; }
		public int MenucardId { get; set; }
		public int SiteId { get; set; }

		/// <summary>
		/// Id is widened from int to long? for comparison; the name and number variants return
		/// null.
		/// </summary>
		public long? GetIdOrNullForCompare() {
			return Id;
		}

		public string GetNameOrNullForCompare() {
			return null;
		}

		public long? GetNumberOrNullForCompare() {
			return null;
		}

		public string GetTableName() {
			return "Recipes";
		}

		public string GetColumns() {
			// Paired position by position with GetValues, so the two orders must stay the same.
			return "id, version, organization_id, salesarticle_id, menucard_id, site_id";
		}

		public string GetValues() {
			// Every column is numeric, so no quoting or escaping is needed; a null Version is
			// written as the word null.
			return Id.ToString() + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + OrganizationId.ToString() + ", " + SalesarticleId.ToString() + ", " + MenucardId.ToString() + ", " + SiteId.ToString();
		}

		private OrganizationDTO _Organization;
		public virtual OrganizationDTO Organization {
			// Each navigation getter here throws unless its flag was set from the includes. A
			// flagged single reference that was null on the entity reads as null.
			get { if (!HasOr) { throw new SyrotecClassNotEagerLoadedException(); } return _Organization; }
			set { _Organization = value; }
		}

		private MenuCardDTO _Menucard;
		public virtual MenuCardDTO Menucard {
			get { if (!HasMe) { throw new SyrotecClassNotEagerLoadedException(); } return _Menucard; }
			set { _Menucard = value; }
		}

		private SalesArticleDTO _Salesarticle;
		public virtual SalesArticleDTO Salesarticle {
			get { if (!HasSa) { throw new SyrotecClassNotEagerLoadedException(); } return _Salesarticle; }
			set { _Salesarticle = value; }
		}

		private SiteDTO _Site;
		public virtual SiteDTO Site {
			get { if (!HasSi) { throw new SyrotecClassNotEagerLoadedException(); } return _Site; }
			set { _Site = value; }
		}

		private System.Collections.Generic.ICollection<SalesArticleRecipeItemDTO> _Salesarticlerecipeitems;
		public virtual System.Collections.Generic.ICollection<SalesArticleRecipeItemDTO> Salesarticlerecipeitems {
			// The collection follows the same rule, under HasSal and the "Salesarticlerecipeitems"
			// include.
			get { if (!HasSal) { throw new SyrotecClassNotEagerLoadedException(); } return _Salesarticlerecipeitems; }
			set { _Salesarticlerecipeitems = value; }
		}
	}

	public class RecipeMapper : IMap<RecipeDTO, Models.Recipe> {
		private Expression<Func<Models.Recipe, RecipeDTO>> expression;

		public static Models.Recipe StatMapToEntity(RecipeDTO dto) {
			// Copies scalars only; no navigation DTO or recipe item goes back to the entity.
			return new Models.Recipe { Id = dto.Id, Version = dto.Version, OrganizationId = dto.OrganizationId, SalesarticleId = dto.SalesarticleId, MenucardId = dto.MenucardId, SiteId = dto.SiteId };
		}

        public Models.Recipe MapToEntity(RecipeDTO dto) {
			return StatMapToEntity(dto);
		}

        public Expression<Func<Models.Recipe, RecipeDTO>> SelectorDTO {
			get {
				return expression;
			}
		}

		public static RecipeDTO StatMapToDTO(Models.Recipe entity, System.Collections.Generic.List<string> includes) {
			// includes must be non-null, because the constructor and each branch below enumerate
			// it.
			var dto = new RecipeDTO(includes);
			dto.Id = entity.Id;
			dto.Version = entity.Version;
			dto.OrganizationId = entity.OrganizationId;
			dto.SalesarticleId = entity.SalesarticleId;
			dto.MenucardId = entity.MenucardId;
			dto.SiteId = entity.SiteId;
			// Example: for ["Organization", "Site", "Site.Address"], the organization branch gets
			// an empty sub-list and the site branch gets ["Address"]. Menucard, Salesarticle and
			// the items stay unflagged.
			if (dto.HasOr && entity.Organization != null) {
                var subincludes = new System.Collections.Generic.List<string>();
                foreach (var include in includes) {
                    if (include.StartsWith("Organization.")) {
                        var relative = include.Substring("Organization".Length + 1);
                        subincludes.Add(relative);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, subincludes);
			}

			if (dto.HasMe && entity.Menucard != null) {
                var subincludes = new System.Collections.Generic.List<string>();
                foreach (var include in includes) {
                    if (include.StartsWith("Menucard.")) {
                        var relative = include.Substring("Menucard".Length + 1);
                        subincludes.Add(relative);
                    }
                }
                dto.Menucard = MenuCardMapper.StatMapToDTO(entity.Menucard, subincludes);
			}

			if (dto.HasSa && entity.Salesarticle != null) {
                var subincludes = new System.Collections.Generic.List<string>();
                foreach (var include in includes) {
                    if (include.StartsWith("Salesarticle.")) {
                        // Removes the name and its dot, so "Salesarticle.X.Y" reaches the sales
                        // article mapper as "X.Y".
                        var relative = include.Substring("Salesarticle".Length + 1);
                        subincludes.Add(relative);
                    }
                }
                dto.Salesarticle = SalesArticleMapper.StatMapToDTO(entity.Salesarticle, subincludes);
			}

			if (dto.HasSi && entity.Site != null) {
                var subincludes = new System.Collections.Generic.List<string>();
                foreach (var include in includes) {
                    if (include.StartsWith("Site.")) {
                        var relative = include.Substring("Site".Length + 1);
                        subincludes.Add(relative);
                    }
                }
                dto.Site = SiteMapper.StatMapToDTO(entity.Site, subincludes);
			}

			// There is no null test on the collection here, so the entity's
			// Salesarticlerecipeitems must be present whenever HasSal is set. Every item is mapped
			// with the same sub-list, and the result is a new List that is empty when the entity
			// has no items.
			if (dto.HasSal)  {
                var subincludes = new System.Collections.Generic.List<string>();
                foreach (var include in includes) {
                    if (include.StartsWith("Salesarticlerecipeitems.")) {
                        var relative = include.Substring("Salesarticlerecipeitems".Length + 1);
                        subincludes.Add(relative);
                    }
                }
                var listdtos = new System.Collections.Generic.List<SalesArticleRecipeItemDTO>();
                foreach (var x in entity.Salesarticlerecipeitems) {
					listdtos.Add(SalesArticleRecipeItemMapper.StatMapToDTO(x, subincludes));
                }
				dto.Salesarticlerecipeitems = listdtos;
			}

			return dto;
		}

        public RecipeDTO MapToDTO(Models.Recipe entity, System.Collections.Generic.List<string> includes) {
			return StatMapToDTO(entity, includes);
		}

		public RecipeMapper() {
            var e = Expression.Parameter(typeof(Models.Recipe), "e");
            // Builds e => new RecipeDTO { Id = e.Id, ... } over the six scalars only, so a
            // projected recipe has no navigations and all five flags are false.
            expression = Expression.Lambda<Func<Models.Recipe, RecipeDTO>>(
		       Expression.MemberInit(Expression.New(typeof(RecipeDTO)), 
				     Expression.Bind(typeof(RecipeDTO).GetMethod("set_Id", new[] { typeof(int) }), Expression.Property(e, typeof(Models.Recipe).GetMethod("get_Id", new Type[] { }))), 
				     Expression.Bind(typeof(RecipeDTO).GetMethod("set_Version", new[] { typeof(int?) }), Expression.Property(e, typeof(Models.Recipe).GetMethod("get_Version", new Type[] { }))), 
				     Expression.Bind(typeof(RecipeDTO).GetMethod("set_OrganizationId", new[] { typeof(int) }), Expression.Property(e, typeof(Models.Recipe).GetMethod("get_OrganizationId", new Type[] { }))), 
				     Expression.Bind(typeof(RecipeDTO).GetMethod("set_SalesarticleId", new[] { typeof(int) }), Expression.Property(e, typeof(Models.Recipe).GetMethod("get_SalesarticleId", new Type[] { }))), 
				     Expression.Bind(typeof(RecipeDTO).GetMethod("set_MenucardId", new[] { typeof(int) }), Expression.Property(e, typeof(Models.Recipe).GetMethod("get_MenucardId", new Type[] { }))), 
				     Expression.Bind(typeof(RecipeDTO).GetMethod("set_SiteId", new[] { typeof(int) }), Expression.Property(e, typeof(Models.Recipe).GetMethod("get_SiteId", new Type[] { })))), e); 		}
	}

	public partial class RecipeDTO {
		public bool HasOr { get; private set; }

		public bool HasMe { get; private set; }

		public bool HasSa { get; private set; }

		public bool HasSi { get; private set; }

		public bool HasSal { get; private set; }

		public RecipeDTO() {
			// Version defaults to 0 only on this path; the includes constructor leaves it null
			// until it is assigned.
			Version = 0;
			HasOr = false;
			HasMe = false;
			HasSa = false;
			HasSi = false;
			HasSal = false;
		}

		public RecipeDTO(System.Collections.Generic.List<string> includes) {
			 // Each exact name sets one flag. Unknown or dotted names are ignored, and duplicates
			 // change nothing.
			 foreach (var include in includes) { 
				switch (include) {
					case "Organization": HasOr = true; break;
					case "Menucard": HasMe = true; break;
					case "Salesarticle": HasSa = true; break;
					case "Site": HasSi = true; break;
					case "Salesarticlerecipeitems": HasSal = true; break;
				} 
			 }
		}
	}
}
