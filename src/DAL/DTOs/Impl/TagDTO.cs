/*
 * Carries one tag row between the entity model and callers, and renders it as SQL column and value
 * lists. TagMapper copies the scalar columns in both directions. Its StatMapToDTO also builds the
 * Organization and Tagcategory DTOs when the include list names them, giving each the dotted paths
 * below it. The category is mapped by TagCategoryMapper, which can in turn map tags, so the
 * supplied paths set how deep that back-and-forth goes.
 */
namespace quaridex.DAL.dtos.impl
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    public class TagDTO : IDTO
	{
        private OrganizationDTO _Organization;
        private TagCategoryDTO _Tagcategory;
        
        
        public bool HasOr { get; private set; }
        public bool HasTa { get; private set; }
				
        public TagDTO()
        {
            Version = 0;
            IsActive = "Y";
			HasOr = false;
			HasTa = false;
        }
        
        /// <summary>
        /// Only the exact entries "Organization" and "Tagcategory" set flags, and matching is
        /// case-sensitive. A null list throws from the foreach.
        /// </summary>
        public TagDTO(List<string> includes)
        {
            foreach (var include in includes)
            {
                switch(include)
                {
			case "Organization": HasOr = true;
					break;
			case "Tagcategory": HasTa = true;
					break;
                }
            }
        }
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// A plain foreign-key column that stays readable whatever the flags are, unlike the
        /// Tagcategory navigation getter.
        /// </summary>
        public int TagcategoryId { get; set; }
		public virtual OrganizationDTO Organization 
		{
			get
            {
                if (!HasOr)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Organization;
            }
			set { _Organization = value; }
        }
		/// <summary>
		/// The getter throws unless "Tagcategory" was in the constructor's include list. A
		/// requested but absent category reads as null.
		/// </summary>
		public virtual TagCategoryDTO Tagcategory 
		{
			get
            {
                if (!HasTa)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Tagcategory;
            }
			set { _Tagcategory = value; }
        }

		 
		// Methods
        public long? GetIdOrNullForCompare()
        {
            return (long?)this.Id;
        }

        public string GetNameOrNullForCompare()
        {
            return this.Name;
        }

        public long? GetNumberOrNullForCompare()
        {
            return (long?)this.Number;
        }

        public string GetTableName()
        {
            return "Tags";
        }

        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, tagcategory_id";
        }

        public string GetValues()
        {
            // Produces nine values in GetColumns order, with TagcategoryId last and written as a
            // bare integer.
            return this.Id.ToString() + ", " + ((this.Version != null) ? this.Version.ToString() : "null") + ", " + this.OrganizationId.ToString() + ", " + ToSqlLiteral(this.IsActive) + ", " + this.Number.ToString() + ", " + ToSqlLiteral(this.Name) + ", " + ToSqlLiteral(this.Description) + ", " + ToSqlLiteral(this.Image) + ", " + this.TagcategoryId.ToString();
        }

        private static string ToSqlLiteral(string value)
        {
            return (value != null) ? ("'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'") : "null";
        }
    }
    
    public class TagMapper : IMap<TagDTO, global::quaridex.SyrotecModels.Models.Tag>
    {
    	/// <summary>
    	/// Only scalar columns are copied, including TagcategoryId. The Organization and
    	/// Tagcategory DTOs are dropped.
    	/// </summary>
    	public static global::quaridex.SyrotecModels.Models.Tag StatMapToEntity(TagDTO dto)
        {
            return new global::quaridex.SyrotecModels.Models.Tag {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                TagcategoryId = dto.TagcategoryId,
            };
        }
        
        public global::quaridex.SyrotecModels.Models.Tag MapToEntity(TagDTO dto)
        {
            return StatMapToEntity(dto);
        }
        
        /// <summary>
        /// Because the parameterless constructor builds these DTOs, their Organization and
        /// Tagcategory getters throw. Use StatMapToDTO when navigations are needed.
        /// </summary>
        Expression<Func<global::quaridex.SyrotecModels.Models.Tag, TagDTO>> expression = e => new TagDTO() {
			 Id = e.Id,
			 Version = e.Version,
			 OrganizationId = e.OrganizationId,
			 IsActive = e.IsActive,
			 Number = e.Number,
			 Name = e.Name,
			 Description = e.Description,
			 Image = e.Image,
			 TagcategoryId = e.TagcategoryId,
		};
        
        public Expression<Func<global::quaridex.SyrotecModels.Models.Tag, TagDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        public static TagDTO StatMapToDTO(global::quaridex.SyrotecModels.Models.Tag entity, List<string> includes)
        {
			// The flags come from the include constructor and the scalar values from the
			// initializer that runs after it.
			var dto = new TagDTO(includes) {
				         Id = entity.Id,
         Version = entity.Version,
         OrganizationId = entity.OrganizationId,
         IsActive = entity.IsActive,
         Number = entity.Number,
         Name = entity.Name,
         Description = entity.Description,
         Image = entity.Image,
         TagcategoryId = entity.TagcategoryId,
         };
			if (dto.HasOr && entity.Organization != null)
			{
				List<string> orIncludes = new List<string>();
				foreach(var include in includes)
				{
					if (include.StartsWith("Organization."))
					{
						var newInclude = include.Substring("Organization".Length + 1);
						orIncludes.Add(newInclude);
					}
				}
				dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, orIncludes);
			}
			// A null entity.Tagcategory is skipped, which leaves the getter returning null
			// although HasTa is true.
			if (dto.HasTa && entity.Tagcategory != null)
			{
				List<string> taIncludes = new List<string>();
				foreach(var include in includes)
				{
					if (include.StartsWith("Tagcategory."))
					{
						// "Tagcategory".Length + 1 is 12, so "Tagcategory.Tags" becomes "Tags".
						var newInclude = include.Substring("Tagcategory".Length + 1);
						taIncludes.Add(newInclude);
					}
				}
				// For example, includes ["Tagcategory", "Tagcategory.Tags"] hand the category
				// ["Tags"]. The category then maps its tags with an empty list, so those tags have
				// both flags false and the recursion stops.
				dto.Tagcategory = TagCategoryMapper.StatMapToDTO(entity.Tagcategory, taIncludes);
			}
			
            return dto;
        }
        
        public TagDTO MapToDTO(global::quaridex.SyrotecModels.Models.Tag entity, List<string> includes)
        {
            return TagMapper.StatMapToDTO(entity, includes);
        }
    }

}
