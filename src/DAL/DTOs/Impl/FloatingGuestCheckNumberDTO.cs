/*
 * Holds one floating guest check number row, renders it as a column list and matching SQL literal
 * values for the Floatingguestchecknumbers table, and guards its related organization and table
 * header collections. Which relations may be read is fixed at construction: the list constructor
 * sets one flag per recognised include name, and each navigation getter throws unless its flag is
 * set. GetValues emits its values in the same order in which GetColumns names the columns.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class FloatingGuestCheckNumberDTO : IDTO
    {
        private OrganizationDTO _Organization;
        private ICollection<TableHeaderDTO> _Tableheaders;
        private ICollection<TableHeaderArchiveDTO> _Tableheaderarchives;
        
public             int Id
        { get; set;}
        /// <summary>
        /// These flags have private setters and are set to true only by the includes constructor;
        /// assigning a navigation property leaves them unchanged.
        /// </summary>
        public bool HasOr
         { get; private set;}
        public bool HasTa
         { get; private set;}
        public bool HasTab
         { get; private set;}

        public FloatingGuestCheckNumberDTO()
        {
            
Version = 0;
IsActive = "Y";
            HasOr = false;
            HasTa = false;
            HasTab = false;

        }

        /// <summary>
        /// Unrecognised names are ignored and repeated names are harmless. Unlike the parameterless
        /// constructor, this one leaves Version and IsActive null.
        /// </summary>
        public FloatingGuestCheckNumberDTO(List<string> includes) {
                foreach(string include in includes) {
                    switch (include)
                    {
                        case "Organization":
                            HasOr = true;
                            break;
                        case "Tableheaders":
                            HasTa = true;
                            break;
                        case "Tableheaderarchives":
                            HasTab = true;
                            break;
                    }
                }
            }
public int? Version { get; set;}
public int OrganizationId { get; set;}
public string IsActive { get; set;}
public int Number { get; set;}
public string Name { get; set;}
public string Description { get; set;}
public string Image { get; set;}

        /// <summary>
        /// Id and Number are non-nullable ints widened to long, so this helper and
        /// GetNumberOrNullForCompare never return null.
        /// </summary>
        public long? GetIdOrNullForCompare() {
            return this.Id;
        }
        public string GetNameOrNullForCompare()
        {
            return this.Name;
        }
        
        public long? GetNumberOrNullForCompare()
        {
            return this.Number;
        }

        public String GetTableName()
        {
            return "Floatingguestchecknumbers";
        }

        public String GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image";
        }

        public String GetValues()
        {
            // Null values become an unquoted null and strings are escaped and single-quoted. For
            // example, Id 5, Version null, OrganizationId 2, IsActive "Y", Number 12, Name "Bar"
            // and all other fields null give "5, null, 2, 'Y', 12, 'Bar', null, null".
            return this.Id + ", " + (Version == null ? "null" : Version.ToString()) + ", " + this.OrganizationId + ", " + (IsActive == null ? "null" : "'" + MySqlHelper.EscapeString(this.IsActive) + "'") + ", " + this.Number + ", " + (Name == null ? "null" : "'" + MySqlHelper.EscapeString(this.Name) + "'") + ", " + (Description == null ? "null" : "'" + MySqlHelper.EscapeString(this.Description) + "'") + ", " + (Image == null ? "null" : "'" + MySqlHelper.EscapeString(this.Image) + "'");
        }
        public virtual OrganizationDTO Organization
        { 
            get
            {
                // An object built with the parameterless constructor throws here even after
                // Organization has been assigned, because HasOr stays false.
                if(!HasOr)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Organization;
            }

            set => _Organization = value;
        }
        
        public virtual ICollection<TableHeaderDTO> Tableheaders
        { 
            get
            {
                if(!HasTa)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Tableheaders;
            }

            set => _Tableheaders = value;
        }
        
        public virtual ICollection<TableHeaderArchiveDTO> Tableheaderarchives
        { 
            get
            {
                if(!HasTab)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Tableheaderarchives;
            }

            set => _Tableheaderarchives = value;
        }
        }

}
