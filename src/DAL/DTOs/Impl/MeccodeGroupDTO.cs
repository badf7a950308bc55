/*
 * Holds one Meccodegroups row. The scalar properties mirror the table columns, and GetTableName,
 * GetColumns and GetValues render them as a table name, a column list and matching SQL literals.
 * The Organization and Meccodes navigations can be read only when the include list given at
 * construction asked for them; otherwise their getters throw a not-eager-loaded exception.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.dtos.impl
{
    public class MeccodeGroupDTO: IDTO
    {
        public bool HasOr {get; private set;}
        public bool HasMe {get; private set;}

        /// <summary>
        /// Used when no include list is given, as by the mapper's projection expression. Both flags
        /// stay false, so either navigation getter throws.
        /// </summary>
        public MeccodeGroupDTO()
        {
            Version = 0;
            IsActive = "Y";
            Visible = "Y";
            Colour = "NOTSET";
            HasOr = false;
            HasMe = false;
        }

        /// <summary>
        /// Only exact strings set a flag: "Organization" sets HasOr and "Meccodes" sets HasMe.
        /// Dotted paths and unknown strings are ignored, and a null list makes foreach throw.
        /// </summary>
        public MeccodeGroupDTO(List<string> includes)
        {
            foreach (string str in includes)
            {
                switch(str)
                {
                    case "Organization":
                        this.HasOr = true;
                    break;
                    case "Meccodes":
                        this.HasMe = true;
                    break;
                }
            }
        }
        public int Id  { get; set;}    
        public int? Version  { get; set;}    
        public int OrganizationId  { get; set;}    
        public string IsActive  { get; set;}    
        public int Number  { get; set;}    
        public string Name  { get; set;}    
        public string Description  { get; set;}    
        public string Image  { get; set;}    
        public string Visible  { get; set;}    
        public string Colour  { get; set;}    

        public long? GetIdOrNullForCompare()
        {
            return (long?) Id;
        }
        public string GetNameOrNullForCompare()
        {
            return Name;
        }
        public long? GetNumberOrNullForCompare()
        {
            return (long?) Number;
        }

        /// <summary>
        /// null becomes the bare word null. Otherwise backslashes and single quotes are doubled and
        /// the text is quoted, so it's becomes 'it''s' and a\b becomes 'a\\b'.
        /// </summary>
        private static string SqlString(string value)
        {
            return value==null ? "null" : "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        public string GetTableName() {return "Meccodegroups";} 
        public string GetColumns() {return "id, version, organization_id, is_active, number, name, description, image, visible, colour";}
        /// <summary>
        /// Keep this in the same order as GetColumns. A null Version is written as the word null.
        /// </summary>
        public string GetValues() {return Id.ToString() + ", " + (Version.HasValue == true ? Version.ToString() : "null") + ", " + OrganizationId.ToString() + ", " + SqlString(IsActive) + ", " + Number.ToString() + ", " + SqlString(Name) + ", " + SqlString(Description) + ", " + SqlString(Image) + ", " + SqlString(Visible) + ", " + SqlString(Colour);} 
        OrganizationDTO _Organization;
        ICollection<MeccodeDTO> _Meccodes;
        /// <summary>
        /// The setter neither checks nor sets HasOr, so a value assigned on a DTO built without the
        /// include still cannot be read back.
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get
            {
                if(this.HasOr == true)
                    return _Organization;
                else
                    throw new AmadeusClassNotEagerLoadedException();
            }
            set
            {
                _Organization = value;
            }
        }

        public virtual ICollection<MeccodeDTO> Meccodes
        {
            get
            {
                if(this.HasMe == true)
                    return _Meccodes;
                else
                    throw new AmadeusClassNotEagerLoadedException();
            }
            set
            {
                _Meccodes = value;
            }
        }
    }
}
