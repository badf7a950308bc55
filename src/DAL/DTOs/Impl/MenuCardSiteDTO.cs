/*
 * Holds one Menucards_Sites link row as four integer ids, with two optional organization objects
 * guarded by include flags. HasOr guards Organization1 and HasOrg guards Organization2, and only
 * the includes constructor can set them. The compare getters all return null, and GetColumns and
 * GetValues list the four ids in the same order.
 */
namespace quaridex.DAL.dtos.impl
{
    using System.Collections.Generic;
    
    public class MenuCardSiteDTO : IDTO
    {
    
        private OrganizationDTO _Organization1;
        private OrganizationDTO _Organization2;

        public bool HasOr { get; private set; }
        public bool HasOrg { get; private set; }
        public MenuCardSiteDTO() {
            this.HasOr = false;
            this.HasOrg = false;
        }
    
        /// <summary>
        /// Only the exact names "Organization1" and "Organization2" set a flag; dotted paths and
        /// other names are ignored, and a null list throws.
        /// </summary>
        public MenuCardSiteDTO(List<string> includes)
        {
            foreach (string include in includes)
            {
                switch (include)
                {
                    case "Organization1": 
                        this.HasOr = true;
                        break;
                    case "Organization2": 
                        this.HasOrg = true;
                        break;
                }
            }
        }
    
        public int MenucardId { get; set; }
        public int Organization1Id { get; set; }
        public int SiteId { get; set; }
        public int Organization2Id { get; set; }
        public virtual OrganizationDTO Organization1 {
            get => this.HasOr ? this._Organization1 : throw new AmadeusClassNotEagerLoadedException();
            set => this._Organization1 = value;
        }
        public virtual OrganizationDTO Organization2 {
            get => this.HasOrg ? this._Organization2 : throw new AmadeusClassNotEagerLoadedException();
            set => this._Organization2 = value;
        }
    
        // Getter for generic entity comparision
        public long? GetIdOrNullForCompare()
        {
            // default for long? is null, so this row offers no single id to compare on.
            return default;
        }

        // Getter for generic entity comparision
        public string GetNameOrNullForCompare()
        {
            return default;
        }

        // Getter for generic entity comparision
        public long? GetNumberOrNullForCompare()
        {
            return default;
        }

        public string GetTableName()
        {
            return "Menucards_Sites";
        }

        public string GetColumns()
        {
            return "menucard_id, organization1_id, site_id, organization2_id";
        }

        public string GetValues()
        {
            // All four values are ints and are never null, so nothing is quoted: ids 3, 1, 7, 1
            // give "3, 1, 7, 1".
            return this.MenucardId + ", " + this.Organization1Id + ", " + this.SiteId + ", " + this.Organization2Id;
        }
    }
}
