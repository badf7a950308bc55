/*
 * Parses four session commands of the ASQL language (SHUTDOWN, USE, LOGIN and LOGOUT) as
 * recursive-descent rules on the ANTLR 3 runtime. Each rule matches a keyword token, a whitespace
 * token, one of several identifier sub-rules and a closing end rule, and hangs every piece as a
 * sibling under a nil root. Each rule records the command kind in the shared action field, but
 * only when not backtracking, so trial parses leave it untouched. Alternatives are chosen from the
 * next token type, and for USE with a waiter also by trial-parsing syntactic predicates. While
 * backtracking, failure is signalled through state.failed and outcomes are memoized per rule index
 * and start position; otherwise a mismatch throws, is reported and recovered, and yields an error
 * node.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace quaridex.asql
{
    using System;

    public partial class ASQLParser : Parser
    {
        // $ANTLR start "shutdown_cmd"
        // ASQL.g:403:1: shutdown_cmd : 'SHUTDOWN' WS ( organization_ident | terminal_ident | acf_ident ) end ;
        [GrammarRule("shutdown_cmd")]
        private ASQLParser.shutdown_cmd_return shutdown_cmd()
        {
            // The return object carries Start, Stop and Tree. It is returned on every path,
            // including the early exits after a failed match, so a caller must consult
            // state.failed rather than expect null on failure.
            ASQLParser.shutdown_cmd_return retval = new ASQLParser.shutdown_cmd_return();
            // LT(1) peeks at the first token of the command without consuming it; this token later
            // bounds both the finished tree and any error node.
            retval.Start = input.LT(1);
            // The stream position is saved before anything is consumed, so the Memoize call in the
            // finally block files the outcome under the position where the rule began, not where
            // it stopped.
            int shutdown_cmd_StartIndex = input.Index;
            // Stays null until the nil root is created inside the try block.
            object root_0 = null;

            // Each matched token has a local plus a tree-node local; the tree-node locals are only
            // filled when not backtracking.
            IToken string_literal166 = null;
            IToken WS167 = null;
            ASQLParser.organization_ident_return organization_ident168 =
                default(ASQLParser.organization_ident_return);

            ASQLParser.terminal_ident_return terminal_ident169 = default(ASQLParser.terminal_ident_return);

            ASQLParser.acf_ident_return acf_ident170 = default(ASQLParser.acf_ident_return);

            ASQLParser.end_return end171 = default(ASQLParser.end_return);


            object string_literal166_tree = null;
            object WS167_tree = null;

            // Everything from the memo check to the final tree assembly sits in this try, so any
            // RecognitionException thrown by Match or a sub-rule ends up in the catch below.
            try
            {
                // During a trial parse, a rule already attempted at this position reuses its
                // recorded outcome instead of parsing again; rule index 45 must equal the one
                // passed to Memoize below or the memo entries would not line up.
                if (state.backtracking > 0 && AlreadyParsedRule(input, 45))
                {
                    return retval;
                }

                // ASQL.g:404:2: ( 'SHUTDOWN' WS ( organization_ident | terminal_ident | acf_ident ) end )
                // ASQL.g:405:2: 'SHUTDOWN' WS ( organization_ident | terminal_ident | acf_ident ) end
                {
                    // A nil root is a flat list node: the keyword, whitespace, identifier subtree
                    // and end subtree are all added to it as siblings, and it is reduced only at
                    // the end of the rule.
                    root_0 = (object) adaptor.Nil();

                    // Match consumes the SHUTDOWN token. On a mismatch while backtracking it sets
                    // state.failed; otherwise it throws, and the follow set passed here guides
                    // resynchronisation.
                    string_literal166 = (IToken) Match(input, SHUTDOWN, Follow._SHUTDOWN_in_shutdown_cmd5516);
                    // Returning at once on failure stops the trial before it consumes more tokens,
                    // so the enclosing predicate can rewind cleanly.
                    if (state.failed)
                        return retval;
                    // Tree nodes are built only when not backtracking; trial parses only test
                    // whether the input fits and produce no tree.
                    if (state.backtracking == 0)
                    {
                        string_literal166_tree = (object) adaptor.Create(string_literal166);
                        adaptor.AddChild(root_0, string_literal166_tree);
                    }

                    if (state.backtracking == 0)
                    {
                        // The command kind is recorded as soon as the keyword matches, before the
                        // whitespace and identifier are checked, so action stays SHUTDOWN even
                        // when a later part of the command fails to parse.
                        action = Actions.SHUTDOWN;
                    }

                    // Whitespace is a real token in this grammar, so exactly one WS token must sit
                    // between the keyword and the identifier; it is also kept in the tree.
                    WS167 = (IToken) Match(input, WS, Follow._WS_in_shutdown_cmd5520);
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                    {
                        WS167_tree = (object) adaptor.Create(WS167);
                        adaptor.AddChild(root_0, WS167_tree);
                    }

                    // ASQL.g:410:3: ( organization_ident | terminal_ident | acf_ident )
                    int alt65 = 3;
                    // The try/finally around the decision has an empty finally, so it changes
                    // nothing about control flow; exceptions still reach the outer catch.
                    try
                    {
                        // The choice uses one token of lookahead: token type 24 picks
                        // organization_ident, 64 picks terminal_ident and 75 picks acf_ident. For
                        // example, SHUTDOWN, WS, then a token of type 64 sets alt65 to 2. The
                        // initial value 3 is overwritten in every accepted case.
                        switch (input.LA(1))
                        {
                            case 24:
                            {
                                alt65 = 1;
                            }
                                break;
                            case 64:
                            {
                                alt65 = 2;
                            }
                                break;
                            case 75:
                            {
                                alt65 = 3;
                            }
                                break;
                            default:
                                // When no alternative fits during a trial parse, the rule fails
                                // quietly through state.failed so the caller's predicate can
                                // reject this path without an exception.
                                if (state.backtracking > 0)
                                {
                                    state.failed = true;
                                    return retval;
                                }

                                // Outside backtracking, the exception carries an empty
                                // description, decision number 122 and state 0, and is handled by
                                // the catch at the end of the rule.
                                NoViableAltException nvae_d65s0 =
                                    new NoViableAltException("", 122, 0, input);

                                throw nvae_d65s0;
                        }
                    }
                    finally
                    {
                    }

                    // The second switch runs the alternative chosen above; keeping prediction and
                    // matching apart lets the decision fail without consuming any tokens.
                    switch (alt65)
                    {
                        case 1:
                            // ASQL.g:411:5: organization_ident
                        {
                            // PushFollow records what may follow the sub-rule so error recovery
                            // inside it can resynchronise; the matching _fsp-- right after the
                            // call pops it, and the two must stay balanced on every path that
                            // continues.
                            PushFollow(Follow._organization_ident_in_shutdown_cmd5527);
                            organization_ident168 = organization_ident();
                            state._fsp--;
                            // A failure inside the sub-rule during a trial is passed straight up
                            // by returning the partial result.
                            if (state.failed)
                                return retval;
                            // The sub-rule's own tree is grafted under this rule's nil root as the
                            // next sibling after the whitespace.
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, organization_ident168.Tree);

                        }
                            break;
                        case 2:
                            // ASQL.g:416:5: terminal_ident
                        {
                            // Same pattern as the first branch, for the terminal identifier chosen
                            // by token type 64.
                            PushFollow(Follow._terminal_ident_in_shutdown_cmd5535);
                            terminal_ident169 = terminal_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, terminal_ident169.Tree);

                        }
                            break;
                        case 3:
                            // ASQL.g:421:5: acf_ident
                        {
                            // Branch for token type 75; its subtree is attached the same way as
                            // the other two.
                            PushFollow(Follow._acf_ident_in_shutdown_cmd5542);
                            acf_ident170 = acf_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, acf_ident170.Tree);

                        }
                            break;

                    }

                    // Whichever identifier was taken, the end rule must follow it; its tree
                    // becomes the last sibling.
                    PushFollow(Follow._end_in_shutdown_cmd5548);
                    end171 = end();
                    state._fsp--;
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                        adaptor.AddChild(root_0, end171.Tree);

                    // LT(-1) is the last token consumed, normally the final token matched by end,
                    // so Start to Stop spans the whole command.
                    retval.Stop = input.LT(-1);

                    if (state.backtracking == 0)
                    {
                        // RulePostProcessing reduces the nil root, collapsing it when it holds a
                        // single child; SetTokenBoundaries then stamps the token span onto the
                        // finished tree.
                        retval.Tree = (object) adaptor.RulePostProcessing(root_0);
                        adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                    }
                }

            }
            catch (RecognitionException re)
            {
                // The error is reported, then Recover skips input until a token that may legally
                // follow, so parsing of later input can continue. The result gets an error node
                // covering the tokens from Start to the last one consumed, and state.failed is not
                // set here.
                ReportError(re);
                Recover(input, re);
                retval.Tree = (object) adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

            }
            finally
            {
                // Memoizing in finally records success, failure and the exception path alike, but
                // only during backtracking; a normal parse leaves the memo table alone.
                if (state.backtracking > 0)
                {
                    Memoize(input, 45, shutdown_cmd_StartIndex);
                }
            }

            // Reached after a full parse or after recovery; in both cases Tree holds either the
            // command tree or an error node.
            return retval;
        }

        // $ANTLR end "shutdown_cmd"

        // $ANTLR start "use_cmd"
        // ASQL.g:427:1: use_cmd : 'USE' WS ( organization_ident | terminal_ident | waiter_ident | waiter_ident WS 'ON' WS terminal_ident | waiter_ident WS 'ON' WS terminal_ident WS 'AT' WS organization_ident | acf_ident ) end ;
        protected virtual void Enter_use_cmd()
        {
        }

        /// <summary>
        /// Like Enter_use_cmd, an empty virtual method that does nothing unless a subclass
        /// overrides it.
        /// </summary>
        protected virtual void Leave_use_cmd()
        {
        }

        [GrammarRule("use_cmd")]
        private ASQLParser.use_cmd_return use_cmd()
        {
            // Return object for USE, filled the same way as in the SHUTDOWN rule: Start now, Stop
            // and Tree only after a full match.
            ASQLParser.use_cmd_return retval = new ASQLParser.use_cmd_return();
            retval.Start = input.LT(1);
            // Saved start position used as the memo key in the finally block.
            int use_cmd_StartIndex = input.Index;
            object root_0 = null;

            // The USE alternatives match up to four extra whitespace tokens and the ON and AT
            // keywords, so each branch has its own token locals and the branches never share a
            // variable.
            IToken string_literal172 = null;
            IToken WS173 = null;
            IToken WS175 = null;
            IToken string_literal176 = null;
            IToken WS177 = null;
            IToken WS180 = null;
            IToken string_literal181 = null;
            IToken WS182 = null;
            IToken WS185 = null;
            IToken string_literal186 = null;
            IToken WS187 = null;
            IToken WS189 = null;
            IToken string_literal190 = null;
            IToken WS191 = null;
            // Separate result locals exist for each place a sub-rule appears, so alternatives 3, 4
            // and 5 each hold their own waiter_ident result.
            ASQLParser.organization_ident_return organization_ident174 =
                default(ASQLParser.organization_ident_return);

            ASQLParser.terminal_ident_return terminal_ident179 = default(ASQLParser.terminal_ident_return);

            ASQLParser.waiter_ident_return waiter_ident183 = default(ASQLParser.waiter_ident_return);

            ASQLParser.waiter_ident_return waiter_ident184 = default(ASQLParser.waiter_ident_return);

            ASQLParser.terminal_ident_return terminal_ident188 = default(ASQLParser.terminal_ident_return);

            ASQLParser.waiter_ident_return waiter_ident192 = default(ASQLParser.waiter_ident_return);

            ASQLParser.terminal_ident_return terminal_ident193 = default(ASQLParser.terminal_ident_return);

            ASQLParser.organization_ident_return organization_ident194 =
                default(ASQLParser.organization_ident_return);

            ASQLParser.acf_ident_return acf_ident195 = default(ASQLParser.acf_ident_return);

            ASQLParser.end_return end196 = default(ASQLParser.end_return);


            // Tree-node counterparts for the token locals, filled only outside backtracking.
            object string_literal172_tree = null;
            object WS173_tree = null;
            object WS175_tree = null;
            object string_literal176_tree = null;
            object WS177_tree = null;
            object WS180_tree = null;
            object string_literal181_tree = null;
            object WS182_tree = null;
            object WS185_tree = null;
            object string_literal186_tree = null;
            object WS187_tree = null;
            object WS189_tree = null;
            object string_literal190_tree = null;
            object WS191_tree = null;

            try
            {
                // Memo lookup for rule index 46; the same index is passed to Memoize at the end of
                // this rule.
                if (state.backtracking > 0 && AlreadyParsedRule(input, 46))
                {
                    return retval;
                }

                // ASQL.g:428:2: ( 'USE' WS ( organization_ident | terminal_ident | waiter_ident | waiter_ident WS 'ON' WS terminal_ident | waiter_ident WS 'ON' WS terminal_ident WS 'AT' WS organization_ident | acf_ident ) end )
                // ASQL.g:430:2: 'USE' WS ( organization_ident | terminal_ident | waiter_ident | waiter_ident WS 'ON' WS terminal_ident | waiter_ident WS 'ON' WS terminal_ident WS 'AT' WS organization_ident | acf_ident ) end
                {
                    // Nil root that gathers USE, the whitespace, the target and the end subtree as
                    // siblings.
                    root_0 = (object) adaptor.Nil();

                    // Matches the USE keyword; failure handling is the same as for SHUTDOWN.
                    string_literal172 = (IToken) Match(input, USE, Follow._USE_in_use_cmd5558);
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                    {
                        string_literal172_tree = (object) adaptor.Create(string_literal172);
                        adaptor.AddChild(root_0, string_literal172_tree);
                    }

                    if (state.backtracking == 0)
                    {
                        // Sets action to USE only outside trial parses, and before the target is
                        // validated, so it remains set if the rest of the command fails.
                        action = Actions.USE;
                    }

                    // The mandatory whitespace token between USE and its target.
                    WS173 = (IToken) Match(input, WS, Follow._WS_in_use_cmd5562);
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                    {
                        WS173_tree = (object) adaptor.Create(WS173);
                        adaptor.AddChild(root_0, WS173_tree);
                    }

                    // ASQL.g:435:3: ( organization_ident | terminal_ident | waiter_ident | waiter_ident WS 'ON' WS terminal_ident | waiter_ident WS 'ON' WS terminal_ident WS 'AT' WS organization_ident | acf_ident )
                    int alt66 = 6;
                    try
                    {
                        // One token decides four of the six alternatives: 24 gives
                        // organization_ident, 64 gives terminal_ident, 75 gives acf_ident. WAITER
                        // needs more work because alternatives 3, 4 and 5 all begin with
                        // waiter_ident.
                        switch (input.LA(1))
                        {
                            case 24:
                            {
                                alt66 = 1;
                            }
                                break;
                            case 64:
                            {
                                alt66 = 2;
                            }
                                break;
                            case WAITER:
                            {
                                // The second token must be WS for any waiter form to be
                                // considered; a WAITER token followed by anything else is rejected
                                // here with decision 123, state 3, before any predicate runs.
                                int LA66_3 = input.LA(2);

                                if ((LA66_3 == WS))
                                {
                                    int LA66_7 = input.LA(3);

                                    // The three syntactic predicates are tried in order, for
                                    // alternatives 3, 4 and 5. EvaluatePredicate trial-parses its
                                    // fragment with backtracking raised and rewinds the input
                                    // afterwards, so no tokens are consumed and no tree or action
                                    // results. The first predicate that succeeds decides, so their
                                    // order sets the priority between the waiter forms.
                                    if ((EvaluatePredicate(synpred227_ASQL_fragment)))
                                    {
                                        alt66 = 3;
                                    }
                                    else if ((EvaluatePredicate(synpred228_ASQL_fragment)))
                                    {
                                        alt66 = 4;
                                    }
                                    else if ((EvaluatePredicate(synpred229_ASQL_fragment)))
                                    {
                                        alt66 = 5;
                                    }
                                    else
                                    {
                                        // None of the three waiter forms fits: during a trial the
                                        // rule fails quietly, otherwise an exception for decision
                                        // 123, state 5 is raised.
                                        if (state.backtracking > 0)
                                        {
                                            state.failed = true;
                                            return retval;
                                        }

                                        NoViableAltException nvae_d66s7 =
                                            new NoViableAltException("", 123, 5, input);

                                        throw nvae_d66s7;
                                    }
                                }
                                else
                                {
                                    // WAITER was not followed by whitespace, so no waiter
                                    // alternative can apply.
                                    if (state.backtracking > 0)
                                    {
                                        state.failed = true;
                                        return retval;
                                    }

                                    NoViableAltException nvae_d66s3 =
                                        new NoViableAltException("", 123, 3, input);

                                    throw nvae_d66s3;
                                }
                            }
                                break;
                            // acf_ident is alternative 6, the last in the grammar list, even
                            // though token type 75 is tested after WAITER here.
                            case 75:
                            {
                                alt66 = 6;
                            }
                                break;
                            default:
                                // Any other token after USE and its whitespace cannot start a
                                // target.
                                if (state.backtracking > 0)
                                {
                                    state.failed = true;
                                    return retval;
                                }

                                // Reported as decision 123, state 0, meaning the very first
                                // lookahead token matched nothing.
                                NoViableAltException nvae_d66s0 =
                                    new NoViableAltException("", 123, 0, input);

                                throw nvae_d66s0;
                        }
                    }
                    finally
                    {
                    }

                    // Runs the alternative chosen above; from here on tokens are consumed.
                    switch (alt66)
                    {
                        case 1:
                            // ASQL.g:436:4: organization_ident
                        {
                            // Plain organization target, picked by token type 24.
                            PushFollow(Follow._organization_ident_in_use_cmd5569);
                            organization_ident174 = organization_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, organization_ident174.Tree);

                        }
                            break;
                        case 2:
                            // ASQL.g:442:4: terminal_ident
                        {
                            // Plain terminal target, picked by token type 64.
                            PushFollow(Follow._terminal_ident_in_use_cmd5577);
                            terminal_ident179 = terminal_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, terminal_ident179.Tree);

                        }
                            break;
                        case 3:
                            // ASQL.g:448:4: waiter_ident
                        {
                            // Bare waiter target, reached only when the first waiter predicate
                            // succeeded.
                            PushFollow(Follow._waiter_ident_in_use_cmd5585);
                            waiter_ident183 = waiter_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, waiter_ident183.Tree);

                        }
                            break;
                        case 4:
                            // ASQL.g:459:4: waiter_ident WS 'ON' WS terminal_ident
                        {
                            // Waiter-on-terminal form: waiter_ident, WS, ON, WS, terminal_ident,
                            // with every token, whitespace included, added to the tree in input
                            // order.
                            PushFollow(Follow._waiter_ident_in_use_cmd5594);
                            waiter_ident184 = waiter_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, waiter_ident184.Tree);

                            // First whitespace separating the waiter from the ON keyword.
                            WS185 = (IToken) Match(input, WS, Follow._WS_in_use_cmd5596);
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                            {
                                WS185_tree = (object) adaptor.Create(WS185);
                                adaptor.AddChild(root_0, WS185_tree);
                            }

                            // ON is its own token type and is kept in the tree, so later tree
                            // walks can tell this form from the bare waiter form.
                            string_literal186 = (IToken) Match(input, ON, Follow._ON_in_use_cmd5598);
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                            {
                                string_literal186_tree = (object) adaptor.Create(string_literal186);
                                adaptor.AddChild(root_0, string_literal186_tree);
                            }

                            // Whitespace between ON and the terminal identifier.
                            WS187 = (IToken) Match(input, WS, Follow._WS_in_use_cmd5600);
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                            {
                                WS187_tree = (object) adaptor.Create(WS187);
                                adaptor.AddChild(root_0, WS187_tree);
                            }

                            // Terminal identifier that the waiter is placed on.
                            PushFollow(Follow._terminal_ident_in_use_cmd5602);
                            terminal_ident188 = terminal_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, terminal_ident188.Tree);

                        }
                            break;
                        case 5:
                            // ASQL.g:464:4: waiter_ident WS 'ON' WS terminal_ident WS 'AT' WS organization_ident
                        {
                            // Longest form: the waiter-on-terminal sequence extended by WS, AT, WS
                            // and an organization identifier; it has its own follow sets and
                            // locals.
                            PushFollow(Follow._waiter_ident_in_use_cmd5612);
                            waiter_ident192 = waiter_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, waiter_ident192.Tree);

                            // Whitespace after the waiter identifier.
                            WS175 = (IToken) Match(input, WS, Follow._WS_in_use_cmd5614);
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                            {
                                WS175_tree = (object) adaptor.Create(WS175);
                                adaptor.AddChild(root_0, WS175_tree);
                            }

                            // ON keyword of the longest form.
                            string_literal176 = (IToken) Match(input, ON, Follow._ON_in_use_cmd5616);
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                            {
                                string_literal176_tree = (object) adaptor.Create(string_literal176);
                                adaptor.AddChild(root_0, string_literal176_tree);
                            }

                            WS177 = (IToken) Match(input, WS, Follow._WS_in_use_cmd5618);
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                            {
                                WS177_tree = (object) adaptor.Create(WS177);
                                adaptor.AddChild(root_0, WS177_tree);
                            }

                            // Terminal identifier, which here must be followed by further
                            // whitespace and AT.
                            PushFollow(Follow._terminal_ident_in_use_cmd5620);
                            terminal_ident193 = terminal_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, terminal_ident193.Tree);

                            // Whitespace before AT, which is required for this form to continue.
                            WS180 = (IToken) Match(input, WS, Follow._WS_in_use_cmd5622);
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                            {
                                WS180_tree = (object) adaptor.Create(WS180);
                                adaptor.AddChild(root_0, WS180_tree);
                            }

                            // AT keyword introducing the organization part.
                            string_literal181 = (IToken) Match(input, AT, Follow._AT_in_use_cmd5624);
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                            {
                                string_literal181_tree = (object) adaptor.Create(string_literal181);
                                adaptor.AddChild(root_0, string_literal181_tree);
                            }

                            WS182 = (IToken) Match(input, WS, Follow._WS_in_use_cmd5626);
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                            {
                                WS182_tree = (object) adaptor.Create(WS182);
                                adaptor.AddChild(root_0, WS182_tree);
                            }

                            // Organization identifier closing the longest form, before the shared
                            // end rule.
                            PushFollow(Follow._organization_ident_in_use_cmd5628);
                            organization_ident194 = organization_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, organization_ident194.Tree);

                        }
                            break;
                        case 6:
                            // ASQL.g:469:5: acf_ident
                        {
                            // Alternative chosen by token type 75.
                            PushFollow(Follow._acf_ident_in_use_cmd5636);
                            acf_ident195 = acf_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, acf_ident195.Tree);

                        }
                            break;

                    }

                    // All six alternatives continue into the same end rule, which closes the USE
                    // command.
                    PushFollow(Follow._end_in_use_cmd5642);
                    end196 = end();
                    state._fsp--;
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                        adaptor.AddChild(root_0, end196.Tree);

                    // Last consumed token, normally from end, marks the end of the command's span.
                    retval.Stop = input.LT(-1);

                    if (state.backtracking == 0)
                    {
                        // Collapses the nil root and records the Start..Stop span on the finished
                        // USE tree.
                        retval.Tree = (object) adaptor.RulePostProcessing(root_0);
                        adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                    }
                }

            }
            catch (RecognitionException re)
            {
                // Recovery mirrors the SHUTDOWN rule: report, skip to a token that may follow, and
                // return an error node spanning the consumed tokens.
                ReportError(re);
                Recover(input, re);
                retval.Tree = (object) adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

            }
            finally
            {
                // Records the outcome under rule index 46 and the saved start position, but only
                // for trial parses.
                if (state.backtracking > 0)
                {
                    Memoize(input, 46, use_cmd_StartIndex);
                }
            }

            return retval;
        }

        // $ANTLR end "use_cmd"

        // $ANTLR start "login_cmd"
        // ASQL.g:475:1: login_cmd : 'LOGIN' WS ( waiter_ident | user_ident ) end ;
        protected virtual void Enter_login_cmd()
        {
        }

        /// <summary>
        /// Empty virtual hook paired with Enter_login_cmd; subclasses may override it.
        /// </summary>
        protected virtual void Leave_login_cmd()
        {
        }

        [GrammarRule("login_cmd")]
        private ASQLParser.login_cmd_return login_cmd()
        {
            // Return object for LOGIN; Start is taken before any token is consumed.
            ASQLParser.login_cmd_return retval = new ASQLParser.login_cmd_return();
            retval.Start = input.LT(1);
            // Start position used by Memoize in the finally block.
            int login_cmd_StartIndex = input.Index;
            object root_0 = null;

            IToken string_literal197 = null;
            IToken WS198 = null;
            ASQLParser.waiter_ident_return waiter_ident199 = default(ASQLParser.waiter_ident_return);

            ASQLParser.user_ident_return user_ident200 = default(ASQLParser.user_ident_return);

            ASQLParser.end_return end201 = default(ASQLParser.end_return);


            object string_literal197_tree = null;
            object WS198_tree = null;

            try
            {
                // Memo lookup under rule index 47 during backtracking.
                if (state.backtracking > 0 && AlreadyParsedRule(input, 47))
                {
                    return retval;
                }

                // ASQL.g:476:2: ( 'LOGIN' WS ( waiter_ident | user_ident ) end )
                // ASQL.g:480:2: 'LOGIN' WS ( waiter_ident | user_ident ) end
                {
                    root_0 = (object) adaptor.Nil();

                    // Matches the LOGIN keyword; a mismatch fails the trial or throws as in the
                    // other rules.
                    string_literal197 = (IToken) Match(input, LOGIN, Follow._LOGIN_in_login_cmd5651);
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                    {
                        string_literal197_tree = (object) adaptor.Create(string_literal197);
                        adaptor.AddChild(root_0, string_literal197_tree);
                    }

                    if (state.backtracking == 0)
                    {
                        // Records LOGIN as the action outside trial parses, before the identifier
                        // is checked.
                        action = Actions.LOGIN;
                    }

                    // Mandatory whitespace token after LOGIN.
                    WS198 = (IToken) Match(input, WS, Follow._WS_in_login_cmd5655);
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                    {
                        WS198_tree = (object) adaptor.Create(WS198);
                        adaptor.AddChild(root_0, WS198_tree);
                    }

                    // ASQL.g:482:3: ( waiter_ident | user_ident )
                    int alt67 = 2;
                    try
                    {
                        // Only two starts are allowed: a WAITER token selects waiter_ident, a USER
                        // token selects user_ident. Since each alternative begins with a distinct
                        // token type, one token of lookahead is enough and no predicate is needed.
                        int LA67_0 = input.LA(1);

                        if ((LA67_0 == WAITER))
                        {
                            alt67 = 1;
                        }
                        else if ((LA67_0 == USER))
                        {
                            alt67 = 2;
                        }
                        else
                        {
                            // Any other token cannot follow LOGIN and its whitespace; a trial
                            // fails quietly.
                            if (state.backtracking > 0)
                            {
                                state.failed = true;
                                return retval;
                            }

                            // Outside backtracking, decision 124, state 0 is reported through the
                            // exception.
                            NoViableAltException nvae_d67s0 =
                                new NoViableAltException("", 124, 0, input);

                            throw nvae_d67s0;
                        }
                    }
                    finally
                    {
                    }

                    // Consumes the alternative chosen above.
                    switch (alt67)
                    {
                        case 1:
                            // ASQL.g:483:5: waiter_ident
                        {
                            // Waiter identity being logged in; its subtree follows the whitespace
                            // in the tree.
                            PushFollow(Follow._waiter_ident_in_login_cmd5662);
                            waiter_ident199 = waiter_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, waiter_ident199.Tree);

                        }
                            break;
                        case 2:
                            // ASQL.g:488:5: user_ident
                        {
                            // User identity being logged in.
                            PushFollow(Follow._user_ident_in_login_cmd5670);
                            user_ident200 = user_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, user_ident200.Tree);

                        }
                            break;

                    }

                    // The end rule must close the command after either identity.
                    PushFollow(Follow._end_in_login_cmd5677);
                    end201 = end();
                    state._fsp--;
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                        adaptor.AddChild(root_0, end201.Tree);

                    // Stop is the last token the rule consumed.
                    retval.Stop = input.LT(-1);

                    if (state.backtracking == 0)
                    {
                        // Builds the final LOGIN tree from the nil root and records its token
                        // span.
                        retval.Tree = (object) adaptor.RulePostProcessing(root_0);
                        adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                    }
                }

            }
            catch (RecognitionException re)
            {
                // Errors are reported and recovered from, and the command's tree becomes an error
                // node rather than a partial tree.
                ReportError(re);
                Recover(input, re);
                retval.Tree = (object) adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

            }
            finally
            {
                // Memo entry under index 47, only during backtracking, including failed and
                // recovered attempts.
                if (state.backtracking > 0)
                {
                    Memoize(input, 47, login_cmd_StartIndex);
                }
            }

            return retval;
        }

        // $ANTLR end "login_cmd"

        // $ANTLR start "logout_cmd"
        // ASQL.g:494:1: logout_cmd : 'LOGOUT' WS ( waiter_ident | user_ident ) end ;
        protected virtual void Enter_logout_cmd()
        {
        }

        /// <summary>
        /// Empty virtual hook paired with Enter_logout_cmd.
        /// </summary>
        protected virtual void Leave_logout_cmd()
        {
        }

        [GrammarRule("logout_cmd")]
        private ASQLParser.logout_cmd_return logout_cmd()
        {
            // Return object for LOGOUT, whose structure matches the LOGIN rule token for token
            // apart from the keyword.
            ASQLParser.logout_cmd_return retval = new ASQLParser.logout_cmd_return();
            retval.Start = input.LT(1);
            int logout_cmd_StartIndex = input.Index;
            object root_0 = null;

            IToken string_literal202 = null;
            IToken WS203 = null;
            ASQLParser.waiter_ident_return waiter_ident204 = default(ASQLParser.waiter_ident_return);

            ASQLParser.user_ident_return user_ident205 = default(ASQLParser.user_ident_return);

            ASQLParser.end_return end206 = default(ASQLParser.end_return);


            object string_literal202_tree = null;
            object WS203_tree = null;

            try
            {
                // Memo lookup under rule index 48, which must match the Memoize call below.
                if (state.backtracking > 0 && AlreadyParsedRule(input, 48))
                {
                    return retval;
                }

                // ASQL.g:495:2: ( 'LOGOUT' WS ( waiter_ident | user_ident ) end )
                // ASQL.g:497:2: 'LOGOUT' WS ( waiter_ident | user_ident ) end
                {
                    root_0 = (object) adaptor.Nil();

                    // Matches the LOGOUT keyword.
                    string_literal202 = (IToken) Match(input, LOGOUT, Follow._LOGOUT_in_logout_cmd5686);
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                    {
                        string_literal202_tree = (object) adaptor.Create(string_literal202);
                        adaptor.AddChild(root_0, string_literal202_tree);
                    }

                    if (state.backtracking == 0)
                    {
                        // Records LOGOUT as the action outside trial parses, before the identity
                        // is checked.
                        action = Actions.LOGOUT;
                    }

                    // Whitespace token required between LOGOUT and the identity.
                    WS203 = (IToken) Match(input, WS, Follow._WS_in_logout_cmd5690);
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                    {
                        WS203_tree = (object) adaptor.Create(WS203);
                        adaptor.AddChild(root_0, WS203_tree);
                    }

                    // ASQL.g:498:3: ( waiter_ident | user_ident )
                    int alt68 = 2;
                    try
                    {
                        // Same two-way choice as LOGIN: WAITER leads to waiter_ident, USER leads
                        // to user_ident, anything else is rejected.
                        int LA68_0 = input.LA(1);

                        if ((LA68_0 == WAITER))
                        {
                            alt68 = 1;
                        }
                        else if ((LA68_0 == USER))
                        {
                            alt68 = 2;
                        }
                        else
                        {
                            // Quiet failure during a trial parse when neither identity type
                            // follows.
                            if (state.backtracking > 0)
                            {
                                state.failed = true;
                                return retval;
                            }

                            // Reported as decision 125, state 0 when not backtracking.
                            NoViableAltException nvae_d68s0 =
                                new NoViableAltException("", 125, 0, input);

                            throw nvae_d68s0;
                        }
                    }
                    finally
                    {
                    }

                    // Consumes the chosen identity alternative.
                    switch (alt68)
                    {
                        case 1:
                            // ASQL.g:499:5: waiter_ident
                        {
                            // Waiter identity to log out.
                            PushFollow(Follow._waiter_ident_in_logout_cmd5693);
                            waiter_ident204 = waiter_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, waiter_ident204.Tree);

                        }
                            break;
                        case 2:
                            // ASQL.g:504:5: user_ident
                        {
                            // User identity to log out.
                            PushFollow(Follow._user_ident_in_logout_cmd5697);
                            user_ident205 = user_ident();
                            state._fsp--;
                            if (state.failed)
                                return retval;
                            if (state.backtracking == 0)
                                adaptor.AddChild(root_0, user_ident205.Tree);

                        }
                            break;

                    }

                    // Closing end rule shared by both identity forms.
                    PushFollow(Follow._end_in_logout_cmd5700);
                    end206 = end();
                    state._fsp--;
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                        adaptor.AddChild(root_0, end206.Tree);

                    // Last consumed token closes the command's span.
                    retval.Stop = input.LT(-1);

                    if (state.backtracking == 0)
                    {
                        // Reduces the nil root and records the span on the LOGOUT tree.
                        retval.Tree = (object) adaptor.RulePostProcessing(root_0);
                        adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                    }
                }

            }
            catch (RecognitionException re)
            {
                // Same report, recover and error-node handling as in the other three rules.
                ReportError(re);
                Recover(input, re);
                retval.Tree = (object) adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

            }
            finally
            {
                // Memo entry under index 48, only while backtracking.
                if (state.backtracking > 0)
                {
                    Memoize(input, 48, logout_cmd_StartIndex);
                }
            }

            return retval;
        }

        // $ANTLR end "logout_cmd"

        protected virtual void Enter_show_cmd()
        {
        }

        /// <summary>
        /// Empty virtual hook paired with Enter_show_cmd; both do nothing unless overridden.
        /// </summary>
        protected virtual void Leave_show_cmd()
        {
        }
    }
}
