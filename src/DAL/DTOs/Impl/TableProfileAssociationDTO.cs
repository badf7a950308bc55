/*
 * Carries one table-profile association row between the entity model and callers, and renders the
 * row as SQL column and value lists. The mapper copies the scalar columns in both directions.
 * StatMapToDTO also builds the Organization and Profile sub-DTOs when the include list names them,
 * and passes each one the dotted paths that lie below it. The include list given to the
 * constructor decides which navigation getters work. DTOs made by the parameterless constructor or
 * by SelectorDTO throw from both navigation getters.
 */
namespace quaridex.DAL.dtos.impl
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    public class TableProfileAssociationDTO : IDTO
	{
        private OrganizationDTO _Organization;
        private OperationsProfileDTO _Profile;
        
        
        /// <summary>
        /// Only the include constructor sets this flag, and it guards the Organization getter;
        /// assigning Organization does not set it.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasPr { get; private set; }
				
        public TableProfileAssociationDTO()
        {
            // Only this constructor sets these defaults. The include constructor leaves Version
            // and IsActive null unless an object initializer assigns them.
            Version = 0;
            IsActive = "Y";
			HasOr = false;
			HasPr = false;
        }
        
        /// <summary>
        /// Matching is exact and case-sensitive. "Organization" sets HasOr and "Operationsprofile"
        /// sets HasPr, while a dotted entry such as "Organization.Users" sets neither. A null list
        /// makes the foreach throw NullReferenceException.
        /// </summary>
        public TableProfileAssociationDTO(List<string> includes)
        {
            foreach (var include in includes)
            {
                switch(include)
                {
			case "Organization": HasOr = true;
					break;
			case "Operationsprofile": HasPr = true;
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
        public int ProfileId { get; set; }
        public string Tablenumbers { get; set; }
		/// <summary>
		/// The getter throws when HasOr is false, even if a value was assigned. A caller therefore
		/// learns that the relation was not requested instead of silently getting null.
		/// </summary>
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
		public virtual OperationsProfileDTO Profile 
		{
			get
            {
                if (!HasPr)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Profile;
            }
			set { _Profile = value; }
        }

		 
		// Methods
        public long? GetIdOrNullForCompare()
        {
            // Id is a non-nullable int, so this result is never null; the same holds for Number
            // below.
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
            return "Tableprofileassociation";
        }

        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, profile_id, tablenumbers";
        }

        public string GetValues()
        {
            // The value order must stay aligned with GetColumns. A null Version or a null string
            // becomes the bare word null. For example, Version null and Name "A'b" produce "…,
            // null, …, 'A''b', …".
            return this.Id.ToString() + ", " + ((this.Version != null) ? this.Version.ToString() : "null") + ", " + this.OrganizationId.ToString() + ", " + ToSqlLiteral(this.IsActive) + ", " + this.Number.ToString() + ", " + ToSqlLiteral(this.Name) + ", " + ToSqlLiteral(this.Description) + ", " + ToSqlLiteral(this.Image) + ", " + this.ProfileId.ToString() + ", " + ToSqlLiteral(this.Tablenumbers);
        }

        private static string ToSqlLiteral(string value)
        {
            // Doubles every backslash and every single quote, then wraps the result in single
            // quotes. For example, O'Brien becomes 'O''Brien', and a null value becomes the
            // unquoted word null.
            return (value != null) ? ("'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'") : "null";
        }
    }
    
    public class TableProfileAssociationMapper : IMap<TableProfileAssociationDTO, global::quaridex.SyrotecModels.Models.Tableprofileassociation>
    {
    	/// <summary>
    	/// Copies only scalar columns; the Organization and Profile DTOs are not carried over to
    	/// the entity.
    	/// </summary>
    	public static global::quaridex.SyrotecModels.Models.Tableprofileassociation StatMapToEntity(TableProfileAssociationDTO dto)
        {
            return new global::quaridex.SyrotecModels.Models.Tableprofileassociation {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                ProfileId = dto.ProfileId,
                Tablenumbers = dto.Tablenumbers,
            };
        }
        
        public global::quaridex.SyrotecModels.Models.Tableprofileassociation MapToEntity(TableProfileAssociationDTO dto)
        {
            return StatMapToEntity(dto);
        }
        
        /// <summary>
        /// Kept as an expression tree so that a LINQ query provider can translate it into a column
        /// projection. It uses the parameterless constructor, so projected DTOs have both flags
        /// false and their navigation getters throw.
        /// </summary>
        Expression<Func<global::quaridex.SyrotecModels.Models.Tableprofileassociation, TableProfileAssociationDTO>> expression = e => new TableProfileAssociationDTO() {
			 Id = e.Id,
			 Version = e.Version,
			 OrganizationId = e.OrganizationId,
			 IsActive = e.IsActive,
			 Number = e.Number,
			 Name = e.Name,
			 Description = e.Description,
			 Image = e.Image,
			 ProfileId = e.ProfileId,
			 Tablenumbers = e.Tablenumbers,
		};
        
        public Expression<Func<global::quaridex.SyrotecModels.Models.Tableprofileassociation, TableProfileAssociationDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        public static TableProfileAssociationDTO StatMapToDTO(global::quaridex.SyrotecModels.Models.Tableprofileassociation entity, List<string> includes)
        {
			// The include constructor runs before the initializer, so the flags come from includes
			// and the scalar values come from entity.
			var dto = new TableProfileAssociationDTO(includes) {
				         Id = entity.Id,
         Version = entity.Version,
         OrganizationId = entity.OrganizationId,
         IsActive = entity.IsActive,
         Number = entity.Number,
         Name = entity.Name,
         Description = entity.Description,
         Image = entity.Image,
         ProfileId = entity.ProfileId,
         Tablenumbers = entity.Tablenumbers,
         };
			// If Organization was requested but the entity's Organization is null, the field stays
			// null, and the getter returns null instead of throwing.
			if (dto.HasOr && entity.Organization != null)
			{
				List<string> orIncludes = new List<string>();
				foreach(var include in includes)
				{
					if (include.StartsWith("Organization."))
					{
						// Strips "Organization." (12 + 1 characters), so
						// "Organization.Users.Roles" becomes "Users.Roles" and each level sees
						// paths relative to itself.
						var newInclude = include.Substring("Organization".Length + 1);
						orIncludes.Add(newInclude);
					}
				}
				dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, orIncludes);
			}
			// The flag and the prefix use the entity's navigation name "Operationsprofile", while
			// the DTO property is called Profile.
			if (dto.HasPr && entity.Operationsprofile != null)
			{
				List<string> prIncludes = new List<string>();
				foreach(var include in includes)
				{
					if (include.StartsWith("Operationsprofile."))
					{
						var newInclude = include.Substring("Operationsprofile".Length + 1);
						prIncludes.Add(newInclude);
					}
				}
				dto.Profile = OperationsProfileMapper.StatMapToDTO(entity.Operationsprofile, prIncludes);
			}
			
            return dto;
        }
        
        public TableProfileAssociationDTO MapToDTO(global::quaridex.SyrotecModels.Models.Tableprofileassociation entity, List<string> includes)
        {
            return TableProfileAssociationMapper.StatMapToDTO(entity, includes);
        }
    }

}
