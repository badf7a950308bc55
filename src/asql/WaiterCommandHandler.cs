/*
 * Handles waiter terminal commands, serving only INITIALIZE, which logs a waiter in or out on a
 * terminal's session. InitializeWaiter reads the terminal and its session by the numeric device id
 * and closes open bookings when a table and a waiter are both set. It then refreshes terminal
 * parameters. Next it either resolves a waiter from command.id (by number or by hashed PIN) and
 * logs them in under PIN mode, or logs the current waiter out when no id is given. The session
 * object is changed step by step and saved at the end, or earlier when a PIN login is refused.
 */
using quaridex.AmadeusCode;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace quaridex.asql
{
    /// <summary>
    /// One shared instance, created by the static _instance field and returned by GetInstance; the
    /// private constructor blocks any other construction.
    /// </summary>
    public sealed class WaiterCommandHandler
    {
        private WaiterCommandHandler()
        {
        }

        public static WaiterCommandHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Any action other than INITIALIZE gets a single FAIL result carrying UNKNOWN_OPTION and
        /// TERMINAL_NOT_STARTED; the stopwatch only feeds trace timings.
        /// </summary>
        public List<Result> HandleCommand(Command command)
        {
            DebugUtil.Debug_Command("WaiterCommandHandler()", command);
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            if (command.action == Actions.INITIALIZE)
            {
                logger.Trace("Zeit vor initWaiter: " + sw.Elapsed.Milliseconds);
                List<Result> results = InitializeWaiter(command);
                logger.Trace("Zeit nach initWaiter: " + sw.Elapsed.Milliseconds);
                sw.Stop();
                return results;
            }

            List<Result> resultList = new List<Result>();
            Result result = CheckRights.GetResult(command, CodeDefinition.TERMINAL_NOT_STARTED, Severity.FAIL, Code.UNKNOWN_OPTION, null, null);
            resultList.Add(result);

            return resultList;
        }

        private List<Result> InitializeWaiter(Command command)
        {
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            List<Result> resultList = new List<Result>();
            string loginLogout = "";

            // A null or empty device id ends the call with one failure, before any parsing.
            Result result = CheckRights.IsEmptyNullEmptyString(command, CodeDefinition.TERMINAL_NOT_STARTED, command.deviceId);
            if (result != null)
            {
                resultList.Add(result);
                return resultList;
            }

            // The device id must be a decimal integer here; int.Parse throws for anything else,
            // and this method does not catch it.
            int tNumber = int.Parse(command.deviceId);
            logger.Trace("Zeit vor terminal Lesen: " + sw.Elapsed.Milliseconds);

            System.Diagnostics.Stopwatch sw2 = new System.Diagnostics.Stopwatch();
            sw2.Start();
            TerminalDTO terminalDTO = TerminalDAO.GetInstance().ReadByNumber(tNumber, new string[] { "Operationsprofile" });
            sw2.Stop();
            logger.Trace("Zeit t lesen: " + sw2.Elapsed.Milliseconds);

            // sw is stopped and restarted, so it keeps accumulating. Every trace logs
            // Elapsed.Milliseconds, the 0–999 component rather than the total, so 1250 ms is
            // logged as 250.
            sw.Stop();
            logger.Trace("Zeit nach terminal lesen: " + sw.Elapsed.Milliseconds);
            sw.Start();
            AmadeusSessionDTO amadeusSessionDTO = AmadeusSessionDAO.GetInstance().ReadByTerminalNumber(tNumber, new string[] { "WaiterNavigation" });
            logger.Trace("Zeit nach session lesen: " + sw.Elapsed.Milliseconds);


            // A non-null result from IsInvalidSession stops here; the lines below use
            // amadeusSessionDTO without their own null check.
            result = CheckRights.IsInvalidSession(command, amadeusSessionDTO, false);
            if (result != null)
            {
                resultList.Add(result);
                return resultList;
            }

            // With both a table and a waiter on the session, the open bookings are finalized first
            // and then the table is detached; a table without a waiter is left as it is.
            if (amadeusSessionDTO.TableheaderId != null && amadeusSessionDTO.WaiterId != null)
            {
                BookingManagerImpl.GetInstance().FinalizeBookingsAllTablesWaitersTerminals(amadeusSessionDTO, true, true);
                amadeusSessionDTO.TableheaderId = null;
            }
            amadeusSessionDTO.SiteOverrideId = null;

            // TableProfile is cleared after this refresh, so any value the refresh puts there does
            // not survive initialization.
            AmadeusSessionManager.GetInstance().RefreshTerminalParameters(amadeusSessionDTO, terminalDTO);

            amadeusSessionDTO.TableProfile = null;


            // A non-empty id means a login attempt; an empty id means logout.
            if (!string.IsNullOrEmpty(command.id))
            {
                // Ends true only when a waiter is logged in and that waiter's Master is "Y". For
                // example, MasterwaiterId set with WaiterId null gives false, because the else
                // branch overrides the first test.
                bool masterAllowed = false;
                if (amadeusSessionDTO.MasterwaiterId != null || amadeusSessionDTO.WaiterId != null)
                {
                    masterAllowed = true;
                }

                if (amadeusSessionDTO.WaiterId != null)
                {
                    WaiterDTO amaWaiterDTO = WaiterDAO.GetInstance().ReadById((int)amadeusSessionDTO.WaiterId);
                    masterAllowed &= amaWaiterDTO.Master.Equals("Y");

                }
                else
                {
                    masterAllowed = false;
                }
                // For a logged-in master the id is first tried as a waiter number; otherwise it is
                // matched only as a PIN.
                WaiterDTO waiter = GetWaiter(command.id, masterAllowed);
                // An unresolved waiter, one marked inactive, or one with Id 0 gets
                // TERMINAL_INIT_UNKNOWN_WAITER with the entered id as parameter.
                if (waiter == null || waiter.IsActive.Equals("N") || waiter.Id == 0)
                {
                    result = CheckRights.GetResult(command, CodeDefinition.TERMINAL_INIT_UNKNOWN_WAITER, Severity.FAIL, Code.NOTPOSSIBLE, new object[] { command.id }, null);
                    resultList.Add(result);
                    return resultList;
                }

                // A logged-in master skips this check; anyone else must pass IsInParam with their
                // waiter number against the terminal's PERMITTED_WAITERS parameter.
                if (!masterAllowed)
                {
                    result = CheckRights.IsInParam(command, amadeusSessionDTO, ParameterDefinition.TerminalWaiterPermissions.PERMITTED_WAITERS.ToString(), waiter.Number, CodeDefinition.TERMINAL_INIT_NOT_ALLOWED_TERMINAL);
                    if (result != null)
                    {
                        resultList.Add(result);
                        return resultList;
                    }
                }

                LicenceManager.GetInstance().getLicenceStatus();


                // Only PIN mode logs in. Any other mode leaves loginLogout empty, so no login
                // result is added, but the session is still saved at the end.
                switch (terminalDTO.WaiterloginMode)
                {
                    case "PIN":
                        logger.Trace("Zeit vot login: " + sw.Elapsed.Milliseconds);
                        result = LoginPin(command, amadeusSessionDTO, waiter, terminalDTO);
                        logger.Trace("Zeit nach login: " + sw.Elapsed.Milliseconds);
                        if (result != null)
                        {
                            resultList.Add(result);
                            // A refused login still saves the session, keeping the booking, table
                            // and override resets made above.
                            AmadeusSessionDAO.GetInstance().CreateUpdate(amadeusSessionDTO);
                            return resultList;
                        }
                        loginLogout = "Login";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // In PIN mode a recorded master is logged out before the waiter, so both ids end
                // up null.
                if (amadeusSessionDTO.WaiterId != null)
                {

                    switch (terminalDTO.WaiterloginMode)
                    {
                        case "PIN":
                            if (amadeusSessionDTO.WaiterId != null)
                            {
                                if (amadeusSessionDTO.MasterwaiterId != null)
                                {
                                    LogoutMasterWaiter(amadeusSessionDTO);
                                }

                                LogoutWaiter(amadeusSessionDTO);

                                loginLogout = "Logout";
                            }
                            else
                            {
                                loginLogout = "None";
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // No waiter on the session is reported as a logout, with "--" and "None"
                    // replacing the empty parameter array.
                    loginLogout = "None";
                    result = CheckRights.GetResult(command, CodeDefinition.TERMINAL_INIT_LOGOUT, Severity.INFO, Code.SUCCESS, new object[0], null);
                    result.parameters = new object[] { "--", loginLogout };
                    resultList.Add(result);
                }
            }

            // Only "Logout" and "Login" add a result here; "None" and the empty value add nothing.
            if ("Logout".Equals(loginLogout))
            {
                result = CheckRights.GetResult(command, CodeDefinition.TERMINAL_INIT_LOGOUT, Severity.INFO, Code.SUCCESS, new object[0], null);
                resultList.Add(result);
            }

            if ("Login".Equals(loginLogout))
            {
                // Waiter.Name is available because LoginWaiter stored the waiter DTO on the
                // session.
                result = CheckRights.GetResult(command, CodeDefinition.TERMINAL_INIT_LOGIN, Severity.INFO, Code.SUCCESS, new object[] { amadeusSessionDTO.Waiter.Name }, null);
                resultList.Add(result);
            }

            logger.Trace("Zeit vor update: " + sw.Elapsed.Milliseconds);
            // The single save for every path that reaches the end, including the logout and
            // no-waiter paths.
            AmadeusSessionDAO.GetInstance().CreateUpdate(amadeusSessionDTO);
            logger.Trace("Zeit nach update: " + sw.Elapsed.Milliseconds);
            return resultList;
        }

        /// <summary>
        /// Returns null on success after changing the session, or a FAIL result otherwise. With no
        /// waiter on the session, the given waiter is logged in. The same waiter on the same
        /// terminal is logged in again. The same waiter from another terminal is refused. A
        /// different waiter is accepted only when the current session waiter is a master.
        /// </summary>
        private Result LoginPin(Command command, AmadeusSessionDTO amaSession, WaiterDTO waiter, TerminalDTO terminal)
        {
            if (amaSession.WaiterId == null)
            {
                LoginWaiter(amaSession, waiter);

                return null;
            }

            if (waiter.Id == amaSession.WaiterId && amaSession.WaiterId != null)
            {
                if (amaSession.TerminalId == terminal.Id)
                {
                    LoginWaiter(amaSession, waiter);
                    return null;
                }
                else
                {
                    return CheckRights.GetResult(command, CodeDefinition.TERMINAL_INIT_NOT_ALLOWED_CHANGE, Severity.FAIL, Code.NOTPOSSIBLE, null, null);
                }
            }
            else
            {
                // For example, master M is logged in and waiter W enters a PIN: MasterwaiterId
                // becomes M's id and W becomes the logged-in waiter. If a master is already
                // recorded, only the logged-in waiter is replaced and MasterwaiterId keeps the
                // earlier master.
                if (amaSession.Waiter.Master == "Y")
                {
                    if (amaSession.MasterwaiterId != null)
                    {
                        LogoutWaiter(amaSession);
                        LoginWaiter(amaSession, waiter);
                    }
                    else
                    {
                        Loginmasterwaiter(amaSession, amaSession.Waiter);
                        LoginWaiter(amaSession, waiter);
                    }
                }
                else
                {
                    return CheckRights.GetResult(command, CodeDefinition.TERMINAL_INIT_NOT_ALLOWED_CHANGE, Severity.FAIL, Code.NOTPOSSIBLE, null, null);
                }
            }
            return null;
        }

        /// <summary>
        /// Sets both the id and the DTO so the login result can read Waiter.Name, then loads the
        /// waiter-specific parameters onto the session.
        /// </summary>
        private void LoginWaiter(AmadeusSessionDTO amaSession, WaiterDTO waiter)
        {
            amaSession.WaiterId = waiter.Id;
            amaSession.Waiter = waiter;

            AmadeusSessionManager.GetInstance().RefreshWaiterParameters(amaSession, waiter);
        }

        /// <summary>
        /// Clears the waiter id, site override and table, but leaves the Waiter object on the
        /// session.
        /// </summary>
        private void LogoutWaiter(AmadeusSessionDTO amaSession)
        {
            amaSession.WaiterId = null;
            amaSession.SiteOverrideId = null;
            amaSession.TableheaderId = null;
        }

        private void LogoutMasterWaiter(AmadeusSessionDTO amaSession)
        {
            amaSession.MasterwaiterId = null;
        }

        private void Loginmasterwaiter(AmadeusSessionDTO amaSession, WaiterDTO waiter)
        {
            amaSession.MasterwaiterId = waiter.Id;
        }

        /// <summary>
        /// Non-numeric input becomes number -1 for the number lookup. If useNumber is false or no
        /// waiter has that number, the same text is tried as a PIN. A waiter is returned only when
        /// marked active ("Y") with an active role; a waiter without a role id yields null.
        /// </summary>
        private WaiterDTO GetWaiter(string pin, bool useNumber)
        {
            int number;
            try
            {
                number = int.Parse(pin);
            }
            catch (Exception)
            {
                number = -1;
            }

            WaiterDTO amaWaiter = null;

            if (useNumber)
            {
                amaWaiter = WaiterDAO.GetInstance().ReadByNumber(number, new string[] { "Operationsprofile", "Waiterrole" });
            }

            if (amaWaiter == null)
            {
                amaWaiter = GetWaiterWithPin(pin);
            }

            if (amaWaiter != null && amaWaiter.IsActive.Equals("Y"))
            {
                if (amaWaiter.WaiterroleId != null)
                {
                    if (amaWaiter.Waiterrole.IsActive.Equals("Y"))
                    {
                        return amaWaiter;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            return null;
        }

        private WaiterDTO GetWaiterWithPin(string pin)
        {
            // PINs are matched by the MD5 hex of the entered text. Lookup errors are logged with
            // the stack trace only and give null, the same as no match.
            string pinMD5 = MD5Hash(pin);

            try
            {
                NaturalPersonPinDTO npPin = NaturalPersonPinDAO.GetInstance().ReadByPin(pinMD5);

                if (npPin != null)
                {
                    return WaiterDAO.GetInstance().ReadByPersonId(npPin.PersonId, new string[] { "Operationsprofile", "Waiterrole" });
                }
            }
            catch (Exception ex)
            {
                logger.Error("WaiterCommandHandler", ex.StackTrace);
            }

            return null;
        }

        /// <summary>
        /// Produces lowercase hex MD5 of the UTF-8 bytes, always 32 characters for non-empty input;
        /// null or empty input returns an empty string without hashing.
        /// </summary>
        internal static string MD5Hash(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            MD5CryptoServiceProvider md = new MD5CryptoServiceProvider();
            byte[] hashBytes = md.ComputeHash(new UTF8Encoding().GetBytes(input));

            for (int i = 0; i < hashBytes.Length; i++)
            {
                // "x2" pads each byte to two digits, so 0x0A becomes "0a".
                sb.Append(hashBytes[i].ToString("x2"));
            }

            return sb.ToString();
        }


        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private static readonly WaiterCommandHandler _instance = new WaiterCommandHandler();
    }
}
