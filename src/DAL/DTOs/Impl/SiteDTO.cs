/*
 * Carries one Sites row as plain values plus optional related objects and collections, and can
 * render itself as the column list and values list of a SQL statement. Each related part is
 * guarded by a flag that only the include-list constructor can set. Reading a part whose flag is
 * off throws, while writing it never changes the flag. The parameterless constructor fills default
 * column values and leaves every flag off. GetColumns and GetValues list the same fifteen columns
 * position by position, so they have to change together.
 */
namespace quaridex.DAL.dtos.impl
{
using System;
using System.Collections.Generic;
    
    public class SiteDTO : IDTO
    {
        
        // backing fields
        private OrganizationDTO _Organization ;
        private PriceLevelDTO _Pricelevel ;
        private OperationsProfileDTO _Profile ;
        private ICollection<TableDataArchiveDTO> _TabledataarchivesSite ;
        private ICollection<TableDataArchiveDTO> _TabledataarchivesSituation ;
        private ICollection<AmadeusSessionDTO> _AmadeussessionsSite ;
        private ICollection<StockArticleRecipeItemDTO> _Stockarticlerecipeitems ;
        private ICollection<TableDataDTO> _TabledatasSituation ;
        private ICollection<RecipeDTO> _Recipes ;
        private ICollection<SalesArticleDdmodeDTO> _Salesarticleddmodes ;
        private ICollection<SalesArticlePriceDTO> _Salesarticleprices ;
        private ICollection<AmadeusSessionDTO> _AmadeussessionsSiteOverride ;
        private ICollection<TableDataDTO> _TabledatasSite ;
    
                
        /// <summary>
        /// Private setters mean only the constructors here set these flags. Each one unlocks the
        /// getter of one related part, and their abbreviated names do not follow the include keys
        /// by spelling; the switch below is the mapping.
        /// </summary>
        public bool HasOr { get; private set; }
            
        public bool HasPr { get; private set; }
            
        public bool HasPro { get; private set; }
            
        public bool HasTa { get; private set; }
            
        public bool HasTab { get; private set; }
            
        public bool HasAm { get; private set; }
            
        public bool HasSt { get; private set; }
            
        public bool HasTabl { get; private set; }
            
        public bool HasRe { get; private set; }
            
        public bool HasSa { get; private set; }
            
        public bool HasSal { get; private set; }
            
        public bool HasAma { get; private set; }
            
        public bool HasTable { get; private set; }
            

        /// <summary>
        /// Gives the text and numeric columns their defaults but leaves ProfileId, Code, Name,
        /// Description and Image null, and turns every flag off, so each related getter throws on a
        /// DTO made this way.
        /// </summary>
        public SiteDTO()
        {
            PrintOnhold = @"N";
            Version = 0;
            IsActive = @"Y";
            PricelevelId = 0;
            VatLevel = 0;
            PrintSlips = @"Y";
            Colour = @"NOTSET";
            // initialize flags
            HasOr = false;
            HasPr = false;
            HasPro = false;
            HasTa = false;
            HasTab = false;
            HasAm = false;
            HasSt = false;
            HasTabl = false;
            HasRe = false;
            HasSa = false;
            HasSal = false;
            HasAma = false;
            HasTable = false;
        }

