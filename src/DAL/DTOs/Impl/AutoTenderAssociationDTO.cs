/*
 * Holds one row's four integer keys and a nullable Version, and renders itself as a table name, a
 * column list and a matching value list. The four related DTOs sit behind flags that only the
 * includes constructor sets. Each navigation getter throws SyrotecClassNotEagerLoadedException
 * while its flag is false.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;

// foreign keys
// virtual SyrotecModels.Models.Organization Organization1
// virtual SyrotecModels.Models.Organization Organization2
// virtual SyrotecModels.Models.SalesArticlePrice ArticlePrice
// virtual SyrotecModels.Models.SalesArticle TenderArticle

namespace quaridex.DAL.dtos.impl
{
  public class AutoTenderAssociationDTO : IDTO
  {
    OrganizationDTO _Organization1;
    OrganizationDTO _Organization2;
    SalesArticlePriceDTO _ArticlePrice;
    SalesArticleDTO _TenderArticle;

    public bool HasOr { get; private set; }
    public bool HasOrg { get; private set; }
    public bool HasAr { get; private set; }
    public bool HasCh { get; private set; }
  
    /// <summary>
    /// Leaves every navigation locked and sets Version to 0, so GetValues writes 0 rather than null
    /// for it.
    /// </summary>
    public AutoTenderAssociationDTO()
      {
      this.Version = 0;
      HasOr = false;
      HasOrg = false;
      HasAr = false;
      HasCh = false;          
      }

    /// <summary>
    /// Flags are set by exact, case-sensitive matches, and unknown strings and duplicates are
    /// ignored. A null list throws when enumerated. Version is not set here, so it stays null.
    /// </summary>
    public AutoTenderAssociationDTO(List<string> includes)
      {
            foreach (var inc in includes)
                switch (inc) 
                  {
                  case "Organization1":
              HasOr=true;
              break;
                  case "Organization2":
              HasOrg=true;
              break;
                  // The include name for ArticlePrice is "Salesarticleprice" and for TenderArticle
                  // it is "Salesarticle", not the property names.
                  case "Salesarticleprice":
              HasAr=true;
              break;
                  case "Salesarticle":
              HasCh=true;
              break;
                  }
    }
 


    public int? Version { get; set; }
    public int Organization1Id { get; set; }
    public int Organization2Id { get; set; }
    public int ArticlePriceId { get; set; }
    public int TenderArticleId { get; set; }
  
    /// <summary>
    /// All three compare helpers return null for this type.
    /// </summary>
    public Nullable<long> GetIdOrNullForCompare()
    {
      return null;
    }

    public String GetNameOrNullForCompare()
    {
      return null;
    }

    public Nullable<long> GetNumberOrNullForCompare()
    {
      return null;
    }

		public String GetTableName()
		{
			return "Autotenderassociation";
		}

		public String GetColumns()
		{
			return "version, organization1_id, organization2_id, article_price_id, tender_article_id";
		}

		public String GetValues()
		{
			// Values follow the order of GetColumns: with Version null and keys 3, 4, 5, 6 the
			// result is "null, 3, 4, 5, 6".
			return "" + (Version.HasValue ? Version.ToString() : "null") + ", " +Organization1Id + ", " +Organization2Id + ", " +ArticlePriceId + ", " +TenderArticleId + "";
		}

// if foreign key

public virtual OrganizationDTO Organization1 { 
    get {
				// Reading throws unless the matching include was given at construction, even after
				// a value has been assigned.
				if (!HasOr) throw new SyrotecClassNotEagerLoadedException();
				return _Organization1;
    }
    set {
        // Assigning does not set HasOr, so a DTO built without the include still throws on read.
        _Organization1 = value;
        }
    }

// if foreign key

public virtual OrganizationDTO Organization2 { 
    get {
				if (!HasOrg) throw new SyrotecClassNotEagerLoadedException();
				return _Organization2;
    }
    set {
        _Organization2 = value;
        }
    }

// if foreign key

public virtual SalesArticlePriceDTO ArticlePrice { 
    get {
				if (!HasAr) throw new SyrotecClassNotEagerLoadedException();
				return _ArticlePrice;
    }
    set {
        _ArticlePrice = value;
        }
    }

// if foreign key

public virtual SalesArticleDTO TenderArticle { 
    get {
				if (!HasCh) throw new SyrotecClassNotEagerLoadedException();
				return _TenderArticle;
    }
    set {
        _TenderArticle = value;
        }
    }

  // end of class declaration
  }
 
} // end of namespace
