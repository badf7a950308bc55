/*
 * Holds one Meccode row plus up to eight optional relations, and can write itself out as an SQL
 * column list with matching literal values. Each relation sits in a private field guarded by a
 * flag, and the flags are set only by the constructor that takes an include list. A getter whose
 * flag is false throws instead of returning null, which keeps an unrequested relation apart from
 * an empty one. The parameterless constructor instead fills column defaults and clears every flag.
 * Id, Name and Number serve as compare keys.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace quaridex.DAL.dtos.impl
{

public class MeccodeDTO : IDTO

{
    private OrganizationDTO _Organization;

    private MeccodeGroupDTO _Meccodegroup;

    private ICollection<MeccodesSalesArticleDTO> _MeccodesSalesarticles;

    private ICollection<CourseDefinitionEntryDTO> _CoursedefinitionentrysMeccodeoption;

    private ICollection<SalesArticleDTO> _Salesarticles;

    private ICollection<CourseDefinitionEntryDTO> _CoursedefinitionentrysMeccodegroupoption;

    private ICollection<TenderMecAssociationDTO> _Tendermecassociations;

    private ICollection<SalesArticleTransferDTO> _Salesarticletransfers;

    public bool HasOr { get; private set; }

    public bool HasMe { get; private set; }

    public bool HasMec { get; private set; }

    public bool HasCo { get; private set; }

    public bool HasSa { get; private set; }

    public bool HasCou { get; private set; }

    public bool HasTe { get; private set; }

    public bool HasSal { get; private set; }

    /// <summary>
    /// Sets column defaults for a new row: Version 0, IsActive Y, Visible Y, Priority 0, Colour
    /// NOTSET, and MeccodegroupId 0 rather than null. With these, GetValues on a fresh DTO writes 0
    /// for meccodegroup_id, not null.
    /// </summary>
    public MeccodeDTO()
    {
        MeccodegroupId = 0;
        Version = 0;
        IsActive = "Y";
        Priority = 0;
        Visible = "Y";
        Colour = "NOTSET";
        HasOr = false;
        HasMe = false;
        HasMec = false;
        HasCo = false;
        HasSa = false;
        HasCou = false;
        HasTe = false;
        HasSal = false;
    }
    
    /// <summary>
    /// Matches exact top-level names only, so nested paths such as "Salesarticles.X" set nothing
    /// here. Some include names differ from the property they unlock:
    /// "CoursedefinitionentryMeccodeNavigations" unlocks CoursedefinitionentrysMeccodeoption, and
    /// "CoursedefinitionentryMeccodes" unlocks CoursedefinitionentrysMeccodegroupoption. This
    /// constructor skips the parameterless one's defaults, so IsActive, Visible, Colour, Version
    /// and MeccodegroupId start null and Priority starts 0.
    /// </summary>
    public MeccodeDTO(List<string> includes)
    {
        foreach (var include in includes)
        {
            if (include == "Organization")
            {
                this.HasOr = true;
            }

            if (include == "Meccodegroup")
            {
                this.HasMe = true;
            }

            if (include == "MeccodesSalesarticles")
            {
                this.HasMec = true;
            }

            if (include == "CoursedefinitionentryMeccodeNavigations")
            {
                this.HasCo = true;
            }

            if (include == "Salesarticles")
            {
                this.HasSa = true;
            }

            if (include == "CoursedefinitionentryMeccodes")
            {
                this.HasCou = true;
            }

            if (include == "Tendermecassociations")
            {
                this.HasTe = true;
            }

            if (include == "Salesarticletransfers")
            {
                this.HasSal = true;
            }
        }
    }

    public int  Id { get; set; }

    public Nullable<int>  Version { get; set; }

    public int  OrganizationId { get; set; }

    public String  IsActive { get; set; }

    public int  Number { get; set; }

    public String  Name { get; set; }

    public String  Description { get; set; }

    public String  Image { get; set; }

    public String  Visible { get; set; }

    public Nullable<int>  MeccodegroupId { get; set; }

    public String  Colour { get; set; }

    public int  Priority { get; set; }

    public String  AllowedSites { get; set; }

    /// <summary>
    /// Id and Number are widened from int to long?, so those two keys never return null; Name can.
    /// </summary>
    public Nullable<long> GetIdOrNullForCompare()
        {
            return Id;
        }

        public String GetNameOrNullForCompare()
        {
            return Name;
        }

        public Nullable<long> GetNumberOrNullForCompare()
        {
            return Number;
        }
        public String GetTableName()
        {
            return "Meccodes";
        }

        public String GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, visible, meccodegroup_id, colour, priority, allowed_sites";
        }

        /// <summary>
        /// Doubles backslashes, then single quotes: it's becomes it''s and a\b becomes a\\b. It is
        /// only called on non-null text, because Replace on null would throw.
        /// </summary>
        private static String EscapeSql(String value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Values follow the thirteen columns of GetColumns in order. Null numbers and null text
        /// are written as the bare word null, and text is quoted. For example, Id 3, Version 0,
        /// OrganizationId 1, IsActive Y, Number 10, Name it's, Visible Y, MeccodegroupId null,
        /// Colour NOTSET, Priority 0 and the other text null give 3, 0, 1, 'Y', 10, 'it''s', null,
        /// null, 'Y', null, 'NOTSET', 0, null.
        /// </summary>
        public String GetValues()
        {
            return Id + ", " + (Version == null ? "null" : Version.ToString()) + ", " + OrganizationId + ", " + (IsActive == null ? "null" : "'" + EscapeSql(IsActive) + "'") + ", " + Number + ", " + (Name == null ? "null" : "'" + EscapeSql(Name) + "'") + ", " + (Description == null ? "null" : "'" + EscapeSql(Description) + "'") + ", " + (Image == null ? "null" : "'" + EscapeSql(Image) + "'") + ", " + (Visible == null ? "null" : "'" + EscapeSql(Visible) + "'") + ", " + (MeccodegroupId == null ? "null" : MeccodegroupId.ToString()) + ", " + (Colour == null ? "null" : "'" + EscapeSql(Colour) + "'") + ", " + Priority + ", " + (AllowedSites == null ? "null" : "'" + EscapeSql(AllowedSites) + "'");
        }
       
        /// <summary>
        /// The setter ignores the flag. A value can therefore be stored while reading it still
        /// throws, unless the DTO was built with "Organization" in its includes.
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
            set
            {
                _Organization = value;
            }
        }
        
        public virtual MeccodeGroupDTO Meccodegroup
        {
            get
            {
                if (!HasMe)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Meccodegroup;
            }
            set
            {
                _Meccodegroup = value;
            }
        }
        
        public virtual ICollection<MeccodesSalesArticleDTO> MeccodesSalesarticles
        {
            get
            {
                if (!HasMec)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _MeccodesSalesarticles;
            }
            set
            {
                _MeccodesSalesarticles = value;
            }
        }
        
        /// <summary>
        /// Unlocked only by the include "CoursedefinitionentryMeccodeNavigations"; the property's
        /// own name is not the include key.
        /// </summary>
        public virtual ICollection<CourseDefinitionEntryDTO> CoursedefinitionentrysMeccodeoption
        {
            get
            {
                if (!HasCo)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _CoursedefinitionentrysMeccodeoption;
            }
            set
            {
                _CoursedefinitionentrysMeccodeoption = value;
            }
        }
        
        public virtual ICollection<SalesArticleDTO> Salesarticles
        {
            get
            {
                if (!HasSa)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Salesarticles;
            }
            set
            {
                _Salesarticles = value;
            }
        }
        
        /// <summary>
        /// Guarded by HasCou, which is set by the include "CoursedefinitionentryMeccodes", not by
        /// this property's name.
        /// </summary>
        public virtual ICollection<CourseDefinitionEntryDTO> CoursedefinitionentrysMeccodegroupoption
        {
            get
            {
                if (!HasCou)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _CoursedefinitionentrysMeccodegroupoption;
            }
            set
            {
                _CoursedefinitionentrysMeccodegroupoption = value;
            }
        }
        
        public virtual ICollection<TenderMecAssociationDTO> Tendermecassociations
        {
            get
            {
                if (!HasTe)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Tendermecassociations;
            }
            set
            {
                _Tendermecassociations = value;
            }
        }
        
        /// <summary>
        /// As with every relation here, a set flag with no assigned value returns null, so callers
        /// must handle null even after requesting the relation.
        /// </summary>
        public virtual ICollection<SalesArticleTransferDTO> Salesarticletransfers
        {
            get
            {
                if (!HasSal)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Salesarticletransfers;
            }
            set
            {
                _Salesarticletransfers = value;
            }
        }
    }
}
