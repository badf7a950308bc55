/*
 * Converts stock article rows between the persistence entity Stockarticle and a transfer object,
 * and renders that object as SQL column and value lists. StockArticleMapper copies scalar fields
 * both ways. When mapping to the DTO it takes a list of include paths: the DTO's include
 * constructor turns the top-level names into Has* flags, and each flagged relation is mapped by
 * that relation's mapper with the path prefix stripped. A relation getter on the DTO throws
 * SyrotecClassNotEagerLoadedException unless its flag is set, so the include list passed to
 * StatMapToDTO decides which navigation properties callers may read.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;

#nullable enable


namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// Scalar properties mirror the Stockarticles columns. Each relation has a private backing
    /// field, a Has* flag that only this class's constructors set, and a getter guarded by that
    /// flag. Relation setters never change the flags.
    /// </summary>
    public class StockArticleDTO : IDTO
    {


        /// <summary>
        /// Supplies the defaults used when no includes are known, including for objects that the
        /// SelectorDTO expression creates: Version, the foreign keys, Tara and UnitPrice are 0,
        /// IsActive is "Y" and every Has* flag is false. Every relation getter on such an object
        /// therefore throws.
        /// </summary>
        public StockArticleDTO()
        {
                        UnitPrice = 0;
                        Version = 0;
                        IsActive = "Y";
                        StockarticleunitId = 0;
                        Tara = 0;
                        DetailcategoryId = 0;
                        StockarticlegroupId = 0;
             HasOr = false;
             HasDe = false;
             HasSt = false;
             HasSto = false;
             HasStoc = false;
             HasStock = false;
             HasSa = false;
        }

        /// <summary>
        /// Sets only the Has* flags. Unlike the parameterless constructor, it leaves Version,
        /// StockarticleunitId, StockarticlegroupId, Tara, UnitPrice and IsActive at null, and
        /// StatMapToDTO then overwrites them from the entity. The includes list must not be null,
        /// because it is enumerated here.
        /// </summary>
        public StockArticleDTO(List<string> includes)
        {
            foreach (string include in includes){
            
               // Matches whole, case-sensitive entries only. "Stockarticlegroup.Stockarticles"
               // sets no flag, so a nested path takes effect only when its first segment is also
               // listed on its own. Unknown or duplicate entries are ignored.
               switch (include) {
                  case "Organization":
                     HasOr = true;
                     break;
                  case "Detailcategory":
                     HasDe = true;
                     break;
                  case "Stockarticlegroup":
                     HasSt = true;
                     break;
                  case "Stockarticleunit":
                     HasSto = true;
                     break;
                  case "Stockordertransactions":
                     HasStoc = true;
                     break;
                  case "Stockarticlerecipeitems":
                     HasStock = true;
                     break;
                  case "Salesarticleprices":
                     HasSa = true;
                     break;
               }
            }
        }         // end StockArticleDTO(List<string> includes)

      
                    /********************* properties ********************/
          
        public int Id { get; set; } 
         
        public int? Version { get; set; } 
         
        public int OrganizationId { get; set; } 
         
        public string IsActive { get; set; } 
         
        public int Number { get; set; } 
         
        public string Name { get; set; } 
         
        public string? Description { get; set; } 
         
        public string? Image { get; set; } 
         
        public int? StockarticleunitId { get; set; } 
         
        public int? StockarticlegroupId { get; set; } 
         
        public int DetailcategoryId { get; set; } 
         
        public long? Tara { get; set; } 
         
        public long? UnitPrice { get; set; } 
        
        /// <summary>
        /// The compare accessors widen Id and Number to long? and return Name as it is. Id and
        /// Number are non-nullable ints, so the two numeric accessors never return null.
        /// </summary>
        public long? GetIdOrNullForCompare() { return Id; }

        public string? GetNameOrNullForCompare() { return Name; }
        
        public long? GetNumberOrNullForCompare() { return Number; }

        /// <summary>
        /// Turns a string into an SQL literal. Null becomes the bare word null; otherwise
        /// backslashes and single quotes are each doubled inside the quotes, so It's becomes
        /// 'It''s' and a\b becomes 'a\\b'.
        /// </summary>
        private static string SqlQuote(string? value)
        {
            return value==null ? "null" : "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

                     public string GetTableName() { return "Stockarticles"; }
            /// <summary>
            /// The column order here must match the value order in GetValues one for one, with 13
            /// entries in each. Adding or moving a property means editing both strings together.
            /// </summary>
            public string GetColumns() { return "id, version, organization_id, is_active, number, name, description, image, stockarticleunit_id, stockarticlegroup_id, detailcategory_id, tara, unit_price"; }
            public string GetValues() 
            { 
                // Numbers are written unquoted through ToString, empty nullable numbers are
                // written as the word null, and strings go through SqlQuote. For example, Id 7 and
                // Version null give a list that starts "7, null, ", and the Name It's contributes
                // 'It''s'.
                return 
                    Id.ToString() + ", " +
                    (Version == null ? "null" : Version.ToString()) + ", " +
                    OrganizationId.ToString() + ", " +
                    SqlQuote(IsActive) + ", " +
                    Number.ToString() + ", " +
                    SqlQuote(Name) + ", " +
                    SqlQuote(Description) + ", " +
                    SqlQuote(Image) + ", " +
                    (StockarticleunitId == null ? "null" : StockarticleunitId.ToString()) + ", " +
                    (StockarticlegroupId == null ? "null" : StockarticlegroupId.ToString()) + ", " +
                    DetailcategoryId.ToString() + ", " +
                    (Tara == null ? "null" : Tara.ToString()) + ", " +
                    (UnitPrice == null ? "null" : UnitPrice.ToString()); }


        /* relations */
        public bool HasOr   { get; private set; }        
        private OrganizationDTO? _Organization;
        /// <summary>
        /// Throws when Organization was not named in the includes, even if the backing field holds
        /// a value. Once flagged, it can still return null when the entity had no organization. The
        /// setter stores a value without checking the flag, so a value set on an unflagged DTO
        /// cannot be read back.
        /// </summary>
        public virtual OrganizationDTO? Organization {
            get {
                if(HasOr==false)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Organization; 
            }
            set => _Organization = value;
        }

        public bool HasDe   { get; private set; }        
        private DetailCategoryDTO? _Detailcategory;
        public virtual DetailCategoryDTO? Detailcategory {
            get {
                if(HasDe==false)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Detailcategory; 
            }
            set => _Detailcategory = value;
        }

        public bool HasSt   { get; private set; }        
        private StockArticleGroupDTO? _Stockarticlegroup;
        public virtual StockArticleGroupDTO? Stockarticlegroup {
            get {
                if(HasSt==false)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Stockarticlegroup; 
            }
            set => _Stockarticlegroup = value;
        }

        public bool HasSto   { get; private set; }        
        private StockArticleUnitDTO? _Stockarticleunit;
        public virtual StockArticleUnitDTO? Stockarticleunit {
            get {
                if(HasSto==false)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Stockarticleunit; 
            }
            set => _Stockarticleunit = value;
        }

        public bool HasStoc   { get; private set; }        
        private ICollection<StockOrderTransActionDTO>? _Stockordertransactions;
        /// <summary>
        /// The collection relations use the same guard. StatMapToDTO assigns a new List to them, so
        /// a flagged DTO holds an empty list when the entity's collection is empty.
        /// </summary>
        public virtual ICollection<StockOrderTransActionDTO>? Stockordertransactions { 
            get {
                if(HasStoc==false)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Stockordertransactions; 
            }
            set => _Stockordertransactions = value;
        }
        
        public bool HasStock   { get; private set; }        
        private ICollection<StockArticleRecipeItemDTO>? _Stockarticlerecipeitems;
        public virtual ICollection<StockArticleRecipeItemDTO>? Stockarticlerecipeitems { 
            get {
                if(HasStock==false)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Stockarticlerecipeitems; 
            }
            set => _Stockarticlerecipeitems = value;
        }
        
        public bool HasSa   { get; private set; }        
        private ICollection<SalesArticlePriceDTO>? _Salesarticleprices;
        public virtual ICollection<SalesArticlePriceDTO>? Salesarticleprices { 
            get {
                if(HasSa==false)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Salesarticleprices; 
            }
            set => _Salesarticleprices = value;
        }


    }// end public class StockArticleDTO

  
    /// <summary>
    /// Implements IMap for stock articles. The workers are static so that other mappers can call
    /// StatMapToDTO and StatMapToEntity without an instance; the instance methods only forward to
    /// them.
    /// </summary>
    public class StockArticleMapper : IMap<StockArticleDTO, Stockarticle> 
    {
        /// <summary>
        /// Projection built once in the constructor and returned unchanged by SelectorDTO.
        /// </summary>
        private Expression<Func<Stockarticle, StockArticleDTO>> expression;
        /// <summary>
        /// Copies the 13 scalar fields only. Relation properties on the DTO are not read, so their
        /// guarded getters cannot throw here, and the entity's navigation properties are not
        /// assigned.
        /// </summary>
        public static Stockarticle StatMapToEntity(StockArticleDTO dto) {
            return new Stockarticle() {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                StockarticleunitId = dto.StockarticleunitId,
                StockarticlegroupId = dto.StockarticlegroupId,
                DetailcategoryId = dto.DetailcategoryId,
                Tara = dto.Tara,
                UnitPrice = dto.UnitPrice
            }; // end return  new Stockarticle()
        } // end StatMapToEntity(StockArticleDTO dto)
        public Stockarticle MapToEntity(StockArticleDTO dto) 
        {
           return StatMapToEntity(dto);
        } // end Stockarticle MapToEntity(StockArticleDTO dto) 

        public Expression<Func<Stockarticle, StockArticleDTO>> SelectorDTO 
              => expression;
              
        /// <summary>
        /// Creates the DTO with the include constructor, copies the scalars, then maps each flagged
        /// relation. For each relation, the include entries that start with its name and a dot are
        /// cut to the rest of the path and passed on, so mapping depth follows the paths. For
        /// example, ["Stockarticlegroup", "Stockarticlegroup.Stockarticles"] maps the group and,
        /// through StockArticleGroupMapper, the group's articles; those articles get an empty
        /// include list and map scalars only.
        /// </summary>
        public static StockArticleDTO StatMapToDTO(Stockarticle entity, List<string> includes) 
        {
         var dto = new StockArticleDTO(includes)
          {
                Id = entity.Id,
                Version = entity.Version,
                OrganizationId = entity.OrganizationId,
                IsActive = entity.IsActive,
                Number = entity.Number,
                Name = entity.Name,
                Description = entity.Description,
                Image = entity.Image,
                StockarticleunitId = entity.StockarticleunitId,
                StockarticlegroupId = entity.StockarticlegroupId,
                DetailcategoryId = entity.DetailcategoryId,
                Tara = entity.Tara,
                UnitPrice = entity.UnitPrice
          }; // end dto new

          // A single relation is mapped only when it is flagged and present on the entity. If the
          // entity value is null, the DTO field stays null while HasOr stays true, so the getter
          // returns null instead of throwing.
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
          if(dto.HasDe && entity.Detailcategory != null) {
               List<string> newIncludes = new List<string>();
               foreach (string include in includes){
                   if(include.StartsWith("Detailcategory.")) {
                      string s = include.Substring("Detailcategory".Length+1);
                      newIncludes.Add(s);
                   }
               }
            dto.Detailcategory = DetailCategoryMapper.StatMapToDTO(entity.Detailcategory, newIncludes);
          }
          if(dto.HasSt && entity.Stockarticlegroup != null) {
               List<string> newIncludes = new List<string>();
               foreach (string include in includes){
                   if(include.StartsWith("Stockarticlegroup.")) {
                      // Skips the name plus the dot. "Stockarticlegroup".Length is 17, so the
                      // substring starts at index 18, and "Stockarticlegroup.Stockarticles"
                      // becomes "Stockarticles". Entries for other relations are not copied.
                      string s = include.Substring("Stockarticlegroup".Length+1);
                      newIncludes.Add(s);
                   }
               }
            dto.Stockarticlegroup = StockArticleGroupMapper.StatMapToDTO(entity.Stockarticlegroup, newIncludes);
          }
          if(dto.HasSto && entity.Stockarticleunit != null) {
               List<string> newIncludes = new List<string>();
               foreach (string include in includes){
                   if(include.StartsWith("Stockarticleunit.")) {
                      string s = include.Substring("Stockarticleunit".Length+1);
                      newIncludes.Add(s);
                   }
               }
            dto.Stockarticleunit = StockArticleUnitMapper.StatMapToDTO(entity.Stockarticleunit, newIncludes);
          }
          // A collection branch runs for every flagged DTO and enumerates the entity collection
          // directly. Each element is mapped with the same stripped include list, and the results
          // go into a fresh List in enumeration order.
          if(dto.HasStoc) {
               List<string> newIncludes = new List<string>();
               foreach (string include in includes){
                   if(include.StartsWith("Stockordertransactions.")) {
                      string s = include.Substring("Stockordertransactions".Length+1);
                      newIncludes.Add(s);
                   }
               }
            List<StockOrderTransActionDTO> _Stockordertransactions = new List<StockOrderTransActionDTO>();
            foreach (Stockordertransaction inst in  entity.Stockordertransactions ){
               _Stockordertransactions.Add(StockOrderTransActionMapper.StatMapToDTO(inst, newIncludes));
            }
            dto.Stockordertransactions = _Stockordertransactions;
          }
          if(dto.HasStock) {
               List<string> newIncludes = new List<string>();
               foreach (string include in includes){
                   if(include.StartsWith("Stockarticlerecipeitems.")) {
                      string s = include.Substring("Stockarticlerecipeitems".Length+1);
                      newIncludes.Add(s);
                   }
               }
            List<StockArticleRecipeItemDTO> _Stockarticlerecipeitems = new List<StockArticleRecipeItemDTO>();
            foreach (Stockarticlerecipeitem inst in  entity.Stockarticlerecipeitems ){
               _Stockarticlerecipeitems.Add(StockArticleRecipeItemMapper.StatMapToDTO(inst, newIncludes));
            }
            dto.Stockarticlerecipeitems = _Stockarticlerecipeitems;
          }
          if(dto.HasSa) {
               List<string> newIncludes = new List<string>();
               foreach (string include in includes){
                   if(include.StartsWith("Salesarticleprices.")) {
                      string s = include.Substring("Salesarticleprices".Length+1);
                      newIncludes.Add(s);
                   }
               }
            List<SalesArticlePriceDTO> _Salesarticleprices = new List<SalesArticlePriceDTO>();
            foreach (Salesarticleprice inst in  entity.Salesarticleprices ){
               _Salesarticleprices.Add(SalesArticlePriceMapper.StatMapToDTO(inst, newIncludes));
            }
            dto.Salesarticleprices = _Salesarticleprices;
          }
         return dto;
        } // end StatMapToDTO(Stockarticle entity, List<string> includes) 

        public StockArticleDTO MapToDTO(Stockarticle entity, List<string> includes) 
        { 
           return StatMapToDTO(entity, includes);
        } // end StockArticleDTO MapToDTO(Stockarticle entity, List<string> includes) 

        /// <summary>
        /// Uses reflection to build e =&gt; new StockArticleDTO { Id = e.Id, ..., UnitPrice =
        /// e.UnitPrice } with the 13 scalar assignments and no relations. Each accessor is looked
        /// up by name and exact parameter type. Renaming a property, or changing its type on either
        /// class, makes GetMethod return null and the Expression factory calls throw here.
        /// </summary>
        public StockArticleMapper() {
        var parameter = Expression.Parameter(typeof(Stockarticle), "e");
        // Kept as an expression tree rather than a compiled delegate so it can be handed to a LINQ
        // query provider. The objects it produces come from the parameterless constructor, so
        // their Has* flags are false and every relation getter throws.
        expression = Expression.Lambda<Func<Stockarticle, StockArticleDTO>>(
                     Expression.MemberInit(Expression.New(typeof(StockArticleDTO)), 
                         Expression.Bind(typeof(StockArticleDTO).GetMethod("set_Id", new Type[] { typeof(int) }),
                                         Expression.Property(parameter, typeof(Stockarticle).GetMethod("get_Id", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleDTO).GetMethod("set_Version", new Type[] { typeof(int?) }),
                                         Expression.Property(parameter, typeof(Stockarticle).GetMethod("get_Version", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleDTO).GetMethod("set_OrganizationId", new Type[] { typeof(int) }),
                                         Expression.Property(parameter, typeof(Stockarticle).GetMethod("get_OrganizationId", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleDTO).GetMethod("set_IsActive", new Type[] { typeof(string) }),
                                         Expression.Property(parameter, typeof(Stockarticle).GetMethod("get_IsActive", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleDTO).GetMethod("set_Number", new Type[] { typeof(int) }),
                                         Expression.Property(parameter, typeof(Stockarticle).GetMethod("get_Number", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleDTO).GetMethod("set_Name", new Type[] { typeof(string) }),
                                         Expression.Property(parameter, typeof(Stockarticle).GetMethod("get_Name", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleDTO).GetMethod("set_Description", new Type[] { typeof(string) }),
                                         Expression.Property(parameter, typeof(Stockarticle).GetMethod("get_Description", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleDTO).GetMethod("set_Image", new Type[] { typeof(string) }),
                                         Expression.Property(parameter, typeof(Stockarticle).GetMethod("get_Image", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleDTO).GetMethod("set_StockarticleunitId", new Type[] { typeof(int?) }),
                                         Expression.Property(parameter, typeof(Stockarticle).GetMethod("get_StockarticleunitId", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleDTO).GetMethod("set_StockarticlegroupId", new Type[] { typeof(int?) }),
                                         Expression.Property(parameter, typeof(Stockarticle).GetMethod("get_StockarticlegroupId", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleDTO).GetMethod("set_DetailcategoryId", new Type[] { typeof(int) }),
                                         Expression.Property(parameter, typeof(Stockarticle).GetMethod("get_DetailcategoryId", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleDTO).GetMethod("set_Tara", new Type[] { typeof(long?) }),
                                         Expression.Property(parameter, typeof(Stockarticle).GetMethod("get_Tara", new Type[] { }))),
                         Expression.Bind(typeof(StockArticleDTO).GetMethod("set_UnitPrice", new Type[] { typeof(long?) }),
                                         Expression.Property(parameter, typeof(Stockarticle).GetMethod("get_UnitPrice", new Type[] { })))), 
                     new ParameterExpression[] { parameter } );
             } // public StockArticleMapper() 

    } // end  public class StockArticleMapper 


}
#nullable restore
