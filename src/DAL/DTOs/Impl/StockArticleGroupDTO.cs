/*
 * Converts stock article group rows between the Stockarticlegroup entity and a transfer object,
 * and renders that object as SQL column and value lists, following the same scheme as
 * StockArticleDTO and its mapper. The include constructor recognises Organization and
 * Stockarticles. StockArticleGroupMapper.StatMapToDTO maps those relations through
 * OrganizationMapper and StockArticleMapper with the include paths stripped, so the group and
 * article mappers can recurse into each other for as many levels as the include paths name.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;

#nullable enable


namespace quaridex.DAL.dtos.impl
{
    public class StockArticleGroupDTO : IDTO
    {


        /// <summary>
        /// Defaults used for the projection: Version is 0, IsActive is "Y" and both flags are
        /// false. Id, OrganizationId and Number keep their int default of 0, and the other strings
        /// stay null.
        /// </summary>
        public StockArticleGroupDTO()
        {
                        Version = 0;
                        IsActive = "Y";
             HasOr = false;
             HasSt = false;
        }

        /// <summary>
        /// Only the exact entries Organization and Stockarticles set flags. A nested entry such as
        /// "Stockarticles.Stockarticleunit" matters only if Stockarticles itself is listed. Version
        /// and IsActive are left null here, and the mapper fills them from the entity.
        /// </summary>
        public StockArticleGroupDTO(List<string> includes)
        {
            foreach (string include in includes){
            
               switch (include) {
                  case "Organization":
                     HasOr = true;
                     break;
                  case "Stockarticles":
                     HasSt = true;
                     break;
               }
            }
        }         // end StockArticleGroupDTO(List<string> includes)

      
                    /********************* properties ********************/
          
        public int Id { get; set; } 
         
        public int? Version { get; set; } 
         
        public int OrganizationId { get; set; } 
         
        public string IsActive { get; set; } 
         
        public int Number { get; set; } 
         
        public string Name { get; set; } 
         
        public string? Description { get; set; } 
         
        public string? Image { get; set; } 
        
        /// <summary>
        /// Id and Number are non-nullable ints widened to long?, so the numeric compare accessors
        /// never return null.
        /// </summary>
        public long? GetIdOrNullForCompare() { return Id; }

        public string? GetNameOrNullForCompare() { return Name; }
        
        public long? GetNumberOrNullForCompare() { return Number; }

        private static string SqlQuote(string? value)
        {
            return value==null ? "null" : "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

                     public string GetTableName() { return "Stockarticlegroups"; }
            /// <summary>
            /// GetValues repeats this order of eight columns exactly. With Name It's and a null
            /// Description and Image, the value list ends with 'It''s', null, null.
            /// </summary>
            public string GetColumns() { return "id, version, organization_id, is_active, number, name, description, image"; }
            public string GetValues() 
            { 
                return 
                    Id.ToString() + ", " +
                    (Version == null ? "null" : Version.ToString()) + ", " +
                    OrganizationId.ToString() + ", " +
                    SqlQuote(IsActive) + ", " +
                    Number.ToString() + ", " +
                    SqlQuote(Name) + ", " +
                    SqlQuote(Description) + ", " +
                    SqlQuote(Image); }


        /* relations */
        public bool HasOr   { get; private set; }        
        private OrganizationDTO? _Organization;
        public virtual OrganizationDTO? Organization {
            get {
                if(HasOr==false)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Organization; 
            }
            set => _Organization = value;
        }

        public bool HasSt   { get; private set; }        
        /// <summary>
        /// Guarded like Organization: reading it throws unless Stockarticles was included. When the
        /// relation is mapped, each StockArticleDTO inside receives only the parts of the include
        /// paths that followed "Stockarticles.".
        /// </summary>
        private ICollection<StockArticleDTO>? _Stockarticles;
        public virtual ICollection<StockArticleDTO>? Stockarticles { 
            get {
                if(HasSt==false)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Stockarticles; 
            }
            set => _Stockarticles = value;
        }


    }// end public class StockArticleGroupDTO

  
    public class StockArticleGroupMapper : IMap<StockArticleGroupDTO, Stockarticlegroup> 
    {
        private Expression<Func<Stockarticlegroup, StockArticleGroupDTO>> expression;
        /// <summary>
        /// Copies the eight scalars only; the Organization and Stockarticles relations are not
        /// carried onto the entity.
        /// </summary>
        public static Stockarticlegroup StatMapToEntity(StockArticleGroupDTO dto) {
            return new Stockarticlegroup() {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image
            }; // end return  new Stockarticlegroup()
        } // end StatMapToEntity(StockArticleGroupDTO dto)
        public Stockarticlegroup MapToEntity(StockArticleGroupDTO dto) 
        {
           return StatMapToEntity(dto);
        } // end Stockarticlegroup MapToEntity(StockArticleGroupDTO dto) 

        public Expression<Func<Stockarticlegroup, StockArticleGroupDTO>> SelectorDTO 
              => expression;
              
        /// <summary>
        /// Follows the same flow as StockArticleMapper.StatMapToDTO: the include constructor sets
        /// the flags, the scalars are copied, and then each flagged relation is mapped with its
        /// prefix removed.
        /// </summary>
        public static StockArticleGroupDTO StatMapToDTO(Stockarticlegroup entity, List<string> includes) 
        {
         var dto = new StockArticleGroupDTO(includes)
          {
                Id = entity.Id,
                Version = entity.Version,
                OrganizationId = entity.OrganizationId,
                IsActive = entity.IsActive,
                Number = entity.Number,
                Name = entity.Name,
                Description = entity.Description,
                Image = entity.Image
          }; // end dto new

          // The organization is mapped only if the entity has one; otherwise Organization stays
          // null while HasOr remains true.
          if(dto.HasOr && entity.Organization != null) {
               List<string> newIncludes = new List<string>();
               foreach (string include in includes){
                   if(include.StartsWith("Organization.")) {
                      string s = include.Substring("Organization".Length+1);
                      newIncludes.Add(s);
                   }
               }
            dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, newIncludes);
          }
          if(dto.HasSt) {
               List<string> newIncludes = new List<string>();
               foreach (string include in includes){
                   if(include.StartsWith("Stockarticles.")) {
                      string s = include.Substring("Stockarticles".Length+1);
                      newIncludes.Add(s);
                   }
               }
            List<StockArticleDTO> _Stockarticles = new List<StockArticleDTO>();
            // Each article gets the include list with "Stockarticles." removed ("Stockarticles" is
            // 13 characters, so the substring starts at 14). For example,
            // "Stockarticles.Stockarticlegroup" becomes "Stockarticlegroup", which makes
            // StockArticleMapper build a new group DTO for each article. The recursion ends once
            // no longer paths remain.
            foreach (Stockarticle inst in  entity.Stockarticles ){
               _Stockarticles.Add(StockArticleMapper.StatMapToDTO(inst, newIncludes));
            }
            dto.Stockarticles = _Stockarticles;
          }
         return dto;
        } // end StatMapToDTO(Stockarticlegroup entity, List<string> includes) 

        public StockArticleGroupDTO MapToDTO(Stockarticlegroup entity, List<string> includes) 
        { 
           return StatMapToDTO(entity, includes);
        } // end StockArticleGroupDTO MapToDTO(Stockarticlegroup entity, List<string> includes) 

        /// <summary>
        /// Uses reflection to build e =&gt; new StockArticleGroupDTO { Id = e.Id, ..., Image =
        /// e.Image } over the eight scalars. A renamed property or a changed type makes GetMethod
        /// return null and construction fail. Objects from this projection have both flags false.
        /// </summary>
        public StockArticleGroupMapper() {
        var parameter = Expression.Parameter(typeof(Stockarticlegroup), "e");
        expression = Expression.Lambda<Func<Stockarticlegroup, StockArticleGroupDTO>>(
                     Expression.MemberInit(Expression.New(typeof(StockArticleGroupDTO)), 
                         Expression.Bind(typeof(StockArticleGroupDTO).GetMethod("set_Id", new Type[] { typeof(int) }),
                                         Expression.Property(parameter, typeof(Stockarticlegroup).GetMethod("get_Id", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleGroupDTO).GetMethod("set_Version", new Type[] { typeof(int?) }),
                                         Expression.Property(parameter, typeof(Stockarticlegroup).GetMethod("get_Version", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleGroupDTO).GetMethod("set_OrganizationId", new Type[] { typeof(int) }),
                                         Expression.Property(parameter, typeof(Stockarticlegroup).GetMethod("get_OrganizationId", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleGroupDTO).GetMethod("set_IsActive", new Type[] { typeof(string) }),
                                         Expression.Property(parameter, typeof(Stockarticlegroup).GetMethod("get_IsActive", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleGroupDTO).GetMethod("set_Number", new Type[] { typeof(int) }),
                                         Expression.Property(parameter, typeof(Stockarticlegroup).GetMethod("get_Number", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleGroupDTO).GetMethod("set_Name", new Type[] { typeof(string) }),
                                         Expression.Property(parameter, typeof(Stockarticlegroup).GetMethod("get_Name", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleGroupDTO).GetMethod("set_Description", new Type[] { typeof(string) }),
                                         Expression.Property(parameter, typeof(Stockarticlegroup).GetMethod("get_Description", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleGroupDTO).GetMethod("set_Image", new Type[] { typeof(string) }),
                                         Expression.Property(parameter, typeof(Stockarticlegroup).GetMethod("get_Image", new Type[] { })))), 
                     new ParameterExpression[] { parameter } );
             } // public StockArticleGroupMapper() 

    } // end  public class StockArticleGroupMapper 


}
#nullable restore
