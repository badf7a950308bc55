/*
 * Parses a MONITOR STATUS command from the token stream: the two keywords, one required zone
 * keyword, up to seven optional keyword-and-value clauses in a fixed order, and then the end rule.
 * Each matched token and each sub-rule tree is appended as a flat child of one nil root. Outside
 * backtracking, the method also sets subject and action and writes the chosen zone and each clause
 * value into myparams under a fixed key. Every match and sub-rule call is followed by a
 * state.failed check, so a speculative parse stops quietly, while a normal parse throws into the
 * catch block, which reports, recovers and returns an error node. Speculative outcomes are
 * memoized under rule index 38, so a repeat attempt at the same token index is answered from the
 * memo.
 */
namespace quaridex.asql
{
    // $ANTLR 3.3 Nov 30, 2010 12:50:56 ASQL.g 2021-04-15 13:44:14
    // Unreachable code detected.
#pragma warning disable 162










    using Antlr.Runtime.Tree;

    using Antlr.Runtime;


#pragma warning disable 168, 219
    #region Rules
    public partial class ASQLParser : Parser
    {
        /// <summary>
        /// Returns a monitor_status_cmd_return whose Start and Stop bracket the consumed tokens.
        /// Its Tree holds all matched tokens and sub-rule trees as siblings, but only when not
        /// backtracking. Changes to subject, action and myparams happen only at backtracking depth
        /// zero, so a speculative call leaves them untouched. Example: MONITOR WS STATUS WS INZONE
        /// WS TIME WS p end yields zone=inzone and time set to the text of the tokens that p
        /// covered.
        /// </summary>
        [GrammarRule("monitor_status_cmd")]
        private monitor_status_cmd_return monitor_status_cmd()
        {
            // The same retval is returned on every path, including the early returns after a
            // failed match, so a caller must test state.failed rather than expect a null result.
            var retval = new monitor_status_cmd_return();
            // LT(1) is the first token not yet consumed, which is the first token this rule will
            // try to match. It becomes the tree's start boundary and, on error, the start of the
            // error node.
            retval.Start = input.LT(1);
            // Token index at entry, used as the memo key in the finally block. It has to be read
            // before any Match consumes input, or the memo would be filed under the wrong
            // position.
            int monitor_status_cmd_StartIndex = input.Index;
            // Holds the nil node created inside the try. RulePostProcessing later turns that nil
            // root and its children into the rule's result tree.
            object root_0 = null;

            // One local per token reference in the rule. A token is stored only when its path is
            // taken; the locals for skipped clauses and for the zones not chosen stay null.
            IToken MONITOR268 = null;
            IToken WS269 = null;
            IToken STATUS270 = null;
            IToken WS271 = null;
            IToken PREZONE272 = null;
            IToken WS273 = null;
            IToken INZONE274 = null;
            IToken WS275 = null;
            IToken CALLEDZONE276 = null;
            IToken WS277 = null;
            IToken WORKZONE278 = null;
            IToken WS279 = null;
            IToken SERVZONE280 = null;
            IToken WS281 = null;
            IToken OUTZONE282 = null;
            IToken WS283 = null;
            IToken CANCELLED284 = null;
            IToken WS285 = null;
            IToken TABLE286 = null;
            IToken WS287 = null;
            IToken EVENT289 = null;
            IToken WS290 = null;
            IToken WS291 = null;
            IToken ARTICLE292 = null;
            IToken WS293 = null;
            IToken WS294 = null;
            IToken WAITER295 = null;
            IToken WS296 = null;
            IToken WS297 = null;
            IToken WS298 = null;
            IToken SORTORDER299 = null;
            IToken WS300 = null;
            IToken WS301 = null;
            IToken SITE302 = null;
            IToken WS303 = null;
            IToken WS306 = null;
            IToken SITUATION307 = null;
            IToken WS308 = null;
            IToken WS311 = null;
            IToken TIME312 = null;
            IToken WS313 = null;
            // Results of the sub-rules for the clause values and for end. Each is assigned only
            // when its clause, or end, is actually reached.
            param1_return param1288 = default(param1_return);

            param2_return param2291 = default(param2_return);

            param3_return param3294 = default(param3_return);

            param4_return param4297 = default(param4_return);

            param5_return param5300 = default(param5_return);

            param6_return param6305 = default(param6_return);

            param7_return param7310 = default(param7_return);

            param8_return param8315 = default(param8_return);

            end_return end317 = default(end_return);


            // Tree nodes for the tokens above. They are created only at backtracking depth zero,
            // so during speculation all of them remain null.
            object MONITOR268_tree = null;
            object WS269_tree = null;
            object STATUS270_tree = null;
            object WS271_tree = null;
            object PREZONE272_tree = null;
            object WS273_tree = null;
            object INZONE274_tree = null;
            object WS275_tree = null;
            object CALLEDZONE276_tree = null;
            object WS277_tree = null;
            object WORKZONE278_tree = null;
            object WS279_tree = null;
            object SERVZONE280_tree = null;
            object WS281_tree = null;
            object OUTZONE282_tree = null;
            object WS283_tree = null;
            object CANCELLED284_tree = null;
            object WS285_tree = null;
            object TABLE286_tree = null;
            object WS287_tree = null;
            object EVENT289_tree = null;
            object WS290_tree = null;
            object WS291_tree = null;
            object ARTICLE292_tree = null;
            object WS293_tree = null;
            object WS294_tree = null;
            object WAITER295_tree = null;
            object WS296_tree = null;
            object WS297_tree = null;
            object WS298_tree = null;
            object SORTORDER299_tree = null;
            object WS300_tree = null;
            object WS301_tree = null;
            object SITE302_tree = null;
            object WS303_tree = null;
            object WS306_tree = null;
            object SITUATION307_tree = null;
            object WS308_tree = null;
            object WS311_tree = null;
            object TIME312_tree = null;
            object WS313_tree = null;

            try
            {
                // While speculating, if this rule was already tried at this token index,
                // AlreadyParsedRule reuses the stored outcome. On a recorded success it moves the
                // input past the recorded stop; on a recorded failure it sets state.failed. Either
                // way the method returns at once without matching anything.
                if (state.backtracking > 0 && AlreadyParsedRule(input, 38))
                {
                    return retval;
                }
                // ASQL.g:349:3: ( MONITOR WS STATUS ( WS ( PREZONE | INZONE | CALLEDZONE | WORKZONE | SERVZONE | OUTZONE | CANCELLED ) ) ( WS TABLE WS param1 | WS EVENT WS param2 )? ( WS ARTICLE WS param3 )? ( WS WAITER WS param4 )? ( WS SORTORDER WS param5 )? ( WS SITE WS param6 )? ( WS SITUATION WS param7 )? ( WS TIME WS param8 )? end )
                // ASQL.g:350:3: MONITOR WS STATUS ( WS ( PREZONE | INZONE | CALLEDZONE | WORKZONE | SERVZONE | OUTZONE | CANCELLED ) ) ( WS TABLE WS param1 | WS EVENT WS param2 )? ( WS ARTICLE WS param3 )? ( WS WAITER WS param4 )? ( WS SORTORDER WS param5 )? ( WS SITE WS param6 )? ( WS SITUATION WS param7 )? ( WS TIME WS param8 )? end
                {
                    // The nil root collects children in match order. No token is promoted to a
                    // subtree root, so the keywords, whitespace tokens and parameter trees all end
                    // up as siblings under it.
                    root_0 = (object)adaptor.Nil();

                    // Match consumes the next token if it has the expected type. While
                    // backtracking, a mismatch sets state.failed instead of throwing, which is why
                    // the next line tests it. The follow set passed in is what recovery uses when
                    // the parse is not speculative.
                    MONITOR268 = (IToken)Match(input, MONITOR, Follow._MONITOR_in_monitor_status_cmd5012);
                    // Early exit on a speculative failure. The finally block still runs, so the
                    // failure is memoized for this start index.
                    if (state.failed) return retval;
                    // Nodes are built only at depth zero. A speculative pass only tests whether
                    // the input fits.
                    if (state.backtracking == 0)
                    {
                        MONITOR268_tree = (object)adaptor.Create(MONITOR268);
                        adaptor.AddChild(root_0, MONITOR268_tree);
                    }
                    // Whitespace is an ordinary token in this grammar. Every separator must be
                    // matched explicitly, and it also lands in the tree as a child.
                    WS269 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5014);
                    if (state.failed) return retval;
                    if (state.backtracking == 0)
                    {
                        WS269_tree = (object)adaptor.Create(WS269);
                        adaptor.AddChild(root_0, WS269_tree);
                    }
                    STATUS270 = (IToken)Match(input, STATUS, Follow._STATUS_in_monitor_status_cmd5016);
                    if (state.failed) return retval;
                    if (state.backtracking == 0)
                    {
                        STATUS270_tree = (object)adaptor.Create(STATUS270);
                        adaptor.AddChild(root_0, STATUS270_tree);
                    }
                    // The command kind is fixed as soon as MONITOR WS STATUS has matched, before
                    // the zone is read. These values therefore stay set even if a later part of
                    // the command fails.
                    if (state.backtracking == 0)
                    {

                        // subject and action are not locals but members of the parser, so the
                        // values outlive this call and replace whatever a previous command left
                        // there.
                        subject = Subjects.MONITOR;
                        action = Actions.STATUS;

                    }
                    // ASQL.g:354:3: ( WS ( PREZONE | INZONE | CALLEDZONE | WORKZONE | SERVZONE | OUTZONE | CANCELLED ) )
                    // ASQL.g:354:4: WS ( PREZONE | INZONE | CALLEDZONE | WORKZONE | SERVZONE | OUTZONE | CANCELLED )
                    {
                        // The zone group is required. The lookahead below either sets alt128 to
                        // one of 1 through 7 or leaves the method, so the initial 7 never acts as
                        // a default choice.
                        int alt128 = 7;
                        try
                        {

                            // Two-token lookahead: LA(1) must be whitespace and LA(2) selects the
                            // zone keyword. Nothing is consumed while deciding; the chosen case
                            // matches both tokens afterwards.
                            int LA128_1 = input.LA(1);

                            if ((LA128_1 == WS))
                            {
                                // Example: for the tokens WS SERVZONE, LA(2) is SERVZONE and
                                // alt128 becomes 5, which the switch below turns into the entry
                                // zone=servzone.
                                switch (input.LA(2))
                                {
                                    case PREZONE:
                                        {
                                            alt128 = 1;
                                        }
                                        break;
                                    case INZONE:
                                        {
                                            alt128 = 2;
                                        }
                                        break;
                                    case CALLEDZONE:
                                        {
                                            alt128 = 3;
                                        }
                                        break;
                                    case WORKZONE:
                                        {
                                            alt128 = 4;
                                        }
                                        break;
                                    case SERVZONE:
                                        {
                                            alt128 = 5;
                                        }
                                        break;
                                    case OUTZONE:
                                        {
                                            alt128 = 6;
                                        }
                                        break;
                                    case CANCELLED:
                                        {
                                            alt128 = 7;
                                        }
                                        break;
                                    default:
                                        {
                                            // While backtracking, a keyword after the whitespace
                                            // that is not a zone is a quiet failure. Otherwise a
                                            // NoViableAltException is thrown and handled by the
                                            // catch block at the end of the method; state 1 here
                                            // marks that the whitespace was seen but no zone
                                            // keyword followed.
                                            if (state.backtracking > 0) { state.failed = true; return retval; }
                                            NoViableAltException nvae =
                                                new NoViableAltException("", 93, 1, input);

                                            throw nvae;
                                        }
                                }

                            }
                            else
                            {
                                // The same handling applies when the token after STATUS is not
                                // whitespace at all. State 0 marks a failure at the first
                                // lookahead token.
                                if (state.backtracking > 0) { state.failed = true; return retval; }
                                NoViableAltException nvae =
                                    new NoViableAltException("", 93, 0, input);

                                throw nvae;
                            }
                        }
                        finally
                        {
                        }
                        // Each case matches the whitespace and keyword that the lookahead already
                        // saw, builds their nodes and stores the zone name under the key zone.
                        switch (alt128)
                        {
                            case 1:
                                // ASQL.g:354:5: WS PREZONE
                                {
                                    // The lookahead has already confirmed WS PREZONE, so these two
                                    // matches consume tokens known to fit. They still carry the
                                    // failed checks like every other match.
                                    WS271 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5022);
                                    if (state.failed) return retval;
                                    if (state.backtracking == 0)
                                    {
                                        WS271_tree = (object)adaptor.Create(WS271);
                                        adaptor.AddChild(root_0, WS271_tree);
                                    }
                                    PREZONE272 = (IToken)Match(input, PREZONE, Follow._PREZONE_in_monitor_status_cmd5024);
                                    if (state.failed) return retval;
                                    if (state.backtracking == 0)
                                    {
                                        PREZONE272_tree = (object)adaptor.Create(PREZONE272);
                                        adaptor.AddChild(root_0, PREZONE272_tree);
                                    }
                                    if (state.backtracking == 0)
                                    {

                                        // The stored value is a fixed lower-case name rather than
                                        // the token's text. The entry therefore depends only on
                                        // which alternative was chosen.
                                        myparams.Add("zone", "prezone");

                                    }

                                }
                                break;
                            case 2:
                                // ASQL.g:356:5: WS INZONE
                                {
                                    WS273 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5031);
                                    if (state.failed) return retval;
                                    if (state.backtracking == 0)
                                    {
                                        WS273_tree = (object)adaptor.Create(WS273);
                                        adaptor.AddChild(root_0, WS273_tree);
                                    }
                                    INZONE274 = (IToken)Match(input, INZONE, Follow._INZONE_in_monitor_status_cmd5033);
                                    if (state.failed) return retval;
                                    if (state.backtracking == 0)
                                    {
                                        INZONE274_tree = (object)adaptor.Create(INZONE274);
                                        adaptor.AddChild(root_0, INZONE274_tree);
                                    }
                                    if (state.backtracking == 0)
                                    {

                                        myparams.Add("zone", "inzone");

                                    }

                                }
                                break;
                            case 3:
                                // ASQL.g:358:5: WS CALLEDZONE
                                {
                                    WS275 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5040);
                                    if (state.failed) return retval;
                                    if (state.backtracking == 0)
                                    {
                                        WS275_tree = (object)adaptor.Create(WS275);
                                        adaptor.AddChild(root_0, WS275_tree);
                                    }
                                    CALLEDZONE276 = (IToken)Match(input, CALLEDZONE, Follow._CALLEDZONE_in_monitor_status_cmd5042);
                                    if (state.failed) return retval;
                                    if (state.backtracking == 0)
                                    {
                                        CALLEDZONE276_tree = (object)adaptor.Create(CALLEDZONE276);
                                        adaptor.AddChild(root_0, CALLEDZONE276_tree);
                                    }
                                    if (state.backtracking == 0)
                                    {

                                        myparams.Add("zone", "calledzone");

                                    }

                                }
                                break;
                            case 4:
                                // ASQL.g:360:5: WS WORKZONE
                                {
                                    WS277 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5049);
                                    if (state.failed) return retval;
                                    if (state.backtracking == 0)
                                    {
                                        WS277_tree = (object)adaptor.Create(WS277);
                                        adaptor.AddChild(root_0, WS277_tree);
                                    }
                                    WORKZONE278 = (IToken)Match(input, WORKZONE, Follow._WORKZONE_in_monitor_status_cmd5051);
                                    if (state.failed) return retval;
                                    if (state.backtracking == 0)
                                    {
                                        WORKZONE278_tree = (object)adaptor.Create(WORKZONE278);
                                        adaptor.AddChild(root_0, WORKZONE278_tree);
                                    }
                                    if (state.backtracking == 0)
                                    {

                                        myparams.Add("zone", "workzone");

                                    }

                                }
                                break;
                            case 5:
                                // ASQL.g:362:5: WS SERVZONE
                                {
                                    WS279 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5058);
                                    if (state.failed) return retval;
                                    if (state.backtracking == 0)
                                    {
                                        WS279_tree = (object)adaptor.Create(WS279);
                                        adaptor.AddChild(root_0, WS279_tree);
                                    }
                                    SERVZONE280 = (IToken)Match(input, SERVZONE, Follow._SERVZONE_in_monitor_status_cmd5060);
                                    if (state.failed) return retval;
                                    if (state.backtracking == 0)
                                    {
                                        SERVZONE280_tree = (object)adaptor.Create(SERVZONE280);
                                        adaptor.AddChild(root_0, SERVZONE280_tree);
                                    }
                                    if (state.backtracking == 0)
                                    {

                                        myparams.Add("zone", "servzone");

                                    }

                                }
                                break;
                            case 6:
                                // ASQL.g:364:5: WS OUTZONE
                                {
                                    WS281 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5067);
                                    if (state.failed) return retval;
                                    if (state.backtracking == 0)
                                    {
                                        WS281_tree = (object)adaptor.Create(WS281);
                                        adaptor.AddChild(root_0, WS281_tree);
                                    }
                                    OUTZONE282 = (IToken)Match(input, OUTZONE, Follow._OUTZONE_in_monitor_status_cmd5069);
                                    if (state.failed) return retval;
                                    if (state.backtracking == 0)
                                    {
                                        OUTZONE282_tree = (object)adaptor.Create(OUTZONE282);
                                        adaptor.AddChild(root_0, OUTZONE282_tree);
                                    }
                                    if (state.backtracking == 0)
                                    {

                                        myparams.Add("zone", "outzone");

                                    }

                                }
                                break;
                            case 7:
                                // ASQL.g:366:5: WS CANCELLED
                                {
                                    WS283 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5076);
                                    if (state.failed) return retval;
                                    if (state.backtracking == 0)
                                    {
                                        WS283_tree = (object)adaptor.Create(WS283);
                                        adaptor.AddChild(root_0, WS283_tree);
                                    }
                                    CANCELLED284 = (IToken)Match(input, CANCELLED, Follow._CANCELLED_in_monitor_status_cmd5078);
                                    if (state.failed) return retval;
                                    if (state.backtracking == 0)
                                    {
                                        CANCELLED284_tree = (object)adaptor.Create(CANCELLED284);
                                        adaptor.AddChild(root_0, CANCELLED284_tree);
                                    }
                                    if (state.backtracking == 0)
                                    {

                                        // This is the last zone alternative. At depth zero,
                                        // exactly one zone entry has been added by the time the
                                        // switch ends.
                                        myparams.Add("zone", "cancelled");

                                    }

                                }
                                break;

                        }
                    }
                    // ASQL.g:368:3: ( WS TABLE WS param1 | WS EVENT WS param2 )?
                    int alt129 = 3;
                    try
                    {

                        // The table-or-event choice is predicted by the dfa94 object instead of
                        // inline lookahead. Case 1 below parses a table clause, case 2 an event
                        // clause, and any other value, such as the initial 3, skips the group
                        // without consuming a token.
                        alt129 = dfa94.Predict(input);
                    }
                    catch (NoViableAltException nvae)
                    {
                        // A prediction failure is rethrown unchanged, so it reaches the
                        // RecognitionException handler at the end of the method like any other
                        // parse error.
                        throw nvae;
                    }
                    finally
                    {
                    }
                    // The two clauses are alternatives of one group, so a single call records at
                    // most one of table and event.
                    switch (alt129)
                    {
                        case 1:
                            // ASQL.g:368:5: WS TABLE WS param1
                            {
                                // Taken only when the prediction chose the table branch. WS, TABLE
                                // and WS are then matched token by token, and a mismatch still
                                // ends the rule through the failed check or an exception.
                                WS285 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5086);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS285_tree = (object)adaptor.Create(WS285);
                                    adaptor.AddChild(root_0, WS285_tree);
                                }
                                TABLE286 = (IToken)Match(input, TABLE, Follow._TABLE_in_monitor_status_cmd5088);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    TABLE286_tree = (object)adaptor.Create(TABLE286);
                                    adaptor.AddChild(root_0, TABLE286_tree);
                                }
                                WS287 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5090);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS287_tree = (object)adaptor.Create(WS287);
                                    adaptor.AddChild(root_0, WS287_tree);
                                }
                                // PushFollow records what may follow param1, for error recovery
                                // inside that rule. The _fsp decrement right after the call pops
                                // the entry again before the failed check, keeping the follow
                                // stack balanced even when param1 fails.
                                PushFollow(Follow._param1_in_monitor_status_cmd5092);
                                param1288 = param1();
                                state._fsp--;
                                if (state.failed) return retval;
                                // The sub-rule's own tree is appended as a single child, after the
                                // TABLE keyword and its whitespace.
                                if (state.backtracking == 0) adaptor.AddChild(root_0, param1288.Tree);
                                if (state.backtracking == 0)
                                {

                                    // The value is the concatenated text of the tokens from
                                    // param1's Start to its Stop, so a value spanning several
                                    // tokens keeps its inner text. Example: if param1 matched one
                                    // token with text 12, the entry is table=12.
                                    myparams.Add("table", ((param1288 != null) ? input.ToString(param1288.Start, param1288.Stop) : null));

                                }

                            }
                            break;
                        case 2:
                            // ASQL.g:369:5: WS EVENT WS param2
                            {
                                WS290 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5099);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS290_tree = (object)adaptor.Create(WS290);
                                    adaptor.AddChild(root_0, WS290_tree);
                                }
                                EVENT289 = (IToken)Match(input, EVENT, Follow._EVENT_in_monitor_status_cmd5101);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    EVENT289_tree = (object)adaptor.Create(EVENT289);
                                    adaptor.AddChild(root_0, EVENT289_tree);
                                }
                                WS291 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5103);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS291_tree = (object)adaptor.Create(WS291);
                                    adaptor.AddChild(root_0, WS291_tree);
                                }
                                PushFollow(Follow._param2_in_monitor_status_cmd5105);
                                param2291 = param2();
                                state._fsp--;
                                if (state.failed) return retval;
                                if (state.backtracking == 0) adaptor.AddChild(root_0, param2291.Tree);
                                if (state.backtracking == 0)
                                {

                                    // Same extraction as for table, stored under event. It is
                                    // reached only when the prediction chose the event branch.
                                    myparams.Add("event", ((param2291 != null) ? input.ToString(param2291.Start, param2291.Stop) : null));

                                }

                            }
                            break;

                    }

                    // ASQL.g:370:3: ( WS ARTICLE WS param3 )?
                    int alt131 = 2;
                    try
                    {

                        // The article clause is decided by dfa95. A result of 1 parses the clause;
                        // any other value skips it and leaves the input where it was.
                        alt131 = dfa95.Predict(input);
                    }
                    catch (NoViableAltException nvae)
                    {
                        throw nvae;
                    }
                    finally
                    {
                    }
                    switch (alt131)
                    {
                        case 1:
                            // ASQL.g:370:5: WS ARTICLE WS param3
                            {
                                WS293 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5113);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS293_tree = (object)adaptor.Create(WS293);
                                    adaptor.AddChild(root_0, WS293_tree);
                                }
                                ARTICLE292 = (IToken)Match(input, ARTICLE, Follow._ARTICLE_in_monitor_status_cmd5115);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    ARTICLE292_tree = (object)adaptor.Create(ARTICLE292);
                                    adaptor.AddChild(root_0, ARTICLE292_tree);
                                }
                                WS294 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5117);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS294_tree = (object)adaptor.Create(WS294);
                                    adaptor.AddChild(root_0, WS294_tree);
                                }
                                PushFollow(Follow._param3_in_monitor_status_cmd5119);
                                param3294 = param3();
                                state._fsp--;
                                if (state.failed) return retval;
                                if (state.backtracking == 0) adaptor.AddChild(root_0, param3294.Tree);
                                if (state.backtracking == 0)
                                {

                                    // Stored under article, taken from the token range param3
                                    // consumed.
                                    myparams.Add("article", ((param3294 != null) ? input.ToString(param3294.Start, param3294.Stop) : null));

                                }

                            }
                            break;

                    }

                    // ASQL.g:371:3: ( WS WAITER WS param4 )?
                    int alt132 = 2;
                    try
                    {

                        // The waiter clause is likewise decided by a DFA object, here dfa96, with
                        // 1 meaning parse and anything else meaning skip.
                        alt132 = dfa96.Predict(input);
                    }
                    catch (NoViableAltException nvae)
                    {
                        throw nvae;
                    }
                    finally
                    {
                    }
                    switch (alt132)
                    {
                        case 1:
                            // ASQL.g:371:5: WS WAITER WS param4
                            {
                                WS296 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5126);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS296_tree = (object)adaptor.Create(WS296);
                                    adaptor.AddChild(root_0, WS296_tree);
                                }
                                WAITER295 = (IToken)Match(input, WAITER, Follow._WAITER_in_monitor_status_cmd5128);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WAITER295_tree = (object)adaptor.Create(WAITER295);
                                    adaptor.AddChild(root_0, WAITER295_tree);
                                }
                                WS297 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5131);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS297_tree = (object)adaptor.Create(WS297);
                                    adaptor.AddChild(root_0, WS297_tree);
                                }
                                PushFollow(Follow._param4_in_monitor_status_cmd5133);
                                param4297 = param4();
                                state._fsp--;
                                if (state.failed) return retval;
                                if (state.backtracking == 0) adaptor.AddChild(root_0, param4297.Tree);
                                if (state.backtracking == 0)
                                {

                                    myparams.Add("waiter", ((param4297 != null) ? input.ToString(param4297.Start, param4297.Stop) : null));

                                }

                            }
                            break;

                    }

                    // ASQL.g:372:3: ( WS SORTORDER WS param5 )?
                    int alt133 = 2;
                    try
                    {
                        // From here on the optional clauses are decided inline. A group is taken
                        // only when LA(1) is WS and LA(2) is its keyword; otherwise its alt
                        // variable keeps the value 2 and nothing is consumed.
                        int LA133_1 = input.LA(1);

                        if ((LA133_1 == WS))
                        {
                            int LA133_2 = input.LA(2);

                            if ((LA133_2 == SORTORDER))
                            {
                                // Example: input WS SORTORDER WS x sets alt133 to 1, so the clause
                                // is parsed and sortorder receives the text of x. Input WS SITE
                                // leaves alt133 at 2, and the tokens fall through to the site
                                // check.
                                alt133 = 1;
                            }
                        }
                    }
                    finally
                    {
                    }
                    switch (alt133)
                    {
                        case 1:
                            // ASQL.g:372:5: WS SORTORDER WS param5
                            {
                                WS298 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5140);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS298_tree = (object)adaptor.Create(WS298);
                                    adaptor.AddChild(root_0, WS298_tree);
                                }
                                SORTORDER299 = (IToken)Match(input, SORTORDER, Follow._SORTORDER_in_monitor_status_cmd5142);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    SORTORDER299_tree = (object)adaptor.Create(SORTORDER299);
                                    adaptor.AddChild(root_0, SORTORDER299_tree);
                                }
                                WS300 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5144);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS300_tree = (object)adaptor.Create(WS300);
                                    adaptor.AddChild(root_0, WS300_tree);
                                }
                                PushFollow(Follow._param5_in_monitor_status_cmd5146);
                                param5300 = param5();
                                state._fsp--;
                                if (state.failed) return retval;
                                if (state.backtracking == 0) adaptor.AddChild(root_0, param5300.Tree);
                                if (state.backtracking == 0)
                                {

                                    // Stored under sortorder, taken from the token range param5
                                    // consumed.
                                    myparams.Add("sortorder", ((param5300 != null) ? input.ToString(param5300.Start, param5300.Stop) : null));

                                }

                            }
                            break;

                    }

                    // ASQL.g:373:3: ( WS SITE WS param6 )?
                    int alt134 = 2;
                    try
                    {
                        // Because the checks run in this order, a SORTORDER clause written after
                        // SITE is never taken by the sortorder group, which has already run. Such
                        // tokens are left for the remaining checks and for end.
                        int LA134_1 = input.LA(1);

                        if ((LA134_1 == WS))
                        {
                            int LA134_2 = input.LA(2);

                            if ((LA134_2 == SITE))
                            {
                                alt134 = 1;
                            }
                        }
                    }
                    finally
                    {
                    }
                    switch (alt134)
                    {
                        case 1:
                            // ASQL.g:373:5: WS SITE WS param6
                            {
                                WS301 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5153);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS301_tree = (object)adaptor.Create(WS301);
                                    adaptor.AddChild(root_0, WS301_tree);
                                }
                                SITE302 = (IToken)Match(input, SITE, Follow._SITE_in_monitor_status_cmd5155);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    SITE302_tree = (object)adaptor.Create(SITE302);
                                    adaptor.AddChild(root_0, SITE302_tree);
                                }
                                WS303 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5157);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS303_tree = (object)adaptor.Create(WS303);
                                    adaptor.AddChild(root_0, WS303_tree);
                                }
                                PushFollow(Follow._param6_in_monitor_status_cmd5159);
                                param6305 = param6();
                                state._fsp--;
                                if (state.failed) return retval;
                                if (state.backtracking == 0) adaptor.AddChild(root_0, param6305.Tree);
                                if (state.backtracking == 0)
                                {

                                    // Stored under site. It is added only when the two-token test
                                    // above selected this group.
                                    myparams.Add("site", ((param6305 != null) ? input.ToString(param6305.Start, param6305.Stop) : null));

                                }

                            }
                            break;

                    }

                    // ASQL.g:374:3: ( WS SITUATION WS param7 )?
                    int alt135 = 2;
                    try
                    {
                        // Situation clause, decided by the same WS-then-keyword test.
                        int LA135_1 = input.LA(1);

                        if ((LA135_1 == WS))
                        {
                            int LA135_2 = input.LA(2);

                            if ((LA135_2 == SITUATION))
                            {
                                alt135 = 1;
                            }
                        }
                    }
                    finally
                    {
                    }
                    switch (alt135)
                    {
                        case 1:
                            // ASQL.g:374:5: WS SITUATION WS param7
                            {
                                WS306 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5166);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS306_tree = (object)adaptor.Create(WS306);
                                    adaptor.AddChild(root_0, WS306_tree);
                                }
                                SITUATION307 = (IToken)Match(input, SITUATION, Follow._SITUATION_in_monitor_status_cmd5168);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    SITUATION307_tree = (object)adaptor.Create(SITUATION307);
                                    adaptor.AddChild(root_0, SITUATION307_tree);
                                }
                                WS308 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5170);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS308_tree = (object)adaptor.Create(WS308);
                                    adaptor.AddChild(root_0, WS308_tree);
                                }
                                PushFollow(Follow._param7_in_monitor_status_cmd5172);
                                param7310 = param7();
                                state._fsp--;
                                if (state.failed) return retval;
                                if (state.backtracking == 0) adaptor.AddChild(root_0, param7310.Tree);
                                if (state.backtracking == 0)
                                {

                                    // Stored under situation, taken from the token range param7
                                    // consumed.
                                    myparams.Add("situation", ((param7310 != null) ? input.ToString(param7310.Start, param7310.Stop) : null));

                                }

                            }
                            break;

                    }

                    // ASQL.g:375:3: ( WS TIME WS param8 )?
                    int alt136 = 2;
                    try
                    {
                        // Last optional clause. When it is absent, any remaining whitespace and
                        // tokens are left for end.
                        int LA136_1 = input.LA(1);

                        if ((LA136_1 == WS))
                        {
                            int LA136_2 = input.LA(2);

                            if ((LA136_2 == TIME))
                            {
                                alt136 = 1;
                            }
                        }
                    }
                    finally
                    {
                    }
                    switch (alt136)
                    {
                        case 1:
                            // ASQL.g:375:5: WS TIME WS param8
                            {
                                WS311 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5179);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS311_tree = (object)adaptor.Create(WS311);
                                    adaptor.AddChild(root_0, WS311_tree);
                                }
                                TIME312 = (IToken)Match(input, TIME, Follow._TIME_in_monitor_status_cmd5181);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    TIME312_tree = (object)adaptor.Create(TIME312);
                                    adaptor.AddChild(root_0, TIME312_tree);
                                }
                                WS313 = (IToken)Match(input, WS, Follow._WS_in_monitor_status_cmd5183);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    WS313_tree = (object)adaptor.Create(WS313);
                                    adaptor.AddChild(root_0, WS313_tree);
                                }
                                PushFollow(Follow._param8_in_monitor_status_cmd5185);
                                param8315 = param8();
                                state._fsp--;
                                if (state.failed) return retval;
                                if (state.backtracking == 0) adaptor.AddChild(root_0, param8315.Tree);
                                if (state.backtracking == 0)
                                {

                                    // Example: MONITOR WS STATUS WS OUTZONE WS SITE WS a WS TIME
                                    // WS b end fills myparams with zone=outzone, site and time,
                                    // provided the table-or-event, article and waiter predictions
                                    // choose to skip.
                                    myparams.Add("time", ((param8315 != null) ? input.ToString(param8315.Start, param8315.Stop) : null));

                                }

                            }
                            break;

                    }

                    // end is required after the optional clauses, and its tree becomes the last
                    // child. Its failure is handled like any other: an early return while
                    // speculating, or an exception otherwise.
                    PushFollow(Follow._end_in_monitor_status_cmd5191);
                    end317 = end();
                    state._fsp--;
                    if (state.failed) return retval;
                    if (state.backtracking == 0) adaptor.AddChild(root_0, end317.Tree);

                }

                // LT(-1) is the last token consumed, which becomes the Stop boundary. This line
                // runs only on the path where every part matched.
                retval.Stop = input.LT(-1);

                if (state.backtracking == 0)
                {
                    // RulePostProcessing turns the nil root into the final tree.
                    // SetTokenBoundaries tags that tree with the Start and Stop tokens so it can
                    // be mapped back to the input range it came from.
                    retval.Tree = (object)adaptor.RulePostProcessing(root_0);
                    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
                }

            }
            catch (RecognitionException e)
            {
                // Outside backtracking, errors arrive here. The error is reported, Recover skips
                // tokens using the follow sets pushed so far, and the Tree becomes an error node
                // running from Start to the last consumed token. subject, action and any myparams
                // entries added before the error stay set.
                ReportError(e);
                Recover(input, e);
                retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
            }
            finally
            {
                // Runs on every exit, including the early returns after state.failed. While
                // speculating, it records success or failure for rule 38 at the start index so
                // that AlreadyParsedRule can short-circuit the next attempt.
                if (state.backtracking > 0)
                {
                    Memoize(input, 38, monitor_status_cmd_StartIndex); }
            }
            // Callers receive retval even after a recovered error; its Tree is then the error
            // node, not a normal command tree.
            return retval;
        }
        // $ANTLR end "monitor_status_cmd"

        // $ANTLR start "function_cmd"
        protected virtual void Enter_function_cmd()
        {
        }
        /// <summary>
        /// Empty virtual hooks for the next rule. They do nothing here, a derived parser may
        /// override them, and monitor_status_cmd does not call them.
        /// </summary>
        protected virtual void Leave_function_cmd()
        {
        }

    }


    #endregion
#pragma warning restore 168, 219
}
#pragma warning restore 162
