/*
 * Switches a session to the operations profile whose table-number ranges contain the current
 * table, takes that profile's site along, and stores the session. IsInTableRange decides
 * membership from a comma-separated list of numbers and ranges.
 */
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using NLog;
using System.Collections.Generic;

namespace quaridex.DAL.manager
{
    public class TableProfileManager
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly TableProfileManager _instance = new TableProfileManager();

        private TableProfileManager()
        {
        }

        public static TableProfileManager GetInstance()
        {
            return _instance;
        }

        public void SetAmadeusSessionTableProfile(AmadeusSessionDTO amaSession, TableHeaderDTO table)
        {
            ICollection<TableProfileAssociationDTO> profileAssos = TableProfileAssociationDAO.GetInstance().ReadAllActive("Operationsprofile");
            foreach (TableProfileAssociationDTO profileAsso in profileAssos)
            {
                // The first matching association that has a profile sets the session's table
                // profile and stops the loop.
                if (IsInTableRange(profileAsso.Tablenumbers, table.TableNumber))
                {
                    OperationsProfileDTO profile = profileAsso.Profile;
                    if (profile != null)
                    {
                        logger.Info("Changing Profile to " + profile.Name + " for table "
                              + table.TableNumber);
                        amaSession.TableProfile = profile.Id;
                        // A non-blank SITE parameter selects the session's site by number, with a
                        // non-numeric value read as site 0, and clears any site override.
                        string? siteNumber = FormatHelper.GetParameter(profile.Csvparameters, ParameterDefinition.CommonStuff.SITE.ToString()).Value;
                        if (siteNumber != null && siteNumber.Trim().Length != 0)
                        {
                            if (!int.TryParse(siteNumber, out int number))
                                number = 0;
                            SiteDTO site = SiteDAO.GetInstance().ReadByNumber(number);
                            amaSession.SiteId = site.Id;
                            amaSession.SiteOverrideId = null;
                        }
                        break;
                    }
                }
                // Any association that does not set a profile clears a profile left on the session
                // and restores the site from the terminal's profile; a later match in the loop
                // sets it again.
                if (amaSession.TableProfile != null)
                {
                    amaSession.TableProfile = null;
                    string? siteNumber = FormatHelper.GetParameter(amaSession.Terminal.Profile.Csvparameters, ParameterDefinition.CommonStuff.SITE.ToString()).Value;
                    if (siteNumber != null && siteNumber.Trim().Length != 0)
                    {
                        if (!int.TryParse(siteNumber, out int number))
                            number = 0;
                        SiteDTO site = SiteDAO.GetInstance().ReadByNumber(number);
                        amaSession.SiteId = site.Id;
                        amaSession.SiteOverrideId = null;
                    }
                }
            }
            // The session is stored whether or not a profile matched.
            AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
        }

        private bool IsInTableRange(string tableRange, string tableNumber)
        {
            string tocheck = tableNumber.Trim();
            // e.g for subtables
            if (tocheck.Contains(".")) tocheck = tocheck.Substring(0, tocheck.IndexOf('.'));
            int check;
            // A table number that is not an integer after the cut matches no range.
            if (!int.TryParse(tocheck, out check)) return false;
            string range = tableRange.Trim();
            if (range == null || range.Length == 0) return false;
            // Entries are single numbers or inclusive begin-end ranges, and entries that do not
            // parse are skipped. Example: "1-10,15" accepts 7 and 15 but not 12.
            string[] ranges = range.Split(',');
            foreach (string r in ranges)
            {
                string[] lines = r.Split('-');
                if (lines.Length == 1)
                {
                    if (int.TryParse(lines[0], out int i))
                        if (check == i) return true;
                }
                else
                {
                    if (int.TryParse(lines[0], out int begin) && int.TryParse(lines[1], out int end))
                        if (check >= begin && check <= end)
                            return true;
                }
            }
            return false;
        }
    }
}
