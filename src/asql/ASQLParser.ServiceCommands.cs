/*
 * Parses the import, replication, ciao/exit, ping, joke, version and status commands and the
 * organization identifier, as recursive-descent rules built on the ANTLR runtime. Each rule
 * matches tokens from input in order, calls subrules such as name, param1, number and end, and
 * collects every matched token and subtree under a nil root through adaptor. Besides the tree, the
 * rules report what was parsed by writing the shared fields action, subject and id and by adding
 * entries to myparams, and they write these only when state.backtracking is 0, so speculative
 * parses leave them untouched. While backtracking, each rule consults a memo keyed by its rule
 * index and start position, returns early through state.failed instead of throwing, and records
 * its outcome in a finally block. At level 0 a recognition error is reported, recovered from using
 * the follow sets pushed before each subrule call, and turned into an error node.
 */
namespace  quaridex.asql  {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using Antlr.Runtime;
    using Stack = System.Collections.Generic.Stack<object>;

    using IDictionary	= System.Collections.IDictionary;
    using Hashtable		= System.Collections.Hashtable;


    public partial class ASQLParser : Parser {
        
        #region Rules

        /// <summary>
        /// Recognizes IMPORT WS name, then an optional WS followed by JOURNAL or MESSAGES, then WS
        /// CSV LEFTP param1 RIGHTP and end. Outside backtracking it sets action to IMPORT, sets id
        /// to the name text, and adds a "csv" entry to myparams, plus a "mode" entry when the
        /// optional clause is present. The result's Start is the first token and its Stop the last
        /// one consumed. On a recognition error its Tree is an error node. Memoized as rule 6.
        /// </summary>
        [GrammarRule("import_cmd")]
        private ASQLParser.import_cmd_return import_cmd() // throws RecognitionException [1]
        {   
            ASQLParser.import_cmd_return retval = new ASQLParser.import_cmd_return();
            // Start is taken before anything is consumed, so the error node and the token
            // boundaries set at the end can span the whole command.
            retval.Start = input.LT(1);
            // Token-stream index where this rule began; Memoize in the finally block keys rule 6's
            // outcome on it.
            int import_cmd_StartIndex = input.Index;
            object root_0 = null;

            IToken IMPORT151 = null;
            IToken WS152 = null;
            IToken WS154 = null;
            IToken JOURNAL155 = null;
            IToken MESSAGES156 = null;
            IToken WS157 = null;
            IToken CSV158 = null;
            IToken LEFTP159 = null;
            IToken RIGHTP162 = null;
            ASQLParser.name_return name153 = default(ASQLParser.name_return);

            ASQLParser.param1_return param1160 = default(ASQLParser.param1_return);

            ASQLParser.end_return end161 = default(ASQLParser.end_return);


            object IMPORT151_tree=null;
            object WS152_tree=null;
            object WS154_tree=null;
            object JOURNAL155_tree=null;
            object MESSAGES156_tree=null;
            object WS157_tree=null;
            object CSV158_tree=null;
            object LEFTP159_tree=null;
            object RIGHTP162_tree=null;

            try 
    	    {
    	    	// While backtracking, a rule already tried at this index returns at once with only
    	    	// Start set, reusing the memoized outcome instead of parsing again.
    	    	if ( state.backtracking > 0 && AlreadyParsedRule(input, 6) ) 
    	    	{
    	    		return retval; 
    	    	}
                {
                    // A nil root collects the children as a flat list; RulePostProcessing reduces
                    // it to the final tree once the whole rule has matched.
                    root_0 = (object)adaptor.Nil();

                    // In backtracking mode Match sets state.failed instead of throwing, so each
                    // match is followed by a check that abandons the rule with a partial result.
                    IMPORT151=(IToken)Match(input,IMPORT,Follow._IMPORT_in_import_cmd3095); if (state.failed) return retval;
                    // Tree nodes are built only when not backtracking, so speculative passes
                    // create no AST nodes.
                    if ( state.backtracking == 0 )
                    {IMPORT151_tree = (object)adaptor.Create(IMPORT151);
                    adaptor.AddChild(root_0, IMPORT151_tree);
                    }
                    // action is written only at backtracking level 0, so a speculative parse never
                    // changes the command being built. It is set before the rest is checked, so a
                    // later syntax error still leaves it as IMPORT.
                    if ( state.backtracking == 0 ) {
                      		action = Actions.IMPORT;
                        }
                    WS152=(IToken)Match(input,WS,Follow._WS_in_import_cmd3099); if (state.failed) return retval;
                    if ( state.backtracking == 0 )
                    {WS152_tree = (object)adaptor.Create(WS152);
                    adaptor.AddChild(root_0, WS152_tree);
                    }

                    // PushFollow records the tokens that may follow the name subrule, and Recover
                    // uses them to resynchronize if name fails. PopFollow pairs with it before the
                    // failed check.
                    PushFollow(Follow._name_in_import_cmd3101);
                    name153 = name();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, name153.Tree);
                    if ( state.backtracking == 0 ) {
                      		// id receives the text of every token from the name's Start to its
                      		// Stop, so a name spanning several tokens keeps its inner text.
                      		id = (name153 != null ? input.ToString(name153.Start, name153.Stop) : null);
                      	}
                    // Decides with two tokens of lookahead whether the optional mode clause is
                    // present, defaulting to 2 (skip). One token is not enough, because the
                    // mandatory part also begins with WS. Example: WS MESSAGES gives LA(1)=WS and
                    // LA(2)=MESSAGES, so alt7 becomes 1. WS CSV gives LA(2)=CSV, so alt7 stays 2
                    // and that WS is matched later, before CSV.
                    int alt7 = 2;
                    int LA7_0 = input.LA(1);

                    if ( (LA7_0 == WS) )
                    {
                        int LA7_1 = input.LA(2);

                        // This is a range test on token type numbers: it accepts JOURNAL, MESSAGES
                        // and any type numbered between them.
                        if ( ((LA7_1 >= JOURNAL && LA7_1 <= MESSAGES)) )
                        {
                            alt7 = 1;
                        }
                    }
                    // Case 1 runs the mode clause; alt7 = 2 matches no case and falls through with
                    // nothing consumed.
                    switch ( alt7 ) 
                    {
                        case 1 :
                            {
                            WS154=(IToken)Match(input,WS,Follow._WS_in_import_cmd3110); if (state.failed) return retval;
                            if ( state.backtracking == 0 )
                            {WS154_tree = (object)adaptor.Create(WS154);
                            adaptor.AddChild(root_0, WS154_tree);
                            }
                            // The second decision picks JOURNAL or MESSAGES. Any other token,
                            // including another type inside the range tested above, ends here with
                            // no viable alternative.
                            int alt6 = 2;
                            int LA6_0 = input.LA(1);

                            if ( (LA6_0 == JOURNAL) )
                            {
                                alt6 = 1;
                            }
                            else if ( (LA6_0 == MESSAGES) )
                            {
                                alt6 = 2;
                            }
                            else 
                            {
                                // Under backtracking the failure is signalled through state.failed
                                // rather than an exception, so the caller can try another path. At
                                // level 0 the NoViableAltException goes to the catch block below.
                                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                                NoViableAltException nvae_d6s0 =
                                    new NoViableAltException("", 6, 0, input);

                                throw nvae_d6s0;
                            }
                            switch (alt6) 
                            {
                                case 1 :
                                    {
                                    JOURNAL155=(IToken)Match(input,JOURNAL,Follow._JOURNAL_in_import_cmd3113); if (state.failed) return retval;
                                    if ( state.backtracking == 0 )
                                    {JOURNAL155_tree = (object)adaptor.Create(JOURNAL155);
                                    adaptor.AddChild(root_0, JOURNAL155_tree);
                                    }
                                    if ( state.backtracking == 0 ) {
                                      		// Without the clause, this rule adds no "mode" entry
                                      		// to myparams at all.
                                      		myparams.Add("mode", "journal");
                                      	}

                                    }
                                    break;
                                case 2 :
                                    {
                                    MESSAGES156=(IToken)Match(input,MESSAGES,Follow._MESSAGES_in_import_cmd3119); if (state.failed) return retval;
                                    if ( state.backtracking == 0 )
                                    {MESSAGES156_tree = (object)adaptor.Create(MESSAGES156);
                                    adaptor.AddChild(root_0, MESSAGES156_tree);
                                    }
                                    if ( state.backtracking == 0 ) {
                                      		myparams.Add("mode", "messages");
                                      	}

                                    }
                                    break;

                            }


                            }
                            break;

                    }

                    // Mandatory separator before CSV; with no mode clause, this is the WS that the
                    // lookahead above declined.
                    WS157=(IToken)Match(input,WS,Follow._WS_in_import_cmd3130); if (state.failed) return retval;
                    if ( state.backtracking == 0 )
                    {WS157_tree = (object)adaptor.Create(WS157);
                    adaptor.AddChild(root_0, WS157_tree);
                    }
                    CSV158=(IToken)Match(input,CSV,Follow._CSV_in_import_cmd3132); if (state.failed) return retval;
                    if ( state.backtracking == 0 )
                    {CSV158_tree = (object)adaptor.Create(CSV158);
                    adaptor.AddChild(root_0, CSV158_tree);
                    }
                    LEFTP159=(IToken)Match(input,LEFTP,Follow._LEFTP_in_import_cmd3134); if (state.failed) return retval;
                    if ( state.backtracking == 0 )
                    {LEFTP159_tree = (object)adaptor.Create(LEFTP159);
                    adaptor.AddChild(root_0, LEFTP159_tree);
                    }
                    // param1 is parsed inside the parentheses; below, its raw token text rather
                    // than its tree is stored under "csv".
                    PushFollow(Follow._param1_in_import_cmd3136);
                    param1160 = param1();
                    PopFollow();
                    if (state.failed) return retval;
                    // param1's tree is appended before its text is recorded, and both steps are
                    // skipped while backtracking.
                    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param1160.Tree);
                    if ( state.backtracking == 0 ) {
                      		myparams.Add("csv", (param1160 != null ? input.ToString(param1160.Start, param1160.Stop) : null));
                      	}
                    RIGHTP162=(IToken)Match(input,RIGHTP,Follow._RIGHTP_in_import_cmd3140); if (state.failed) return retval;
                    if ( state.backtracking == 0 )
                    {RIGHTP162_tree = (object)adaptor.Create(RIGHTP162);
                    adaptor.AddChild(root_0, RIGHTP162_tree);
                    }
                    // end must close the command; its tree is appended like any other child.
                    PushFollow(Follow._end_in_import_cmd3142);
                    end161 = end();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end161.Tree);

                    }