    /// <summary>
    /// Sets no column defaults, unlike the parameterless constructor, so Version and VatLevel stay
    /// null, PricelevelId 0, and IsActive, PrintOnhold, PrintSlips and Colour null, which GetValues
    /// then prints as null; includes must be non-null for the loop.
    /// </summary>
    public SiteDTO(List<string> includes)
        {
            
            foreach (var include in includes)
            {
                // Keys match exactly and case-sensitively; unknown keys and dotted paths such as
                // Organization.Pricelevel set nothing, and repeats are harmless. Keys ending in
                // Sites unlock the matching Site collections. Keys ending in SiteNavigations
                // unlock TabledataarchivesSituation, TabledatasSituation and the SiteOverride
                // session list.
                switch (include)
                {
                    case "Organization":
                        HasOr = true;
                        break;
                        case "Pricelevel":
                        HasPr = true;
                        break;
                        case "Operationsprofile":
                        HasPro = true;
                        break;
                        case "TabledataarchiveSites":
                        HasTa = true;
                        break;
                        case "TabledataarchiveSiteNavigations":
                        HasTab = true;
                        break;
                        case "AmadeussessionSites":
                        HasAm = true;
                        break;
                        case "Stockarticlerecipeitems":
                        HasSt = true;
                        break;
                        case "TabledataSiteNavigations":
                        HasTabl = true;
                        break;
                        case "Recipes":
                        HasRe = true;
                        break;
                        case "Salesarticleddmodes":
                        HasSa = true;
                        break;
                        case "Salesarticleprices":
                        HasSal = true;
                        break;
                        case "AmadeussessionSiteNavigations":
                        HasAma = true;
                        break;
                        case "TabledataSites":
                        HasTable = true;
                        break;
                    default:
                        break;
                }
            }
        }

            // basic fields
        public int Id {get;set;}
            
        public int? Version {get;set;}
            
        public int OrganizationId {get;set;}
            
        public string IsActive {get;set;}
            
        public int Number {get;set;}
            
        public string Name {get;set;}
            
        public string Description {get;set;}
            
        public string Image {get;set;}
            
        public int? ProfileId {get;set;}
            
        public int? VatLevel {get;set;}
            
        public int PricelevelId {get;set;}
            
        public string PrintOnhold {get;set;}
            
        public string PrintSlips {get;set;}
            
        public string Code {get;set;}
            
        public string Colour {get;set;}

            
        /// <summary>
        /// Id is a non-nullable int widened to long?, so the result is never null; the same holds
        /// for Number below, while Name can be null.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return Id;
        }
            public string GetNameOrNullForCompare()
        {
            return Name;
        }
            public long? GetNumberOrNullForCompare()
        {
            return Number;
        }

        public string GetTableName()
        {
            return "Sites";
        }

        /// <summary>
        /// Fifteen column names in the exact order GetValues emits them; adding a property means
        /// adding it at the same position in both.
        /// </summary>
        public string GetColumns()
        {
            
            return "id, version, organization_id, is_active, number, name, description, image, profile_id, vat_level, pricelevel_id, print_onhold, print_slips, code, colour";
        }

