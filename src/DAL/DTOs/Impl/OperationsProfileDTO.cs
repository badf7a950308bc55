/*
 * Holds one Operationsprofiles row as plain properties and renders it as an SQL column list with a
 * matching value list. It guards seven navigations, each behind a flag that only the includes
 * constructor sets. Reading a navigation whose flag is false throws
 * SyrotecClassNotEagerLoadedException, so a DTO built with the parameterless constructor exposes
 * scalars only. The setters never check the flags.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class OperationsProfileDTO : IDTO
    {
        /// <summary>
        /// Sets Version to 0 and IsActive to "Y". The includes constructor does not, so there they
        /// stay null until assigned.
        /// </summary>
        public OperationsProfileDTO()
    	{
    		Version = 0;
    		IsActive = "Y";
            HasOr = false;
            HasLa = false;
            HasWa = false;
            HasTa = false;
            HasAm = false;
            HasTe = false;
            HasSi = false;
    	}


        /// <summary>
        /// Include names do not match the flag letters. "Stockarticlesupergroup" sets HasLa, which
        /// guards Lager, and "SyrotecsessionOperationsprofiles" sets HasAm, which guards
        /// SyrotecsessionsTableProfileFK. Names are exact and case-sensitive, unknown ones are
        /// ignored, and includes must not be null.
        /// </summary>
        public OperationsProfileDTO(List<string> includes)
        {
            // Several entries can set several flags, and repeating a name does no harm because
            // each case only sets its flag to true.
            foreach (string thisInclude in includes)
            {
                switch(thisInclude)
                {
                    case "Organization":
                        HasOr = true;
                        break;
                    case "Stockarticlesupergroup":
                        HasLa = true;
                        break;
                    case "Waiters":
                        HasWa = true;
                        break;
                    case "Tableprofileassociations":
                        HasTa = true;
                        break;
                    case "SyrotecsessionOperationsprofiles":
                        HasAm = true;
                        break;
                    case "Terminals":
                        HasTe = true;
                        break;
                    case "Sites":
                        HasSi = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Id, OrganizationId and Number are non-nullable ints, so GetValues always writes them as
        /// bare numbers.
        /// </summary>
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Csvparameters { get; set; }
        /// <summary>
        /// Nullable, so GetValues writes null in place of a number when it has no value.
        /// </summary>
        public int? LagerId { get; set; }



        /// <summary>
        /// Returns Id widened to long, so the result is never null despite the nullable type.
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
		    return "Operationsprofiles";
	    }

	    public string GetColumns()
	    {
		    return "id, version, organization_id, is_active, number, name, description, image, csvparameters, lager_id";
	    }

	     public string GetValues()
	     {
		     // Ten values in the GetColumns order. Example: Id 3, Version 1, OrganizationId 2,
		     // IsActive "Y", Number 7, Name "Bar", and Description, Image, Csvparameters and
		     // LagerId all null gives 3, 1, 2, 'Y', 7, 'Bar', null, null, null, null.
		     return Id + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + OrganizationId + ", " + SqlLiteral(IsActive) + ", " + Number + ", " + SqlLiteral(Name) + ", " + SqlLiteral(Description) + ", " + SqlLiteral(Image) + ", " + SqlLiteral(Csvparameters) + ", " + (LagerId.HasValue ? LagerId.ToString() : "null");
	     }

        private static string SqlLiteral(string value)
        {
            // Backslashes and single quotes are doubled and the result is wrapped in quotes, so
            // it's becomes 'it''s'. A null string yields the bare word null.
            return value != null ? "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'" : "null";
        }


        // Auxiliary properties that are used to specify whether to perform eager load of a specific navigation property when retrieving a single element.
        public bool HasOr { get; private set; }
        public bool HasLa { get; private set; }
        public bool HasWa { get; private set; }
        public bool HasTa { get; private set; }
        public bool HasAm { get; private set; }
        public bool HasTe { get; private set; }
        /// <summary>
        /// All seven flags have private setters, so the set of readable navigations cannot change
        /// after construction.
        /// </summary>
        public bool HasSi { get; private set; }

        // Navigation properties

        private OrganizationDTO _Organization;
	    public virtual OrganizationDTO Organization { 
            get {
                // Throws before returning whenever HasOr is false, even if a value was assigned
                // through the setter.
                if (!HasOr)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Organization; 
            }
            set {
                _Organization = value;
            }
        }
        private StockArticlesuperGroupDTO _Lager;
	    public virtual StockArticlesuperGroupDTO Lager { 
            get {
                if (!HasLa)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Lager; 
            }
            set {
                _Lager = value;
            }
        }
        private ICollection<WaiterDTO> _Waiters;
	    public virtual ICollection<WaiterDTO> Waiters { 
            get {
                // Once the flag is set, a collection navigation returns whatever was assigned,
                // possibly null; the DTO never creates an empty collection itself.
                if (!HasWa)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Waiters; 
            }
            set {
                _Waiters = value;
            }
        }
        private ICollection<TableProfileAssociationDTO> _Tableprofileassociations;
	    public virtual ICollection<TableProfileAssociationDTO> Tableprofileassociations { 
            get {
                if (!HasTa)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Tableprofileassociations; 
            }
            set {
                _Tableprofileassociations = value;
            }
        }
        private ICollection<SyrotecSessionDTO> _SyrotecsessionsTableProfileFK;
	    /// <summary>
	    /// Guarded by HasAm, which is set only by the include name
	    /// "SyrotecsessionOperationsprofiles".
	    /// </summary>
	    public virtual ICollection<SyrotecSessionDTO> SyrotecsessionsTableProfileFK { 
            get {
                if (!HasAm)
                    throw new SyrotecClassNotEagerLoadedException();
                return _SyrotecsessionsTableProfileFK; 
            }
            set {
                _SyrotecsessionsTableProfileFK = value;
            }
        }
        private ICollection<TerminalDTO> _Terminals;
	    public virtual ICollection<TerminalDTO> Terminals { 
            get {
                if (!HasTe)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Terminals; 
            }
            set {
                _Terminals = value;
            }
        }
        private ICollection<SiteDTO> _Sites;
	    public virtual ICollection<SiteDTO> Sites { 
            get {
                // Same guard as the other collections; HasSi is set only by the exact include name
                // "Sites".
                if (!HasSi)
                    throw new SyrotecClassNotEagerLoadedException();
                return _Sites; 
            }
            set {
                _Sites = value;
            }
        }
    }
}