                    // LT(-1) is the last token consumed, so Stop marks where the matched command
                    // ends.
                    retval.Stop = input.LT(-1);

                    // The final tree and its token boundaries are set only outside backtracking; a
                    // speculative run returns with Tree left null.
                    if ( (state.backtracking==0) )
                    {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
                    	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
            }

            catch (RecognitionException re) 
            {
                // Reports the error, then Recover skips tokens guided by the pushed follow sets.
                // The result carries an error node spanning from Start to the last consumed token.
                // Fields such as action or myparams that were set before the failure keep their
                // values.
                ReportError(re);
                Recover(input,re);
                retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

            }
            finally 
    	    {
                // Memoizing in finally records both success and failure for rule 6 at the start
                // index. Later backtracking attempts at the same position then skip straight to
                // that outcome.
                if ( state.backtracking > 0 ) 
                {
                	Memoize(input, 6, import_cmd_StartIndex); 
            	}
            }
            return retval;
        }
        // $ANTLR end "import_cmd"

        protected virtual void Enter_replication_cmd() {}
        /// <summary>
        /// Empty virtual hooks around replication_cmd that a subclass can override.
        /// </summary>
        protected virtual void Leave_replication_cmd() {}

        // $ANTLR start "replication_cmd"
        [GrammarRule("replication_cmd")]
        private ASQLParser.replication_cmd_return replication_cmd() // throws RecognitionException [1]
        {   
            // Recognizes REPLICATION, an optional WS name, then WS XML WS param1 and end. It sets
            // action to OPEN and subject to REPLICATION as soon as the keyword matches. It stores
            // param1's text in myparams under "xml", and sets id only when a name is given.
            // Memoized as rule 7.
            ASQLParser.replication_cmd_return retval = new ASQLParser.replication_cmd_return();
            retval.Start = input.LT(1);
            int replication_cmd_StartIndex = input.Index;
            object root_0 = null;

            IToken REPLICATION163 = null;
            IToken WS165 = null;
            IToken WS167 = null;
            IToken XML168 = null;
            IToken WS169 = null;
            ASQLParser.name_return name164 = default(ASQLParser.name_return);

            ASQLParser.param1_return param1170 = default(ASQLParser.param1_return);

            ASQLParser.end_return end171 = default(ASQLParser.end_return);


            object REPLICATION163_tree=null;
            object WS165_tree=null;
            object WS167_tree=null;
            object XML168_tree=null;
            object WS169_tree=null;

            try 
    	    {
            	// Memo lookup for rule 7, with the same early return as in import_cmd.
            	if ( state.backtracking > 0 && AlreadyParsedRule(input, 7) ) 
    	    	{
    	    		return retval; 
    	    	}
                {
                // A nil root gathers the matched tokens and subtrees in order.
                root_0 = (object)adaptor.Nil();

                REPLICATION163=(IToken)Match(input, REPLICATION, Follow._REPLICATION_in_replication_cmd3151); if (state.failed) return retval; 
                if ( state.backtracking == 0 )
                {REPLICATION163_tree = (object)adaptor.Create(REPLICATION163);
                adaptor.AddChild(root_0, REPLICATION163_tree);
                }

                // Both fields are set right after the keyword, so a later syntax error still
                // leaves them as OPEN and REPLICATION.
                if ( state.backtracking == 0 )
                {
                  		action = Actions.OPEN;
                  		subject = Subjects.REPLICATION;
                  	}
                // The optional name is taken only when WS is followed by NAME. Example:
                // REPLICATION WS XML gives LA(2)=XML, so alt8 stays 2, the name is skipped, and
                // this rule leaves id unchanged.
                int alt8 = 2;
                int LA8_0 = input.LA(1);

                if ( (LA8_0 == WS) )
                {
                    int LA8_1 = input.LA(2);

                    if ( (LA8_1 == NAME) )
                    {
                        alt8 = 1;
                    }
                }
                switch (alt8) 
                {
                    case 1 :
                        {
                        WS165=(IToken)Match(input, WS, Follow._WS_in_replication_cmd3156); if (state.failed) return retval; 
                        if ( state.backtracking == 0 )
                        {WS165_tree = (object)adaptor.Create(WS165);
                        adaptor.AddChild(root_0, WS165_tree);
                        }

                        PushFollow(Follow._name_in_replication_cmd3158);
                        name164 = name();
                        PopFollow();
                        if (state.failed) return retval;
                        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, name164.Tree);
                        if ( state.backtracking == 0 )
                        {
                          		// id is the name's full token text, from its Start to its Stop.
                          		id = (name164 != null ? input.ToString(name164.Start, name164.Stop) : null);
                          	}

                        }
                        break;

                }

                // Required WS before XML; when no name was given, this is the first WS after
                // REPLICATION.
                WS167=(IToken)Match(input, WS, Follow._WS_in_replication_cmd3164); if (state.failed) return retval; 
                if ( state.backtracking == 0 )
                {WS167_tree = (object)adaptor.Create(WS167);
                adaptor.AddChild(root_0, WS167_tree);
                }

                XML168=(IToken)Match(input, XML, Follow._XML_in_replication_cmd3166); if (state.failed) return retval; 
                if ( state.backtracking == 0 )
                {XML168_tree = (object)adaptor.Create(XML168);
                adaptor.AddChild(root_0, XML168_tree);
                }

                // A third WS separates XML from the parameter; all three separators are matched as
                // explicit tokens and kept in the tree.
                WS169=(IToken)Match(input, WS, Follow._WS_in_replication_cmd3168); if (state.failed) return retval; 
                if ( state.backtracking == 0 )
                {WS169_tree = (object)adaptor.Create(WS169);
                adaptor.AddChild(root_0, WS169_tree);
                }

                PushFollow(Follow._param1_in_replication_cmd3170);
                param1170 = param1();
                PopFollow();
                if (state.failed) return retval;
                if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param1170.Tree);
                if ( state.backtracking == 0 )
                {
                  		// param1's source text, from its Start to its Stop token, becomes the
                  		// "xml" parameter.
                  		myparams.Add("xml", (param1170 != null ? input.ToString(param1170.Start, param1170.Stop) : null));
                  	}
                PushFollow(Follow._end_in_replication_cmd3174);
                end171 = end();
                PopFollow();
                if (state.failed) return retval;
                if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end171.Tree);

                }

                retval.Stop = input.LT(-1);

                if ( state.backtracking == 0 )
                {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
                	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
            } catch (RecognitionException re) {
                // Reports, recovers and returns an error node, as in import_cmd; action and
                // subject may already have been set.
                ReportError(re);
                Recover(input,re);
            retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

            } finally {
            	// Records rule 7's outcome at its start index for later backtracking.
            	if ( state.backtracking > 0 ) 
            	{
            		Memoize(input, 7, replication_cmd_StartIndex); 
            	}
            }
        return retval;

        }
        // $ANTLR end "replication_cmd"

        protected virtual void Enter_ciao_cmd() {}
        /// <summary>
        /// Empty virtual hooks around ciao_cmd that a subclass can override.
        /// </summary>
        protected virtual void Leave_ciao_cmd() {}

        // $ANTLR start "ciao_cmd"
        [GrammarRule("ciao_cmd")]
        private ASQLParser.ciao_cmd_return ciao_cmd() // throws RecognitionException [1]
        {   
            // Recognizes CIAO or EXIT followed by end. Both keywords set action to CIAO, so the
            // two spellings behave the same for the caller. Subject, id and myparams are not
            // touched. Memoized as rule 8.
            ASQLParser.ciao_cmd_return retval = new ASQLParser.ciao_cmd_return();
            retval.Start = input.LT(1);
            int ciao_cmd_StartIndex = input.Index;
            object root_0 = null;

            IToken CIAO172 = null;
            IToken EXIT174 = null;
            ASQLParser.end_return end173 = default(ASQLParser.end_return);


            object CIAO172_tree=null;
            object EXIT174_tree=null;

            try 
    	    {
            	if ( state.backtracking > 0 && AlreadyParsedRule(input, 8) ) 
    	    	{
    	    		return retval; 
    	    	}
                {
                root_0 = (object)adaptor.Nil();

                // One token of lookahead is enough: CIAO selects 1, EXIT selects 2, and anything
                // else fails.
                int alt9 = 2;
                int LA9_0 = input.LA(1);

                if ( (LA9_0 == CIAO) )
                {
                    alt9 = 1;
                }
                else if ( (LA9_0 == EXIT) )
                {
                    alt9 = 2;
                }
                else 
                {
                    // Backtracking callers get state.failed; otherwise the exception reaches the
                    // catch, which reports it and returns an error node.
                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    NoViableAltException nvae_d9s0 =
                        new NoViableAltException("", 9, 0, input);

                    throw nvae_d9s0;
                }
                switch (alt9) 
                {
                    case 1 :
                        {
                        CIAO172=(IToken)Match(input,CIAO,Follow._CIAO_in_ciao_cmd3184); if (state.failed) return retval;
                        if ( state.backtracking == 0 )
                        {CIAO172_tree = (object)adaptor.Create(CIAO172);
                        adaptor.AddChild(root_0, CIAO172_tree);
                        }
                        if ( state.backtracking == 0 ) {
                          		action = Actions.CIAO;
                          	}

                        }
                        break;
                    case 2 :
                        {
                        EXIT174=(IToken)Match(input,EXIT,Follow._EXIT_in_ciao_cmd3194); if (state.failed) return retval;
                        if ( state.backtracking == 0 )
                        {EXIT174_tree = (object)adaptor.Create(EXIT174);
                        adaptor.AddChild(root_0, EXIT174_tree);
                        }
                        if ( state.backtracking == 0 ) {
                          		// EXIT is mapped to the same action as CIAO.
                          		action = Actions.CIAO;
                          	}

                        }
                        break;

                }

                // end is required after either keyword.
                PushFollow(Follow._end_in_ciao_cmd3203);
                end173 = end();
                PopFollow();
                if (state.failed) return retval;
                if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end173.Tree);

                }

                retval.Stop = input.LT(-1);

                if ( state.backtracking == 0 )
                {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
                	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

            } finally {
            	if ( state.backtracking > 0 ) 
            	{
            		// Records rule 8's outcome at its start index for later backtracking.
            		Memoize(input, 8, ciao_cmd_StartIndex); 
            	}
            }
        return retval;

        }
        // $ANTLR end "ciao_cmd"

        protected virtual void Enter_ping_cmd() {}
        /// <summary>
        /// Empty virtual hooks around ping_cmd that a subclass can override.
        /// </summary>
        protected virtual void Leave_ping_cmd() {}

        // $ANTLR start "ping_cmd"
        [GrammarRule("ping_cmd")]
        private ASQLParser.ping_cmd_return ping_cmd() // throws RecognitionException [1]
        {   
            // Recognizes PING followed by end and sets action to PING. Memoized as rule 9.
            ASQLParser.ping_cmd_return retval = new ASQLParser.ping_cmd_return();
            retval.Start = input.LT(1);
            int ping_cmd_StartIndex = input.Index;
            object root_0 = null;

            IToken PING175 = null;
            ASQLParser.end_return end176 = default(ASQLParser.end_return);


            object PING175_tree=null;

            try 
    	    {
            	if ( state.backtracking > 0 && AlreadyParsedRule(input, 9) ) 
    	    	{
    	    		return retval; 
    	    	}
                {
                root_0 = (object)adaptor.Nil();

                // At level 0, a mismatch that Match cannot repair inline surfaces as a
                // RecognitionException, which the catch below handles.
                PING175=(IToken)Match(input,PING,Follow._PING_in_ping_cmd3211); if (state.failed) return retval;
                if ( state.backtracking == 0 )
                {PING175_tree = (object)adaptor.Create(PING175);
                adaptor.AddChild(root_0, PING175_tree);
                }
                if ( state.backtracking == 0 ) {
                  	// action is set before end is parsed, so a failure in end still leaves it as
                  	// PING.
                  	action = Actions.PING;
                  }
                PushFollow(Follow._end_in_ping_cmd3215);
                end176 = end();
                PopFollow();
                if (state.failed) return retval;
                if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end176.Tree);

                }

                retval.Stop = input.LT(-1);

                if ( state.backtracking == 0 )
                {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
                	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

            } finally {
            	if ( state.backtracking > 0 ) 
            	{
            		// Records rule 9's outcome at its start index for later backtracking.
            		Memoize(input, 9, ping_cmd_StartIndex); 
            	}
            }
        return retval;

        }
        // $ANTLR end "ping_cmd"

        protected virtual void Enter_joke_cmd() {}
        /// <summary>
        /// Empty virtual hooks around joke_cmd that a subclass can override.
        /// </summary>
        protected virtual void Leave_joke_cmd() {}

        // $ANTLR start "joke_cmd"
        [GrammarRule("joke_cmd")]
        private ASQLParser.joke_cmd_return joke_cmd() // throws RecognitionException [1]
        {   
            // Recognizes JOKE followed by end and sets action to JOKE. Memoized as rule 10.
            ASQLParser.joke_cmd_return retval = new ASQLParser.joke_cmd_return();
            retval.Start = input.LT(1);
            int joke_cmd_StartIndex = input.Index;
            object root_0 = null;

            IToken JOKE177 = null;
            ASQLParser.end_return end178 = default(ASQLParser.end_return);


            object JOKE177_tree=null;

            try 
    	    {
            	if ( state.backtracking > 0 && AlreadyParsedRule(input, 10) ) 
    	    	{
    	    		return retval; 
    	    	}
                {
                root_0 = (object)adaptor.Nil();

                JOKE177=(IToken)Match(input,JOKE,Follow._JOKE_in_joke_cmd3224); if (state.failed) return retval;
                if ( state.backtracking == 0 )
                {JOKE177_tree = (object)adaptor.Create(JOKE177);
                adaptor.AddChild(root_0, JOKE177_tree);
                }
                if ( state.backtracking == 0 ) {
                  	// Set only at backtracking level 0, and before end is checked.
                  	action = Actions.JOKE;
                  }
                PushFollow(Follow._end_in_joke_cmd3228);
                end178 = end();
                PopFollow();
                if (state.failed) return retval;
                if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end178.Tree);

                }

                retval.Stop = input.LT(-1);

                if ( state.backtracking == 0 )
                {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
                	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

            } finally {
            	if ( state.backtracking > 0 ) 
            	{
            		// Records rule 10's outcome at its start index for later backtracking.
            		Memoize(input, 10, joke_cmd_StartIndex); 
            	}
            }
        return retval;

        }
        // $ANTLR end "joke_cmd"

        protected virtual void Enter_version_cmd() {}
        /// <summary>
        /// Empty virtual hooks around version_cmd that a subclass can override.
        /// </summary>
        protected virtual void Leave_version_cmd() {}

        // $ANTLR start "version_cmd"
        [GrammarRule("version_cmd")]
        private ASQLParser.version_cmd_return version_cmd() // throws RecognitionException [1]
        {   
            // Recognizes VERSION followed by end and sets action to VERSION. Memoized as rule 11.
            ASQLParser.version_cmd_return retval = new ASQLParser.version_cmd_return();
            retval.Start = input.LT(1);
            int version_cmd_StartIndex = input.Index;
            object root_0 = null;

            IToken VERSION179 = null;
            ASQLParser.end_return end180 = default(ASQLParser.end_return);


            object VERSION179_tree=null;

            try 
    	    {
            	if ( state.backtracking > 0 && AlreadyParsedRule(input, 11) ) 
    	    	{
    	    		return retval; 
    	    	}
                {
                root_0 = (object)adaptor.Nil();

                VERSION179=(IToken)Match(input,VERSION,Follow._VERSION_in_version_cmd3238); if (state.failed) return retval;
                if ( state.backtracking == 0 )
                {VERSION179_tree = (object)adaptor.Create(VERSION179);
                adaptor.AddChild(root_0, VERSION179_tree);
                }
                if ( state.backtracking == 0 ) {
                  	// Set only at backtracking level 0, and before end is checked.
                  	action = Actions.VERSION;
                  }
                PushFollow(Follow._end_in_version_cmd3242);
                end180 = end();
                PopFollow();
                if (state.failed) return retval;
                if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end180.Tree);

                }

                retval.Stop = input.LT(-1);

                if ( state.backtracking == 0 )
                {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
                	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

            } finally {
            	if ( state.backtracking > 0 ) 
            	{
            		// Records rule 11's outcome at its start index for later backtracking.
            		Memoize(input, 11, version_cmd_StartIndex); 
            	}
            }
        return retval;

        }
        // $ANTLR end "version_cmd"

        protected virtual void Enter_status_cmd() {}
        /// <summary>
        /// Empty virtual hooks around status_cmd that a subclass can override.
        /// </summary>
        protected virtual void Leave_status_cmd() {}

        // $ANTLR start "status_cmd"
        [GrammarRule("status_cmd")]
        private ASQLParser.status_cmd_return status_cmd() // throws RecognitionException [1]
        {   
            // Recognizes STATUS followed by end and sets action to STATUS. Memoized as rule 12.
            ASQLParser.status_cmd_return retval = new ASQLParser.status_cmd_return();
            retval.Start = input.LT(1);
            int status_cmd_StartIndex = input.Index;
            object root_0 = null;

            IToken STATUS181 = null;
            ASQLParser.end_return end182 = default(ASQLParser.end_return);


            object STATUS181_tree=null;

            try 
    	    {
            	if ( state.backtracking > 0 && AlreadyParsedRule(input, 12) ) 
    	    	{
    	    		return retval; 
    	    	}
                {
                root_0 = (object)adaptor.Nil();

                STATUS181=(IToken)Match(input,STATUS,Follow._STATUS_in_status_cmd3251); if (state.failed) return retval;
                if ( state.backtracking == 0 )
                {STATUS181_tree = (object)adaptor.Create(STATUS181);
                adaptor.AddChild(root_0, STATUS181_tree);
                }
                if ( state.backtracking == 0 ) {
                  	// Set only at backtracking level 0, and before end is checked.
                  	action = Actions.STATUS;
                  }
                PushFollow(Follow._end_in_status_cmd3255);
                end182 = end();
                PopFollow();
                if (state.failed) return retval;
                if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end182.Tree);

                }

                retval.Stop = input.LT(-1);

                if ( state.backtracking == 0 )
                {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
                	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

            } finally {
            	if ( state.backtracking > 0 ) 
            	{
            		// Records rule 12's outcome at its start index for later backtracking.
            		Memoize(input, 12, status_cmd_StartIndex); 
            	}
            }
        return retval;

        }
        // $ANTLR end "status_cmd"

        protected virtual void Enter_organization_ident() {}
        /// <summary>
        /// Empty virtual hooks around organization_ident that a subclass can override.
        /// </summary>
        protected virtual void Leave_organization_ident() {}

        // $ANTLR start "organization_ident"
        [GrammarRule("organization_ident")]
        private ASQLParser.organization_ident_return organization_ident() // throws RecognitionException [1]
        {   
            // Recognizes ORGANIZATION, optionally followed by WS and then a name or a number whose
            // text is stored in id. It sets subject to ORGANIZATION but leaves action alone and
            // does not parse end, so the enclosing rule must provide both. Memoized as rule 13.
            ASQLParser.organization_ident_return retval = new ASQLParser.organization_ident_return();
            retval.Start = input.LT(1);
            int organization_ident_StartIndex = input.Index;
            object root_0 = null;

            IToken ORGANIZATION183 = null;
            IToken WS184 = null;
            ASQLParser.name_return name185 = default(ASQLParser.name_return);

            ASQLParser.number_return number186 = default(ASQLParser.number_return);


            object ORGANIZATION183_tree=null;
            object WS184_tree=null;

            try 
    	    {
            	if ( state.backtracking > 0 && AlreadyParsedRule(input, 13) ) 
    	    	{
    	    		return retval; 
    	    	}
                {
                root_0 = (object)adaptor.Nil();

                ORGANIZATION183=(IToken)Match(input,ORGANIZATION,Follow._ORGANIZATION_in_organization_ident3265); if (state.failed) return retval;
                if ( state.backtracking == 0 )
                {ORGANIZATION183_tree = (object)adaptor.Create(ORGANIZATION183);
                adaptor.AddChild(root_0, ORGANIZATION183_tree);
                }
                // subject is set as soon as the keyword matches, whether or not an identifier
                // follows.
                if ( state.backtracking == 0 ) {
                  	subject = Subjects.ORGANIZATION;
                  }
                // The optional identifier is considered only when WS is followed by NAME. Example:
                // ORGANIZATION WS NAME gives alt11 = 1. A WS followed by any non-NAME token leaves
                // alt11 at 2, and that WS stays in the input for the caller.
                int alt11 = 2;
                int LA11_0 = input.LA(1);

                if ( (LA11_0 == WS) )
                {
                    int LA11_1 = input.LA(2);

                    if ( (LA11_1 == NAME) )
                    {
                        alt11 = 1;
                    }
                }
                switch (alt11) 
                {
                    case 1 :
                        {
                        WS184=(IToken)Match(input,WS,Follow._WS_in_organization_ident3270); if (state.failed) return retval;
                        if ( state.backtracking == 0 )
                        {WS184_tree = (object)adaptor.Create(WS184);
                        adaptor.AddChild(root_0, WS184_tree);
                        }
                        // Inside the clause, the current token must be NAME, and anything else
                        // fails. The choice between name and number is made by a syntactic
                        // predicate, not by lookahead: the predicate fragment is tried
                        // speculatively, then the input is rewound. If the predicate succeeds,
                        // name is parsed; otherwise number is. The number branch is therefore
                        // reached only when the token is NAME and the predicate fails.
                        int alt10 = 2;
                        int LA10_0 = input.LA(1);

                        if ( (LA10_0 == NAME) )
                        {
                            int LA10_1 = input.LA(2);

                            if ( (EvaluatePredicate(synpred65_ASQL_fragment)) )
                            {
                                alt10 = 1;
                            }
                            else
                            {
                                alt10 = 2;
                            }
                        }
                        else 
                        {
                            // Under backtracking this signals failure through state.failed; at
                            // level 0 it throws to the catch block.
                            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                            NoViableAltException nvae_d10s0 =
                                new NoViableAltException("", 10, 0, input);

                            throw nvae_d10s0;
                        }
                        switch (alt10) 
                        {
                            case 1 :
                                {
                                PushFollow(Follow._name_in_organization_ident3273);
                                name185 = name();
                                PopFollow();
                                if (state.failed) return retval;
                                if ( state.backtracking == 0 ) adaptor.AddChild(root_0, name185.Tree);
                                if ( state.backtracking == 0 ) {
                                  		// id is the name's full token text, from its Start to its
                                  		// Stop.
                                  		id = (name185 != null ? input.ToString(name185.Start, name185.Stop) : null);
                                  	}

                                }
                                break;
                            case 2 :
                                {
                                PushFollow(Follow._number_in_organization_ident3279);
                                number186 = number();
                                PopFollow();
                                if (state.failed) return retval;
                                if ( state.backtracking == 0 ) adaptor.AddChild(root_0, number186.Tree);
                                if ( state.backtracking == 0 ) {
                                  		// The number's text, from its Start to its Stop token, is
                                  		// stored in id in the same way as a name.
                                  		id = (number186 != null ? input.ToString(number186.Start, number186.Stop) : null);
                                  	}

                                }
                                break;

                        }


                        }
                        break;

                }


                }

                // Without the optional clause, Stop is the ORGANIZATION token itself.
                retval.Stop = input.LT(-1);

                if ( state.backtracking == 0 )
                {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
                	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
            } catch (RecognitionException re) {
                // Reports and recovers as in the other rules; subject may already hold
                // ORGANIZATION.
                ReportError(re);
                Recover(input,re);
            retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

            } finally {
            	if ( state.backtracking > 0 ) 
            	{
            		// Records rule 13's outcome at its start index for later backtracking.
            		Memoize(input, 13, organization_ident_StartIndex); 
            	}
            }
        return retval;

        }
        // $ANTLR end "organization_ident"

        protected virtual void Enter_terminal_ident() {}
        /// <summary>
        /// Empty virtual hooks around terminal_ident that a subclass can override.
        /// </summary>
        protected virtual void Leave_terminal_ident() {}


        #endregion


    }
}
