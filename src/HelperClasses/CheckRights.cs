/*
 * Guard checks that command handlers run before they act on a session, table, table row, article
 * or finance entry. Apart from GetResult, each public method returns null when its condition
 * passes and a ready asql.Result when it does not, so callers chain them and return the first
 * non-null result, as SessionTableCheck does. Most decisions read session parameters through the
 * session manager singleton and treat only the exact string "Y" as granted. Failures are built by
 * GetResult, which takes the command's id, subject and action and turns a CodeDefinition into a
 * code name and localized text. CheckIgnoreClaim and IsNumberPersonsNeeded also add a SHOWFUNCLIST
 * entry to command.parameters before returning a list of functions for the client to offer.
 */
using quaridex.AmadeusCode;
using quaridex.AsqlInterpreter.command_handler.functions;
using quaridex.asql;
using quaridex.Booking;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.manager;
using quaridex.enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace quaridex.HelperClasses
{
    /// <summary>
    /// Static holder with no instance state; the only field is the IGNORECLAIM marker string.
    /// </summary>
    public static class CheckRights
    {
        /// <summary>
        /// Used in two ways: verbatim as a token inside the finance command strings built in
        /// CheckIgnoreClaim, and lower-cased as the key looked up in command.parameters.
        /// </summary>
        private static string IGNORECLAIM = "IGNORECLAIM";

        /// <summary>
        /// Runs the session checks in a fixed order and returns the first failure. Session validity
        /// comes first because the later checks dereference amaSession. The table checks run only
        /// when table is true, and type 3 switches IsTableOpenRequired into update mode, where a
        /// missing table fails regardless of parameters. Example: table true, type 3, no table open
        /// gives TABLE_OPEN_REQUIRED. With type 1 and STAR_TABLE not "Y" the same call passes.
        /// </summary>
        public static asql.Result SessionTableCheck(asql.Command command, AmadeusSessionDTO amaSession, bool table, int type)
        {
            asql.Result res = null;
            // checkWaiter is true here, so a session without a WaiterId already fails at this
            // step.
            res = CheckRights.IsInvalidSession(command, amaSession, true);
            if (res != null)
            {
                return res;
            }
            // Stricter than the previous step: IsOpen must be exactly "Y" here, while
            // IsInvalidSession only rejects "N".
            res = CheckRights.IsTerminalNotStarted(command, amaSession);
            if (res != null)
            {
                return res;
            }
            if (table)
            {
                res = CheckRights.IsTableOpenRequired(command, amaSession, false, type == 3);
                if (res != null)
                {
                    return res;
                }
                // Runs only after a table is known to be required or open. With no table open it
                // returns null anyway, because it needs both a waiter and a Tableheader.
                res = CheckRights.IsTableOpenBlocked(command, amaSession);
                if (res != null)
                {
                    return res;
                }
            }
            return null;
        }

        /// <summary>
        /// Fails with INVALID_SESSION when the session is null or IsOpen is "N". When checkWaiter
        /// is set, a null WaiterId also fails. Because &amp;&amp; binds tighter than ||, the IsOpen
        /// test applies whether or not checkWaiter is set. An IsOpen of null or any value other
        /// than "N" passes here.
        /// </summary>
        public static asql.Result IsInvalidSession(asql.Command command, AmadeusSessionDTO amaSession, bool checkWaiter = false)
        {
            if (amaSession == null || (checkWaiter && amaSession.WaiterId == null || amaSession.IsOpen == "N"))
            {
                CodeDefinition errorMessage = CodeDefinition.ARTICLE_BOOK_INVALID_SESSION;
                return CheckRights.GetResult(command, errorMessage, asql.Severity.FAIL, asql.Code.INVALID_SESSION, null, null);
            }
            return null;
        }

        /// <summary>
        /// Needs a non-empty deviceId and IsOpen equal to "Y". amaSession must not be null, which
        /// is why callers run IsInvalidSession first.
        /// </summary>
        public static asql.Result IsTerminalNotStarted(asql.Command command, AmadeusSessionDTO amaSession)
        {
            if (command.deviceId == null || command.deviceId.Length == 0 || !"Y".Equals((amaSession).IsOpen))
            {
                return CheckRights.GetResult(command, CodeDefinition.TERMINAL_NOT_STARTED, asql.Severity.FAIL, asql.Code.INVALID_SESSION, null, null);
            }
            return null;
        }

        /// <summary>
        /// A null function or a null Permission list passes, and an empty list passes too.
        /// Otherwise every permission string in the list must pass. The first one that fails ends
        /// the loop and yields FUNCTION_NO_PERMISSION, with func.Number as the result parameter.
        /// </summary>
        public static asql.Result IsFunctionPermitted(asql.Command command, AmadeusSessionDTO amaSession, Function func)
        {
            if (func == null)
            {
                return null;
            }
            if (func.Permission != null)
            {
                bool doesNotPass = false;
                // When OpenTable is 1, a missing table is judged by the finance rule
                // (IsTableInputRequired) instead of STAR_TABLE. This check runs before any
                // permission is looked at.
                if (func.OpenTable == 1)
                {
                    asql.Result res = CheckRights.IsTableOpenRequired(command, amaSession, true, false);
                    if (res != null)
                    {
                        return res;
                    }
                }
                foreach (string p in func.Permission)
                {
                    // VOUCHER fails at once only when vouchers are not in use. When they are in
                    // use there is no continue, so the loop still reaches the parameter lookup
                    // below, and "VOUCHER" must also map to "Y" there.
                    if (p.Equals(SpecificFunctionPermission.VOUCHER.ToString()) && !FinanceTypeManager.GetInstance().IsVoucherUsed())
                    {
                        doesNotPass = true;
                        break;
                    }
                    if (p.StartsWith(SpecificFunctionPermission.MASTERWAITER.ToString()))
                    {
                        // A permission starting with MASTERWAITER needs a waiter flagged Master
                        // "Y". For the master-waiter logout (916) a master waiter must already be
                        // logged in (MasterwaiterId set). For any other master-waiter function none
                        // may be logged in yet.
                        if (amaSession.Waiter == null || !"Y".Equals(amaSession.Waiter.Master) || (func == Function.MASTERWAITERLOGUT ? !(amaSession.MasterwaiterId != null) : (amaSession.MasterwaiterId != null)))
                        {
                            doesNotPass = true;
                            break;
                        }
                    }
                    // Every permission string is also looked up as a session parameter, including
                    // VOUCHER and MASTERWAITER ones that passed their own test. Any value other
                    // than "Y", including a missing one, fails.
                    string param = AmadeusSessionManager.GetInstance().GetParameter(amaSession, p);
                    if (!"Y".Equals(param))
                    {
                        doesNotPass = true;
                        break;
                    }
                }
                if (doesNotPass)
                {
                    return CheckRights.GetResult(command, CodeDefinition.FUNCTION_NO_PERMISSION, asql.Severity.FAIL, asql.Code.NOTALLOWED, null, new object[]
                    {
                        func.Number
                    });
                }
            }
            return null;
        }

        /// <summary>
        /// Looks only at finance rows already on the table, meaning rows whose Article is null or
        /// has Id 0. Rows of the drawback, handover, takeover, subtotal and rounding-difference
        /// types are ignored. For any other existing finance row, both that row's type and the new
        /// finance type must have UseMixedAllowed "Y". A null table or finance type passes, and so
        /// does a row with no Financetype. Example: one earlier payment row whose type has "N", new
        /// type "Y", gives FINANCE_OPEN_MIXED_NOT_ALLOWED.
        /// </summary>
        public static asql.Result IsMixedFinanceAllowed(asql.Command command, TableHeaderDTO table, FinanceTypeDTO financetype)
        {
            if (table != null && financetype != null)
            {
                foreach (TableDataDTO td in table.Tabledatas)
                {
                    if (td.Article == null || td.Article.Id == 0)
                    {
                        if (td.Financetype != null)
                        {
                            // Number is nullable. A null number compares unequal to every listed
                            // type, so such a row is treated as a regular finance and checked.
                            int? number = td.Financetype.Number;
                            if (!(number == (int)FinanceTypes.FINANCE_TYPE_DRAWBACK || number == (int)FinanceTypes.FINANCE_TYPE_TABLE_HANDOVER || number == (int)FinanceTypes.FINANCE_TYPE_TABLE_TAKEOVER || number == (int)FinanceTypes.FINANCE_TYPE_SUBTOTAL || number == (int)FinanceTypes.FINANCE_TYPE_ROUNDINGDIFF))
                            {
                                if (!"Y".Equals(financetype.UseMixedAllowed) || !"Y".Equals(td.Financetype.UseMixedAllowed))
                                {
                                    return CheckRights.GetResult(command, CodeDefinition.FINANCE_OPEN_MIXED_NOT_ALLOWED, asql.Severity.FAIL, asql.Code.INVALID_INPUT, null, null);
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// When required input is missing, returns an INFO/SUCCESS result instead of a failure. It
        /// carries a one-entry list that describes the finance, so the client can ask for the data.
        /// An account id is required unless isSpNull is true. Add info is required only when
        /// AddinfoRequired is "Y". Values that are only whitespace count as missing. When nothing
        /// is missing, the result is null.
        /// </summary>
        public static asql.Result CheckAccountIdAndAddInfo(asql.Command command, bool isSpNull, FinanceTypeDTO finance)
        {
            // Parameter values are cast to string; a value of another type makes the cast throw
            // InvalidCastException.
            bool accountIdBool = !isSpNull && (!command.parameters.ContainsKey("accountid") || ((string)command.parameters["accountid"]).Trim().Length == 0);
            bool addInfoBool = "Y".Equals(finance.AddinfoRequired) && (!command.parameters.ContainsKey("addinfo") || ((string)command.parameters["addinfo"]).Trim().Length == 0);
            if (accountIdBool || addInfoBool)
            {
                // The entries are number, name, account id (or "--" when absent) and a fixed "--"
                // for add info. Only entries 2 and 3 feed the JSON object below. Example: no
                // accountid given gives "--", "--".
                string[] financeinfos = new string[]
                {
                    finance.Number.ToString(),
                    finance.Name,
                    (!command.parameters.ContainsKey("accountid") || ((string)command.parameters["accountid"]).Trim().Length == 0) ? "--" : ((string)command.parameters["accountid"]),
                    "--"
                };
                List<FinanceTypeForJson> infos = (new FinanceTypeForJson[]
                {
                    new FinanceTypeForJson("localvoucher", finance.Name, finance.Number, financeinfos[2], financeinfos[3], "Y".Equals(finance.AddinfoRequired))
                }).ToList();
                return CheckRights.GetResult(command, CodeDefinition.FINANCE_LIST_OK, asql.Severity.INFO, asql.Code.SUCCESS, null, new object[]
                {
                    infos
                });
            }
            return null;
        }

        /// <summary>
        /// A negative balance is accepted only for the cover-charge finance type or a type with
        /// NegativeBalanceAllowed "Y". Zero and positive balances always pass. Example: balance
        /// -500 on a type with "N" that is not cover charge gives FINANCE_OPEN_INVALID_INPUT.
        /// </summary>
        public static asql.Result CheckNegativeBalance(asql.Command command, FinanceTypeDTO finance, long balance)
        {
            if (balance < 0L && finance.Number != (int)FinanceTypes.FINANCE_TYPE_COVER_CHARGE && !"Y".Equals(finance.NegativeBalanceAllowed))
            {
                return CheckRights.GetResult(command, CodeDefinition.FINANCE_OPEN_INVALID_INPUT, asql.Severity.FAIL, asql.Code.INVALID_INPUT, null, null);
            }
            return null;
        }

        /// <summary>
        /// Two claim checks that can block a finance. The first is a cover-charge claim, which
        /// offers two finance functions to resend. The second is a captive-supply claim, which
        /// offers acquire functions when course-compilation lines still have articles to acquire.
        /// The cover-charge check wins when both apply.
        /// </summary>
        public static asql.Result CheckIgnoreClaim(asql.Command command, TableHeaderDTO table, FinanceTypeDTO financeType, bool useCoverInhouse, long sessionBalance)
        {
            // A command already carrying IGNORECLAIM (the parser stores it as "ignoreclaim") skips
            // every claim check. The functions offered below resend finance with that flag, so the
            // second attempt passes.
            if (!command.parameters.ContainsKey(CheckRights.IGNORECLAIM.ToLowerInvariant()))
            {
                // && binds tighter than ||, so useCoverInhouse alone is enough. Otherwise a
                // negative session balance and a CoverCharge on the table are both needed.
                // Example: false, -200, CoverCharge set offers the list. A balance of 0 falls
                // through to the captive-supply check.
                if (useCoverInhouse || sessionBalance < 0L && table.CoverCharge != null)
                {
                    // Dictionary.Add throws if the key is already present, so the command must not
                    // already carry SHOWFUNCLIST.
                    command.parameters.Add("SHOWFUNCLIST", true);
                    List<Function> functions = new List<Function>();
                    // The first entry resends finance with the fixed number 14. The second resends
                    // the finance the user chose, taken from command.id. Both carry the marker, so
                    // the resent command skips this method.
                    functions.Add(new Function("0", "Mindestverzehr", "finance 14 " + CheckRights.IGNORECLAIM + ";"));
                    functions.Add(new Function("0", financeType.Name, "finance " + command.id + " " + CheckRights.IGNORECLAIM + ";"));
                    return CheckRights.GetResult(command, CodeDefinition.FINANCE_COVER_CHARGE_IGNORE, asql.Severity.INFO, asql.Code.NOT_ALLOWED, null, new object[]
                    {
                        functions
                    });
                }
                if (FinanceTypeManager.GetInstance().IsCaptiveSupply(financeType))
                {
                    List<Function> list = new List<Function>();
                    // Compressed references group table rows under a main row. The loop inspects
                    // only each group's main row.
                    List<ITableDataRef> tableDataRefs = CompressionManagerImpl.GetInstance().GetCompressed(table.Tabledatas.ToList<TableDataDTO>(), true);
                    List<Function> acquireFunctions = new List<Function>();
                    bool openAcquireArticle = false;
                    foreach (ITableDataRef tableDataRef in tableDataRefs)
                    {
                        // A group qualifies when its main row is a course-compilation article and
                        // GetArticles4Acquire returns a non-null value for it.
                        if (tableDataRef._mainTableData.Article != null && tableDataRef._mainTableData.Article.Type.Equals(SalesArticleType.COURSE_COMPILATION.ToString()) && CourseRequirementArticleHandler.GetInstance().GetArticles4Acquire(tableDataRef) != null)
                        {
                            // One identical function entry is added per qualifying group, so the
                            // list can hold repeats of "900".
                            Function function = new Function("900", "Anspruch Artikel", null);
                            acquireFunctions.Add(function);
                            openAcquireArticle = true;
                        }
                    }
                    if (openAcquireArticle)
                    {
                        command.parameters.Add("SHOWFUNCLIST", true);
                        return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_ACQUIREARTICLE, asql.Severity.FAIL, asql.Code.NOT_ALLOWED, null, new object[]
                        {
                            acquireFunctions
                        });
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Applies only when WR_SUBTOTAL_REQUIRED is "Y". The last table row must then be the
        /// latest subtotal row, as reported by LastFinanceSubTotalId. Example: rows 10, 11
        /// (subtotal), 12 (article) give 11 != 12, so FINANCE_OPEN_SUBTOTAL_NECESSARY. Rows 10, 11
        /// (subtotal) pass.
        /// </summary>
        public static asql.Result SubTotalNecessary(asql.Command command, AmadeusSessionDTO amaSession, TableHeaderDTO table)
        {
            if ("Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.WaiterRolePermissions.WR_SUBTOTAL_REQUIRED.ToString())))
            {
                List<TableDataDTO> tableDataSubTotal = table.Tabledatas.ToList<TableDataDTO>();
                long lastFinanceSubTotalId = CompressionManagerImpl.GetInstance().LastFinanceSubTotalId(amaSession, tableDataSubTotal);
                // An empty row list passes. Tabledatas itself must not be null, because ToList
                // would throw.
                if (tableDataSubTotal != null && tableDataSubTotal.Count != 0 && lastFinanceSubTotalId != tableDataSubTotal[tableDataSubTotal.Count - 1].Id)
                {
                    return CheckRights.GetResult(command, CodeDefinition.FINANCE_OPEN_SUBTOTAL_NECESSARY, asql.Severity.FAIL, asql.Code.NOT_ALLOWED, null, null);
                }
            }
            return null;
        }

        /// <summary>
        /// Gated by the CANCEL_PAYMENTS parameter. The result parameters are the function number
        /// and the literal "syntax".
        /// </summary>
        public static asql.Result IsCancelPaymentsAllowed(asql.Command command, AmadeusSessionDTO amaSession, string functNbr)
        {
            if (!"Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.WaiterRoleCancellation.CANCEL_PAYMENTS.ToString())))
            {
                return CheckRights.GetResult(command, CodeDefinition.FUNCTION_NO_PERMISSION, asql.Severity.FAIL, asql.Code.NOT_ALLOWED, null, new object[]
                {
                    functNbr,
                    "syntax"
                });
            }
            return null;
        }

        /// <summary>
        /// Fails only when no table is open. In update mode that is enough to fail. Otherwise
        /// finance callers use IsTableInputRequired and everyone else uses the STAR_TABLE
        /// parameter. Example: no table, isUpdate false, isFinance false, STAR_TABLE "N" returns
        /// null.
        /// </summary>
        public static asql.Result IsTableOpenRequired(asql.Command command, AmadeusSessionDTO amaSession, bool isFinance, bool isUpdate)
        {
            if (amaSession.Tableheader == null)
            {
                if (isUpdate)
                {
                    return CheckRights.GetResult(command, CodeDefinition.TABLE_OPEN_REQUIRED, asql.Severity.FAIL, asql.Code.NOTALLOWED, null, null);
                }
                // isFinance picks which rule decides whether booking without a table is forbidden.
                if (isFinance ? AmadeusSessionManager.GetInstance().IsTableInputRequired(amaSession) : "Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.WaiterRolePermissions.STAR_TABLE.ToString())))
                {
                    return CheckRights.GetResult(command, CodeDefinition.TABLE_OPEN_REQUIRED, asql.Severity.FAIL, asql.Code.NOTALLOWED, null, null);
                }
            }
            return null;
        }

        /// <summary>
        /// Same test as IsTableOpenRequired in finance mode without the update flag, but it reports
        /// INVALID_TABLE instead of NOTALLOWED.
        /// </summary>
        public static asql.Result IsTableInputRequired(asql.Command command, AmadeusSessionDTO amaSession)
        {
            if (amaSession.Tableheader == null && AmadeusSessionManager.GetInstance().IsTableInputRequired(amaSession))
            {
                return CheckRights.GetResult(command, CodeDefinition.TABLE_OPEN_REQUIRED, asql.Severity.FAIL, asql.Code.INVALID_TABLE, null, null);
            }
            return null;
        }

        /// <summary>
        /// Applies only on protected stations, and only when both a waiter and an open table exist.
        /// Both failures report the table number and the current waiter's name.
        /// </summary>
        public static asql.Result IsTableOpenBlocked(asql.Command command, AmadeusSessionDTO amaSession)
        {
            if (AmadeusSessionManager.GetInstance().IsProtectedStation(amaSession))
            {
                if (amaSession.Waiter != null && amaSession.Tableheader != null)
                {
                    // With no team on either side, the table must belong to the logged-in waiter.
                    if (amaSession.Waiter.Waiterteam1Id == null && amaSession.Tableheader.WaiterteamId == null && amaSession.WaiterId != amaSession.Tableheader.WaiterId)
                    {
                        return CheckRights.GetResult(command, CodeDefinition.TABLE_OPEN_BLOCKED, asql.Severity.FAIL, asql.Code.NOTALLOWED, null, new object[]
                        {
                            amaSession.Tableheader.TableNumber,
                            amaSession.Waiter.Name
                        });
                    }
                }
                if (amaSession.Waiter != null && amaSession.Tableheader != null)
                {
                    // Otherwise the waiter's first team must equal the table's team; nullable
                    // comparison makes two null teams equal. Example: waiter team 5, table team 5
                    // passes whoever owns it. Waiter team null, table team 5 is blocked.
                    if (amaSession.Waiter.Waiterteam1Id != amaSession.Tableheader.WaiterteamId)
                    {
                        return CheckRights.GetResult(command, CodeDefinition.TABLE_OPEN_BLOCKED, asql.Severity.FAIL, asql.Code.NOTALLOWED, null, new object[]
                        {
                            amaSession.Tableheader.TableNumber,
                            amaSession.Waiter.Name
                        });
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A table with a non-zero Document counts as closed, so booking on it fails. No open table
        /// passes.
        /// </summary>
        public static asql.Result IsTableClosed(asql.Command command, AmadeusSessionDTO amaSession)
        {
            if (amaSession.Tableheader != null && amaSession.Tableheader.Document != 0)
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_TABLE_CLOSED, asql.Severity.FAIL, asql.Code.NOTALLOWED, null, null);
            }
            return null;
        }

        /// <summary>
        /// The caller supplies the message, so one null test serves several commands.
        /// </summary>
        public static asql.Result IsTableNull(asql.Command command, AmadeusSessionDTO amaSession, CodeDefinition errorMessage)
        {
            if (amaSession.Tableheader == null)
            {
                return CheckRights.GetResult(command, errorMessage, asql.Severity.FAIL, asql.Code.NOTALLOWED, null, null);
            }
            return null;
        }

        /// <summary>
        /// Applies when a guest count is mandatory and the table is not a split and not numbered
        /// "*" or ".". Adults, kids and infants must all be zero to fail. The failure then offers
        /// the three count-entry functions through SHOWFUNCLIST, whose Add throws if that key
        /// already exists.
        /// </summary>
        public static asql.Result IsNumberPersonsNeeded(asql.Command command, AmadeusSessionDTO amaSession, TableHeaderDTO table)
        {
            if ((AmadeusSessionManager.GetInstance().IsGuestNumber4TablemandatoryBefore(amaSession) && table != null) && table.SplitId == null && !table.TableNumber.Equals("*") && !table.TableNumber.Equals(".") && table.NumberAdults == 0)
            {
                if (table.NumberKids == 0)
                {
                    if (table.NumberInfants == 0)
                    {
                        command.parameters.Add("SHOWFUNCLIST", true);
                        List<Function> list = new List<Function>();
                        list.Add(Function.NUMBERADULTS);
                        list.Add(Function.NUMBERKIDS);
                        list.Add(Function.NUMBERINFANTS);
                        return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_NEED_NUMBER_PERSONS, asql.Severity.FAIL, asql.Code.NOTALLOWED, null, new object[]
                        {
                            list
                        });
                    }
                }
            }
            return null;
        }

        public static asql.Result IsOpenPriceToSet(asql.Command command, AmadeusSessionDTO amaSession, TableHeaderDTO table)
        {
            return null;
        }

        /// <summary>
        /// Same table filters as IsNumberPersonsNeeded, but the check fails when the mandatory
        /// pager number is null. The result parameters are "" and null.
        /// </summary>
        public static asql.Result IsPagerNeeded(asql.Command command, AmadeusSessionDTO amaSession)
        {
            if ((AmadeusSessionManager.GetInstance().IsPagerNumber4Tablemandatory(amaSession) && amaSession.Tableheader != null) && amaSession.Tableheader.SplitId == null && !amaSession.Tableheader.TableNumber.Equals("*") && !amaSession.Tableheader.TableNumber.Equals(".") && amaSession.Tableheader.PagerNumber == null)
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_NEED_NUMBER_PAGER, asql.Severity.FAIL, asql.Code.NOTALLOWED, null, new object[]
                {
                    "",
                    null
                });
            }
            return null;
        }

        /// <summary>
        /// Applies only to open-table accounting on a table that has a SplitId, with a waiter
        /// logged in. With SEPARATE_ARTICLE_TABLE "Y", booking passes in any of these cases: the
        /// split map points only back to this table, the split came from a master waiter, the
        /// article has AllowedSplitAlways "Y", or SplitOnlyAllowedArticles returns true. Otherwise
        /// the result is ARTICLE_BOOK_NOT_AFTER_SPLIT.
        /// </summary>
        public static asql.Result IsArticleBookAfterSplit(asql.Command command, AmadeusSessionDTO amaSession)
        {
            if (amaSession.Tableheader == null || amaSession.Waiter == null || !amaSession.Tableheader.AccountingType.Equals(AccountingType.OPENTABLE.ToString()) || amaSession.Tableheader.SplitId == null)
            {
                return null;
            }
            if ("Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.WaiterRoleSplitting.SEPARATE_ARTICLE_TABLE.ToString())))
            {
                bool openedTheOriginTable = false;
                // A null map passes at once. An empty map leaves openedTheOriginTable false, so
                // the later checks still run.
                Dictionary<int, int> differences = SplitJournalManager.GetInstance().IsFromOriginTable(amaSession.Tableheader, null, true);
                if (differences == null)
                {
                    return null;
                }
                // The flag ends true only if every value equals this table's Id; the first other
                // value resets it and stops. Example: {1:7, 2:7} with Id 7 passes, while {1:7,
                // 2:8} continues to the later checks.
                foreach (KeyValuePair<int, int> difference in differences)
                {
                    if (difference.Value == amaSession.Tableheader.Id)
                    {
                        openedTheOriginTable = true;
                    }
                    else
                    {
                        openedTheOriginTable = false;
                        break;
                    }
                }
                if (openedTheOriginTable)
                {
                    return null;
                }
                // Zcount must have a value, because .Value throws on null.
                if (SplitJournalManager.GetInstance().SplitFromMasterWaiter(amaSession.Tableheader, amaSession.Tableheader.Zcount.Value))
                {
                    return null;
                }
                int? articleNumber = null;
                SalesArticleDTO article = null;

                // For a cancel, the "id" parameter is a table-row id and the article comes from
                // that row. The indexer throws if the key is missing.
                if (command.action.Equals(Actions.CANCEL))
                {
                    Dictionary<string, object> parameters = command.parameters;
                    if (parameters["id"] != null && int.TryParse((string)parameters["id"], out var result))
                    {
                        articleNumber = result;
                    }
                    if (articleNumber.HasValue)
                    {
                        article = TableDataDAO.GetInstance().ReadById(articleNumber.Value, "Salesarticle").Article;
                    }
                }
                else
                {
                    // Otherwise command.id is an article number that may carry a count prefix.
                    // Example: "3x105" is cut to "105", and ReadByNumber(105) is called. A
                    // non-numeric id leaves article null, so the AllowedSplitAlways bypass cannot
                    // apply.
                    string id = command.id;
                    if (CheckRights.GetCountIndex(id) != -1)
                    {
                        id = id.Substring(CheckRights.GetCountIndex(id) + 1);
                    }
                    int? numberread = null;
                    if (int.TryParse(id, out int result2))
                    {
                        numberread = result2;
                    }
                    if (numberread.HasValue)
                    {
                        article = SalesArticleDAO.GetInstance().ReadByNumber(numberread.Value);
                    }
                }
                if (article != null && "Y".Equals(article.AllowedSplitAlways))
                {
                    return null;
                }
                if (!SplitJournalManager.GetInstance().SplitOnlyAllowedArticles(amaSession.Tableheader, amaSession.Tableheader.Zcount.Value, false))
                {
                    return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_NOT_AFTER_SPLIT, asql.Severity.FAIL, asql.Code.NOTALLOWED, null, null);
                }
            }
            else
            {
                "Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.WaiterRoleSplitting.MOVE_ARTICLE_TABLE.ToString()));
            }
            return null;
        }

        /// <summary>
        /// No open table passes. Open-table accounting always fails. For other accounting types, a
        /// finance row that is not a subtotal, is not referenced by another finance row and has no
        /// ReferenceId itself must be of a type that allows booking after finance.
        /// </summary>
        public static asql.Result IsArticleBookAfterFinanceAllowed(asql.Command command, AmadeusSessionDTO amaSession)
        {
            if (amaSession.Tableheader == null)
            {
                return null;
            }
            bool isOpenTable = amaSession.Tableheader.AccountingType.Equals(AccountingType.OPENTABLE.ToString());
            if (isOpenTable)
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_NOT_AFTER_FINANCE, asql.Severity.FAIL, asql.Code.INVALID_INPUT, null, null);
            }
            ICollection<TableDataDTO> tableDatas = amaSession.Tableheader.Tabledatas;
            // This maps the ReferenceId of each finance row to the id of the row that references
            // it. Of two finance rows with the same ReferenceId the later one is kept.
            Dictionary<long, long> childedReferences = new Dictionary<long, long>();
            foreach (TableDataDTO td in tableDatas)
            {
                if (td.Article == null || td.Article.Id == 0)
                {
                    if (td.ReferenceId != null)
                    {
                        childedReferences[td.ReferenceId.Value] = td.Id;
                    }
                }
            }
            // Example: row 20 is a finance row, and row 21 is a finance row with ReferenceId 20.
            // Row 20 is skipped because it is referenced, and row 21 is skipped because it has a
            // ReferenceId, so the table passes. A finance row here must have a Financetype, or the
            // dereference throws.
            foreach (TableDataDTO td in tableDatas)
            {
                if (td.Article == null || td.Article.Id == 0)
                {
                    if (td.Financetype.Number != (int)FinanceTypes.FINANCE_TYPE_SUBTOTAL && !childedReferences.ContainsKey(td.Id))
                    {
                        if (td.ReferenceId == null && !FinanceTypeManager.GetInstance().IsBookAfterFinanceAllowed(td.Financetype))
                        {
                            return CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_NOT_AFTER_FINANCE, asql.Severity.FAIL, asql.Code.INVALID_INPUT, null, null);
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gates changes to a selected row. The order is finance row, non-discountable price,
        /// captive supply, then tender reference, and the first hit wins. A null row passes.
        /// </summary>
        public static asql.Result CheckUsedTableData(asql.Command command, AmadeusSessionDTO amaSession, TableDataDTO used, string id, bool isFinanceOptionNull)
        {
            if (used == null)
            {
                return null;
            }
            if (TableDataManager.GetInstance().IsFinance(used))
            {
                return CheckRights.GetResult(command, CodeDefinition.FINANCE_UPDATE_NOT_ALLOWED, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                {
                used.Articlename
                }, new object[]
                {
                used.Articlename
                });
            }
            // Looks the price up by PLU, built from the article number, in the session's menu card
            // and site. SiteId must have a value.
            SalesArticlePriceDTO td = SalesArticleManager.GetInstance().GetPriceFromPlu(amaSession, AmadeusSessionManager.GetInstance().GetMenucard(amaSession).Id, amaSession.SiteId.Value, used.Article.Number.ToString() ?? "");
            // A finance option that is not null means a discount is being applied, which needs
            // RabattAble "Y". If no price is found, this test is skipped.
            if (!isFinanceOptionNull && td != null && !"Y".Equals(td.RabattAble))
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_NOT_RABATTABLE, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                {
                used.Articlename
                }, new object[]
                {
                used.Articlename
                });
            }
            asql.Result result;
            if ((result = CheckRights.IsTdCaptiveSupply(command, used, CodeDefinition.ARTICLE_IS_CAPITIVESUPPLY, id)) != null)
            {
                return result;
            }
            if (used.ReferenceId != null)
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_IS_TENDER, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                {
                id
                }, new object[]
                {
                id
                });
            }
            return null;
        }

        /// <summary>
        /// Rejects a price change on an article whose price entry has OpenPrice "Y", and a weight
        /// change where WeightingArticle is "Y". It also rejects a discount count above what is
        /// possible. The price entry must resolve, because sap is dereferenced without a check.
        /// Example: countpossible 2, updatecount 3 fails, with message parameter "3 Rabatt".
        /// </summary>
        public static asql.Result CanTdBeUpdated(asql.Command command, TableDataDTO td, bool isPriceNull, bool isWeightNull, bool isFiSoPlPrNull, long countpossible, long updatecount, string id)
        {
            SalesArticlePriceDTO sap = SalesArticleManager.GetInstance().GetPrice(td.Article.Salesarticleprices.ToList(), td.MenucardId, td.SiteId);
            if (!isPriceNull && "Y".Equals(sap.OpenPrice))
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_PRICE_NOOPENPRICE, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                {
                id
                }, null);
            }
            if (!isWeightNull && "Y".Equals(sap.WeightingArticle))
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_PRICE_NOWEIGHT, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                {
                id
                }, null);
            }
            if (!isFiSoPlPrNull && countpossible < updatecount)
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_UPDATE_INVALID_INPUT, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                {
                id
                }, new object[]
                {
                updatecount.ToString() + " Rabatt"
                });
            }
            return null;
        }

        /// <summary>
        /// A missing reference fails. CANCEL_IMMEDIATE must be "Y". A row tied to a course
        /// definition cannot be cancelled when its group's main row is a course compilation. The
        /// requested count must not exceed the summed absolute counts of this article's rows in the
        /// group.
        /// </summary>
        public static asql.Result IsArticleCancelAllowed(asql.Command command, AmadeusSessionDTO amaSession, TableDataDTO cancelPluTd, TableDataRefImpl newTdRef, long count)
        {
            if (newTdRef == null)
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_NOT_ALLOWED, asql.Severity.FAIL, asql.Code.NOT_ALLOWED, null, null);
            }
            bool cancelNotImmediate = !"Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.WaiterRoleCancellation.CANCEL_IMMEDIATE.ToString()));
            if (cancelNotImmediate || (cancelPluTd.CoursedefentryId != null && newTdRef._mainTableData.Article.Type.Equals(SalesArticleType.COURSE_COMPILATION.ToString())))
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_NOT_ALLOWED, asql.Severity.FAIL, asql.Code.NOT_ALLOWED, null, null);
            }
            long sumCount = 0L;
            long singleCount = 0L;
            // Counts are summed as absolute values. Example: rows of article 105 with counts 2 and
            // -1 sum to 3. A count of 4 fails, and a count of 3 passes.
            foreach (TableDataDTO rTd in newTdRef._refTableData)
            {
                if (rTd.Article.Number == cancelPluTd.Article.Number)
                {
                    singleCount = rTd.Count.Value;
                    if (singleCount < 0L)
                    {
                        singleCount *= -1L;
                    }
                    sumCount += singleCount;
                }
            }
            if (sumCount - count < 0L)
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_INVALID_INPUT, asql.Severity.FAIL, asql.Code.INVALID_INPUT, null, null);
            }
            return null;
        }

        /// <summary>
        /// Any row linked to a captive-supply finance type fails with the caller's message, with id
        /// as both message and result parameter. A null row passes.
        /// </summary>
        public static asql.Result IsTdCaptiveSupply(asql.Command command, TableDataDTO td, CodeDefinition errorMessage, string id)
        {
            if (td == null)
            {
                return null;
            }
            if (td.CaptiveSupplyFintypeId != null)
            {
                return CheckRights.GetResult(command, errorMessage, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                {
                id
                }, new object[]
                {
                id
                });
            }
            return null;
        }

        /// <summary>
        /// Rows of the cancellation, direct-cancellation and menu-cancellation types cannot
        /// themselves be cancelled. td.Financetype must not be null.
        /// </summary>
        public static asql.Result IsCancelFromCancel(asql.Command command, TableDataDTO td, string cancelidstr)
        {
            int? number = td.Financetype.Number;
            if (number == (int)FinanceTypes.FINANCE_TYPE_CANCELLATION || number == (int)FinanceTypes.FINANCE_TYPE_DIRECT_CANCELLATION || number == (int)FinanceTypes.FINANCE_TYPE_MENU_CANCELLATION)
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_NOT_ALLOWED, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                {
                cancelidstr
                }, new object[]
                {
                cancelidstr
                });
            }
            return null;
        }

        /// <summary>
        /// An article main row whose finance category is captive supply fails. So does a main row
        /// whose FinancetypeId is the handover or takeover type, which reports the dedicated 22_23
        /// code. The row id is used as both message and result parameter.
        /// </summary>
        public static asql.Result IsCancelAllowed(asql.Command command, TableDataRefImpl tdRef)
        {
            if (tdRef.IsArticle() && tdRef._mainTableData.Financetype.Category != null && tdRef._mainTableData.Financetype.Category.Cattype.Equals(FinanceCategoryType.CAPTIVE_SUPPLY.ToString()))
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_INVALID_INPUT, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                {
                    tdRef._mainTableData.Id
                }, new object[]
                {
                    tdRef._mainTableData.Id
                });
            }
            if (tdRef._mainTableData != null && (tdRef._mainTableData.FinancetypeId == (int)FinanceTypes.FINANCE_TYPE_TABLE_HANDOVER || tdRef._mainTableData.FinancetypeId == (int)FinanceTypes.FINANCE_TYPE_TABLE_TAKEOVER))
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_FINANCE_22_23_NOT_ALLOWED, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                {
                    tdRef._mainTableData.Id
                }, new object[]
                {
                    tdRef._mainTableData.Id
                });
            }
            return null;
        }

        public static asql.Result IsCountValid4Book(asql.Command command, AmadeusSessionDTO amaSession, string countstring, bool IsMenuTender)
        {
            // int.Parse throws on non-numeric or out-of-range text. Because the parsed value is
            // wrapped in a new int?, only a count of zero reaches the first failure.
            int? count = new int?(int.Parse(countstring));
            if (count == null || count.Value == 0)
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_INVALID_INPUT, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                {
                countstring
                }, null);
            }
            if (!IsMenuTender)
            {
                // An empty MAX_MULTIPLICATION value means no limit. A non-numeric value fails as
                // invalid input. A value of 0 also means no limit. Example: "10" with count "12"
                // gives ARTICLE_BOOK_MAXCOUNT_EXCEEDED, while -12 passes this test. Menu tenders
                // skip the limit.
                if (AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.WaiterRolePermissions.MAX_MULTIPLICATION.ToString()).Length > 0)
                {
                    long maxcount = 0L;
                    if (!long.TryParse(AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.WaiterRolePermissions.MAX_MULTIPLICATION.ToString()), out maxcount))
                    {
                        return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_INVALID_INPUT, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                        {
                        countstring
                        }, null);
                    }
                    if (maxcount != 0L && count > maxcount)
                    {
                        return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_MAXCOUNT_EXCEEDED, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                        {
                        countstring
                        }, null);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Unknown when the article is null, has Id 0, or is inactive; isInactive lifts the active
        /// test. Locked articles fail with their number. Outside menu tenders, a negative count is
        /// allowed only for tender articles or when WR_ALLOW_NEGATIVE_COUNT is "Y".
        /// </summary>
        public static asql.Result IsArticleValid(asql.Command command, AmadeusSessionDTO amaSession, SalesArticleDTO article, string id, bool IsMenuTender, long count, bool isInactive)
        {
            if (article == null || article.Id == 0 || (!isInactive && !"Y".Equals(article.IsActive)))
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_UNKNOWN_ARTICLE, asql.Severity.FAIL, asql.Code.INVALID_ARTICLE, new object[]
                {
                id
                }, null);
            }
            if ("Y".Equals(article.Locked))
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_LOCKED_ARTICLE, asql.Severity.FAIL, asql.Code.INVALID_ARTICLE, new object[]
                {
                article.Number
                }, null);
            }
            if (!IsMenuTender)
            {
                if (SalesArticleType.TENDER.ToString() != article.Type && count < 0L)
                {
                    if (!"Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.WaiterRolePermissions.WR_ALLOW_NEGATIVE_COUNT.ToString())))
                    {
                        return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_NEGATIVE_COUNT_NOT_ALLOWED, asql.Severity.FAIL, asql.Code.INVALID_ARTICLE, new object[]
                        {
                        count.ToString() ?? ""
                        }, null);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Checks are run in order: closed table (ignored when autOpen is set), change-money rights
        /// when STAR_TABLE and WAITER_CHANGEMONEY are both "Y", and the rules for booking without a
        /// table. The last test is the mandatory pager number.
        /// </summary>
        public static asql.Result IsTableValid4Book(asql.Command command, AmadeusSessionDTO amaSession, string countstring, bool autOpen)
        {
            TableHeaderDTO currentTable = amaSession.Tableheader;
            if (currentTable != null && currentTable.Document != 0 && !autOpen)
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_TABLE_CLOSED, asql.Severity.FAIL, asql.Code.INVALID_TABLE, null, null);
            }
            if ("Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.WaiterRolePermissions.STAR_TABLE.ToString())))
            {
                if ("Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.WaiterRolePermissions.WAITER_CHANGEMONEY.ToString())))
                {
                    asql.Result result = ChangeMoneyHandler.GetInstance().CheckifWaiterCanBook(command, amaSession, false, null, null);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            if (currentTable == null)
            {
                if (AmadeusSessionManager.GetInstance().IsTableInputRequired(amaSession))
                {
                    return CheckRights.GetResult(command, CodeDefinition.TABLE_OPEN_REQUIRED, asql.Severity.FAIL, asql.Code.INVALID_TABLE, null, null);
                }
                // With no table open, a waiter who uses an own table may not book while input is
                // allowed and COMMA_TABLE is "Y". The message parameter is ".".
                bool value = AmadeusSessionManager.GetInstance().UseWaitersOwnTable(amaSession);
                if (value && AmadeusSessionManager.GetInstance().IsTableInputAllowed(amaSession))
                {
                    if ("Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.WaiterRolePermissions.COMMA_TABLE.ToString())))
                    {
                        return CheckRights.GetResult(command, CodeDefinition.TABLE_OPEN_NOT_ALLOWED, asql.Severity.FAIL, asql.Code.NOT_ALLOWED, new object[]
                        {
                        "."
                        }, null);
                    }
                }
            }
            string rksv_value = null;
            // When this is active, the command must carry "rksv", or the indexer throws. The
            // parameter's string form then makes the pager test below skip unless that string is
            // null.
            if (MasterDataManager.GetInstance().GetRKSVactive())
            {
                rksv_value = command.parameters["rksv"].ToString();
            }
            if (rksv_value == null)
            {
                if (AmadeusSessionManager.GetInstance().IsPagerNumber4Tablemandatory(amaSession))
                {
                    if (currentTable != null && currentTable.SplitId == null && currentTable.PagerNumber == null)
                    {
                        return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_NEED_NUMBER_PAGER, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                        {
                        countstring
                        }, new object[]
                        {
                        countstring,
                        null
                        });
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Any captive supply already on the table blocks the booking, and the article number is
        /// reported.
        /// </summary>
        public static asql.Result IsFinanceTypeValid4book(asql.Command command, SalesArticleDTO article, string financeobj, TableHeaderDTO table)
        {
            if (TableDataManager.GetInstance().HasCaptiveSupply(table))
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_CAPTIVE_SUPPLY_RESTRICTIONS, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                {
                article.Number
                }, null);
            }
            return null;
        }

        /// <summary>
        /// The target row must exist, have a non-zero ArticleId, be a MAIN article and be a sales
        /// finance row. Its Article must be loaded when ArticleId is set. The tender article's name
        /// fills both parameter slots.
        /// </summary>
        public static asql.Result IsTenderForDataValid(asql.Command command, TableDataDTO forData, SalesArticleDTO article)
        {
            if (forData == null || forData.ArticleId == 0 || (!SalesArticleType.MAIN.ToString().Equals(forData.Article.Type) || forData.FinancetypeId != (int)FinanceTypes.FINANCE_TYPE_SALES))
            {
                return CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_TENDER_ARTICLE_NOT_FOUND, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                {
                article.Name
                }, new object[]
                {
                article.Name
                });
            }
            return null;
        }

        public static asql.Result IsEmpty<T>(asql.Command command, List<T> infos, CodeDefinition errorMessage)
        {
            if (infos == null || infos.Count == 0)
            {
                return CheckRights.GetResult(command, errorMessage, asql.Severity.FAIL, asql.Code.INVALID_INPUT, null, null);
            }
            return null;
        }

        /// <summary>
        /// For a non-nullable value type T the comparison is always false, so the check passes.
        /// </summary>
        public static asql.Result IsNull<T>(asql.Command command, T info, CodeDefinition errorMessage)
        {
            if (info == null)
            {
                return CheckRights.GetResult(command, errorMessage, asql.Severity.FAIL, asql.Code.INVALID_INPUT, null, null);
            }
            return null;
        }

        public static asql.Result IsEmptyNullEmptyString(asql.Command command, CodeDefinition errorMessage, string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return CheckRights.GetResult(command, errorMessage, asql.Severity.FAIL, asql.Code.INVALID_INPUT, null, null);
            }
            return null;
        }

        /// <summary>
        /// Tests only that the key exists. A present key with a null or empty value passes.
        /// </summary>
        public static asql.Result HasParam(asql.Command command, string param, CodeDefinition errorMessage, string id)
        {
            if (!command.parameters.ContainsKey(param))
            {
                return CheckRights.GetResult(command, errorMessage, asql.Severity.FAIL, asql.Code.INVALID_INPUT, new object[]
                {
                id
                }, new object[]
                {
                id
                });
            }
            return null;
        }

        /// <summary>
        /// Same test as HasSessionParam, but it reports NOT_ALLOWED with no message parameters.
        /// </summary>
        public static asql.Result HasPermission(asql.Command command, AmadeusSessionDTO amaSession, string para, CodeDefinition errorMessage)
        {
            if (!"Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, para)))
            {
                return CheckRights.GetResult(command, errorMessage, asql.Severity.FAIL, asql.Code.NOT_ALLOWED, null, null);
            }
            return null;
        }

        public static asql.Result IsInParam(asql.Command command, AmadeusSessionDTO amaSession, string para, int objNumber, CodeDefinition errorMessage)
        {
            if (!AmadeusSessionManager.GetInstance().IsInParameter(amaSession, para, objNumber))
            {
                return CheckRights.GetResult(command, errorMessage, asql.Severity.FAIL, asql.Code.NOT_ALLOWED, null, null);
            }
            return null;
        }

        /// <summary>
        /// Any exception from the type converter fails, including bad format, overflow and null
        /// text, and id is added as the result parameter. The converted value is discarded.
        /// Example: int and "12a" fail, while int and "12" pass.
        /// </summary>
        public static asql.Result IsParsable(string id, asql.Command command, CodeDefinition errorMessage, Type targetType)
        {
            try
            {
                TypeDescriptor.GetConverter(targetType).ConvertFromString(id);
                return null;
            }
            catch
            {
                return CheckRights.GetResult(command, errorMessage, asql.Severity.FAIL, asql.Code.INVALID_INPUT, null, new object[]
                {
                id
                });
            }
        }

        /// <summary>
        /// paraMessage fills the message text and para becomes the result parameters, as in
        /// GetResult.
        /// </summary>
        public static asql.Result IsZero(asql.Command command, CodeDefinition errorMessage, long value, object[] paraMessage = null, params object[] para)
        {
            if (value == 0L)
            {
                return CheckRights.GetResult(command, errorMessage, asql.Severity.FAIL, asql.Code.INVALID_INPUT, paraMessage, para);
            }
            return null;
        }

        /// <summary>
        /// Reports INVALID_INPUT and passes caller-supplied message and result parameters, unlike
        /// HasPermission.
        /// </summary>
        public static asql.Result HasSessionParam(asql.Command command, AmadeusSessionDTO amaSession, CodeDefinition errorMessage, string name, object[] paraMessage = null, params object[] para)
        {
            if (!"Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, name)))
            {
                return CheckRights.GetResult(command, errorMessage, asql.Severity.FAIL, asql.Code.INVALID_INPUT, paraMessage, para);
            }
            return null;
        }

        /// <summary>
        /// Finds the separator between count and article number. 'x' is searched first, then '*',
        /// then 'X', and the first kind found wins. Examples: "5*101" gives 1, "101" gives -1. A
        /// null id throws.
        /// </summary>
        private static int GetCountIndex(string id)
        {
            int index = id.IndexOf('x');
            if (index == -1)
            {
                index = id.IndexOf('*');
            }
            if (index == -1)
            {
                index = id.IndexOf('X');
            }
            return index;
        }

        /// <summary>
        /// True only when the named session parameter is exactly "Y".
        /// </summary>
        private static bool CheckFunction(AmadeusSessionDTO amaSession, string func)
        {
            return "Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, func));
        }

        /// <summary>
        /// Builds every result in this class. The code name is the enum name of errorMessage, and
        /// its long text is localized using orga.Language with paraMessage filled in. para becomes
        /// the result's parameters.
        /// </summary>
        public static asql.Result GetResult(asql.Command command, CodeDefinition errorMessage, asql.Severity sev, asql.Code c, object[] paraMessage = null, params object[] para)
                            => new asql.Result(command.id, sev, c, command.subject, command.action)
                            {
                                amadeusCode = errorMessage.ToString(),
                                amadeusMessage = errorMessage.GetLongText(orga.Language, paraMessage),
                                parameters = para
                            };
    }
}
