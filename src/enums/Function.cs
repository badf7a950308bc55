/*
 * Defines a fixed catalogue of numbered terminal functions as static readonly Function instances,
 * each pairing a number string with an OpenTable flag, an optional action text, the permission
 * strings it needs and a shared handler singleton. All of these instances are built once, when the
 * type is initialised, and are never changed afterwards, because every setter is private. Callers
 * turn an incoming number string into an instance through GetByFuncStr, which searches the Values
 * sequence, and then read its Handler and Permission. GetName returns a display label, taken
 * either from a name given at construction or from the FunctionDefinition resource table, keyed by
 * the number string. ShowAbleFunctions is a second sequence that currently yields the same
 * instances in the same order as Values.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Reflection;

namespace quaridex.enums
{
    /// <summary>
    /// Works like an enumeration: the static fields below are the known members, and other code can
    /// still build extra instances through the public constructors, but those are not in Values and
    /// GetByFuncStr cannot find them.
    /// </summary>
    public class Function
    {
        /// <summary>
        /// The function code as a string; GetByFuncStr compares it exactly, so "2", "21", "211" and
        /// "2111" are four distinct keys, and GetName also uses it as the resource key.
        /// </summary>
        public string Number { get; private set; }
        /// <summary>
        /// Every instance declared here passes 0 or 1; the named constructor always stores 0.
        /// </summary>
        public int OpenTable { get; private set; }
        /// <summary>
        /// Null for most instances; only WAITERCHANGE and PINCREATE carry a text, each made of
        /// their own number followed by " #INPUT".
        /// </summary>
        public string Action { get; private set; }
        /// <summary>
        /// Either null or a one-element array holding the string form of a permission value; a null
        /// here means the instance lists no permission at all, which is not the same as an empty
        /// array.
        /// </summary>
        public string[] Permission { get; private set; }
        /// <summary>
        /// Several instances share one handler object, since each call to a given GetInstance is
        /// stored as is; it is null for BILLCHANGE and for anything built with the named
        /// constructor.
        /// </summary>
        public AsqlInterpreter.command_handler.functions.IFunctionHandler Handler { get; private set; }
        /// <summary>
        /// A fixed label that, when not null, overrides the resource lookup in GetName; the full
        /// constructor always leaves it null.
        /// </summary>
        public string name { get; private set; }

        /// <summary>
        /// Full constructor used by every static instance; it stores the arguments without checks,
        /// so null Number, Permission or Handler values pass straight through, and it clears name
        /// so that GetName always goes to the resources.
        /// </summary>
        public Function(string Number,
            int OpenTable,
            string Action,
            string[] Permission,
            AsqlInterpreter.command_handler.functions.IFunctionHandler Handler)
        {
            this.Number = Number;
            this.OpenTable = OpenTable;
            this.Action = Action;
            this.Permission = Permission;
            this.Handler = Handler;
            this.name = null;
        }

        /// <summary>
        /// Named constructor for entries that need a fixed label and no handler: OpenTable is
        /// forced to 0, and Permission and Handler are null, so callers must allow for a null
        /// Handler. Action is optional and defaults to null.
        /// </summary>
        public Function(string Number,
            string name,
            string Action = null)
        {
            this.Number = Number;
            this.OpenTable = 0;
            this.Action = Action;
            this.name = name;
            this.Permission = null;
            this.Handler = null;
        }

        /// <summary>
        /// Returns a display name for the given culture: the stored name wins whenever it is set,
        /// otherwise the lookup goes to the resource table.
        /// </summary>
        public string GetName(System.Globalization.CultureInfo c)
        {
            // A name given through the second constructor is returned whatever culture is passed,
            // so such labels are never localised.
            if (name != null)
            {
                return name;
            }
            
            // A new ResourceManager is created on every call that reaches this point, looking in
            // the executing assembly for the base name "quaridex.Properties.FunctionDefinition".
            ResourceManager rm = new ResourceManager("quaridex.Properties.FunctionDefinition", Assembly.GetExecutingAssembly());
            
            // The lookup is keyed by Number: PAUSE asks for the entry "2" in culture c.
            // ResourceManager.GetString returns null when no entry with that key exists, and a
            // null culture means the current UI culture is used.
            return rm.GetString(Number, c);
        }

        /// <summary>
        /// Maps a function number string to its instance by a linear scan of Values, returning the
        /// first one whose Number equals funcStr exactly, or null when none does.
        /// </summary>
        public static Function GetByFuncStr(string funcStr)
        {
            // The Values getter is an iterator, so each call walks the sequence from the start;
            // cost grows with the number of entries, with no index or cache in between.
            foreach (Function func in Function.Values)
            {
                // An ordinal, case-sensitive comparison with no trimming, so "21" matches only
                // TEAMOPTIONSSHOW and never PAUSE ("2"), and " 21" or "021" match nothing. A null
                // funcStr makes Equals return false for every entry. All numbers declared here are
                // distinct, so the order of Values does not change which instance is found.
                if (func.Number.Equals(funcStr))
                {
                    return func;
                }
            }

            // Reached for unknown, null or padded input; callers must handle the null result.
            return null;
        }

        // static data members used to define the allowed function numbers

        public static readonly Function PAUSE = new Function(
            "2",
            0,
            null,
            new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.TEMPORARY_LOGOFF.ToString() },
            AsqlInterpreter.command_handler.functions.impl.LogOffHandler.GetInstance());
        /// <summary>
        /// Shares the LogOffHandler singleton with PAUSE; only the number and the required
        /// permission tell the two apart.
        /// </summary>
        public static readonly Function ENDOFSERVICE = new Function(
            "9",
            0,
            null,
            new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.PERMANENT_LOGOFF.ToString() },
            AsqlInterpreter.command_handler.functions.impl.LogOffHandler.GetInstance());
        /// <summary>
        /// A null permission array, as here, means this instance lists nothing for callers to check
        /// before running it.
        /// </summary>
        public static readonly Function TEAMOPTIONSSHOW = new Function(
            "21",
            0,
            null,
            null,
            AsqlInterpreter.command_handler.functions.WaiterTeamHandler.GetInstance());
        public static readonly Function TEAMENTER = new Function(
                "22",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_ENTER_TEAM.ToString() },
                AsqlInterpreter.command_handler.functions.WaiterTeamHandler.GetInstance());
        public static readonly Function TEAMLEAVE = new Function(
                "23",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_LEAVE_TEAM.ToString() },
                AsqlInterpreter.command_handler.functions.WaiterTeamHandler.GetInstance());
        public static readonly Function TEAMMEMBERASSIGN = new Function(
                "25",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_ASSIGN_TEAMMEMBER.ToString() },
                AsqlInterpreter.command_handler.functions.WaiterTeamHandler.GetInstance());
        public static readonly Function TEAMMEMBERRELEASE = new Function(
                "26",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_RELEASE_TEAMMEMBER.ToString() },
                AsqlInterpreter.command_handler.functions.WaiterTeamHandler.GetInstance());
        public static readonly Function PAGERASSIGN = new Function(
                "27",
                0,
                null,
                null,
                AsqlInterpreter.command_handler.functions.PagerStuffHandler.GetInstance());
        public static readonly Function PAGERDELETE = new Function(
                "28",
                0,
                null,
                null,
                AsqlInterpreter.command_handler.functions.PagerStuffHandler.GetInstance());
        /// <summary>
        /// The four PRINTSLIP entries, numbers 31 to 34, all require the same PLU_ALLOWED
        /// permission and share one BonPrintDelayHandler instance.
        /// </summary>
        public static readonly Function PRINTSLIPOPTIONS = new Function(
                "31",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.PLU_ALLOWED.ToString() },
                AsqlInterpreter.command_handler.functions.BonPrintDelayHandler.GetInstance());
        public static readonly Function PRINTSLIPTABLE = new Function(
                "32",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.PLU_ALLOWED.ToString() },
                AsqlInterpreter.command_handler.functions.BonPrintDelayHandler.GetInstance());
        public static readonly Function PRINTSLIPCALC = new Function(
                "33",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.PLU_ALLOWED.ToString() },
                AsqlInterpreter.command_handler.functions.BonPrintDelayHandler.GetInstance());
        public static readonly Function PRINTSLIPCOURSE = new Function(
                "34",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.PLU_ALLOWED.ToString() },
                AsqlInterpreter.command_handler.functions.BonPrintDelayHandler.GetInstance());
        /// <summary>
        /// One of the instances built with OpenTable set to 1; most entries pass 0.
        /// </summary>
        public static readonly Function TEMPSWITCHSHOW = new Function(
                "70",
                1,
                null,
                null,
                AsqlInterpreter.command_handler.functions.TemporarySettingsHandler.GetInstance());
        public static readonly Function CHANGESITE = new Function(
                "71",
                1,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.CHANGE_SITE.ToString() },
                AsqlInterpreter.command_handler.functions.TemporarySettingsHandler.GetInstance());
        public static readonly Function JOURNALBOOKING = new Function(
                "81",
                0,
                null,
                null,
                AsqlInterpreter.command_handler.functions.impl.DailyJournalHandler.GetInstance());
        public static readonly Function JOURNALTABLE = new Function(
                "82",
                1,
                null,
                null,
                AsqlInterpreter.command_handler.functions.impl.DailyJournalHandler.GetInstance());
        public static readonly Function TABLEHANDOVER = new Function(
                "201",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_HANDOVER_TABLE.ToString() },
                AsqlInterpreter.command_handler.functions.impl.TableHandler.GetInstance());
        public static readonly Function TABLETAKEOVER = new Function(
                "202",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_HANDOVER_TABLE.ToString() },
                AsqlInterpreter.command_handler.functions.impl.TableHandler.GetInstance());
        public static readonly Function BILLLAST = new Function(
                "210",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_VIEW_DOCUMENTS.ToString() },
                AsqlInterpreter.command_handler.functions.impl.DocumentStuffHandler.GetInstance());
        public static readonly Function BILLREPEAT = new Function(
                "211",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_VIEW_DOCUMENTS.ToString() },
                AsqlInterpreter.command_handler.functions.impl.DocumentStuffHandler.GetInstance());
        /// <summary>
        /// Its number "2111" begins with BILLREPEAT's "211", but because GetByFuncStr compares
        /// whole strings the two never collide.
        /// </summary>
        public static readonly Function BILLREPEAT2 = new Function(
                "2111",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_VIEW_DOCUMENTS.ToString() },
                AsqlInterpreter.command_handler.functions.impl.DocumentStuffHandler.GetInstance());
        /// <summary>
        /// Unlike the other BILL entries, its permission comes from WaiterRoleCancellation rather
        /// than WaiterRolePermissions.
        /// </summary>
        public static readonly Function BILLDELETE = new Function(
                "212",
                1,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRoleCancellation.CANCELLATION_DOCUMENTS.ToString() },
                AsqlInterpreter.command_handler.functions.impl.DocumentStuffHandler.GetInstance());
        public static readonly Function BILLREOPEN = new Function(
                "213",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_REOPEN_ARCHIVE_DOCUMENT.ToString() },
                AsqlInterpreter.command_handler.functions.impl.DocumentStuffHandler.GetInstance());
        public static readonly Function BILLREOPENNUMBER = new Function(
                "214",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_REOPEN_ARCHIVE_DOCUMENT.ToString() },
                AsqlInterpreter.command_handler.functions.impl.DocumentStuffHandler.GetInstance());
        /// <summary>
        /// Has neither a permission list nor a handler, so anything that reads Handler or
        /// Permission from this instance gets null.
        /// </summary>
        public static readonly Function BILLCHANGE = new Function(
                "215",
                1,
                null,
                null,
                null);
        public static readonly Function STOCKLIST = new Function(
                "401",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRoleStock.WR_SET_STOCKCONTROL.ToString() },
                AsqlInterpreter.command_handler.functions.impl.StockOrderHandler.GetInstance());
        /// <summary>
        /// Declared between 401 and 402 although its number is 406; the declaration order has no
        /// effect on lookup, and its place in Values follows the same order.
        /// </summary>
        public static readonly Function STOCKMAINLIST = new Function(
                "406",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRoleStock.WR_SET_STOCKCONTROL.ToString() },
                AsqlInterpreter.command_handler.functions.impl.StockOrderHandler.GetInstance());
        public static readonly Function STOCKPROPOSAL = new Function(
                "402",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRoleStock.WR_SET_STOCKCONTROL.ToString() },
                AsqlInterpreter.command_handler.functions.impl.StockOrderHandler.GetInstance());
        /// <summary>
        /// Every STOCK entry requires WR_SET_STOCKCONTROL from WaiterRoleStock and uses one
        /// StockOrderHandler instance.
        /// </summary>
        public static readonly Function STOCKSAMPLE = new Function(
                "404",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRoleStock.WR_SET_STOCKCONTROL.ToString() },
                AsqlInterpreter.command_handler.functions.impl.StockOrderHandler.GetInstance());
        public static readonly Function STOCKORDER = new Function(
                "411",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRoleStock.WR_SET_STOCKCONTROL.ToString() },
                AsqlInterpreter.command_handler.functions.impl.StockOrderHandler.GetInstance());
        public static readonly Function STOCKAUTO = new Function(
                "412",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRoleStock.WR_SET_STOCKCONTROL.ToString() },
                AsqlInterpreter.command_handler.functions.impl.StockOrderHandler.GetInstance());
        public static readonly Function ARTICLELOCK = new Function(
                "501",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_LOCK_ARTICLE.ToString() },
                AsqlInterpreter.command_handler.functions.impl.ArticleLockHandler.GetInstance());
        public static readonly Function ARTICLEUNLOCK = new Function(
                "502",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_UNLOCK_ARTICLE.ToString() },
                AsqlInterpreter.command_handler.functions.impl.ArticleLockHandler.GetInstance());
        public static readonly Function ARTICLESETQUANTITY = new Function(
                "503",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_SET_ARTICLE_QUANTITY.ToString() },
                AsqlInterpreter.command_handler.functions.impl.QuantityControlHandler.GetInstance());
        /// <summary>
        /// The DEBITOR entries 610 to 612 are built with OpenTable 1, while DEBITORCREATEUPDATE
        /// (616) uses 0, even though all four share one DebitorHandler.
        /// </summary>
        public static readonly Function DEBITORSEARCH = new Function(
                "610",
                1,
                null,
                null,
                AsqlInterpreter.command_handler.functions.impl.DebitorHandler.GetInstance());
        public static readonly Function DEBITORASSIGN = new Function(
                "611",
                1,
                null,
                null,
                AsqlInterpreter.command_handler.functions.impl.DebitorHandler.GetInstance());
        public static readonly Function DEBITORUNASSIGN = new Function(
                "612",
                1,
                null,
                null,
                AsqlInterpreter.command_handler.functions.impl.DebitorHandler.GetInstance());
        public static readonly Function DEBITORCREATEUPDATE = new Function(
                "616",
                0,
                null,
                null,
                AsqlInterpreter.command_handler.functions.impl.DebitorHandler.GetInstance());
        /// <summary>
        /// The guest-count entries use numbers 613 to 615, which fall between the DEBITOR numbers
        /// 612 and 616 but go to a different handler.
        /// </summary>
        public static readonly Function NUMBERADULTS = new Function(
                "613",
                1,
                null,
                null,
                AsqlInterpreter.command_handler.functions.GuestNumberHandler.GetInstance());
        public static readonly Function NUMBERKIDS = new Function(
                "614",
                1,
                null,
                null,
                AsqlInterpreter.command_handler.functions.GuestNumberHandler.GetInstance());
        public static readonly Function NUMBERINFANTS = new Function(
                "615",
                1,
                null,
                null,
                AsqlInterpreter.command_handler.functions.GuestNumberHandler.GetInstance());
        /// <summary>
        /// The VOUCHER entries take their permission from SpecificFunctionPermission instead of the
        /// ParameterDefinition groups; VOUCHERINFO is the only one of the four built with OpenTable
        /// 0.
        /// </summary>
        public static readonly Function VOUCHERPAY = new Function(
                "700",
                1,
                null,
                new string[] { SpecificFunctionPermission.VOUCHER.ToString() },
                AsqlInterpreter.command_handler.functions.impl.VoucherHandler.GetInstance());
        public static readonly Function VOUCHERLOAD = new Function(
                "701",
                1,
                null,
                new string[] { SpecificFunctionPermission.VOUCHER.ToString() },
                AsqlInterpreter.command_handler.functions.impl.VoucherHandler.GetInstance());
        public static readonly Function VOUCHERINFO = new Function(
                "702",
                0,
                null,
                new string[] { SpecificFunctionPermission.VOUCHER.ToString() },
                AsqlInterpreter.command_handler.functions.impl.VoucherHandler.GetInstance());
        public static readonly Function VOUCHERCREATE = new Function(
                "703",
                1,
                null,
                new string[] { SpecificFunctionPermission.VOUCHER.ToString() },
                AsqlInterpreter.command_handler.functions.impl.VoucherHandler.GetInstance());
        /// <summary>
        /// Both change-money entries have no permission list and use OpenTable 1.
        /// </summary>
        public static readonly Function CHANGEMONEYENTER = new Function(
                "1700",
                1,
                null,
                null,
                AsqlInterpreter.command_handler.functions.ChangeMoneyHandler.GetInstance());
        public static readonly Function CHANGEMONEYCASHENTER = new Function(
                "1701",
                1,
                null,
                null,
                AsqlInterpreter.command_handler.functions.ChangeMoneyHandler.GetInstance());
        public static readonly Function DAYENDCLOSING = new Function(
                "801",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_DAYENDCLOSING_ALLOWED.ToString() },
                AsqlInterpreter.command_handler.functions.impl.CloseBusinessHandler.GetInstance());
        public static readonly Function CHANGEPROFILE = new Function(
                "904",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.CHANGE_PROFILE.ToString() },
                AsqlInterpreter.command_handler.functions.impl.PermanentSettingsHandler.GetInstance());
        public static readonly Function CHANGEPRICELEVEL = new Function(
                "905",
                1,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.CHANGE_PRICELEVEL.ToString() },
                AsqlInterpreter.command_handler.functions.impl.PermanentSettingsHandler.GetInstance());
        public static readonly Function MONITORINGACTIVATE = new Function(
                "909",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.WR_ACTIVATE_MONITORING.ToString() },
                AsqlInterpreter.command_handler.functions.impl.PermanentSettingsHandler.GetInstance());
        /// <summary>
        /// MASTERWAITERLOGIN and MASTERWAITERLOGUT share one TempMasterWaiterHandler instance and
        /// the MASTERWAITER permission, and WAITERCHANGE reuses the same handler with a different
        /// permission.
        /// </summary>
        public static readonly Function MASTERWAITERLOGIN = new Function(
                "915",
                0,
                null,
                new string[] { SpecificFunctionPermission.MASTERWAITER.ToString() },
                AsqlInterpreter.command_handler.functions.impl.TempMasterWaiterHandler.GetInstance());
        public static readonly Function MASTERWAITERLOGUT = new Function(
                "916",
                0,
                null,
                new string[] { SpecificFunctionPermission.MASTERWAITER.ToString() },
                AsqlInterpreter.command_handler.functions.impl.TempMasterWaiterHandler.GetInstance());
        /// <summary>
        /// One of the two instances with an Action text, "923 #INPUT", which begins with its own
        /// number.
        /// </summary>
        public static readonly Function WAITERCHANGE = new Function(
                "923",
                0,
                "923 #INPUT",
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.CHANGE_WAITER.ToString() },
                AsqlInterpreter.command_handler.functions.impl.TempMasterWaiterHandler.GetInstance());
        /// <summary>
        /// Carries the action "924 #INPUT" but no permission list, and it is the only entry routed
        /// to WaiterHandler.
        /// </summary>
        public static readonly Function PINCREATE = new Function(
                "924",
                0,
                "924 #INPUT",
                null,
                AsqlInterpreter.command_handler.functions.impl.WaiterHandler.GetInstance());
        public static readonly Function SERVICEEND = new Function(
                "927",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.WaiterRolePermissions.RESET_SERVICE_END.ToString() },
                AsqlInterpreter.command_handler.functions.impl.TimeReportHandler.GetInstance());
        /// <summary>
        /// Its permission comes from TerminalWaiterPermissions, a group no other entry here uses.
        /// </summary>
        public static readonly Function TERMINALCLOSE = new Function(
                "999",
                0,
                null,
                new string[] { global::quaridex.asql.ParameterDefinition.TerminalWaiterPermissions.TERMINAL_APPCLOSE.ToString() },
                AsqlInterpreter.command_handler.functions.impl.TerminalHandler.GetInstance());


        /// <summary>
        /// The list used for lookup: an instance reaches GetByFuncStr only if it is yielded here,
        /// so a new static field must also be added to this list. Each enumeration re-runs the
        /// getter and yields the same static references; no copies are made.
        /// </summary>
        public static IEnumerable<Function> Values
        {
            get
            {
                // The yield order follows the declarations, except that the four VOUCHER entries
                // are moved ahead of TABLEHANDOVER.
                yield return PAUSE;
                yield return ENDOFSERVICE;
                yield return TEAMOPTIONSSHOW;
                yield return TEAMENTER;
                yield return TEAMLEAVE;
                yield return TEAMMEMBERASSIGN;
                yield return TEAMMEMBERRELEASE;
                yield return PAGERASSIGN;
                yield return PAGERDELETE;
                yield return PRINTSLIPOPTIONS;
                yield return PRINTSLIPTABLE;
                yield return PRINTSLIPCALC;
                yield return PRINTSLIPCOURSE;
                yield return TEMPSWITCHSHOW;
                yield return CHANGESITE;
                yield return JOURNALBOOKING;
                yield return JOURNALTABLE;
                // Placed here rather than near the DEBITOR and guest-count entries, where they are
                // declared; with unique numbers this order only affects what callers see when they
                // walk the list.
                yield return VOUCHERPAY;
                yield return VOUCHERLOAD;
                yield return VOUCHERINFO;
                yield return VOUCHERCREATE;
                yield return TABLEHANDOVER;
                yield return TABLETAKEOVER;
                yield return BILLLAST;
                yield return BILLREPEAT;
                yield return BILLREPEAT2;
                yield return BILLDELETE;
                yield return BILLREOPEN;
                yield return BILLREOPENNUMBER;
                // BILLCHANGE is yielded like the others, so a lookup for "215" succeeds and
                // returns an instance whose Handler is null.
                yield return BILLCHANGE;
                yield return STOCKLIST;
                yield return STOCKMAINLIST;
                yield return STOCKPROPOSAL;
                yield return STOCKSAMPLE;
                yield return STOCKORDER;
                yield return STOCKAUTO;
                yield return ARTICLELOCK;
                yield return ARTICLEUNLOCK;
                yield return ARTICLESETQUANTITY;
                yield return DEBITORSEARCH;
                yield return DEBITORASSIGN;
                yield return DEBITORUNASSIGN;
                yield return DEBITORCREATEUPDATE;
                yield return NUMBERADULTS;
                yield return NUMBERKIDS;
                yield return NUMBERINFANTS;
                yield return CHANGEMONEYENTER;
                yield return CHANGEMONEYCASHENTER;
                yield return DAYENDCLOSING;
                yield return CHANGEPROFILE;
                yield return CHANGEPRICELEVEL;
                yield return MONITORINGACTIVATE;
                yield return MASTERWAITERLOGIN;
                yield return MASTERWAITERLOGUT;
                yield return WAITERCHANGE;
                yield return PINCREATE;
                yield return SERVICEEND;
                yield return TERMINALCLOSE;
            }
        }

        /// <summary>
        /// A separate iterator that currently yields exactly the same instances in the same order
        /// as Values; the two lists are kept by hand, so adding or removing a function means
        /// editing both.
        /// </summary>
        public static IEnumerable<Function> ShowAbleFunctions
        {
            get
            {
                // Because this list is written out again rather than derived from Values,
                // GetByFuncStr never reads it, and changes here do not affect lookup.
                yield return PAUSE;
                yield return ENDOFSERVICE;
                yield return TEAMOPTIONSSHOW;
                yield return TEAMENTER;
                yield return TEAMLEAVE;
                yield return TEAMMEMBERASSIGN;
                yield return TEAMMEMBERRELEASE;
                yield return PAGERASSIGN;
                yield return PAGERDELETE;
                yield return PRINTSLIPOPTIONS;
                yield return PRINTSLIPTABLE;
                yield return PRINTSLIPCALC;
                yield return PRINTSLIPCOURSE;
                yield return TEMPSWITCHSHOW;
                yield return CHANGESITE;
                yield return JOURNALBOOKING;
                yield return JOURNALTABLE;
                yield return VOUCHERPAY;
                yield return VOUCHERLOAD;
                yield return VOUCHERINFO;
                yield return VOUCHERCREATE;
                yield return TABLEHANDOVER;
                yield return TABLETAKEOVER;
                yield return BILLLAST;
                yield return BILLREPEAT;
                yield return BILLREPEAT2;
                yield return BILLDELETE;
                yield return BILLREOPEN;
                yield return BILLREOPENNUMBER;
                yield return BILLCHANGE;
                yield return STOCKLIST;
                yield return STOCKMAINLIST;
                yield return STOCKPROPOSAL;
                yield return STOCKSAMPLE;
                yield return STOCKORDER;
                yield return STOCKAUTO;
                yield return ARTICLELOCK;
                yield return ARTICLEUNLOCK;
                yield return ARTICLESETQUANTITY;
                yield return DEBITORSEARCH;
                yield return DEBITORASSIGN;
                yield return DEBITORUNASSIGN;
                yield return DEBITORCREATEUPDATE;
                yield return NUMBERADULTS;
                yield return NUMBERKIDS;
                yield return NUMBERINFANTS;
                yield return CHANGEMONEYENTER;
                yield return CHANGEMONEYCASHENTER;
                yield return DAYENDCLOSING;
                yield return CHANGEPROFILE;
                yield return CHANGEPRICELEVEL;
                yield return MONITORINGACTIVATE;
                yield return MASTERWAITERLOGIN;
                yield return MASTERWAITERLOGUT;
                yield return WAITERCHANGE;
                yield return PINCREATE;
                yield return SERVICEEND;
                // Last entry of both sequences; appending a new function after it keeps the
                // existing order intact for callers that walk the list.
                yield return TERMINALCLOSE;
            }
        }
    }
}
