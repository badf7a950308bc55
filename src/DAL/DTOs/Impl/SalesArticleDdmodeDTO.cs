/*
 * Carries one sales-article ddmode row and, optionally, its related organization, terminal, menu
 * card, sales article, site and waiter objects. Which related objects may be read is fixed when
 * the object is built: the include-list constructor sets one Has flag per recognised name, and
 * each navigation getter throws SyrotecClassNotEagerLoadedException when its flag is false.
 * GetColumns and GetValues produce matching comma-separated lists in the same ten-column order,
 * for use in a SQL insert.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos;

// DO_NOT_EDIT_THIS_FILE_IT_WAS_GENERATED_BY_A_GENERATOR



namespace quaridex.DAL.dtos.impl
{
    public class SalesArticleDdmodeDTO: IDTO
    {
        

        /// <summary>
        /// Every navigation flag starts off, so any navigation getter on an object built this way
        /// throws. Version starts at 0 and IsActive at "Y".
        /// </summary>
        public SalesArticleDdmodeDTO()
        {
            this.Version = 0;
            this.IsActive = "Y";
        
            this.HasOr = false;
            this.HasDd = false;
            this.HasMe = false;
            this.HasSa = false;
            this.HasSi = false;
            this.HasWa = false;
        }

        
        
        
    /// <summary>
    /// Unlike the parameterless constructor, this one leaves Version and IsActive null until the
    /// caller sets them.
    /// </summary>
    public SalesArticleDdmodeDTO(List<string> includes)
    {
        foreach (string include in includes)
        {
            // Only exact top-level names switch a flag, so "Organization.Site" on its own leaves
            // HasOr false. Unknown names are ignored, and repeated names set the same flag again.
            // The name "Terminal" drives HasDd and the Dd property.
            switch (include)
            {
                case "Organization":
                    this.HasOr = true;
                    break;
                case "Terminal":
                    this.HasDd = true;
                    break;
                case "Menucard":
                    this.HasMe = true;
                    break;
                case "Salesarticle":
                    this.HasSa = true;
                    break;
                case "Site":
                    this.HasSi = true;
                    break;
                case "Waiter":
                    this.HasWa = true;
                    break;
            }

        }
    }

    public  bool HasOr { get; private set; }
    public  bool HasDd { get; private set; }
    public  bool HasMe { get; private set; }
    public  bool HasSa { get; private set; }
    public  bool HasSi { get; private set; }
    public  bool HasWa { get; private set; }
    public int Id { get; set; }
    public int? Version { get; set; }
    public int OrganizationId { get; set; }
    public string IsActive { get; set; }
    public int SalesarticleId { get; set; }
    public int MenucardId { get; set; }
    public int SiteId { get; set; }
    public string Ddmode { get; set; }
    public int? DdId { get; set; }
    public int? WaiterId { get; set; }

    /// <summary>
    /// Widens the int key to long, so the result is never null.
    /// </summary>
    public long? GetIdOrNullForCompare()
    {
        return this.Id;
    }

    /// <summary>
    /// This row has no name or number to compare by, so both of these lookups return null.
    /// </summary>
    public string GetNameOrNullForCompare()
    {
        return null;
    }

    public long? GetNumberOrNullForCompare()
    {
        return null;
    }
    
    public string GetTableName()
    {
        return "Salesarticleddmodes";
    }

    public string GetColumns()
    {
        return "id, version, organization_id, is_active, salesarticle_id, menucard_id, site_id, ddmode, dd_id, waiter_id";
    }

    /// <summary>
    /// Values follow the GetColumns order. Null nullable ints and null strings become the SQL word
    /// null, and strings are quoted after escaping. For Id 5, Version null, OrganizationId 2 and
    /// IsActive "Y", the text begins "5, null, 2, 'Y', ".
    /// </summary>
    public string GetValues()
    {
        
        return this.Id +", "+ (this.Version.HasValue? this.Version.ToString() : "null") +", "+ this.OrganizationId +", "+ (this.IsActive == null ? "null" : "'"+EscapeSql(this.IsActive)+"'") +", "+ this.SalesarticleId +", "+ this.MenucardId +", "+ this.SiteId +", "+ (this.Ddmode == null ? "null" : "'"+EscapeSql(this.Ddmode)+"'") +", "+ (this.DdId.HasValue? this.DdId.ToString() : "null") +", "+ (this.WaiterId.HasValue? this.WaiterId.ToString() : "null") +"";
    }

    /// <summary>
    /// Doubles each backslash and each single quote, so "it's" becomes "it''s". A null argument
    /// would throw, which is why GetValues tests for null before calling this.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value.Replace("\\", "\\\\").Replace("'", "''");
    }
        
    private OrganizationDTO _Organization;
    public virtual OrganizationDTO Organization
    {
        get
        {
            // A false flag throws even when the backing field holds a value. A true flag can still
            // return null when nothing was assigned. The five properties below follow the same
            // rule.
            if (!this.HasOr) throw new SyrotecClassNotEagerLoadedException();
            return _Organization;
        }
        set{_Organization = value;}
    }
        
    private TerminalDTO _Dd;
    public virtual TerminalDTO Dd
    {
        get
        {
            if (!this.HasDd) throw new SyrotecClassNotEagerLoadedException();
            return _Dd;
        }
        set{_Dd = value;}
    }
        
    private MenuCardDTO _Menucard;
    public virtual MenuCardDTO Menucard
    {
        get
        {
            if (!this.HasMe) throw new SyrotecClassNotEagerLoadedException();
            return _Menucard;
        }
        set{_Menucard = value;}
    }
        
    private SalesArticleDTO _Salesarticle;
    public virtual SalesArticleDTO Salesarticle
    {
        get
        {
            if (!this.HasSa) throw new SyrotecClassNotEagerLoadedException();
            return _Salesarticle;
        }
        set{_Salesarticle = value;}
    }
        
    private SiteDTO _Site;
    public virtual SiteDTO Site
    {
        get
        {
            if (!this.HasSi) throw new SyrotecClassNotEagerLoadedException();
            return _Site;
        }
        set{_Site = value;}
    }
        
    private WaiterDTO _Waiter;
    public virtual WaiterDTO Waiter
    {
        get
        {
            if (!this.HasWa) throw new SyrotecClassNotEagerLoadedException();
            return _Waiter;
        }
        set{_Waiter = value;}
    }
    }
}