        /// <summary>
        /// Example with a DTO from the parameterless constructor and Id 5, OrganizationId 2, Number
        /// 1, Name Bar: 5, 0, 2, 'Y', 1, 'Bar', null, null, null, 0, 0, 'N', 'Y', null, 'NOTSET'.
        /// Non-nullable ints are always printed as numbers, and nullable ones as null when empty.
        /// </summary>
        public string GetValues()
        {
            
            // This builds a SQL values list. Strings are wrapped in single quotes with any
            // embedded backslash and quote doubled, and null fields become the bare word null. For example, Name
            // "Joe's" gives 'Joe''s'. Numbers use the current culture's ToString.
            return Id + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + OrganizationId + ", " + (IsActive == null ? "null" : "'" + IsActive.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + Number + ", " + (Name == null ? "null" : "'" + Name.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (Description == null ? "null" : "'" + Description.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (Image == null ? "null" : "'" + Image.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (ProfileId.HasValue ? ProfileId.ToString() : "null") + ", " + (VatLevel.HasValue ? VatLevel.ToString() : "null") + ", " + PricelevelId + ", " + (PrintOnhold == null ? "null" : "'" + PrintOnhold.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (PrintSlips == null ? "null" : "'" + PrintSlips.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (Code == null ? "null" : "'" + Code.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (Colour == null ? "null" : "'" + Colour.Replace("\\", "\\\\").Replace("'", "''") + "'") + "";
        }    
        
    
        // any reference
        public virtual OrganizationDTO Organization
        {
            // Throws when HasOr is off even if a value was assigned, because the setter leaves the
            // flag alone; with the flag on and nothing assigned, it returns null.
            get
            {
                if (!HasOr)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Organization;
            }    
            set{ _Organization = value;}
        }
        // any reference
        public virtual PriceLevelDTO Pricelevel
        {
            // Readable only on a DTO built with the Pricelevel key.
            get
            {
                if (!HasPr)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Pricelevel;
            }    
            set{ _Pricelevel = value;}
        }
        // any reference
        public virtual OperationsProfileDTO Profile
        {
            // Unlocked by the Operationsprofile key, not by a key named Profile.
            get
            {
                if (!HasPro)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Profile;
            }    
            set{ _Profile = value;}
        }
        // backreferences
        public virtual ICollection<TableDataArchiveDTO> TabledataarchivesSite
        {
            get
            {
                // Unlocked by the TabledataarchiveSites key.
                if (!HasTa)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _TabledataarchivesSite;
            }    
		    // Assigning stores the collection as given without setting HasTa, so it stays
		    // unreadable on a DTO built without that key.
		    set
		    {
		        _TabledataarchivesSite = value;
		    }
        }
        // backreferences
        public virtual ICollection<TableDataArchiveDTO> TabledataarchivesSituation
        {
            get
            {
                // Unlocked by TabledataarchiveSiteNavigations, the key whose flag is HasTab.
                if (!HasTab)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _TabledataarchivesSituation;
            }    
		    set
		    {
		        _TabledataarchivesSituation = value;
		    }
        }
        // backreferences
        public virtual ICollection<AmadeusSessionDTO> AmadeussessionsSite
        {
            get
            {
                // Unlocked by the session key ending in Sites.
                if (!HasAm)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _AmadeussessionsSite;
            }    
		    set
		    {
		        _AmadeussessionsSite = value;
		    }
        }
        // backreferences
        public virtual ICollection<StockArticleRecipeItemDTO> Stockarticlerecipeitems
        {
            get
            {
                // Unlocked by the Stockarticlerecipeitems key.
                if (!HasSt)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Stockarticlerecipeitems;
            }    
		    set
		    {
		        _Stockarticlerecipeitems = value;
		    }
        }
        // backreferences
        public virtual ICollection<TableDataDTO> TabledatasSituation
        {
            get
            {
                // Unlocked by TabledataSiteNavigations through HasTabl, not by TabledataSites.
                if (!HasTabl)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _TabledatasSituation;
            }    
		    set
		    {
		        _TabledatasSituation = value;
		    }
        }
        // backreferences
        public virtual ICollection<RecipeDTO> Recipes
        {
            get
            {
                // Unlocked by the Recipes key.
                if (!HasRe)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Recipes;
            }    
		    set
		    {
		        _Recipes = value;
		    }
        }
        // backreferences
        public virtual ICollection<SalesArticleDdmodeDTO> Salesarticleddmodes
        {
            get
            {
                // Unlocked by the Salesarticleddmodes key.
                if (!HasSa)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Salesarticleddmodes;
            }    
		    set
		    {
		        _Salesarticleddmodes = value;
		    }
        }
        // backreferences
        public virtual ICollection<SalesArticlePriceDTO> Salesarticleprices
        {
            get
            {
                // Unlocked by the Salesarticleprices key.
                if (!HasSal)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Salesarticleprices;
            }    
		    set
		    {
		        _Salesarticleprices = value;
		    }
        }
        // backreferences
        public virtual ICollection<AmadeusSessionDTO> AmadeussessionsSiteOverride
        {
            get
            {
                // Unlocked by the session key ending in SiteNavigations, through HasAma.
                if (!HasAma)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _AmadeussessionsSiteOverride;
            }    
		    set
		    {
		        _AmadeussessionsSiteOverride = value;
		    }
        }
        // backreferences
        public virtual ICollection<TableDataDTO> TabledatasSite
        {
            get
            {
                // Unlocked by TabledataSites through HasTable; TabledataSiteNavigations opens the
                // Situation list instead.
                if (!HasTable)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _TabledatasSite;
            }    
		    set
		    {
		        _TabledatasSite = value;
		    }
        }        
    }
}
