/*
 * Groups setting names into nested enums, one per area such as drink dispenser, operations
 * profile, terminal, waiter and waiter role. The class is static and internal, so it can never be
 * instantiated and its enums are visible only inside the same assembly. No member has an explicit
 * value, so each takes its position in its enum, counting from 0. Inserting or reordering a member
 * shifts the number of every member after it. The same name can occur in two enums, where the
 * members remain distinct values of different types.
 */
namespace quaridex.asql {
    /// <summary>
    /// This class contains the list of all valid parameter (gets and sets) in ACF.
    /// </summary>
    internal static class ParameterDefinition {
        /// <summary>
        /// Are valid only with "ALL" subject.
        /// </summary>
        public enum CommonStuff { SITE, MENUCARD, PRICELEVEL, FLOATINGGUESTCHECK, USE_MENUCARD_ONLY, USE_0_PRICE, PLU_LISTS, SELLER_MEC, ASK_SITE_MANDATORY, TENDER_FACTOR }
        /** 
    
    
    
     
       - DRINKDISPENSER
    
     
       - PRINTER
    
     
    
       - TERMINAL
    
     
    
       - OPERATIONS
    
     
    
       - RATE
    
     
       - MONITOR
    
     
       - MONBON
    
     
    
       - SITE       
    
     */
        public enum DrinkDispenserSettings { DD_USE_WAITERS, DD_USE_TABLE, DD_RESET_DD_SALES, DD_RESET_DD_CREDITS, DD_USE_MULTIPLICATOR, DD_PRINT_DEBIT_SLIP, DD_ARTICLE_MAP, DD_WAITER_MAP, DD_STATION_NUMBER }
        /// <summary>
        /// IS_DRINKDISPENSER_ACTIVE is 0 and DD_DEFAULT_WAITER is 4; TAPSTER here is separate from
        /// WAITER_TAPSTER in WaiterDDSettings.
        /// </summary>
        public enum OperationsProfileDDSettings { IS_DRINKDISPENSER_ACTIVE, TAPSTER, USE_DD_STRICT_MODE, ACTIVE_DD, DD_DEFAULT_WAITER }
        /// <summary>
        /// Seven members, from VIRTUAL_DOCUMENT_MAP at 0 to PRINT_COPIE_AFTER_ORG at 6.
        /// </summary>
        public enum OperationsProfileDocumentSettings { VIRTUAL_DOCUMENT_MAP, BILL_MAP, CANCELLATION_BON, CANCELLATION_BON_DD_ONLY, JOURNAL_BON, CREDIT_BILL, PRINT_COPIE_AFTER_ORG }
        /// <summary>
        /// OP_MONITORING_ACTIVE is 0 and OP_MONITORING_AND_PRINT is 1.
        /// </summary>
        public enum OperationsProfileMonitoringSettings { OP_MONITORING_ACTIVE, OP_MONITORING_AND_PRINT }
        /// <summary>
        /// This would be a safety feature, to block the wrong site for a waiter/profile, might be used to..
        /// </summary>
        public enum OperationsProfileOverrideSettings { OP_ALLOWED_SITES }
        /// <summary>
        /// Only PRINT_SLIPS, with value 0; WR_PRINT_SLIPS in WaiterRolePermissions is a different
        /// member of a different type.
        /// </summary>
        public enum OperationsProfilePrintSettings { PRINT_SLIPS }
        /// <summary>
        /// TABLE_INPUT_ALLOWED here (0) and in WaiterRolePermissions (27) share only their ToString
        /// text; SHOW_ALPHATABLE is 11.
        /// </summary>
        public enum OperationsProfileTable { TABLE_INPUT_ALLOWED, TABLE_INPUT_REQUIRED, PROTECTED_STATION, USE_WAITERS_OWN_TABLE, OVERLAPPING_CHARGING, TABLE_OVERRIDE, GUESTNUMBERS_TABLE, GUESTNUMBERS_TABLE_AFTER, PAGERNUMBER_TABLE, PAGERNUMBER_UNIQUE, PAGERNUMBER_CHANGE, SHOW_ALPHATABLE }
        /// <summary>
        /// One member, VIRTUAL_DOCUMENT_TERMINALMAP, with value 0.
        /// </summary>
        public enum TerminalDocumentSettings { VIRTUAL_DOCUMENT_TERMINALMAP }
        /// <summary>
        /// Every member carries the T_ prefix; T_ORDERCARDREADER is 0 and T_FIRMWARE is 6.
        /// </summary>
        public enum TerminalEquipment { T_ORDERCARDREADER, T_BARCODESCANNER, T_BLUETOOTH, T_MSRREADER, T_ISOTRANSPONDER, T_LEGICTRANSPONDER, T_FIRMWARE } 
        /// <summary>
        /// The three GUEST_NUMBER_ members take 5, 6 and 7, after PAYMENT_AMOUNT_REQUIRED at 4.
        /// </summary>
        public enum TerminalInputSettings { SORT_NUMBER_REQUIRED, TAKE_AWAY_ALLOWED, TAKE_AWAY_PRE_REQUIRED, TAKE_AWAY_POST_ALLOWED, PAYMENT_AMOUNT_REQUIRED, GUEST_NUMBER_REQUIRED, GUEST_NUMBER_DEFAULT, GUEST_NUMBER_ESTIMATE }
        /// <summary>
        /// DEFAULT_LIST_SORT_BY is 0, DEFAULT_LIST_SORT_ORDER 1 and MECCODE_SHOW_PRICES 2.
        /// </summary>
        public enum TerminalOutputSettings { DEFAULT_LIST_SORT_BY, DEFAULT_LIST_SORT_ORDER, MECCODE_SHOW_PRICES }
        /// <summary>
        /// Permitted WAITERS: If you only set some waiter (one..n) to a table, that table is only available for the counter logon and one of that listed waiters.
        /// </summary>
        public enum TerminalWaiterPermissions { TERMINAL_OPENCLOSE, TERMINAL_APPCLOSE, PERMITTED_WAITERS, PERMITTED_PROFILES }
        /// <summary>
        /// WAITER_DRINKDISPENSER is 0 and WAITER_TAPSTER is 1.
        /// </summary>
        public enum WaiterDDSettings { WAITER_DRINKDISPENSER, WAITER_TAPSTER }
        /// <summary>
        /// RESET_SERVICE_END is 5 here but 9 in WaiterRolePermissions, so the two do not match by
        /// number.
        /// </summary>
        public enum WaiterRoleAuthentication { SWAP_WAITER, REQUEST_WAITER_TAN, REQUEST_OTHER_WAITER_TAN, REQUEST_TERMINAL_TAN, REQUEST_OTHER_TERMINAL_TAN, RESET_SERVICE_END, SWAP_WAITER_AFTER_SERVICE_END }
        /// <summary>
        /// Thirteen members, from CANCEL_IMMEDIATE at 0 to CANCEL_PAYMENTS at 12;
        /// CANCELLATIONREASON is 5.
        /// </summary>
        public enum WaiterRoleCancellation {CANCEL_IMMEDIATE, CANCEL_LINE, CANCEL_SLIP, USE_TEMPORARY_IMMEDIATE_CANCELLATION, CORRECT_TABLE, CANCELLATIONREASON, CANCEL_TABLE, USE_TEMPORARY_CANCELLATION, CANCELLATION_GENERAL, CANCELLATION_SUBSEQUENT, CANCELLATION_DOCUMENTS, CLEAR_TEMPORARY_CANCELLATION, CANCEL_PAYMENTS}
        /// <summary>
        /// All thirteen names start with WR_, from WR_SET_DATETIME at 0 to WR_WEAK_MINUS_ALLOWED at
        /// 12.
        /// </summary>
        public enum WaiterRoleDrinkdispenser { WR_SET_DATETIME, WR_SET_TAPSTER_MODE, WR_RESET_OWN_SALES, WR_RESET_ALL_SALES, WR_RESET_OWN_CREDITS, WR_RESET_ALL_CREDITS, WR_ALLOW_WAITER, WR_DISALLOW_WAITER, WR_ALLOW_TABLE, WR_DISALLOW_TABLE, WR_QUERY_OWN_CREDITS, WR_QUERY_ALL_CREDITS,  WR_WEAK_MINUS_ALLOWED }
        /// <summary>
        /// The largest enum here, with 63 members from MAX_LOGINS at 0 to WR_FINCAT_EXCLUDE at 62;
        /// unprefixed and WR_ names are mixed, e.g. WR_PRINT_SLIPS is 29 and ARTICLE_TRANSFER is
        /// 31.
        /// </summary>
        public enum WaiterRolePermissions { MAX_LOGINS, TEMPORARY_LOGOFF, PERMANENT_LOGOFF, REQUEST_TAN_OWN, REQUEST_TAN_OTHER, REQUEST_TAN_TERMINAL, WAITER_CHANGEMONEY, CHANGE_WAITER, CHANGE_WAITER_AFTER_SERVICEEND, RESET_SERVICE_END, LOGON_REPORT, LOGOFF_REPORT, CHANGE_PROFILE, CHANGE_PRICELEVEL, CHANGE_SITE, ZERO_PRICE_PLU, OPEN_PRICE_PLU, MAX_MULTIPLICATION, MAX_OPEN_PRICE, MAX_WEIGHT, STAR_TABLE, COMMA_TABLE, ZERO_TABLE, TABLE_HANDOVER, TABLE_TAKEOVER, PLU_ALLOWED, PAYMENT_ALLOWED, TABLE_INPUT_ALLOWED, INTERIM_BILL, WR_PRINT_SLIPS,  WR_AUTOOPEN_NEXT_TABLE, ARTICLE_TRANSFER, BOOK_SYSTEM_PRICELVELS, WR_ENTER_TEAM, WR_LEAVE_TEAM, WR_ASSIGN_TEAMROLE, WR_ASSIGN_TEAMMEMBER, WR_RELEASE_TEAMMEMBER, WR_OPEN_TEAM, WR_CLOSE_TEAM, WR_TAKEOVER_TABLE, WR_HANDOVER_TABLE, WR_LOCK_ARTICLE, WR_UNLOCK_ARTICLE, WR_SET_ARTICLE_QUANTITY, WR_VIEW_LASTDOCUMENT, WR_REOPEN_LASTDOCUMENT, WR_VIEW_DOCUMENTS, WR_REOPEN_DOCUMENT, WR_VIEW_ARCHIVE_DOCUMENTS, WR_REOPEN_ARCHIVE_DOCUMENT, WR_PRINT_0_ALLOWED, WR_SUBTOTAL_REQUIRED, WR_CANCEL_AFTER_SUBTOTAL_PROHIBITED, WR_ALLOW_NEGATIVE_COUNT, WR_ALLOW_SHOW_VOUCHER, WR_ALLOW_NEGATIVE_OPEN_PRICE, WR_DAYENDCLOSING_ALLOWED, WR_CLOSETABLES_ALL_ALLOWED, WR_ACTIVATE_MONITORING, WR_TABLEINFO_SHOWALL, WR_AUTOOPEN_TABLE_ON_BILLS, WR_FINCAT_EXCLUDE
        }
        /// <summary>
        /// WR_WAITER_REPORTS is 0, the WR_ORGANIZATION_ members run from 1 to 14, and
        /// WR_REPORTS_DAYENDCLOSING is 15.
        /// </summary>
        public enum WaiterRoleReports { 
            WR_WAITER_REPORTS, 
            WR_ORGANIZATION_GENERIC, 
            WR_ORGANIZATION_CURRENT,
            WR_ORGANIZATION_TODAY,
            WR_ORGANIZATION_YESTERDAY,
            WR_ORGANIZATION_DAY_BEFORE_YESTERDAY,
            WR_ORGANIZATION_THIS_WEEK,
            WR_ORGANIZATION_LAST_WEEK,
            WR_ORGANIZATION_THIS_MONTH,
            WR_ORGANIZATION_LAST_MONTH,
            WR_ORGANIZATION_SECONDTOLAST_MONTH,
            WR_ORGANIZATION_THIS_QUARTER,
            WR_ORGANIZATION_LAST_QUARTER,
            WR_ORGANIZATION_THIS_YEAR,
            WR_ORGANIZATION_LAST_YEAR,
            WR_REPORTS_DAYENDCLOSING
        }
        /// <summary>
        /// MOVE_ARTICLE_TABLE is 0 and SEPARATE_ARTICLE_TABLE is 1.
        /// </summary>
        public enum WaiterRoleSplitting { MOVE_ARTICLE_TABLE, SEPARATE_ARTICLE_TABLE }
        /// <summary>
        /// WR_SET_STOCKCONTROL is 0, WR_SET_INVENTUR 1 and WR_SET_STOCKCANCEL 2.
        /// </summary>
        public enum WaiterRoleStock { WR_SET_STOCKCONTROL, WR_SET_INVENTUR, WR_SET_STOCKCANCEL }
    }
}
