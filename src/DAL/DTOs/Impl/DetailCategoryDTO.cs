/*
 * Holds the scalar columns of one detail category row, together with flags recording which
 * associations were requested for loading and guarded slots for those associations. Building it
 * from an include list sets the flags. The association getters then throw
 * SyrotecClassNotEagerLoadedException for any association whose flag stayed false. GetColumns and
 * GetValues render the scalars as a matching SQL column list and literal list.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl {

    
    public class DetailCategoryDTO : IDTO {

        /// <summary>
        /// The flags are fixed at construction because their setters are private. Assigning an
        /// association later does not set its flag, so its getter keeps throwing.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasCa { get; private set; }
        public bool HasSt { get; private set; }
        public bool HasSa { get; private set; }
        public bool HasSal { get; private set; }
	
        
        /// <summary>
        /// Besides clearing every flag, the parameterless form defaults Version to 0 and IsActive
        /// to "Y". The include form leaves both at null.
        /// </summary>
        public DetailCategoryDTO() {
        
            // default constructor makes an object without associations
            	
        
            Version = 0;
            IsActive = "Y";
        
        
            HasOr = false;
            HasCa = false;
            HasSt = false;
            HasSa = false;
            HasSal = false;
        }
        
        /*
         * Constructor including associations only for associations corresponding
         * to includes in the list part.
         * 
         * Other associations is set to not have any related objects.
         * 
         * Expects full names E.g. Company.Address
         */
        public DetailCategoryDTO(List<string> includes) {

            // associations are set to not have any objects
            HasOr = false;
            HasCa = false;
            HasSt = false;
            HasSa = false;
            HasSal = false;

        	// processing includes
            
            // find only first level as long recursive implementation does not support always eager eager loading collections
            foreach(string include in includes) {
                // Matches whole strings only. "Organization.Address" alone leaves HasOr false, so
                // a nested path loads nothing unless its first level is listed too. Unknown or
                // repeated entries change nothing.
                switch(include) { 
                
                case "Organization":
                    HasOr = true;
                    break;
                
                case "Category":
                    HasCa = true;
                    break;
                
                case "Stockarticles":
                    HasSt = true;
                    break;
                
                case "Salesarticles":
                    HasSa = true;
                    break;
                
                case "Salesarticletransfers":
                    HasSal = true;
                    break;
                
                
                }
            }
                
        }
        
               
        // default attributes of entity
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int CategoryId { get; set; }

	
        /// <summary>
        /// Widens Id to long, so the result is never null here.
        /// </summary>
        public long? GetIdOrNullForCompare() {
            return Id;
        }
        public string GetNameOrNullForCompare() {
            return Name;
        }
        /// <summary>
        /// Number is an int, so this also never returns null.
        /// </summary>
        public long? GetNumberOrNullForCompare() {
            return Number;
        }
        public string GetTableName() {
            return "Detailcategories";
        }

        public string GetColumns() {
            return "id, version, organization_id, is_active, number, name, description, image, category_id";
        }
        /// <summary>
        /// Values come in the same order as GetColumns. Example: Id 5, Version null, OrganizationId
        /// 1, IsActive "Y", Number 3, Name "O'Neil", null Description and Image, and CategoryId 2
        /// give 5, null, 1, 'Y', 3, 'O''Neil', null, null, 2.
        /// </summary>
        public string GetValues() {
            return Id.ToString() + ", " + (Version is null ? "null" : Version.ToString()) + ", " + OrganizationId.ToString() + ", " + (IsActive == null ? "null" : "'"+EscapeSql(IsActive)+"'") + ", " + Number.ToString() + ", " + (Name == null ? "null" : "'"+EscapeSql(Name)+"'") + ", " + (Description == null ? "null" : "'"+EscapeSql(Description)+"'") + ", " + (Image == null ? "null" : "'"+EscapeSql(Image)+"'") + ", " + CategoryId.ToString() ;
        }

        /// <summary>
        /// Doubles each backslash and each single quote, so a\b'c becomes a\\b''c before it is
        /// wrapped in quotes.
        /// </summary>
        private static string EscapeSql(string value) {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

private OrganizationDTO _Organization;
/// <summary>
/// When the flag is set but no related object was assigned, this returns null instead of throwing.
/// </summary>
public virtual OrganizationDTO Organization
{
  get {
    if(!HasOr) {
      throw new SyrotecClassNotEagerLoadedException();
    }
    return _Organization;
  }
  set {_Organization = value;}
}

private CategoryDTO _Category;
public virtual CategoryDTO Category
{
  get {
    if(!HasCa) {
      throw new SyrotecClassNotEagerLoadedException();
    }
    return _Category;
  }
  set {_Category = value;}
}

/// <summary>
/// The collection getters use the same guard. The mapper fills them with new lists, so an empty
/// related set reads as an empty collection rather than null.
/// </summary>
private System.Collections.Generic.ICollection<StockArticleDTO> _Stockarticles;
public virtual System.Collections.Generic.ICollection<StockArticleDTO> Stockarticles
{
  get {
    if(!HasSt) {
      throw new SyrotecClassNotEagerLoadedException();
    }
    return _Stockarticles;
  }
  set {_Stockarticles = value;}
}

private System.Collections.Generic.ICollection<SalesArticleDTO> _Salesarticles;
public virtual System.Collections.Generic.ICollection<SalesArticleDTO> Salesarticles
{
  get {
    if(!HasSa) {
      throw new SyrotecClassNotEagerLoadedException();
    }
    return _Salesarticles;
  }
  set {_Salesarticles = value;}
}

private System.Collections.Generic.ICollection<SalesArticleTransferDTO> _Salesarticletransfers;
public virtual System.Collections.Generic.ICollection<SalesArticleTransferDTO> Salesarticletransfers
{
  get {
    if(!HasSal) {
      throw new SyrotecClassNotEagerLoadedException();
    }
    return _Salesarticletransfers;
  }
  set {_Salesarticletransfers = value;}
}



    }
}
