/*
 * Carries one tag category between the entity model and callers, and renders it as SQL column and
 * value lists. TagCategoryMapper copies the scalar columns in both directions. Its StatMapToDTO
 * also fills Organization and the Tags collection when the include list names them, handing each
 * child the dotted paths below it. Tags are mapped through TagMapper, which can map back to a
 * category, so nesting depth is bounded only by the include paths supplied.
 */
namespace quaridex.DAL.dtos.impl
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    public class TagCategoryDTO : IDTO
	{
        private OrganizationDTO _Organization;
        private System.Collections.Generic.ICollection<TagDTO> _Tags;
        
        
        public bool HasOr { get; private set; }
        /// <summary>
        /// Only the include constructor sets this flag, and it guards the Tags getter; assigning
        /// Tags does not set it.
        /// </summary>
        public bool HasTa { get; private set; }
				
        public TagCategoryDTO()
        {
            Version = 0;
            IsActive = "Y";
			HasOr = false;
			HasTa = false;
        }
        
        /// <summary>
        /// Only the exact entries "Organization" and "Tags" set flags; dotted paths are left for
        /// StatMapToDTO to pass down. A null list throws from the foreach.
        /// </summary>
        public TagCategoryDTO(List<string> includes)
        {
            foreach (var include in includes)
            {
                switch(include)
                {
			case "Organization": HasOr = true;
					break;
			case "Tags": HasTa = true;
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
		/// The getter throws when HasTa is false. When HasTa is true but nothing assigned the
		/// collection, it returns null.
		/// </summary>
		public virtual System.Collections.Generic.ICollection<TagDTO> Tags 
		{
			get
            {
                if (!HasTa)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Tags;
            }
			set { _Tags = value; }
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
            return "Tagcategories";
        }

        public string GetColumns()
        {
            // Lists eight columns; GetValues emits eight values in the same order.
            return "id, version, organization_id, is_active, number, name, description, image";
        }

        public string GetValues()
        {
            // For example, Version 3, IsActive "Y" and Image null give "…, 3, …, 'Y', …, null" at
            // those positions.
            return this.Id.ToString() + ", " + ((this.Version != null) ? this.Version.ToString() : "null") + ", " + this.OrganizationId.ToString() + ", " + ToSqlLiteral(this.IsActive) + ", " + this.Number.ToString() + ", " + ToSqlLiteral(this.Name) + ", " + ToSqlLiteral(this.Description) + ", " + ToSqlLiteral(this.Image);
        }

        private static string ToSqlLiteral(string value)
        {
            return (value != null) ? ("'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'") : "null";
        }
    }
    
    public class TagCategoryMapper : IMap<TagCategoryDTO, global::quaridex.SyrotecModels.Models.Tagcategory>
    {
    	/// <summary>
    	/// Only scalar columns are copied; the Tags collection and Organization are not.
    	/// </summary>
    	public static global::quaridex.SyrotecModels.Models.Tagcategory StatMapToEntity(TagCategoryDTO dto)
        {
            return new global::quaridex.SyrotecModels.Models.Tagcategory {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
            };
        }
        
        public global::quaridex.SyrotecModels.Models.Tagcategory MapToEntity(TagCategoryDTO dto)
        {
            return StatMapToEntity(dto);
        }
        
        Expression<Func<global::quaridex.SyrotecModels.Models.Tagcategory, TagCategoryDTO>> expression = e => new TagCategoryDTO() {
			 Id = e.Id,
			 Version = e.Version,
			 OrganizationId = e.OrganizationId,
			 IsActive = e.IsActive,
			 Number = e.Number,
			 Name = e.Name,
			 Description = e.Description,
			 Image = e.Image,
		};
        
        public Expression<Func<global::quaridex.SyrotecModels.Models.Tagcategory, TagCategoryDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        public static TagCategoryDTO StatMapToDTO(global::quaridex.SyrotecModels.Models.Tagcategory entity, List<string> includes)
        {
			var dto = new TagCategoryDTO(includes) {
				         Id = entity.Id,
         Version = entity.Version,
         OrganizationId = entity.OrganizationId,
         IsActive = entity.IsActive,
         Number = entity.Number,
         Name = entity.Name,
         Description = entity.Description,
         Image = entity.Image,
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
			// Unlike the Organization branch, this branch enumerates entity.Tags without a null
			// check, so a "Tags" request needs that collection to be non-null.
			if (dto.HasTa)
			{
				List<string> taIncludes = new List<string>();
				foreach(var include in includes)
				{
					if (include.StartsWith("Tags."))
					{
						// "Tags".Length + 1 is 5, so "Tags.Tagcategory" becomes "Tagcategory".
						var newInclude = include.Substring("Tags".Length + 1);
						taIncludes.Add(newInclude);
					}
				}
				// Every tag receives the same taIncludes. For example, includes ["Tags",
				// "Tags.Tagcategory"] give each TagDTO HasTa true and map its category with an
				// empty list, which ends the recursion.
				dto.Tags = new List<TagDTO>();
				foreach(var itm in entity.Tags)
				{
					dto.Tags.Add(TagMapper.StatMapToDTO(itm, taIncludes));
				}
			}
			
            return dto;
        }
        
        public TagCategoryDTO MapToDTO(global::quaridex.SyrotecModels.Models.Tagcategory entity, List<string> includes)
        {
            return TagCategoryMapper.StatMapToDTO(entity, includes);
        }
    }

}
