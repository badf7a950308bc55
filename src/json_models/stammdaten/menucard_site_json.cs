/*
 * Represents one assignment of a menu card to a site, identified only by the two ids.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class menucard_site_json : ICompareDTO<MenuCardSiteDTO>
    {
        public int menucard_id { get; set; }
        public int site_id { get; set; }
        public menucard_site_json() { }

        public menucard_site_json(MenuCardSiteDTO item)
        {
            this.menucard_id = item.MenucardId;
            this.site_id = item.SiteId;
        }

        public MenuCardSiteDTO GetNewDTOFromJSON()
        {
            // Both Organization1Id and Organization2Id are set from orga.GetOrgNumberNegative().
            MenuCardSiteDTO dto = new MenuCardSiteDTO
            {
                Organization1Id = orga.GetOrgNumberNegative(),
                Organization2Id = orga.GetOrgNumberNegative(),
                MenucardId = this.menucard_id,
                SiteId = this.site_id
            };

            return dto;
        }

        /// <summary>
        /// Empty, because the JSON has nothing beyond the two ids that form the assignment.
        /// </summary>
        public void OverrideDTOFromJSON(MenuCardSiteDTO org)
        {
        }
        /// <summary>
        /// With no own id, name or number, all three check methods return null.
        /// </summary>
        public long? GetID()
        {
            return null;
        }

        public string GetNameForCheck()
        {
            return null;
        }
        public long? GetNumberForCheck()
        {
            return null;
        }
    }
}
