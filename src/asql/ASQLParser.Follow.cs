/*
 * Holds ASQLParser's follow sets: one static ANTLR BitSet for each element of a grammar rule,
 * listing the token types that may come after that element. Fields are grouped by the rule they
 * belong to, in this order: the top-level asql rule, device and devicespecific, each command rule,
 * the shared identifier and varchar rules, and finally the synpred fragments. The nested Follow
 * class builds every field once in its static initialisation, and all parser instances then share
 * them. ANTLR 3's Match and PushFollow take sets like these and use them to recover from a
 * mismatched token. A set that holds only the end-of-rule marker means the element closes its
 * rule, so the calling rules' own sets decide what may come next.
 */
namespace quaridex.asql
{
    using Antlr.Runtime;

    /// <summary>
    /// Parser for ASQL commands.
    /// </summary>
    public  partial class ASQLParser : Parser
    {
        /// <summary>
        /// The class is private and static, so only ASQLParser can read these fields. C# runs all
        /// the field initialisers once, before the first field is read. The readonly modifier only
        /// prevents reassigning a field; a change to the contents of a set would reach every
        /// parser, so treat each set as a constant. In the ANTLR 3 BitSet, word k of the ulong
        /// array holds token types 64k through 64k+63, with bit n standing for type 64k+n. A
        /// shorter array simply has no members above its last word.
        /// </summary>
        private static class Follow
        {
            /// <summary>
            /// The seventeen fields from here through _replication_cmd_in_asql2828 belong to the
            /// sub-commands named in the asql rule. All of them hold the value {2UL}, which is bit
            /// 1 of word 0, the token type that ANTLR 3 reserves as the end-of-rule marker. The set
            /// names no concrete token. During recovery the runtime combines it with the follow
            /// sets of the calling rules, so whatever invoked asql decides what may follow a whole
            /// command.
            /// </summary>
            public static readonly BitSet _ciao_cmd_in_asql2756 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _joke_cmd_in_asql2760 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _version_cmd_in_asql2764 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _shutdown_cmd_in_asql2768 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _use_cmd_in_asql2772 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _login_cmd_in_asql2776 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _logout_cmd_in_asql2780 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _show_cmd_in_asql2788 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _get_cmd_in_asql2792 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _set_cmd_in_asql2796 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _register_cmd_in_asql2800 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _confirm_cmd_in_asql2804 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _ping_cmd_in_asql2808 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _rmi_cmd_in_asql2812 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _sip_cmd_in_asql2816 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// This field has a twin, _device_cmd_in_synpred18_ASQL2824, with the same suffix and
            /// the same value. When one of the pair changes, check the other, because the synpred
            /// copy describes the same position.
            /// </summary>
            public static readonly BitSet _device_cmd_in_asql2824 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _replication_cmd_in_asql2828 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// Two values in word 2 recur throughout the class. The "narrow" set is 2199023255552
            /// alone. It follows most keywords whose next field is a WS field, as here, where
            /// DEVICE_ID is followed by _WS_in_device_cmd2850. The "wide" set, 10995116277760,
            /// appears from _WS_in_end3059 on. Because the narrow set sits inside the wide one, an
            /// element carrying the wide set accepts strictly more continuations than one carrying
            /// the narrow set.
            /// </summary>
            public static readonly BitSet _DEVICE_ID_in_device_cmd2848 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// The single bit in word 3 (value 4) is the set that sits in front of name, number,
            /// paramN, xml, pass, tan, description and device fields across this class. The last
            /// fields in the class show that each of those rules ends right after a varchar, and
            /// that varchar ends right after NAME. All of them therefore open on the same token, so
            /// the WS before any of them carries this one set.
            /// </summary>
            public static readonly BitSet _WS_in_device_cmd2850 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            /// <summary>
            /// Word 2 here is 4398046511104, exactly twice 2199023255552, so this is the next bit
            /// up and not the narrow set. It is the only member, and the next field is DPOINT, so
            /// after the device value nothing else is accepted before the separator.
            /// </summary>
            public static readonly BitSet _device_in_device_cmd2852 = new BitSet(new ulong[] {0UL, 0UL, 4398046511104UL});
            public static readonly BitSet _DPOINT_in_device_cmd2856 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// This set lists every token that can open a devicespecific command, so it spans three
            /// words with many bits. Its first word equals the value in
            /// _WS_in_monitor_status_cmd5014, the WS that leads into STATUS, which fits status_cmd
            /// being one of the devicespecific alternatives
            /// (_status_cmd_in_devicespecific_cmd3048). Any command added to the devicespecific
            /// rule needs its opening token added to this set too. Otherwise a mismatch at this
            /// point recovers against a set that is too small.
            /// </summary>
            public static readonly BitSet _WS_in_device_cmd2858 = new BitSet(new ulong[] {2305843009213693952UL, 6037568035278045186UL, 47814017818UL});
            /// <summary>
            /// Two devicespecific_cmd fields exist in device_cmd, 2860 and 2868, and both hold only
            /// the end-of-rule bit. On either path device_cmd finishes as soon as the
            /// devicespecific command does.
            /// </summary>
            public static readonly BitSet _devicespecific_cmd_in_device_cmd2860 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _devicespecific_cmd_in_device_cmd2868 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// The fields from here through _status_cmd_in_devicespecific_cmd3048 number forty, one
            /// for each alternative in devicespecific_cmd, and each holds {2UL}. Every alternative
            /// is the last element of the rule. What may follow is therefore whatever device_cmd's
            /// caller allows, and the asql-level fields above say that too is left to the caller.
            /// </summary>
            public static readonly BitSet _initialize_cmd_in_devicespecific_cmd2881 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _article_cmd_in_devicespecific_cmd2885 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _menu_cmd_in_devicespecific_cmd2889 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _tender_cmd_in_devicespecific_cmd2893 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _cancel_cmd_in_devicespecific_cmd2897 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _abort_cmd_in_devicespecific_cmd2901 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _update_cmd_in_devicespecific_cmd2905 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _search_cmd_in_devicespecific_cmd2909 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _table_cmd_in_devicespecific_cmd2913 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _nexttable_cmd_in_devicespecific_cmd2920 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _tableinfo_cmd_in_devicespecific_cmd2924 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _takeaway_cmd_in_devicespecific_cmd2928 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _split_cmd_in_devicespecific_cmd2932 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _sep_cmd_in_devicespecific_cmd2936 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _monitor_search_cmd_in_devicespecific_cmd2940 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _monitor_cmd_in_devicespecific_cmd2944 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _monitor_print_cmd_in_devicespecific_cmd2948 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _monitor_status_cmd_in_devicespecific_cmd2952 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _cancellation_cmd_in_devicespecific_cmd2959 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _function_cmd_in_devicespecific_cmd2963 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _start_cmd_in_devicespecific_cmd2967 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _open_cmd_in_devicespecific_cmd2971 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _close_cmd_in_devicespecific_cmd2975 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _stop_cmd_in_devicespecific_cmd2979 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _import_cmd_in_devicespecific_cmd2983 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _finance_cmd_in_devicespecific_cmd2987 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _total_cmd_in_devicespecific_cmd2991 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _subtotal_cmd_in_devicespecific_cmd2998 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _dddebit_cmd_in_devicespecific_cmd3002 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _ddbook_cmd_in_devicespecific_cmd3006 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _ddorderedcredit_cmd_in_devicespecific_cmd3010 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _ddcreditinfo_cmd_in_devicespecific_cmd3014 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _print_cmd_in_devicespecific_cmd3018 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _address_cmd_in_devicespecific_cmd3022 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _close_business_cmd_in_devicespecific_cmd3026 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _close_table_cmd_in_devicespecific_cmd3030 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _room_cmd_in_devicespecific_cmd3036 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _refresh_cmd_in_devicespecific_cmd3040 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _replication_cmd_in_devicespecific_cmd3044 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _status_cmd_in_devicespecific_cmd3048 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// The end rule. Its WS field carries the wide set, the same value that sits on
            /// elements placed directly before an end field elsewhere (for example
            /// _PING_in_ping_cmd3211). So the tokens accepted after a WS inside end are the same
            /// ones accepted where end begins. 10995116277760 is 2199023255552 plus 8796093022208:
            /// the narrow bit plus one more.
            /// </summary>
            public static readonly BitSet _WS_in_end3059 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// This set is empty. Not even the end-of-rule bit is set, so after SEP it names no
            /// tokens and does not ask for the callers' sets to be combined. That differs from the
            /// {2UL} on the EOF field just below, which hands the decision to the caller.
            /// </summary>
            public static readonly BitSet _SEP_in_end3063 = new BitSet(new ulong[]{0UL});
            public static readonly BitSet _EOF_in_end3065 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// xml_param opens with WS, and the value 4503599627370496 in word 0 is the same set
            /// found in _WS_in_replication_cmd3164, _WS_in_rmi_cmd6612 and _WS_in_sip_cmd6662. Each
            /// of those is also followed by an XML field, so in every case a WS inside an XML
            /// clause is checked against the same single token.
            /// </summary>
            public static readonly BitSet _WS_in_xml_param3075 = new BitSet(new ulong[]{4503599627370496UL});
            /// <summary>
            /// XML is followed by the narrow set, and the next WS by the pre-name set. The xml
            /// field then closes the rule with only the end-of-rule bit. Callers of xml_param
            /// (article_cmd, finance_cmd, total_cmd, subtotal_cmd) carry the wide set on their
            /// xml_param fields, and that wide set governs what follows the clause.
            /// </summary>
            public static readonly BitSet _XML_in_xml_param3077 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_xml_param3079 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _xml_in_xml_param3081 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// import_cmd, step by step: IMPORT is followed by the narrow set, then WS by the
            /// pre-name set, then the name by the narrow set again. So after IMPORT both the WS and
            /// a name are required, and more must follow the name.
            /// </summary>
            public static readonly BitSet _IMPORT_in_import_cmd3095 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_import_cmd3099 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_import_cmd3101 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// This set has two bits: the top bit of word 1 (9223372036854775808) and bit 0 of word
            /// 2 (1). They match the two fields that follow, JOURNAL and MESSAGES, which are
            /// alternatives at this point. Both keywords are followed by the same narrow set.
            /// </summary>
            public static readonly BitSet _WS_in_import_cmd3110 = new BitSet(new ulong[] {0UL, 9223372036854775808UL, 1UL});
            public static readonly BitSet _JOURNAL_in_import_cmd3113 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _MESSAGES_in_import_cmd3119 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// From the CSV clause onward, every position admits exactly one token. WS leads to the
            /// single word-0 bit 18014398509481984, and CSV leads to 17592186044416 in word 2.
            /// LEFTP leads to the pre-name set, and param1 leads to 35184372088832 in word 2, the
            /// field before RIGHTP. Only RIGHTP carries the wide set, so end can come only after
            /// the closing token.
            /// </summary>
            public static readonly BitSet _WS_in_import_cmd3130 = new BitSet(new ulong[] {18014398509481984UL});
            public static readonly BitSet _CSV_in_import_cmd3132 = new BitSet(new ulong[] {0UL, 0UL, 17592186044416UL});
            public static readonly BitSet _LEFTP_in_import_cmd3134 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_import_cmd3136 = new BitSet(new ulong[] {0UL, 0UL, 35184372088832UL});
            public static readonly BitSet _RIGHTP_in_import_cmd3140 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_import_cmd3142 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// replication_cmd is a fixed sequence: REPLICATION, WS, name, WS, XML, WS, param1.
            /// Each step holds a single-bit set, so nothing here is optional. Only param1 (3170)
            /// carries the wide set that leads into end.
            /// </summary>
            public static readonly BitSet _REPLICATION_in_replication_cmd3151 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_replication_cmd3156 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_replication_cmd3158 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_replication_cmd3164 = new BitSet(new ulong[] {4503599627370496UL});
            public static readonly BitSet _XML_in_replication_cmd3166 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_replication_cmd3168 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_replication_cmd3170 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_replication_cmd3174 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// CIAO and EXIT both carry the wide set, so either keyword alone can complete ciao_cmd
            /// before end. _end_in_ciao_cmd3203 then closes the rule.
            /// </summary>
            public static readonly BitSet _CIAO_in_ciao_cmd3184 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _EXIT_in_ciao_cmd3194 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_ciao_cmd3203 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// ping_cmd, joke_cmd, version_cmd and status_cmd all have the same shape: a single
            /// keyword carrying the wide set, followed by end with only the end-of-rule bit. No
            /// other tokens sit between the keyword and end.
            /// </summary>
            public static readonly BitSet _PING_in_ping_cmd3211 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_ping_cmd3215 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _JOKE_in_joke_cmd3224 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_joke_cmd3228 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _VERSION_in_version_cmd3238 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_version_cmd3242 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _STATUS_in_status_cmd3251 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_status_cmd3255 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// ORGANIZATION's set holds both the end-of-rule bit (2UL in word 0) and the narrow
            /// bit. So organization_ident may stop right after the keyword, or go on with WS and
            /// then a name or number. By contrast, TERMINAL (3294) and WAITER (3320) carry only the
            /// narrow set, so terminal_ident and waiter_ident must continue after their keyword.
            /// </summary>
            public static readonly BitSet _ORGANIZATION_in_organization_ident3265 = new BitSet(new ulong[] {2UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_organization_ident3270 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            /// <summary>
            /// The name and number fields here are alternatives after the same WS, and both hold
            /// only the end-of-rule bit. name is paired with _name_in_synpred65_ASQL3273, which has
            /// the same value.
            /// </summary>
            public static readonly BitSet _name_in_organization_ident3273 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _number_in_organization_ident3279 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// terminal_ident: TERMINAL is followed by the narrow set, WS by the pre-name set, and
            /// then either name (twin _name_in_synpred67_ASQL3301) or number, each ending the rule.
            /// </summary>
            public static readonly BitSet _TERMINAL_in_terminal_ident3294 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_terminal_ident3298 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_terminal_ident3301 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _number_in_terminal_ident3307 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// waiter_ident has the same shape as terminal_ident, with the same values at each
            /// step. Its name field is paired with _name_in_synpred68_ASQL3327.
            /// </summary>
            public static readonly BitSet _WAITER_in_waiter_ident3320 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_waiter_ident3324 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_waiter_ident3327 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _number_in_waiter_ident3333 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// user_ident is a fixed chain: USER, WS, name, WS, IDENTIFIED, WS, BY, WS, pass. The
            /// WS before IDENTIFIED has 65536 in word 1, and the WS before BY has 262144 in word 1,
            /// four times larger and two bits higher. Each WS therefore admits only its own
            /// keyword, and pass ends the rule.
            /// </summary>
            public static readonly BitSet _USER_in_user_ident3346 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_user_ident3350 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_user_ident3352 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_user_ident3356 = new BitSet(new ulong[] {0UL, 65536UL});
            public static readonly BitSet _IDENTIFIED_in_user_ident3358 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_user_ident3360 = new BitSet(new ulong[] {0UL, 262144UL});
            public static readonly BitSet _BY_in_user_ident3362 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_user_ident3364 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _pass_in_user_ident3366 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// acf_ident: ACF, WS, name, WS, WITH, WS, tan. The WS before WITH holds 4096 in word
            /// 1, the same value as _WS_in_register_cmd5846, which also precedes WITH. tan closes
            /// the rule with only the end-of-rule bit.
            /// </summary>
            public static readonly BitSet _ACF_in_acf_ident3378 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_acf_ident3382 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_acf_ident3384 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_acf_ident3388 = new BitSet(new ulong[] {0UL, 4096UL});
            public static readonly BitSet _WITH_in_acf_ident3390 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_acf_ident3392 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _tan_in_acf_ident3394 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// START carries the wide set, not the narrow one. So after the keyword, the command
            /// may go straight to end, or go on with WS and a name, which also carries the wide
            /// set. open_cmd, close_cmd and stop_cmd below repeat this pattern with their own
            /// keywords and identical values.
            /// </summary>
            public static readonly BitSet _START_in_start_cmd3408 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_start_cmd3413 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_start_cmd3415 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_start_cmd3421 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _OPEN_in_open_cmd3430 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_open_cmd3435 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_open_cmd3437 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_open_cmd3443 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _CLOSE_in_close_cmd3452 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_close_cmd3457 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_close_cmd3459 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_close_cmd3465 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _STOP_in_stop_cmd3474 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_stop_cmd3479 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_stop_cmd3481 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_stop_cmd3487 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// article_cmd opens with PLU (narrow) and a WS whose set is 17179869184 in word 1, the
            /// same value that precedes ARTICLE in search_cmd and in the monitor commands. ARTICLE
            /// itself carries the wide set, so the bare form is complete, and each optional clause
            /// after it starts with its own WS.
            /// </summary>
            public static readonly BitSet _PLU_in_article_cmd3498 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_article_cmd3506 = new BitSet(new ulong[] {0UL, 17179869184UL});
            public static readonly BitSet _ARTICLE_in_article_cmd3508 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// From here to SELLER, each WS holds one bit and is followed by a keyword that carries
            /// the wide set: MEC (2048 in word 2), MECGROUP (4096), CAT (8192), DETAILCAT (16384),
            /// GROSSCAT (32768), WAITER (1024), FINANCECAT (128), FINANCE (16), PRICELEVEL and
            /// SORTORDER (word 1), then SELLER (65536 in word 2). Each keyword may be the last
            /// element before end.
            /// </summary>
            public static readonly BitSet _WS_in_article_cmd3515 = new BitSet(new ulong[] {0UL, 0UL, 2048UL});
            public static readonly BitSet _MEC_in_article_cmd3517 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3524 = new BitSet(new ulong[] {0UL, 0UL, 4096UL});
            public static readonly BitSet _MECGROUP_in_article_cmd3526 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3533 = new BitSet(new ulong[] {0UL, 0UL, 8192UL});
            public static readonly BitSet _CAT_in_article_cmd3535 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3542 = new BitSet(new ulong[] {0UL, 0UL, 16384UL});
            public static readonly BitSet _DETAILCAT_in_article_cmd3544 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3551 = new BitSet(new ulong[] {0UL, 0UL, 32768UL});
            public static readonly BitSet _GROSSCAT_in_article_cmd3553 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3560 = new BitSet(new ulong[] {0UL, 0UL, 1024UL});
            public static readonly BitSet _WAITER_in_article_cmd3562 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3569 = new BitSet(new ulong[] {0UL, 0UL, 128UL});
            public static readonly BitSet _FINANCECAT_in_article_cmd3571 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3578 = new BitSet(new ulong[] {0UL, 0UL, 16UL});
            /// <summary>
            /// FINANCE appears twice in article_cmd with different sets. Here, at 3580, it carries
            /// the wide set, so it is a bare flag. At 3653 it carries the narrow set and must be
            /// followed by WS and param2. The token is the same; only the position decides which
            /// set applies.
            /// </summary>
            public static readonly BitSet _FINANCE_in_article_cmd3580 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3587 = new BitSet(new ulong[] {0UL, 549755813888UL});
            public static readonly BitSet _PRICELEVEL_in_article_cmd3589 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3596 = new BitSet(new ulong[] {0UL, 1099511627776UL});
            public static readonly BitSet _SORTORDER_in_article_cmd3598 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3605 = new BitSet(new ulong[] {0UL, 0UL, 65536UL});
            public static readonly BitSet _SELLER_in_article_cmd3607 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// The WS before FULLARTICLE holds 4503599627370496 in word 1. The WS before TEXT at
            /// 3624 holds 2251799813685248 in word 0, the same value as _WS_in_search_cmd4390,
            /// which precedes TEXT in search_cmd.
            /// </summary>
            public static readonly BitSet _WS_in_article_cmd3615 = new BitSet(new ulong[] {0UL, 4503599627370496UL});
            public static readonly BitSet _FULLARTICLE_in_article_cmd3617 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3624 = new BitSet(new ulong[] {2251799813685248UL});
            public static readonly BitSet _TEXT_in_article_cmd3626 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// This WS has 8589934592 in word 1, the same value as _WS_in_cancel_cmd3873, which
            /// also leads into PLU. The PLU at 3637 carries the wide set, and the name after it
            /// (3646) does too.
            /// </summary>
            public static readonly BitSet _WS_in_article_cmd3635 = new BitSet(new ulong[] {0UL, 8589934592UL});
            public static readonly BitSet _PLU_in_article_cmd3637 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3644 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_article_cmd3646 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3651 = new BitSet(new ulong[] {0UL, 0UL, 16UL});
            public static readonly BitSet _FINANCE_in_article_cmd3653 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_article_cmd3655 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_article_cmd3657 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// WEIGHT carries the wide set, unlike PRICE at 3682, which carries the narrow one. So
            /// WEIGHT may stand alone or be followed by WS and param3, whereas PRICE always needs
            /// WS and param4 after it.
            /// </summary>
            public static readonly BitSet _WS_in_article_cmd3664 = new BitSet(new ulong[] {0UL, 4398046511104UL});
            public static readonly BitSet _WEIGHT_in_article_cmd3666 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3669 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param3_in_article_cmd3671 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3680 = new BitSet(new ulong[] {0UL, 274877906944UL});
            public static readonly BitSet _PRICE_in_article_cmd3682 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_article_cmd3684 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param4_in_article_cmd3686 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// PRICELEVEL, SORTORDER, ADDINFO and FOR are value clauses: keyword with the narrow
            /// set, WS with the pre-name set, then a paramN with the wide set. The keyword-leading
            /// WS values match those used for the flag forms above, for example 549755813888 in
            /// word 1 before PRICELEVEL at both 3589 and 3695.
            /// </summary>
            public static readonly BitSet _WS_in_article_cmd3693 = new BitSet(new ulong[] {0UL, 549755813888UL});
            public static readonly BitSet _PRICELEVEL_in_article_cmd3695 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_article_cmd3697 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param5_in_article_cmd3699 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3706 = new BitSet(new ulong[] {0UL, 1099511627776UL});
            public static readonly BitSet _SORTORDER_in_article_cmd3708 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_article_cmd3710 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param6_in_article_cmd3712 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3719 = new BitSet(new ulong[] {0UL, 8796093022208UL});
            public static readonly BitSet _ADDINFO_in_article_cmd3721 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_article_cmd3723 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param7_in_article_cmd3725 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// The WS before FOR is 4611686018427387904 in word 0. The same value sits before FOR
            /// in tender_cmd (3842), cancel_cmd (3949), show_cmd (5745) and register_cmd (5829).
            /// </summary>
            public static readonly BitSet _WS_in_article_cmd3732 = new BitSet(new ulong[] {4611686018427387904UL});
            public static readonly BitSet _FOR_in_article_cmd3734 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_article_cmd3736 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param8_in_article_cmd3738 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// ONHOLD, IGNORECLAIM, ISINACTIVE and TAKEAWAY are flags. Each has its own single-bit
            /// WS set and carries the wide set itself, so each can end the command. ONHOLD's
            /// leading value, 17592186044416 in word 1, also precedes ONHOLD in cancel_cmd and
            /// update_cmd.
            /// </summary>
            public static readonly BitSet _WS_in_article_cmd3745 = new BitSet(new ulong[] {0UL, 17592186044416UL});
            public static readonly BitSet _ONHOLD_in_article_cmd3747 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3754 = new BitSet(new ulong[] {0UL, 0UL, 274877906944UL});
            public static readonly BitSet _IGNORECLAIM_in_article_cmd3756 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3763 = new BitSet(new ulong[] {0UL, 35184372088832UL});
            public static readonly BitSet _ISINACTIVE_in_article_cmd3765 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_article_cmd3772 = new BitSet(new ulong[] {0UL, 70368744177664UL});
            public static readonly BitSet _TAKEAWAY_in_article_cmd3774 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// xml_param here carries the wide set, while its twin
            /// _xml_param_in_synpred100_ASQL3784 carries only the end-of-rule bit. The twin's
            /// clause ends at the xml_param, so nothing after it belongs to the fragment.
            /// </summary>
            public static readonly BitSet _xml_param_in_article_cmd3784 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_article_cmd3788 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// menu_cmd: PLU, WS, MENU, WS, name, end. In this rule MENU carries the narrow set, so
            /// a name is required. In update_cmd (4219), MENU carries the wide set.
            /// </summary>
            public static readonly BitSet _PLU_in_menu_cmd3798 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_menu_cmd3802 = new BitSet(new ulong[] {0UL, 34359738368UL});
            public static readonly BitSet _MENU_in_menu_cmd3804 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_menu_cmd3808 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_menu_cmd3810 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_menu_cmd3814 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// tender_cmd: PLU and TENDER, then an optional name (TENDER carries the wide set) and
            /// an optional FOR clause ending in param1. Both the name and param1 carry the wide
            /// set, so either can be the last element before end.
            /// </summary>
            public static readonly BitSet _PLU_in_tender_cmd3824 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_tender_cmd3828 = new BitSet(new ulong[] {0UL, 68719476736UL});
            public static readonly BitSet _TENDER_in_tender_cmd3830 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_tender_cmd3835 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_tender_cmd3837 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_tender_cmd3842 = new BitSet(new ulong[] {4611686018427387904UL});
            public static readonly BitSet _FOR_in_tender_cmd3844 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_tender_cmd3846 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_tender_cmd3848 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_tender_cmd3856 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// cancel_cmd starts with CANCEL and the narrow set, followed by a string of optional
            /// clauses. Most of them take a value: keyword with the narrow set, WS with the
            /// pre-name set, then a paramN with the wide set. ONHOLD, ALL and SLIP are flags that
            /// carry the wide set directly.
            /// </summary>
            public static readonly BitSet _CANCEL_in_cancel_cmd3866 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_cancel_cmd3873 = new BitSet(new ulong[] {0UL, 8589934592UL});
            public static readonly BitSet _PLU_in_cancel_cmd3875 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_cancel_cmd3881 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_cancel_cmd3883 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_cancel_cmd3888 = new BitSet(new ulong[] {0UL, 274877906944UL});
            public static readonly BitSet _PRICE_in_cancel_cmd3890 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_cancel_cmd3892 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_cancel_cmd3894 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_cancel_cmd3901 = new BitSet(new ulong[] {0UL, 549755813888UL});
            public static readonly BitSet _PRICELEVEL_in_cancel_cmd3903 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_cancel_cmd3905 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_cancel_cmd3907 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_cancel_cmd3914 = new BitSet(new ulong[] {0UL, 1099511627776UL});
            public static readonly BitSet _SORTORDER_in_cancel_cmd3916 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_cancel_cmd3918 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param3_in_cancel_cmd3920 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_cancel_cmd3927 = new BitSet(new ulong[] {0UL, 0UL, 16UL});
            public static readonly BitSet _FINANCE_in_cancel_cmd3929 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_cancel_cmd3931 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param5_in_cancel_cmd3933 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_cancel_cmd3940 = new BitSet(new ulong[] {0UL, 17592186044416UL});
            public static readonly BitSet _ONHOLD_in_cancel_cmd3942 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_cancel_cmd3949 = new BitSet(new ulong[] {4611686018427387904UL});
            public static readonly BitSet _FOR_in_cancel_cmd3951 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_cancel_cmd3953 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param6_in_cancel_cmd3955 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// The WS before ID holds only the top bit of word 0, 9223372036854775808. update_cmd
            /// (4076) and finance_cmd (5337) use the same value before their ID keyword.
            /// </summary>
            public static readonly BitSet _WS_in_cancel_cmd3964 = new BitSet(new ulong[] {9223372036854775808UL});
            public static readonly BitSet _ID_in_cancel_cmd3966 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_cancel_cmd3968 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param7_in_cancel_cmd3970 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// ALL (137438953472 in word 2) and SLIP (68719476736 in word 2) are flags. FROM
            /// (4294967296 in word 0) begins a required chain, FROM WS TABLE WS param8, in which
            /// every link carries the narrow or pre-name set until param8.
            /// </summary>
            public static readonly BitSet _WS_in_cancel_cmd3977 = new BitSet(new ulong[] {0UL, 0UL, 137438953472UL});
            public static readonly BitSet _ALL_in_cancel_cmd3979 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_cancel_cmd3986 = new BitSet(new ulong[] {0UL, 0UL, 68719476736UL});
            public static readonly BitSet _SLIP_in_cancel_cmd3988 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_cancel_cmd3995 = new BitSet(new ulong[] {4294967296UL});
            public static readonly BitSet _FROM_in_cancel_cmd3997 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_cancel_cmd3999 = new BitSet(new ulong[] {0UL, 1073741824UL});
            public static readonly BitSet _TABLE_in_cancel_cmd4001 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_cancel_cmd4003 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param8_in_cancel_cmd4005 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// The REASON and ADDINFO clauses close cancel_cmd. The WS before ADDINFO
            /// (8796093022208 in word 1) matches article_cmd (3719) and finance_cmd (5384).
            /// </summary>
            public static readonly BitSet _WS_in_cancel_cmd4012 = new BitSet(new ulong[] {0UL, 562949953421312UL});
            public static readonly BitSet _REASON_in_cancel_cmd4014 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_cancel_cmd4016 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param9_in_cancel_cmd4018 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_cancel_cmd4025 = new BitSet(new ulong[] {0UL, 8796093022208UL});
            public static readonly BitSet _ADDINFO_in_cancel_cmd4027 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_cancel_cmd4029 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param10_in_cancel_cmd4031 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_cancel_cmd4037 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// abort_cmd is fixed: ABORT, WS, FINANCE, WS, param1, end. FINANCE carries the narrow
            /// set here, so param1 is required.
            /// </summary>
            public static readonly BitSet _ABORT_in_abort_cmd4046 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_abort_cmd4048 = new BitSet(new ulong[] {0UL, 0UL, 16UL});
            public static readonly BitSet _FINANCE_in_abort_cmd4050 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_abort_cmd4054 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_abort_cmd4056 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_abort_cmd4060 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// In update_cmd, PRICE, SITUATION, PRICELEVEL, SORTORDER, ONHOLD, FINANCE, TENDER and
            /// MENU each carry the wide set, unlike the narrow-set value clauses in article_cmd and
            /// cancel_cmd. So after any of these keywords, both the WS-and-param form and a direct
            /// end are accepted.
            /// </summary>
            public static readonly BitSet _UPDATE_in_update_cmd4070 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4076 = new BitSet(new ulong[]{9223372036854775808UL});
            public static readonly BitSet _ID_in_update_cmd4078 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_update_cmd4080 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_update_cmd4082 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4089 = new BitSet(new ulong[] {0UL, 274877906944UL});
            public static readonly BitSet _PRICE_in_update_cmd4091 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4096 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_update_cmd4098 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4107 = new BitSet(new ulong[] {0UL, 0UL, 524288UL});
            public static readonly BitSet _SITUATION_in_update_cmd4109 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4114 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_update_cmd4116 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4125 = new BitSet(new ulong[] {0UL, 549755813888UL});
            public static readonly BitSet _PRICELEVEL_in_update_cmd4127 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4132 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param3_in_update_cmd4134 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4143 = new BitSet(new ulong[] {0UL, 1099511627776UL});
            public static readonly BitSet _SORTORDER_in_update_cmd4145 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4150 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param4_in_update_cmd4152 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4161 = new BitSet(new ulong[] {0UL, 17592186044416UL});
            public static readonly BitSet _ONHOLD_in_update_cmd4163 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4168 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param5_in_update_cmd4170 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4179 = new BitSet(new ulong[] {0UL, 0UL, 16UL});
            public static readonly BitSet _FINANCE_in_update_cmd4181 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4186 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param6_in_update_cmd4188 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4198 = new BitSet(new ulong[] {0UL, 68719476736UL});
            public static readonly BitSet _TENDER_in_update_cmd4200 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4205 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param7_in_update_cmd4207 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4217 = new BitSet(new ulong[] {0UL, 34359738368UL});
            public static readonly BitSet _MENU_in_update_cmd4219 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_update_cmd4224 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param8_in_update_cmd4226 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_update_cmd4237 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// search_cmd opens with SEARCH and the narrow set. monitor_search_cmd (4685) opens
            /// with the same token and the same set. The two only part at the next WS: 17179869184
            /// in word 1 here, and 2 in word 1 there.
            /// </summary>
            public static readonly BitSet _SEARCH_in_search_cmd4248 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_search_cmd4255 = new BitSet(new ulong[] {0UL, 17179869184UL});
            public static readonly BitSet _ARTICLE_in_search_cmd4257 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// MEC appears three times (4264, 4282, 4293) and MECGROUP twice (4300, 4311), each
            /// carrying the wide set. Each copy sits at a different position in the rule, for
            /// example after ARTICLE or after TENDER, but the sets are identical.
            /// </summary>
            public static readonly BitSet _WS_in_search_cmd4262 = new BitSet(new ulong[] {0UL, 0UL, 2048UL});
            public static readonly BitSet _MEC_in_search_cmd4264 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4273 = new BitSet(new ulong[] {0UL, 68719476736UL});
            public static readonly BitSet _TENDER_in_search_cmd4275 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4280 = new BitSet(new ulong[] {0UL, 0UL, 2048UL});
            public static readonly BitSet _MEC_in_search_cmd4282 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4291 = new BitSet(new ulong[] {0UL, 0UL, 2048UL});
            public static readonly BitSet _MEC_in_search_cmd4293 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4298 = new BitSet(new ulong[] {0UL, 0UL, 4096UL});
            public static readonly BitSet _MECGROUP_in_search_cmd4300 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4309 = new BitSet(new ulong[] {0UL, 0UL, 4096UL});
            public static readonly BitSet _MECGROUP_in_search_cmd4311 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4318 = new BitSet(new ulong[] {0UL, 0UL, 8192UL});
            public static readonly BitSet _CAT_in_search_cmd4320 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4327 = new BitSet(new ulong[] {0UL, 0UL, 16384UL});
            public static readonly BitSet _DETAILCAT_in_search_cmd4329 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4336 = new BitSet(new ulong[] {0UL, 0UL, 32768UL});
            public static readonly BitSet _GROSSCAT_in_search_cmd4338 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4345 = new BitSet(new ulong[] {0UL, 0UL, 1024UL});
            public static readonly BitSet _WAITER_in_search_cmd4347 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4354 = new BitSet(new ulong[] {0UL, 0UL, 128UL});
            public static readonly BitSet _FINANCECAT_in_search_cmd4356 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4363 = new BitSet(new ulong[] {0UL, 0UL, 16UL});
            public static readonly BitSet _FINANCE_in_search_cmd4365 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4372 = new BitSet(new ulong[] {0UL, 549755813888UL});
            public static readonly BitSet _PRICELEVEL_in_search_cmd4374 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4381 = new BitSet(new ulong[] {0UL, 1099511627776UL});
            public static readonly BitSet _SORTORDER_in_search_cmd4383 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4390 = new BitSet(new ulong[] {2251799813685248UL});
            public static readonly BitSet _TEXT_in_search_cmd4392 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4400 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_search_cmd4402 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// MENUCARD (131072 in word 2) and SITE (262144 in word 2) take a value, since their
            /// keywords carry the narrow set. EXTENDEDINFO (2199023255552 in word 1) is a flag that
            /// carries the wide set and may end the command.
            /// </summary>
            public static readonly BitSet _WS_in_search_cmd4409 = new BitSet(new ulong[] {0UL, 0UL, 131072UL});
            public static readonly BitSet _MENUCARD_in_search_cmd4411 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_search_cmd4413 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_search_cmd4415 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4422 = new BitSet(new ulong[] {0UL, 0UL, 262144UL});
            public static readonly BitSet _SITE_in_search_cmd4424 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_search_cmd4426 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_search_cmd4428 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_search_cmd4435 = new BitSet(new ulong[] {0UL, 2199023255552UL});
            public static readonly BitSet _EXTENDEDINFO_in_search_cmd4437 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_search_cmd4443 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// table_cmd: TABLE carries the wide set, then an optional name and an optional param1.
            /// Both are preceded by the pre-name set and both carry the wide set, so the command
            /// may end after the keyword, after the name or after param1.
            /// </summary>
            public static readonly BitSet _TABLE_in_table_cmd4453 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_table_cmd4458 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_table_cmd4460 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_table_cmd4465 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_table_cmd4467 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_table_cmd4475 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// nexttable_cmd is a single keyword carrying the wide set, followed by end.
            /// </summary>
            public static readonly BitSet _NEXTTABLE_in_nexttable_cmd4486 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_nexttable_cmd4490 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// tableinfo_cmd is a keyword with an optional name, and both the keyword and the name
            /// carry the wide set.
            /// </summary>
            public static readonly BitSet _TABLEINFO_in_tableinfo_cmd4499 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_tableinfo_cmd4504 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_tableinfo_cmd4506 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_tableinfo_cmd4512 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// After TAKEAWAY comes a choice between ON (its WS holds 134217728 in word 1, as in
            /// use_cmd 5596 and set_cmd 6223) and OFF (268435456 in word 1). Each carries the wide
            /// set.
            /// </summary>
            public static readonly BitSet _TAKEAWAY_in_takeaway_cmd4522 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_takeaway_cmd4528 = new BitSet(new ulong[] {0UL, 134217728UL});
            public static readonly BitSet _ON_in_takeaway_cmd4530 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_takeaway_cmd4537 = new BitSet(new ulong[] {0UL, 268435456UL});
            public static readonly BitSet _OFF_in_takeaway_cmd4539 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_takeaway_cmd4543 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// split_cmd: SPLIT, WS, TABLE (narrow set), WS, name (wide set), then optional
            /// clauses. The second TABLE (4571) carries the wide set and the first (4558) the
            /// narrow one, because the second may end the command while the first must be followed
            /// by a name.
            /// </summary>
            public static readonly BitSet _SPLIT_in_split_cmd4554 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_split_cmd4556 = new BitSet(new ulong[] {0UL, 1073741824UL});
            public static readonly BitSet _TABLE_in_split_cmd4558 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_split_cmd4562 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_split_cmd4564 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_split_cmd4569 = new BitSet(new ulong[] {0UL, 1073741824UL});
            public static readonly BitSet _TABLE_in_split_cmd4571 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_split_cmd4577 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_split_cmd4579 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_split_cmd4586 = new BitSet(new ulong[] {0UL, 0UL, 137438953472UL});
            public static readonly BitSet _ALL_in_split_cmd4588 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_split_cmd4595 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_split_cmd4597 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_split_cmd4610 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// sep_cmd repeats split_cmd's opening, value for value: SPLIT, WS, TABLE, WS, name.
            /// The two rules first differ at _WS_in_sep_cmd4634, whose set is 4 in word 2 and leads
            /// into SEPARATE. Keep the shared prefix identical in both rules.
            /// </summary>
            public static readonly BitSet _SPLIT_in_sep_cmd4619 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_sep_cmd4621 = new BitSet(new ulong[] {0UL, 1073741824UL});
            public static readonly BitSet _TABLE_in_sep_cmd4623 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_sep_cmd4627 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_sep_cmd4629 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_sep_cmd4634 = new BitSet(new ulong[] {0UL, 0UL, 4UL});
            public static readonly BitSet _SEPARATE_in_sep_cmd4636 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_sep_cmd4642 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_sep_cmd4644 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_sep_cmd4651 = new BitSet(new ulong[] {0UL, 0UL, 137438953472UL});
            public static readonly BitSet _ALL_in_sep_cmd4653 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_sep_cmd4660 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_sep_cmd4662 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_sep_cmd4675 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// monitor_search_cmd is fixed: SEARCH, WS (2 in word 1), MONITOR. MONITOR carries the
            /// wide set and leads straight into end.
            /// </summary>
            public static readonly BitSet _SEARCH_in_monitor_search_cmd4685 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_search_cmd4687 = new BitSet(new ulong[] {0UL, 2UL});
            public static readonly BitSet _MONITOR_in_monitor_search_cmd4689 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_monitor_search_cmd4693 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// MONITOR carries the wide set, so monitor_cmd may end immediately. The zone flags
            /// that follow each have a WS with one bit in word 1: PREZONE 4, INZONE 8, CALLEDZONE
            /// 16, WORKZONE 32, SERVZONE 64, OUTZONE 128, CANCELLED 256, which are seven
            /// consecutive bits. monitor_status_cmd uses the same seven values in the same order.
            /// </summary>
            public static readonly BitSet _MONITOR_in_monitor_cmd4703 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_cmd4709 = new BitSet(new ulong[] {0UL, 4UL});
            public static readonly BitSet _PREZONE_in_monitor_cmd4711 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_cmd4718 = new BitSet(new ulong[] {0UL, 8UL});
            public static readonly BitSet _INZONE_in_monitor_cmd4720 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_cmd4727 = new BitSet(new ulong[] {0UL, 16UL});
            public static readonly BitSet _CALLEDZONE_in_monitor_cmd4729 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_cmd4736 = new BitSet(new ulong[] {0UL, 32UL});
            public static readonly BitSet _WORKZONE_in_monitor_cmd4738 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_cmd4745 = new BitSet(new ulong[] {0UL, 64UL});
            public static readonly BitSet _SERVZONE_in_monitor_cmd4747 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_cmd4754 = new BitSet(new ulong[] {0UL, 128UL});
            public static readonly BitSet _OUTZONE_in_monitor_cmd4756 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_cmd4763 = new BitSet(new ulong[] {0UL, 256UL});
            public static readonly BitSet _CANCELLED_in_monitor_cmd4765 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// The TABLE, EVENT, ARTICLE, WAITER, SORTORDER, SITE, SITUATION and TIME clauses all
            /// take a value: keyword with the narrow set, WS with the pre-name set, paramN with the
            /// wide set. The param numbering runs 1 to 8 in that order, in this rule, in
            /// monitor_print_cmd and in monitor_status_cmd.
            /// </summary>
            public static readonly BitSet _WS_in_monitor_cmd4773 = new BitSet(new ulong[] {0UL, 1073741824UL});
            public static readonly BitSet _TABLE_in_monitor_cmd4775 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_cmd4777 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_monitor_cmd4779 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_cmd4786 = new BitSet(new ulong[] {0UL, 512UL});
            public static readonly BitSet _EVENT_in_monitor_cmd4788 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_cmd4790 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_monitor_cmd4792 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_cmd4799 = new BitSet(new ulong[] {0UL, 17179869184UL});
            public static readonly BitSet _ARTICLE_in_monitor_cmd4801 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_cmd4803 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param3_in_monitor_cmd4805 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_cmd4812 = new BitSet(new ulong[] {0UL, 0UL, 1024UL});
            public static readonly BitSet _WAITER_in_monitor_cmd4814 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_cmd4817 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param4_in_monitor_cmd4819 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_cmd4826 = new BitSet(new ulong[] {0UL, 1099511627776UL});
            public static readonly BitSet _SORTORDER_in_monitor_cmd4828 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_cmd4830 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param5_in_monitor_cmd4832 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_cmd4839 = new BitSet(new ulong[] {0UL, 0UL, 262144UL});
            public static readonly BitSet _SITE_in_monitor_cmd4841 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_cmd4843 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param6_in_monitor_cmd4845 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_cmd4852 = new BitSet(new ulong[] {0UL, 0UL, 524288UL});
            public static readonly BitSet _SITUATION_in_monitor_cmd4854 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_cmd4856 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param7_in_monitor_cmd4858 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_cmd4865 = new BitSet(new ulong[] {0UL, 1024UL});
            public static readonly BitSet _TIME_in_monitor_cmd4867 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_cmd4869 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param8_in_monitor_cmd4871 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_monitor_cmd4877 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// monitor_print_cmd begins MONITOR, WS, PRINT, and MONITOR carries the narrow set
            /// here, unlike in monitor_cmd. The WS before PRINT holds 33554432 in word 1, the same
            /// value as _WS_in_close_table_cmd6770, which also precedes PRINT.
            /// </summary>
            public static readonly BitSet _MONITOR_in_monitor_print_cmd4887 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4889 = new BitSet(new ulong[] {0UL, 33554432UL});
            public static readonly BitSet _PRINT_in_monitor_print_cmd4891 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4897 = new BitSet(new ulong[] {0UL, 1073741824UL});
            public static readonly BitSet _TABLE_in_monitor_print_cmd4899 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4901 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_monitor_print_cmd4903 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4910 = new BitSet(new ulong[] {0UL, 512UL});
            public static readonly BitSet _EVENT_in_monitor_print_cmd4912 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4914 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_monitor_print_cmd4916 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4924 = new BitSet(new ulong[] {0UL, 17179869184UL});
            public static readonly BitSet _ARTICLE_in_monitor_print_cmd4926 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4928 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param3_in_monitor_print_cmd4930 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4937 = new BitSet(new ulong[] {0UL, 0UL, 1024UL});
            public static readonly BitSet _WAITER_in_monitor_print_cmd4939 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4942 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param4_in_monitor_print_cmd4944 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4951 = new BitSet(new ulong[] {0UL, 1099511627776UL});
            public static readonly BitSet _SORTORDER_in_monitor_print_cmd4953 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4955 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param5_in_monitor_print_cmd4957 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4964 = new BitSet(new ulong[] {0UL, 0UL, 262144UL});
            public static readonly BitSet _SITE_in_monitor_print_cmd4966 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4968 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param6_in_monitor_print_cmd4970 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4977 = new BitSet(new ulong[] {0UL, 0UL, 524288UL});
            public static readonly BitSet _SITUATION_in_monitor_print_cmd4979 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4981 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param7_in_monitor_print_cmd4983 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4990 = new BitSet(new ulong[] {0UL, 1024UL});
            public static readonly BitSet _TIME_in_monitor_print_cmd4992 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_print_cmd4994 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param8_in_monitor_print_cmd4996 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_monitor_print_cmd5002 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// MONITOR (narrow set), then a WS whose value 2305843009213693952 in word 0 also
            /// precedes STATUS elsewhere. STATUS carries the narrow set, then the zone flags and
            /// value clauses follow, as in monitor_cmd.
            /// </summary>
            public static readonly BitSet _MONITOR_in_monitor_status_cmd5012 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5014 = new BitSet(new ulong[]{2305843009213693952UL});
            public static readonly BitSet _STATUS_in_monitor_status_cmd5016 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5022 = new BitSet(new ulong[] {0UL, 4UL});
            public static readonly BitSet _PREZONE_in_monitor_status_cmd5024 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5031 = new BitSet(new ulong[] {0UL, 8UL});
            public static readonly BitSet _INZONE_in_monitor_status_cmd5033 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5040 = new BitSet(new ulong[] {0UL, 16UL});
            public static readonly BitSet _CALLEDZONE_in_monitor_status_cmd5042 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5049 = new BitSet(new ulong[] {0UL, 32UL});
            public static readonly BitSet _WORKZONE_in_monitor_status_cmd5051 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5058 = new BitSet(new ulong[] {0UL, 64UL});
            public static readonly BitSet _SERVZONE_in_monitor_status_cmd5060 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5067 = new BitSet(new ulong[] {0UL, 128UL});
            public static readonly BitSet _OUTZONE_in_monitor_status_cmd5069 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5076 = new BitSet(new ulong[] {0UL, 256UL});
            public static readonly BitSet _CANCELLED_in_monitor_status_cmd5078 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5086 = new BitSet(new ulong[] {0UL, 1073741824UL});
            public static readonly BitSet _TABLE_in_monitor_status_cmd5088 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5090 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_monitor_status_cmd5092 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5099 = new BitSet(new ulong[] {0UL, 512UL});
            public static readonly BitSet _EVENT_in_monitor_status_cmd5101 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5103 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_monitor_status_cmd5105 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5113 = new BitSet(new ulong[] {0UL, 17179869184UL});
            public static readonly BitSet _ARTICLE_in_monitor_status_cmd5115 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5117 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param3_in_monitor_status_cmd5119 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5126 = new BitSet(new ulong[] {0UL, 0UL, 1024UL});
            public static readonly BitSet _WAITER_in_monitor_status_cmd5128 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5131 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param4_in_monitor_status_cmd5133 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5140 = new BitSet(new ulong[] {0UL, 1099511627776UL});
            public static readonly BitSet _SORTORDER_in_monitor_status_cmd5142 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5144 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param5_in_monitor_status_cmd5146 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5153 = new BitSet(new ulong[] {0UL, 0UL, 262144UL});
            public static readonly BitSet _SITE_in_monitor_status_cmd5155 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5157 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param6_in_monitor_status_cmd5159 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5166 = new BitSet(new ulong[] {0UL, 0UL, 524288UL});
            public static readonly BitSet _SITUATION_in_monitor_status_cmd5168 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5170 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param7_in_monitor_status_cmd5172 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5179 = new BitSet(new ulong[] {0UL, 1024UL});
            public static readonly BitSet _TIME_in_monitor_status_cmd5181 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_monitor_status_cmd5183 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param8_in_monitor_status_cmd5185 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_monitor_status_cmd5191 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// function_cmd: FUNCTION and the name carry the wide set, and after them come up to
            /// nine WS/paramN pairs. Every paramN carries the wide set and every WS the pre-name
            /// set, so the command may stop after any parameter from param1 to param9.
            /// </summary>
            public static readonly BitSet _FUNCTION_in_function_cmd5201 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_function_cmd5206 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_function_cmd5208 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_function_cmd5216 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_function_cmd5218 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_function_cmd5223 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_function_cmd5225 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_function_cmd5230 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param3_in_function_cmd5232 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_function_cmd5237 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param4_in_function_cmd5239 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_function_cmd5244 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param5_in_function_cmd5246 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_function_cmd5251 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param6_in_function_cmd5253 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_function_cmd5258 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param7_in_function_cmd5260 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_function_cmd5265 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param8_in_function_cmd5267 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_function_cmd5272 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param9_in_function_cmd5274 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_function_cmd5298 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// finance_cmd: FINANCE and the name carry the wide set. AMOUNT (WS value 32 in word 2)
            /// carries the wide set, so its param1 is optional. ID, CODE, ARTICLE and ADDINFO carry
            /// the narrow set and need their value. IGNORECLAIM is a flag, and xml_param may close
            /// the command.
            /// </summary>
            public static readonly BitSet _FINANCE_in_finance_cmd5307 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_finance_cmd5312 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_finance_cmd5314 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_finance_cmd5321 = new BitSet(new ulong[] {0UL, 0UL, 32UL});
            public static readonly BitSet _AMOUNT_in_finance_cmd5323 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_finance_cmd5326 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_finance_cmd5328 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_finance_cmd5337 = new BitSet(new ulong[]{9223372036854775808UL});
            public static readonly BitSet _ID_in_finance_cmd5339 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_finance_cmd5341 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_finance_cmd5343 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_finance_cmd5350 = new BitSet(new ulong[] {0UL, 0UL, 64UL});
            public static readonly BitSet _CODE_in_finance_cmd5352 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_finance_cmd5354 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param3_in_finance_cmd5356 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_finance_cmd5363 = new BitSet(new ulong[] {0UL, 17179869184UL});
            public static readonly BitSet _ARTICLE_in_finance_cmd5365 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_finance_cmd5367 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param4_in_finance_cmd5369 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_finance_cmd5376 = new BitSet(new ulong[] {0UL, 0UL, 274877906944UL});
            public static readonly BitSet _IGNORECLAIM_in_finance_cmd5378 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_finance_cmd5384 = new BitSet(new ulong[] {0UL, 8796093022208UL});
            public static readonly BitSet _ADDINFO_in_finance_cmd5386 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_finance_cmd5388 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param7_in_finance_cmd5390 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _xml_param_in_finance_cmd5396 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_finance_cmd5398 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// total_cmd and subtotal_cmd have the same shape: keyword and optional xml_param, both
            /// carrying the wide set, then end.
            /// </summary>
            public static readonly BitSet _TOTAL_in_total_cmd5407 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _xml_param_in_total_cmd5411 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_total_cmd5413 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _SUBTOTAL_in_subtotal_cmd5423 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _xml_param_in_subtotal_cmd5428 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_subtotal_cmd5430 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// cancellation_cmd is a keyword and an optional name, both carrying the wide set.
            /// </summary>
            public static readonly BitSet _CANCELLATION_in_cancellation_cmd5441 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_cancellation_cmd5446 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_cancellation_cmd5448 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_cancellation_cmd5454 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _INITIALIZE_in_initialize_cmd5463 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// This WS set is the union of three others. Word 0 (16777216) equals
            /// _WS_in_use_cmd5626 and _WS_in_register_cmd5833, which lead to organization_ident and
            /// ORGANIZATION. Word 1 (1) equals _WS_in_use_cmd5600, which leads to terminal_ident.
            /// Word 3 (4) is the pre-name set. The three words match the three alternatives that
            /// follow: ORGANIZATION, terminal_ident and name.
            /// </summary>
            public static readonly BitSet _WS_in_initialize_cmd5468 = new BitSet(new ulong[] {16777216UL, 1UL, 0UL, 4UL});
            public static readonly BitSet _ORGANIZATION_in_initialize_cmd5477 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _terminal_ident_in_initialize_cmd5487 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _name_in_initialize_cmd5494 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_initialize_cmd5505 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _SHUTDOWN_in_shutdown_cmd5516 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// This is a union again. Word 0 (16777216) is the organization bit, and word 1 is 2049
            /// = 2048 + 1. Here 2048 equals _WS_in_register_cmd5817, which precedes ACF, and 1 is
            /// the terminal_ident bit. This matches the alternatives organization_ident,
            /// terminal_ident and acf_ident at 5527–5542.
            /// </summary>
            public static readonly BitSet _WS_in_shutdown_cmd5520 = new BitSet(new ulong[] {16777216UL, 2049UL});
            public static readonly BitSet _organization_ident_in_shutdown_cmd5527 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _terminal_ident_in_shutdown_cmd5535 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _acf_ident_in_shutdown_cmd5542 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_shutdown_cmd5548 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _USE_in_use_cmd5558 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// This set is _WS_in_shutdown_cmd5520 with one extra word: 1024 in word 2, the value
            /// that precedes WAITER elsewhere (for example _WS_in_article_cmd3560). use_cmd
            /// therefore adds waiter_ident to the organization, terminal and acf choices.
            /// </summary>
            public static readonly BitSet _WS_in_use_cmd5562 = new BitSet(new ulong[] {16777216UL, 2049UL, 1024UL});
            public static readonly BitSet _organization_ident_in_use_cmd5569 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _terminal_ident_in_use_cmd5577 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// waiter_ident is used on three paths. At 5585 it carries the wide set, so it may be
            /// the whole command. At 5594 and 5612 it carries the narrow set and continues with WS
            /// ON WS terminal_ident, the 5612 path then adding WS AT WS organization_ident. The
            /// synpred227, synpred228 and synpred229 fields mirror these three paths.
            /// </summary>
            public static readonly BitSet _waiter_ident_in_use_cmd5585 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _waiter_ident_in_use_cmd5594 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_use_cmd5596 = new BitSet(new ulong[] {0UL, 134217728UL});
            public static readonly BitSet _ON_in_use_cmd5598 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_use_cmd5600 = new BitSet(new ulong[] {0UL, 1UL});
            public static readonly BitSet _terminal_ident_in_use_cmd5602 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _waiter_ident_in_use_cmd5612 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_use_cmd5614 = new BitSet(new ulong[] {0UL, 134217728UL});
            public static readonly BitSet _ON_in_use_cmd5616 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_use_cmd5618 = new BitSet(new ulong[] {0UL, 1UL});
            public static readonly BitSet _terminal_ident_in_use_cmd5620 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_use_cmd5622 = new BitSet(new ulong[] {0UL, 536870912UL});
            public static readonly BitSet _AT_in_use_cmd5624 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_use_cmd5626 = new BitSet(new ulong[] {16777216UL});
            public static readonly BitSet _organization_ident_in_use_cmd5628 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _acf_ident_in_use_cmd5636 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_use_cmd5642 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _LOGIN_in_login_cmd5651 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// Word 2 (1024) is the bit that precedes WAITER elsewhere, matching the waiter_ident
            /// alternative. The word-0 bit belongs to the user_ident alternative. logout_cmd's WS
            /// at 5690 has the same value and the same two alternatives.
            /// </summary>
            public static readonly BitSet _WS_in_login_cmd5655 = new BitSet(new ulong[] {536870912UL, 0UL, 1024UL});
            public static readonly BitSet _waiter_ident_in_login_cmd5662 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _user_ident_in_login_cmd5670 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_login_cmd5677 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _LOGOUT_in_logout_cmd5686 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_logout_cmd5690 = new BitSet(new ulong[] {536870912UL, 0UL, 1024UL});
            public static readonly BitSet _waiter_ident_in_logout_cmd5693 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _user_ident_in_logout_cmd5697 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_logout_cmd5700 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _SHOW_in_show_cmd5707 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// Word 0 is 2305843009490518016, which is 2305843009213693952 (the bit before STATUS,
            /// as in _WS_in_monitor_status_cmd5014) plus 276824064. So STATUS is one of the choices
            /// here, along with USERS, ORGANIZATIONS, ORGANIZATION and BILLS, which each carry the
            /// wide set.
            /// </summary>
            public static readonly BitSet _WS_in_show_cmd5711 = new BitSet(new ulong[] {2305843009490518016UL, 8388608UL});
            public static readonly BitSet _USERS_in_show_cmd5719 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _ORGANIZATIONS_in_show_cmd5730 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _STATUS_in_show_cmd5741 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_show_cmd5745 = new BitSet(new ulong[]{4611686018427387904UL});
            public static readonly BitSet _FOR_in_show_cmd5747 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// 72057594054705152 is 72057594037927936 plus 16777216. The second term is the
            /// organization bit used before ORGANIZATION in register_cmd, so this set covers both
            /// the PRINTER branch and the ORGANIZATION branch that may follow STATUS FOR.
            /// </summary>
            public static readonly BitSet _WS_in_show_cmd5749 = new BitSet(new ulong[] {72057594054705152UL});
            public static readonly BitSet _PRINTER_in_show_cmd5758 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_show_cmd5762 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _number_in_show_cmd5764 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _ORGANIZATION_in_show_cmd5776 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _BILLS_in_show_cmd5794 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_show_cmd5804 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// register_cmd is a long fixed chain: REGISTER ACF name FOR ORGANIZATION number WITH
            /// tan AS ident. Every link carries a single-bit or narrow set, so nothing up to ident
            /// is optional.
            /// </summary>
            public static readonly BitSet _REGISTER_in_register_cmd5813 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_register_cmd5817 = new BitSet(new ulong[] {0UL, 2048UL});
            public static readonly BitSet _ACF_in_register_cmd5819 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_register_cmd5823 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_register_cmd5825 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_register_cmd5829 = new BitSet(new ulong[]{4611686018427387904UL});
            public static readonly BitSet _FOR_in_register_cmd5831 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_register_cmd5833 = new BitSet(new ulong[] {16777216UL});
            public static readonly BitSet _ORGANIZATION_in_register_cmd5838 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_register_cmd5840 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _number_in_register_cmd5842 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_register_cmd5846 = new BitSet(new ulong[] {0UL, 4096UL});
            public static readonly BitSet _WITH_in_register_cmd5848 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_register_cmd5850 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _tan_in_register_cmd5852 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_register_cmd5856 = new BitSet(new ulong[] {0UL, 1048576UL});
            public static readonly BitSet _AS_in_register_cmd5858 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_register_cmd5860 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            /// <summary>
            /// ident holds the end-of-rule bit plus the narrow bit, so register_cmd may end after
            /// ident or continue with WS and description. Unlike most commands, register_cmd has no
            /// end field; its last element carries only the end-of-rule bit and leaves the rest to
            /// the caller.
            /// </summary>
            public static readonly BitSet _ident_in_register_cmd5865 = new BitSet(new ulong[] {2UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_register_cmd5870 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _description_in_register_cmd5872 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _GET_in_get_cmd5884 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// The last word (4) is the pre-name set, which covers the branch that opens with
            /// number at 5955. Word 0 holds the opening tokens of the keyword branches (CXR, NEWS,
            /// OUTPUT, LANGUAGE).
            /// </summary>
            public static readonly BitSet _WS_in_get_cmd5888 = new BitSet(new ulong[] {602566731759616UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _CXR_in_get_cmd5896 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_get_cmd5900 = new BitSet(new ulong[] {4294967296UL});
            public static readonly BitSet _FROM_in_get_cmd5902 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// The WS after FROM and the WS after TO (5928) share the value 2611340115968. Both are
            /// followed by the USD, EUR and GBP alternatives. The currencies after FROM carry the
            /// narrow set because TO must follow, while those after TO carry the wide set because
            /// end may follow.
            /// </summary>
            public static readonly BitSet _WS_in_get_cmd5904 = new BitSet(new ulong[] {2611340115968UL});
            public static readonly BitSet _USD_in_get_cmd5907 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _EUR_in_get_cmd5913 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _GBP_in_get_cmd5919 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_get_cmd5924 = new BitSet(new ulong[] {8589934592UL});
            public static readonly BitSet _TO_in_get_cmd5926 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_get_cmd5928 = new BitSet(new ulong[] {2611340115968UL});
            public static readonly BitSet _USD_in_get_cmd5931 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _EUR_in_get_cmd5937 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _GBP_in_get_cmd5943 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _number_in_get_cmd5955 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// The value 4398046511104 in word 0 leads from number to NEWS. NEWS appears twice
            /// (5961 and 5972), once after a number and once alone, and both carry the wide set.
            /// </summary>
            public static readonly BitSet _WS_in_get_cmd5959 = new BitSet(new ulong[]{4398046511104UL});
            public static readonly BitSet _NEWS_in_get_cmd5961 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _NEWS_in_get_cmd5972 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _OUTPUT_in_get_cmd5983 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// The value 1125899906842624 in word 0 precedes MODE after OUTPUT. set_cmd uses the
            /// same value at 6099 and 6217.
            /// </summary>
            public static readonly BitSet _WS_in_get_cmd5985 = new BitSet(new ulong[]{1125899906842624UL});
            public static readonly BitSet _MODE_in_get_cmd5987 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _LANGUAGE_in_get_cmd5998 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_get_cmd6007 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// confirm_cmd is CONFIRM, WS, TAN, and TAN carries only the end-of-rule bit. As with
            /// register_cmd, no end field is listed for this rule, so what may follow is left to
            /// the caller.
            /// </summary>
            public static readonly BitSet _CONFIRM_in_confirm_cmd6019 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_confirm_cmd6023 = new BitSet(new ulong[] {0UL, 2097152UL});
            public static readonly BitSet _TAN_in_confirm_cmd6025 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _SET_in_set_cmd6036 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// This WS lists the first token of every set_cmd branch, across three words. Word 2
            /// (68719476736) equals the value before SLIP in refresh_cmd. Word 0 contains
            /// 4503599627370496, the bit that precedes XML in rmi_cmd. Each branch below starts
            /// with a keyword drawn from this set.
            /// </summary>
            public static readonly BitSet _WS_in_set_cmd6040 = new BitSet(new ulong[] {77159327990808576UL, 67108864UL, 68719476736UL});
            public static readonly BitSet _LANGUAGE_in_set_cmd6047 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// The WS after LANGUAGE leads to the three alternatives LANG_DE, LANG_EN and LANG_IT,
            /// which carry the wide set.
            /// </summary>
            public static readonly BitSet _WS_in_set_cmd6051 = new BitSet(new ulong[] {492581209243648UL});
            public static readonly BitSet _LANG_DE_in_set_cmd6060 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _LANG_EN_in_set_cmd6073 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _LANG_IT_in_set_cmd6085 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _OUTPUT_in_set_cmd6097 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_set_cmd6099 = new BitSet(new ulong[]{1125899906842624UL});
            public static readonly BitSet _MODE_in_set_cmd6101 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// 6755399441055744 is 4503599627370496 (the bit before XML, as in
            /// _WS_in_xml_param3075) plus 2251799813685248 (the bit before TEXT, as in
            /// _WS_in_article_cmd3624). It therefore admits exactly the TEXT and XML alternatives
            /// of the output mode.
            /// </summary>
            public static readonly BitSet _WS_in_set_cmd6105 = new BitSet(new ulong[]{6755399441055744UL});
            public static readonly BitSet _TEXT_in_set_cmd6114 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _XML_in_set_cmd6127 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _PRINTER_in_set_cmd6140 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_set_cmd6144 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _number_in_set_cmd6146 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// After PRINTER and its number comes this two-word set, which leads to the four
            /// alternatives ONLINE, OFFLINE, ACTIVE and INACTIVE, each carrying the wide set.
            /// </summary>
            public static readonly BitSet _WS_in_set_cmd6150 = new BitSet(new ulong[]{2161727821137838080UL, 576460752303423488UL});
            public static readonly BitSet _ONLINE_in_set_cmd6158 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _OFFLINE_in_set_cmd6169 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _ACTIVE_in_set_cmd6179 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _INACTIVE_in_set_cmd6189 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// VERSION carries the narrow set here, so set_cmd needs param4 after it.
            /// VERSION_in_version_cmd3238 carries the wide set and ends its command.
            /// </summary>
            public static readonly BitSet _VERSION_in_set_cmd6199 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_set_cmd6201 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param4_in_set_cmd6203 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// LISTENING, MODE, ON: a fixed chain. ON carries the wide set and leads into end.
            /// </summary>
            public static readonly BitSet _LISTENING_in_set_cmd6215 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_set_cmd6217 = new BitSet(new ulong[]{1125899906842624UL});
            public static readonly BitSet _MODE_in_set_cmd6219 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_set_cmd6223 = new BitSet(new ulong[] {0UL, 134217728UL});
            public static readonly BitSet _ON_in_set_cmd6225 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _XML_in_set_cmd6236 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_set_cmd6238 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _xml_in_set_cmd6240 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// The SLIP branch: SLIP, WS, name, then up to three WS/param pairs, all carrying the
            /// wide set. The WS/param1 and WS/param2 steps have twins in synpred257 and synpred258,
            /// with the same suffixes 6262–6273.
            /// </summary>
            public static readonly BitSet _SLIP_in_set_cmd6251 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_set_cmd6255 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_set_cmd6257 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_set_cmd6262 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_set_cmd6264 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_set_cmd6271 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_set_cmd6273 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_set_cmd6280 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param3_in_set_cmd6282 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_set_cmd6293 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// print_cmd: PRINT and the name carry the wide set, and an optional TABLE clause adds
            /// param1.
            /// </summary>
            public static readonly BitSet _PRINT_in_print_cmd6303 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_print_cmd6308 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_print_cmd6310 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_print_cmd6315 = new BitSet(new ulong[] {0UL, 1073741824UL});
            public static readonly BitSet _TABLE_in_print_cmd6317 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_print_cmd6319 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_print_cmd6321 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_print_cmd6330 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// dddebit_cmd: param1 through param4 carry the narrow set and must each be followed by
            /// WS and the next value. Only param5 carries the wide set and may precede end.
            /// ddbook_cmd, ddorderedcredit_cmd and ddcreditinfo_cmd below repeat this shape with
            /// identical values at each step.
            /// </summary>
            public static readonly BitSet _DDDEBIT_in_dddebit_cmd6339 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_dddebit_cmd6346 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_dddebit_cmd6348 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_dddebit_cmd6355 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_dddebit_cmd6357 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_dddebit_cmd6364 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param3_in_dddebit_cmd6366 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_dddebit_cmd6373 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param4_in_dddebit_cmd6375 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_dddebit_cmd6385 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param5_in_dddebit_cmd6387 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_dddebit_cmd6394 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _DDBOOK_in_ddbook_cmd6403 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddbook_cmd6410 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_ddbook_cmd6412 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddbook_cmd6419 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_ddbook_cmd6421 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddbook_cmd6428 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param3_in_ddbook_cmd6430 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddbook_cmd6437 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param4_in_ddbook_cmd6439 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddbook_cmd6449 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param5_in_ddbook_cmd6451 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_ddbook_cmd6458 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _DDORDEREDCREDIT_in_ddorderedcredit_cmd6469 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddorderedcredit_cmd6476 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_ddorderedcredit_cmd6478 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddorderedcredit_cmd6485 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_ddorderedcredit_cmd6487 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddorderedcredit_cmd6494 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param3_in_ddorderedcredit_cmd6496 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddorderedcredit_cmd6503 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param4_in_ddorderedcredit_cmd6505 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddorderedcredit_cmd6515 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param5_in_ddorderedcredit_cmd6517 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_ddorderedcredit_cmd6524 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _DDCREDITINFO_in_ddcreditinfo_cmd6536 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddcreditinfo_cmd6543 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_ddcreditinfo_cmd6545 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddcreditinfo_cmd6552 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_ddcreditinfo_cmd6554 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddcreditinfo_cmd6561 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param3_in_ddcreditinfo_cmd6563 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddcreditinfo_cmd6570 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param4_in_ddcreditinfo_cmd6572 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_ddcreditinfo_cmd6582 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param5_in_ddcreditinfo_cmd6584 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_ddcreditinfo_cmd6591 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// rmi_cmd: RMI, WS, name, WS, XML, WS, xml, with a single-bit set at every step. xml
            /// carries the wide set and leads into end.
            /// </summary>
            public static readonly BitSet _RMI_in_rmi_cmd6602 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_rmi_cmd6606 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_rmi_cmd6608 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_rmi_cmd6612 = new BitSet(new ulong[]{4503599627370496UL});
            public static readonly BitSet _XML_in_rmi_cmd6614 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_rmi_cmd6616 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _xml_in_rmi_cmd6618 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_rmi_cmd6622 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// sip_cmd: SIP name TYPE param1 FILE param2 XML xml. TYPE's WS is 134217728 in word 2
            /// and FILE's WS is 268435456 in word 2. Only the final xml carries the wide set.
            /// </summary>
            public static readonly BitSet _SIP_in_sip_cmd6632 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_sip_cmd6636 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_sip_cmd6638 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_sip_cmd6642 = new BitSet(new ulong[] {0UL, 0UL, 134217728UL});
            public static readonly BitSet _TYPE_in_sip_cmd6644 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_sip_cmd6646 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_sip_cmd6648 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_sip_cmd6652 = new BitSet(new ulong[] {0UL, 0UL, 268435456UL});
            public static readonly BitSet _FILE_in_sip_cmd6654 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_sip_cmd6656 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_sip_cmd6658 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_sip_cmd6662 = new BitSet(new ulong[]{4503599627370496UL});
            public static readonly BitSet _XML_in_sip_cmd6664 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_sip_cmd6666 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _xml_in_sip_cmd6668 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_sip_cmd6672 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// address_cmd: ADDRESS and WS must be followed by a name, and the name carries the
            /// wide set.
            /// </summary>
            public static readonly BitSet _ADDRESS_in_address_cmd6681 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_address_cmd6685 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_address_cmd6687 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_address_cmd6691 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// CLOSE carries the narrow set here, but the wide set in close_cmd (3452). The token
            /// is the same, so the parser decides between the two rules only after CLOSE. The twins
            /// _close_cmd_in_synpred42_ASQL2975 and _close_business_cmd_in_synpred54_ASQL3026 both
            /// exist for that choice.
            /// </summary>
            public static readonly BitSet _CLOSE_in_close_business_cmd6701 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_close_business_cmd6703 = new BitSet(new ulong[] {0UL, 0UL, 1073741824UL});
            public static readonly BitSet _BUSINESS_in_close_business_cmd6705 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            /// <summary>
            /// After BUSINESS (wide set) come an optional DATE clause (WS value 2147483648 in word
            /// 2) and an optional CLOSETABLES flag (4294967296 in word 2), each ending in the wide
            /// set.
            /// </summary>
            public static readonly BitSet _WS_in_close_business_cmd6710 = new BitSet(new ulong[] {0UL, 0UL, 2147483648UL});
            public static readonly BitSet _DATE_in_close_business_cmd6712 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_close_business_cmd6714 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_close_business_cmd6716 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_close_business_cmd6723 = new BitSet(new ulong[] {0UL, 0UL, 4294967296UL});
            public static readonly BitSet _CLOSETABLES_in_close_business_cmd6725 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_close_business_cmd6731 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _CLOSETABLES_in_close_table_cmd6741 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            /// <summary>
            /// This set is the union of two others. Word 1 (1073741824) equals the value before
            /// TABLE in split_cmd, and word 2 (137438953472) equals the value before ALL in
            /// cancel_cmd. It therefore admits both the ALL alternative at 6749 and the TABLE
            /// alternative at 6756.
            /// </summary>
            public static readonly BitSet _WS_in_close_table_cmd6745 = new BitSet(new ulong[] {0UL, 1073741824UL, 137438953472UL});
            public static readonly BitSet _ALL_in_close_table_cmd6749 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _TABLE_in_close_table_cmd6756 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_close_table_cmd6760 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_close_table_cmd6762 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_close_table_cmd6770 = new BitSet(new ulong[] {0UL, 33554432UL});
            public static readonly BitSet _PRINT_in_close_table_cmd6772 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_close_table_cmd6774 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_close_table_cmd6776 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_close_table_cmd6782 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// room_cmd: ROOM carries the wide set, then an optional HOTEL clause. Its WS is
            /// 17179869184 in word 2, and inside the clause name, param1 and param2 each carry the
            /// wide set. The synpred269 fields describe the same clause with different endings.
            /// </summary>
            public static readonly BitSet _ROOM_in_room_cmd6792 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_room_cmd6798 = new BitSet(new ulong[] {0UL, 0UL, 17179869184UL});
            public static readonly BitSet _HOTEL_in_room_cmd6800 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_room_cmd6802 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_room_cmd6804 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_room_cmd6812 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_room_cmd6814 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_room_cmd6820 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_room_cmd6822 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_room_cmd6832 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// refresh_cmd: REFRESH (narrow set), then one of SLIP (68719476736 in word 2), ALL
            /// (137438953472 in word 2) or TABLE (1073741824 in word 1). Each carries the wide set.
            /// </summary>
            public static readonly BitSet _REFRESH_in_refresh_cmd6842 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_refresh_cmd6848 = new BitSet(new ulong[] {0UL, 0UL, 68719476736UL});
            public static readonly BitSet _SLIP_in_refresh_cmd6850 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_refresh_cmd6857 = new BitSet(new ulong[] {0UL, 0UL, 137438953472UL});
            public static readonly BitSet _ALL_in_refresh_cmd6859 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _WS_in_refresh_cmd6866 = new BitSet(new ulong[] {0UL, 1073741824UL});
            public static readonly BitSet _TABLE_in_refresh_cmd6868 = new BitSet(new ulong[] {0UL, 0UL, 10995116277760UL});
            public static readonly BitSet _end_in_refresh_cmd6874 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// varchar is a single NAME and ends right after it. The nineteen fields that follow
            /// show name, ident, description, pass, tan, number, device, xml and param1 through
            /// param10 each ending right after a varchar. So all of them accept the same one token,
            /// which is why a single pre-name set serves them all.
            /// </summary>
            public static readonly BitSet _NAME_in_varchar7827 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_name7834 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_ident7841 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_description7849 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_pass7856 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_tan7863 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_number7870 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_device7877 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_xml7885 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_param17893 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_param27900 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_param37907 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_param47914 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_param57921 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_param67928 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_param77935 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_param87942 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_param97949 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _varchar_in_param107956 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// The synpred fields each reuse the suffix of a main-rule field, for example 2824 here
            /// and in _device_cmd_in_asql2824. Where the element ends the fragment, the synpred
            /// copy holds only the end-of-rule bit, even if the main-rule field names concrete
            /// tokens.
            /// </summary>
            public static readonly BitSet _device_cmd_in_synpred18_ASQL2824 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _article_cmd_in_synpred21_ASQL2885 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _menu_cmd_in_synpred22_ASQL2889 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _tender_cmd_in_synpred23_ASQL2893 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _search_cmd_in_synpred27_ASQL2909 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _split_cmd_in_synpred32_ASQL2932 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _sep_cmd_in_synpred33_ASQL2936 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _monitor_search_cmd_in_synpred34_ASQL2940 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _monitor_cmd_in_synpred35_ASQL2944 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _monitor_print_cmd_in_synpred36_ASQL2948 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _monitor_status_cmd_in_synpred37_ASQL2952 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _close_cmd_in_synpred42_ASQL2975 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _close_business_cmd_in_synpred54_ASQL3026 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _name_in_synpred65_ASQL3273 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _name_in_synpred67_ASQL3301 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _name_in_synpred68_ASQL3327 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _xml_param_in_synpred100_ASQL3784 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// This field holds only the end-of-rule bit, while _waiter_ident_in_use_cmd5585 holds
            /// the wide set. The fragment consists of the waiter_ident alone, so nothing after it
            /// belongs to the fragment.
            /// </summary>
            public static readonly BitSet _waiter_ident_in_synpred227_ASQL5585 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// This copy matches use_cmd from 5594 to 5600 value for value. It differs only at
            /// terminal_ident 5602: {2UL} here, versus the wide set in use_cmd, because the
            /// fragment ends there.
            /// </summary>
            public static readonly BitSet _waiter_ident_in_synpred228_ASQL5594 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_synpred228_ASQL5596 = new BitSet(new ulong[] {0UL, 134217728UL});
            public static readonly BitSet _ON_in_synpred228_ASQL5598 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_synpred228_ASQL5600 = new BitSet(new ulong[] {0UL, 1UL});
            public static readonly BitSet _terminal_ident_in_synpred228_ASQL5602 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// This copy mirrors use_cmd from 5612 to 5626. Only organization_ident at 5628
            /// differs: end-of-rule only here, versus the wide set at
            /// _organization_ident_in_use_cmd5628.
            /// </summary>
            public static readonly BitSet _waiter_ident_in_synpred229_ASQL5612 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_synpred229_ASQL5614 = new BitSet(new ulong[] {0UL, 134217728UL});
            public static readonly BitSet _ON_in_synpred229_ASQL5616 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_synpred229_ASQL5618 = new BitSet(new ulong[] {0UL, 1UL});
            public static readonly BitSet _terminal_ident_in_synpred229_ASQL5620 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_synpred229_ASQL5622 = new BitSet(new ulong[] {0UL, 536870912UL});
            public static readonly BitSet _AT_in_synpred229_ASQL5624 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_synpred229_ASQL5626 = new BitSet(new ulong[] {16777216UL});
            public static readonly BitSet _organization_ident_in_synpred229_ASQL5628 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// These copy the WS/param1 and WS/param2 steps of set_cmd's SLIP branch. Each param
            /// ends its fragment, so it holds {2UL} instead of the wide set that set_cmd uses at
            /// 6264 and 6273.
            /// </summary>
            public static readonly BitSet _WS_in_synpred257_ASQL6262 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_synpred257_ASQL6264 = new BitSet(new ulong[]{2UL});
            public static readonly BitSet _WS_in_synpred258_ASQL6271 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_synpred258_ASQL6273 = new BitSet(new ulong[]{2UL});
            /// <summary>
            /// This fragment copies room_cmd's HOTEL clause. name (6804) and param1 (6814) hold the
            /// end-of-rule bit plus the narrow bit, meaning the fragment may stop there or go on
            /// with WS. param2 (6822) holds only {2UL}. In room_cmd, the same three fields carry
            /// the wide set.
            /// </summary>
            public static readonly BitSet _WS_in_synpred269_ASQL6798 = new BitSet(new ulong[] {0UL, 0UL, 17179869184UL});
            public static readonly BitSet _HOTEL_in_synpred269_ASQL6800 = new BitSet(new ulong[] {0UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_synpred269_ASQL6802 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _name_in_synpred269_ASQL6804 = new BitSet(new ulong[] {2UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_synpred269_ASQL6812 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param1_in_synpred269_ASQL6814 = new BitSet(new ulong[] {2UL, 0UL, 2199023255552UL});
            public static readonly BitSet _WS_in_synpred269_ASQL6820 = new BitSet(new ulong[] {0UL, 0UL, 0UL, 4UL});
            public static readonly BitSet _param2_in_synpred269_ASQL6822 = new BitSet(new ulong[]{2UL});
        }
    }
}
