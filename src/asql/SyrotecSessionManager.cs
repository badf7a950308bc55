/*
 * Builds syrotec sessions and answers parameter questions about them. A session carries its waiter
 * and terminal parameters flattened into CSV strings by the two Refresh methods, plus optional
 * table profile and site parameters. Every lookup parses these strings again and resolves a name
 * through table profile, waiter, terminal and site in turn; override markers on waiter, terminal
 * and site entries can skip a later stage. Most accessors turn the resolved string into a flag
 * that is true only for exactly "Y", an integer with a default, or a record lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.HelperClasses;
using quaridex.DAL.manager;

namespace quaridex.asql
{
    /// <summary>
    /// this class is responsible to provide specific functions arround the SyrotecSessions
    /// </summary>
    public class SyrotecSessionManager
    {
        /// <summary>
        /// Single shared instance; the class keeps no other state, so every result comes from the
        /// session passed in and the DAOs.
        /// </summary>
        private static readonly SyrotecSessionManager _instance = new SyrotecSessionManager();

        /// <summary>
        /// singleton
        /// </summary>
        private SyrotecSessionManager()
        {

        }
        public static SyrotecSessionManager GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Terminal and waiter are both optional; whichever is given fills its id and parameter
        /// CSV, and the other CSV stays as the DTO initializes it. Site parameters are not filled
        /// here.
        /// </summary>
        public SyrotecSessionDTO CreateNewSession(TerminalDTO terminal, WaiterDTO waiter = null)
        {
            SyrotecSessionDTO newSession = new SyrotecSessionDTO();
            newSession.OrganizationId = orga.GetOrgNumberNegative();

            if (waiter != null)
            {
                newSession.WaiterId = waiter.Id;
                this.RefreshWaiterParameters(newSession, waiter);
            }

            if (terminal != null)
            {
                newSession.TerminalId = terminal.Id;
                this.RefreshTerminalParameters(newSession, terminal);
            }

            // Must run after both Refresh calls, because the site id is read from the waiter and
            // terminal CSVs just built; with no usable SITE entry, or a non-numeric one, SiteId
            // becomes 0.
            newSession.SiteId = GetIdFromTerminalWaiterProfile(newSession, ParameterDefinition.CommonStuff.SITE.ToString());            


            return newSession;
        }

        /// <summary>
        /// checks if a Parameter is set to true
        /// </summary>
        /// <param name="Parameter">Parameter as string the content is the Parameter tag</param>
        /// <returns>return true if Parameter is set to true, false is parameter is no set or unknown</returns>
        public bool IsinParameter(SyrotecSessionDTO amaSession, string Parameter)
        {
            // True only for the exact value "Y"; "y", "1" or an unset parameter (empty string)
            // give false. IsInParameter, with a capital I, instead reads the value as a list of
            // numbers.
            string param = GetValueFromTerminalSiteWaiterProfile(amaSession,Parameter);
            if ("Y".Equals(param))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// PROTECTED_STATION goes through the full lookup, so a table profile entry can set it for
        /// a station.
        /// </summary>
        public bool IsProtectedStation(SyrotecSessionDTO amaSession)
        {
            string param = GetValueFromTerminalSiteWaiterProfile(amaSession, ParameterDefinition.OperationsProfileTable.PROTECTED_STATION.ToString());
            if ("Y".Equals(param))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Gives the empty string rather than null when no stage supplies the parameter.
        /// </summary>
        public string GetParameter(SyrotecSessionDTO amaSession, string name)
        {  
           return GetValueFromTerminalSiteWaiterProfile(amaSession, name);
        }

        /// <summary>
        /// reads the session with the given syrotec number
        /// </summary>
        /// <param name="terminal">Syrotec number of the terminal</param>
        /// <returns>the session for the given terminal</returns>
        public SyrotecSessionDTO GetSyrotecsession(string terminal)
        {
            int term = 0;
            // A null, non-numeric or out-of-range terminal string makes int.Parse throw, which
            // becomes a null session.
            try
            {
                 term = int.Parse(terminal);
            }
            catch (Exception)
            {
                return null;              
            }
            return SyrotecSessionDAO.GetInstance().ReadByTerminalNumber(term);
        }

        public SyrotecSessionDTO GetSyrotecsession(Command command,params string[] includes)
        {
            int term = 0;
            try
            {
                term = int.Parse(command.deviceId);
            }
            catch (Exception)
            {
                return null;
            }
            // The includes are passed on to the DAO so the related records they name are loaded
            // with the session.
            return SyrotecSessionDAO.GetInstance().ReadByTerminalNumber(term,includes);
        }

        /// <summary>
        /// retrieves the corresponding tablheader arch for the give id
        /// </summary>
        /// <param name="id">Primary Key</param>
        /// <returns>Corresponding template or null if none was found</returns>
        public TableHeaderArchiveDTO GetTableheaderarchive(long? id)
        {
            // A missing id gives null without a database read.
            if (!id.HasValue)
            {
                return null;
            }
            return TableHeaderArchiveDAO.GetInstance().ReadById(id.Value);
        }
        

        /// <summary>
        /// retrieves the corresponding tablheader  for the given id
        /// </summary>
        /// <param name="id">Primary Key</param>
        /// <returns>Corresponding template or null if none was fond</returns>
        public TableHeaderDTO GetTableheader(long? id)
        {
            if (!id.HasValue)
            {
                return null;
            }
            return TableHeaderDAO.GetInstance().ReadById(id.Value);
        }


        public MenuCardDTO GetMenucard(SyrotecSessionDTO amaSession)
        {
            int id = 0;
            // The MENUCARD value is a menu card number and is looked up by number; when it is
            // empty or non-numeric, the menu card with primary key 0 is read instead.
            if(int.TryParse(GetValueFromTerminalSiteWaiterProfile(amaSession, ParameterDefinition.CommonStuff.MENUCARD.ToString()),out id))
            {
                return MenuCardDAO.GetInstance().ReadByNumber(id);
            }
            else
            {
                return MenuCardDAO.GetInstance().ReadById(0);
            }
        }

        public int GetVatLevel(SyrotecSessionDTO session)
        {
            // A session without a site id reads site 0; a site without a VAT level gives 0.
            return SiteDAO.GetInstance().ReadById(session.SiteId.GetValueOrDefault()).VatLevel ?? 0;
        }

        public int GetPriceLevel(SyrotecSessionDTO session)
        {
            int? priceLevel = null;
            string priceLevelString = GetValueFromTerminalSiteWaiterProfile(session, ParameterDefinition.CommonStuff.PRICELEVEL.ToString());
            // Price levels run from 1 to 20. An unparsable value, including the empty string of an
            // unset parameter, and any number outside that range give 1: "7" gives 7, while "25"
            // and "0" give 1.
            try
            {
                priceLevel = int.Parse(priceLevelString);
            }
            catch (Exception)
            {
                return 1;
            }

            if (priceLevel == null || !(priceLevel > 0) || !(priceLevel < 21))
            {
                return 1;
            }          

            return (int)priceLevel;
        }

        public bool IsPagerNumber4Tablemandatory(SyrotecSessionDTO session)
        {
            string param = GetValueFromTerminalSiteWaiterProfile(session, ParameterDefinition.OperationsProfileTable.PAGERNUMBER_TABLE.ToString());
            if ("Y".Equals(param))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads GUESTNUMBERS_TABLE_AFTER, while the Before variant reads GUESTNUMBERS_TABLE.
        /// </summary>
        public bool IsGuestNumber4TablemandatoryAfter(SyrotecSessionDTO session)
        {
            // Both guest number flags are true only for the value "Y".
            string param = GetValueFromTerminalSiteWaiterProfile(session, ParameterDefinition.OperationsProfileTable.GUESTNUMBERS_TABLE_AFTER.ToString());
            if ("Y".Equals(param))
            {
                return true;
            }
            return false;
        }

        public bool IsGuestNumber4TablemandatoryBefore(SyrotecSessionDTO session)
        {
            string param = GetValueFromTerminalSiteWaiterProfile(session, ParameterDefinition.OperationsProfileTable.GUESTNUMBERS_TABLE.ToString());
            if ("Y".Equals(param))
            {
                return true;
            }
            return false;
        }

        public FloatingGuestCheckNumberDTO GetFGC(SyrotecSessionDTO amaSession)
        {
            return null;
        }


        public bool UseMenuCardOnly(SyrotecSessionDTO session)
        {
            string param = GetValueFromTerminalSiteWaiterProfile(session, ParameterDefinition.CommonStuff.USE_MENUCARD_ONLY.ToString());
            if ("Y".Equals(param))
            {
                return true;
            }
            return false;
        }

        public bool IsTableInputAllowed(SyrotecSessionDTO session)
        {
            string param = GetValueFromTerminalSiteWaiterProfile(session, ParameterDefinition.OperationsProfileTable.TABLE_INPUT_ALLOWED.ToString());
            if ("Y".Equals(param))
            {
                return true;
            }
            return false;
        }

        public bool IsTableInputRequired(SyrotecSessionDTO session)
        {
            string param = GetValueFromTerminalSiteWaiterProfile(session, ParameterDefinition.OperationsProfileTable.TABLE_INPUT_REQUIRED.ToString());
            if ("Y".Equals(param))
            {
                return true;
            }
            return false;
        }


        public bool UseWaitersOwnTable(SyrotecSessionDTO session)
        {
            string param = GetValueFromTerminalSiteWaiterProfile(session, ParameterDefinition.OperationsProfileTable.USE_WAITERS_OWN_TABLE.ToString());
            if ("Y".Equals(param))
            {
                return true;
            }
            return false;
        }

        public bool UseZeroPrice(SyrotecSessionDTO session)
        {
            string param = GetValueFromTerminalSiteWaiterProfile(session, ParameterDefinition.CommonStuff.USE_0_PRICE.ToString());
            if ("Y".Equals(param))
            {
                return true;
            }
            return false;
        }

        public bool ContainsSplitTableId(SyrotecSessionDTO amaSession, long id)
        {
            if (amaSession.SplittableIds == null)
            {
                return false;
            }

            // Wrapping both the id and the stored list in commas makes the match whole-entry only:
            // for SplittableIds "3,112", id 112 matches but 12 does not. An entry with spaces
            // around it never matches.
            string param = "," + id + ",";
            return ("," + amaSession.SplittableIds + ",").Contains(param);
        }

        /// <summary>
        /// Collects the waiter's own parameters, then the role's, then the profile's, in that
        /// order, into one CSV on the session. Lookups scan this list from the front, so a waiter's
        /// own entry wins over the same name in its role or profile. Waiterrole and Profile must be
        /// loaded whenever their ids are set.
        /// </summary>
        public void RefreshWaiterParameters(SyrotecSessionDTO amaSession, WaiterDTO waiter)
        {
            List<Parameter> parameters = new List<Parameter>();

            if (waiter != null)
            {
                #region adding waiter parameters

                foreach (Parameter current in FormatHelper.GetAllParameters(waiter.Parameters))
                {
                    parameters.Add(current);
                }

                #endregion

                #region adding waiter role parameters             

                if (waiter.WaiterroleId!=null)
                {
                    foreach (Parameter current in FormatHelper.GetAllParameters(waiter.Waiterrole.Parameters))
                    {
                        parameters.Add(current);
                    }               
                }

                #endregion

                #region adding profile parameters             

                if (waiter.ProfileId != null)
                {
                    foreach (Parameter current in FormatHelper.GetAllParameters(waiter.Profile.Csvparameters))
                    {
                        parameters.Add(current);
                    }
                }

                #endregion

            }

            // With a null waiter the session's waiter CSV is overwritten with the CSV of an empty
            // list.
            amaSession.WaiterParameters = FormatHelper.ToCsv(parameters);
        }

        /// <summary>
        /// Builds the terminal CSV the same way: terminal parameters first, then that terminal's
        /// profile parameters.
        /// </summary>
        public void RefreshTerminalParameters(SyrotecSessionDTO amaSession, TerminalDTO terminal)
        {
            List<Parameter> parameters = new List<Parameter>();

            if (terminal != null)
            {
                #region copying the parameters from the treminals alias if there is one.

                TerminalDTO wanted;
                // An alias id of 0 counts as no alias. When an alias is used, the given terminal's
                // own parameters and profile are not read at all, and Alias must be loaded.
                if (terminal.AliasId.HasValue && terminal.AliasId!=0)
                {
                    wanted = terminal.Alias;
                }
                else
                {
                    wanted = terminal;
                }
                #endregion

                #region adding terminal  parameters

                foreach (Parameter current in FormatHelper.GetAllParameters(wanted.Parameters))
                {
                    parameters.Add(current);
                }

                #endregion

                #region adding profile parameters             

                if (wanted.ProfileId.HasValue)
                {
                    foreach (Parameter current in FormatHelper.GetAllParameters(wanted.Profile.Csvparameters))
                    {
                        parameters.Add(current);
                    }
                }

                #endregion

            }

            // Overwritten even for a null terminal, then with an empty list.
            amaSession.TerminalParameters = FormatHelper.ToCsv(parameters);
        }

        /// <summary>
        /// tries to retrieve the parameter from 
        /// waiter parameters
        /// waiterRole parameters
        /// waiter profile parameters
        /// terminal parameters
        /// terminals profile parameters
        /// site parameters
        /// </summary>
        private string GetValueFromTerminalSiteWaiterProfile(SyrotecSessionDTO amaSession, string name)
        {
            // Starts empty with both later stages enabled; an empty string is what callers get
            // when nothing matches.
            string retVal = "";

            bool takeSite = true;
            bool takeTerminalProfile = true;            

            #region accessing the table profile
            // A table profile entry wins over every other source and is returned at once, whatever
            // its override; TableProfileFK must be loaded whenever TableProfile is set.
            if (amaSession.TableProfile.HasValue)
            {

                List<Parameter> tableParameter = FormatHelper.FromCsv(amaSession.TableProfileFK.Csvparameters);
                if (tableParameter != null)
                {
                    foreach (Parameter parameter in tableParameter)
                    {
                        if (parameter.Name.Equals(name))
                        {
                            return parameter.Value;

                        }
                    }
                }
            }
            #endregion

            #region accessing the waiter parameters
            if (amaSession.WaiterParameters != null && amaSession.WaiterParameters.Length > 0)
            {

                List<Parameter> waiterParameter = FormatHelper.FromCsv(amaSession.WaiterParameters);
                if (waiterParameter != null)
                {
                    foreach (Parameter parameter in waiterParameter)
                    {
                        if (parameter.Name.Equals(name))
                        {

                            // A waiter entry without override, or marked WAITER, supplies the
                            // value. A SITE marker leaves the value empty and skips the terminal
                            // stage; a TERMINAL marker skips the site stage.
                            if (parameter.Over == OperationsProfileOverride.NONE || parameter.Over == OperationsProfileOverride.WAITER)
                            {
                                retVal = parameter.Value;
                                break;
                            }
                            else if (parameter.Over == OperationsProfileOverride.SITE)
                            {
                                takeSite = true;
                                takeTerminalProfile = false;
                                break;
                            }
                            else if (parameter.Over == OperationsProfileOverride.TERMINAL)
                            {
                                takeSite = false;
                                takeTerminalProfile = true;
                                break;
                            }
                        }
                    }
                }                
            }
            #endregion

            #region accessing the terminal parameters
            // "0" counts as unset, so a waiter value of "0" falls through: waiter PRICELEVEL=0 and
            // terminal PRICELEVEL=3, both without override, resolve to "3".
            if ((retVal.Length == 0 || retVal.Equals("0")) && takeTerminalProfile)
            {

                List<Parameter> terminalParameter = FormatHelper.FromCsv(amaSession.TerminalParameters);
                if (terminalParameter != null)
                {
                    foreach (Parameter parameter in terminalParameter)
                    {
                        if (parameter.Name.Equals(name))
                        {
                            // A WAITER marker on a terminal entry turns the site stage off, while
                            // a SITE marker leaves it on. With a TERMINAL-marked waiter entry and
                            // no terminal entry, the result stays empty because the site is never
                            // read.
                            if (parameter.Over == OperationsProfileOverride.NONE || parameter.Over == OperationsProfileOverride.TERMINAL)
                            {
                                retVal = parameter.Value;
                                break;
                            }
                            else if (parameter.Over == OperationsProfileOverride.SITE)
                            {
                                takeSite = true;
                                takeTerminalProfile = false;
                                break;
                            }
                            else if (parameter.Over == OperationsProfileOverride.WAITER)
                            {
                                takeSite = false;
                                takeTerminalProfile = true;
                                break;
                            }
                        }
                    }
                }              
            }
            #endregion

            #region accessing the site parameters
            // Site entries without override or with a SITE override set the returned value; the
            // others only end the scan or change the flags, which are not read again afterwards.
            if ((retVal.Length == 0 || retVal.Equals("0")) && takeSite)
            {
                List<Parameter> siteOps = FormatHelper.FromCsv(amaSession.SiteParameters);
                if (siteOps != null)
                {
                    foreach (Parameter parameter in siteOps)
                    {
                        if (parameter.Name.Equals(name))
                        {
                            if (parameter.Over == OperationsProfileOverride.NONE)
                            {
                                retVal = parameter.Value;
                                break;
                            }
                            else if (parameter.Over == OperationsProfileOverride.SITE)
                            {
                                retVal = parameter.Value;
                                break;
                            }
                            else if (parameter.Over == OperationsProfileOverride.WAITER)
                            {
                                takeSite = true;
                                takeTerminalProfile = false;
                                break;
                            }
                            else if (parameter.Over == OperationsProfileOverride.TERMINAL)
                            {
                                takeSite = false;
                                takeTerminalProfile = true;
                                break;
                            }
                        }
                    }
                }                
            }
            #endregion

            // A "0" coming from the site stage is returned as is.
            return retVal;
        }

        public bool IsInParameter(SyrotecSessionDTO amaSession, string paraName, int objNumber)
        {
            string param = GetValueFromTerminalSiteWaiterProfile(amaSession, paraName);

            bool back = false;
            // Treats the resolved value as a comma-separated list: "*" matches any number;
            // otherwise an entry must equal objNumber's text exactly, so "3,7" matches 7 but "3,
            // 7" does not. An empty value gives false.
            if (param != null && param.Trim().Length != 0)
            {               
                string[] customerNumbers = param.Split(',');
                foreach(string number in customerNumbers)
                {
                    try
                    {
                        if ("*".Equals(number) || number.Equals(objNumber + ""))
                        {
                            back = true;
                        }
                    }
                    catch { }                   
                }
            }
            return back;
        }

        /// <summary>
        /// this method returns the parameter value for a special parameter name
        /// the search order is waiter -> terminal -> NO SITE
        /// </summary>
        /// <param name="amaSession">Server Session</param>
        /// <param name="name">Searched Parameter</param>
        /// <returns>Parameter value</returns>
        private int GetIdFromTerminalWaiterProfile(SyrotecSessionDTO amaSession, string name)
        {
            // Only the waiter and terminal CSVs are searched; table profile and site parameters
            // never take part.
            int retVal = 0;

            bool foundModValue = false;           

            #region get the parameter from waiter parameters

            List<Parameter> waiterModkey = FormatHelper.FromCsv(amaSession.WaiterParameters);
            if (waiterModkey != null)
            {
                foreach (Parameter parameter in waiterModkey)
                {
                    if (parameter.Name.Equals(name))
                    {
                        if (parameter.Over == OperationsProfileOverride.NONE || parameter.Over == OperationsProfileOverride.WAITER)
                        {
                            int.TryParse(parameter.Value, out retVal);
                        }                        
                        // Any waiter entry with the name ends the search, even one whose override
                        // keeps it from being used, so a TERMINAL-marked waiter entry yields 0
                        // without the terminal being read.
                        foundModValue = true;
                        break;
                    }
                }
            }
            #endregion

            #region get the parameter from terminal parameters
            if (!foundModValue)
            {
                waiterModkey = FormatHelper.FromCsv(amaSession.TerminalParameters);

                if (waiterModkey != null)
                {
                    foreach (Parameter parameter in waiterModkey)
                    {
                        if (parameter.Name.Equals(name))
                        {
                            // A non-numeric value leaves 0, because TryParse sets its out value to
                            // 0 on failure.
                            if (parameter.Over == OperationsProfileOverride.NONE || parameter.Over == OperationsProfileOverride.TERMINAL)
                            {
                                int.TryParse(parameter.Value, out retVal);
                            }                            
                            break;
                        }
                    }
                }
            }
            #endregion

            // 0 stands for not found, not numeric or overridden; there is no separate missing
            // value.
            return retVal;
        }

    }



}
