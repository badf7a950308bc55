/*
 * Recognizes four command forms in a token stream: a PRINT command with an optional name and table
 * clause, and three dispenser commands that each take five whitespace-separated parameters. Each
 * rule matches its leading keyword and, outside speculative parsing, sets the shared subject and
 * action fields and stores captured parameter text in myparams under fixed keys, then hands over
 * to end(). All four rules follow the same pattern: a memo lookup on entry, tree nodes built only
 * when backtracking is zero, an early return whenever state.failed is set, error recovery in the
 * catch, and memoization in finally. The three dispenser rules differ only in their leading token
 * and memo index, and each maps param1 to param5 onto waiter, article, table, count and customer
 * in that order.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime.Tree;

namespace quaridex.asql
{
public partial class ASQLParser : Parser
{
    // $ANTLR start "print_cmd"

        [GrammarRule("print_cmd")]
    
    private ASQLParser.print_cmd_return print_cmd()
    {
    	// retval carries the Start and Stop tokens and the resulting tree. Start is set from
    	// LT(1), the first unconsumed token, before anything is matched, so both the finished tree
    	// and any error node can span from it.
    	ASQLParser.print_cmd_return retval = new ASQLParser.print_cmd_return();
        retval.Start = input.LT(1);
        // Stream position on entry to the rule. Memoize uses it in finally as the key, so it must
        // be read before any Match consumes input.
        int print_cmd_StartIndex = input.Index;
        // root_0 stays null if the memo check returns early, and in that case no tree is attached
        // to retval.
        object root_0 = null;

        // Token and subrule-result locals hold each matched piece. The *_tree locals below hold
        // the nodes made from those tokens and are filled only on a non-speculative parse.
        IToken PRINT132 = null;
        IToken WS133 = null;
        IToken WS135 = null;
        IToken TABLE136 = null;
        IToken WS137 = null;
        ASQLParser.name_return name134 = default(ASQLParser.name_return);

        ASQLParser.param1_return param1138 = default(ASQLParser.param1_return);

        ASQLParser.end_return end139 = default(ASQLParser.end_return);


        object PRINT132_tree=null;
        object WS133_tree=null;
        object WS135_tree=null;
        object TABLE136_tree=null;
        object WS137_tree=null;

        try 
    	{
            // While speculating (backtracking > 0), an earlier attempt at this stream position
            // under rule index 54 is reused: if AlreadyParsedRule reports it, retval is returned
            // at once without a tree. At top level the check is skipped and the rule always
            // parses.
            if ( (state.backtracking > 0) && AlreadyParsedRule(input, 54) ) 
    	    {
    	    	return retval; 
    	    }
            {
            	// Nil gives an empty list root. Each matched token and subrule tree is appended to
            	// it as a sibling, so the rule collects a flat node list that RulePostProcessing
            	// turns into the final tree.
            	root_0 = (object)adaptor.Nil();

            	// Match consumes a PRINT token. While backtracking, a mismatch sets state.failed
            	// instead of throwing, and the immediate return stops the rule with only Start
            	// filled in.
            	PRINT132=(IToken)Match(input,PRINT,Follow._PRINT_in_print_cmd6303); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{PRINT132_tree = (object)adaptor.Create(PRINT132);
            		adaptor.AddChild(root_0, PRINT132_tree);
            	}
            	// Actions run only on a real parse. During speculation the shared subject and
            	// action fields are left alone, so a trial path that later fails cannot leave them
            	// changed.
            	if ( state.backtracking == 0 )
            	{
            	  		subject = Subjects.BILL;
            	  		action = Actions.PRINT;
            	  	}
            	// alt27 defaults to 2, which skips the optional name clause entirely. Two tokens
            	// of lookahead decide whether the clause is taken.
            	int alt27 = 2;
            	int LA27_0 = input.LA(1);

            	// Whitespace alone does not select the clause. Only WS followed by NAME sets alt27
            	// to 1. For example, PRINT WS NAME takes the name branch, while PRINT followed by
            	// WS and any other token leaves alt27 at 2, and end() is then tried starting at
            	// that WS.
            	if ( (LA27_0 == WS) )
            	{
            	    int LA27_1 = input.LA(2);

            	    if ( (LA27_1 == NAME) )
            	    {
            	        alt27 = 1;
            	    }
            	}
            	switch (alt27) 
            	{
            	    case 1 :
            	        {
            	        	WS133=(IToken)Match(input,WS,Follow._WS_in_print_cmd6308); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{WS133_tree = (object)adaptor.Create(WS133);
            	        		adaptor.AddChild(root_0, WS133_tree);
            	        	}
            	        	// PushFollow records the follow set for name(), so error recovery
            	        	// inside it can resync to tokens that may legally come next in
            	        	// print_cmd. The PopFollow right after the call keeps the stack
            	        	// balanced.
            	        	PushFollow(Follow._name_in_print_cmd6310);
            	        	name134 = name();
            	        	PopFollow();
            	        	// name() signals failure through state.failed rather than by returning
            	        	// null, so the flag is checked before name134.Tree is used.
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, name134.Tree);
            	        	if ( state.backtracking == 0 )
            	        	{
            	        	  		// id receives the source text from the first to the last token
            	        	  		// that name() consumed, read with input.ToString(start, stop).
            	        	  		// The null guard makes id null if name134 is null.
            	        	  		id = (name134 != null) ? input.ToString((IToken)name134.Start, (IToken)name134.Stop) : null;
            	        	  	}
            	        	// This second optional clause is tried only after a name has matched.
            	        	// alt28 becomes 1 only when the next two tokens are WS and then TABLE.
            	        	// Otherwise the clause is skipped and end() follows the name.
            	        	int alt28 = 2;
            	        	int LA28_0 = input.LA(1);

            	        	if ( (LA28_0 == WS) )
            	        	{
            	        	    int LA28_1 = input.LA(2);

            	        	    if ( (LA28_1 == TABLE) )
            	        	    {
            	        	        alt28 = 1;
            	        	    }
            	        	}
            	        	switch (alt28) 
            	        	{
            	        	    case 1 :
            	        	        {
            	        	        	// The table clause is WS TABLE WS param1. Once alt28 is 1,
            	        	        	// all four parts must match. A mismatch either returns
            	        	        	// with state.failed set or throws into the catch.
            	        	        	WS135=(IToken)Match(input,WS,Follow._WS_in_print_cmd6315); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{WS135_tree = (object)adaptor.Create(WS135);
            	        	        		adaptor.AddChild(root_0, WS135_tree);
            	        	        	}
            	        	        	TABLE136=(IToken)Match(input,TABLE,Follow._TABLE_in_print_cmd6317); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{TABLE136_tree = (object)adaptor.Create(TABLE136);
            	        	        		adaptor.AddChild(root_0, TABLE136_tree);
            	        	        	}
            	        	        	WS137=(IToken)Match(input,WS,Follow._WS_in_print_cmd6319); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{WS137_tree = (object)adaptor.Create(WS137);
            	        	        		adaptor.AddChild(root_0, WS137_tree);
            	        	        	}
            	        	        	PushFollow(Follow._param1_in_print_cmd6321);
            	        	        	param1138 = param1();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param1138.Tree);
            	        	        	// The text of the table parameter is stored under the key
            	        	        	// "table". When the clause is absent, this rule adds no
            	        	        	// "table" entry.
            	        	        	if ( state.backtracking == 0 )
            	        	        	{ myparams.Add("table", (param1138 != null) ? input.ToString((IToken)param1138.Start, (IToken)param1138.Stop) : null); }

            	        	        }
            	        	        break;

            	        	}

            	        }
            	        break;

            	}

            	// end() is required on every path, whether or not the optional clauses matched, so
            	// each print command must close with whatever end accepts.
            	PushFollow(Follow._end_in_print_cmd6330);
            	end139 = end();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end139.Tree);

            }

            // LT(-1) is the last token consumed, including those consumed by end(), so Start..Stop
            // spans exactly the tokens of this command.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {
            	// Finishing the tree and setting its token boundaries are skipped while
            	// backtracking, because no nodes were built during speculation.
            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException e)
    	{
            // Mismatches that throw instead of setting state.failed land here. ReportError emits
            // the message, Recover skips input to resync, and the partial tree is replaced by an
            // error node covering Start up to the last consumed token.
            ReportError(e);
            Recover(input,e);
    	// Conversion of the second argument necessary, but harmless
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);

        }
        finally 
    	{
            // A memo entry is written only during speculation, whether the rule succeeded or
            // failed. It is keyed by rule index 54 and the entry position, and it must use the
            // same index as the AlreadyParsedRule check above.
            if ( state.backtracking > 0 ) 
            {
            	Memoize(input, 54, print_cmd_StartIndex); 
            }
        }
        // retval is returned on failure as well. Callers must test state.failed rather than rely
        // on the return value being complete.
        return retval;
    }
    // $ANTLR end "print_cmd"

    protected virtual void Enter_dddebit_cmd() {}
    /// <summary>
    /// Empty virtual hook that does nothing by default. A subclass may override it to observe when
    /// the dddebit_cmd rule is left.
    /// </summary>
    protected virtual void Leave_dddebit_cmd() {}

    // $ANTLR start "dddebit_cmd"

        [GrammarRule("dddebit_cmd")]
    
    private ASQLParser.dddebit_cmd_return dddebit_cmd()
    {
    	// Uses the same result, start-token and entry-position setup as print_cmd. Here the memo
    	// key is rule index 55.
    	ASQLParser.dddebit_cmd_return retval = new ASQLParser.dddebit_cmd_return();
        retval.Start = input.LT(1);
        int dddebit_cmd_StartIndex = input.Index;
        object root_0 = null;

        IToken DDDEBIT268 = null;
        IToken WS269 = null;
        IToken WS271 = null;
        IToken WS273 = null;
        IToken WS275 = null;
        IToken WS277 = null;
        ASQLParser.param1_return param1270 = default(ASQLParser.param1_return);

        ASQLParser.param2_return param2272 = default(ASQLParser.param2_return);

        ASQLParser.param3_return param3274 = default(ASQLParser.param3_return);

        ASQLParser.param4_return param4276 = default(ASQLParser.param4_return);

        ASQLParser.param5_return param5278 = default(ASQLParser.param5_return);

        ASQLParser.end_return end279 = default(ASQLParser.end_return);


        object DDDEBIT268_tree=null;
        object WS269_tree=null;
        object WS271_tree=null;
        object WS273_tree=null;
        object WS275_tree=null;
        object WS277_tree=null;

        try 
    	{
            // Speculative reuse under index 55. This index has to match the one passed to Memoize
            // in finally, or memo entries would never be found.
            if ( (state.backtracking > 0) && AlreadyParsedRule(input, 55) ) 
    	    {
    	    	return retval; 
    	    }
            {
            	root_0 = (object)adaptor.Nil();

            	// DDDEBIT must be the first token. On a real parse, subject and action are fixed
            	// before any parameter is read, so these fields stay set even if a later parameter
            	// fails.
            	DDDEBIT268=(IToken)Match(input,DDDEBIT,Follow._DDDEBIT_in_dddebit_cmd6339); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{DDDEBIT268_tree = (object)adaptor.Create(DDDEBIT268);
            		adaptor.AddChild(root_0, DDDEBIT268_tree);
            	}
            	if ( state.backtracking == 0 )
            	{
            	  		subject = Subjects.DRINKDISPENSER;
            	  		action = Actions.DEBIT;
            	  	}
            	// Unlike print_cmd, all five parameters are mandatory. Each is preceded by exactly
            	// one WS token matched directly, with no lookahead and no optional branch.
            	WS269=(IToken)Match(input,WS,Follow._WS_in_dddebit_cmd6346); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS269_tree = (object)adaptor.Create(WS269);
            		adaptor.AddChild(root_0, WS269_tree);
            	}
            	PushFollow(Follow._param1_in_dddebit_cmd6348);
            	param1270 = param1();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param1270.Tree);
            	// param1's text goes into myparams as "waiter". Worked mapping: DDDEBIT WS p1 WS
            	// p2 WS p3 WS p4 WS p5 followed by end stores waiter=p1, article=p2, table=p3,
            	// count=p4 and customer=p5.
            	if ( state.backtracking == 0 )
            	{myparams.Add("waiter", (param1270 != null) ? input.ToString((IToken)param1270.Start, (IToken)param1270.Stop) : null); }
            	WS271=(IToken)Match(input,WS,Follow._WS_in_dddebit_cmd6355); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS271_tree = (object)adaptor.Create(WS271);
            		adaptor.AddChild(root_0, WS271_tree);
            	}
            	PushFollow(Follow._param2_in_dddebit_cmd6357);
            	param2272 = param2();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param2272.Tree);
            	// The article text comes from whatever span param2 consumed, not from a single
            	// token.
            	if ( state.backtracking == 0 )
            	{myparams.Add("article", (param2272 != null) ? input.ToString((IToken)param2272.Start, (IToken)param2272.Stop) : null); }
            	WS273=(IToken)Match(input,WS,Follow._WS_in_dddebit_cmd6364); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS273_tree = (object)adaptor.Create(WS273);
            		adaptor.AddChild(root_0, WS273_tree);
            	}
            	PushFollow(Follow._param3_in_dddebit_cmd6366);
            	param3274 = param3();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param3274.Tree);
            	// Here "table" comes from param3, whereas print_cmd fills the same key from
            	// param1.
            	if ( state.backtracking == 0 )
            	{myparams.Add("table", (param3274 != null) ? input.ToString((IToken)param3274.Start, (IToken)param3274.Stop) : null); }
            	WS275=(IToken)Match(input,WS,Follow._WS_in_dddebit_cmd6373); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS275_tree = (object)adaptor.Create(WS275);
            		adaptor.AddChild(root_0, WS275_tree);
            	}
            	PushFollow(Follow._param4_in_dddebit_cmd6375);
            	param4276 = param4();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param4276.Tree);
            	// The count is stored as raw source text. No numeric conversion or range check
            	// happens in this rule.
            	if ( state.backtracking == 0 )
            	{myparams.Add("count", (param4276 != null) ? input.ToString((IToken)param4276.Start, (IToken)param4276.Stop) : null); }
            	WS277=(IToken)Match(input,WS,Follow._WS_in_dddebit_cmd6385); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS277_tree = (object)adaptor.Create(WS277);
            		adaptor.AddChild(root_0, WS277_tree);
            	}
            	PushFollow(Follow._param5_in_dddebit_cmd6387);
            	param5278 = param5();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param5278.Tree);
            	// Storing the customer is the last action. A failure in end() after this point
            	// still leaves all five entries in myparams.
            	if ( state.backtracking == 0 )
            	{myparams.Add("customer", (param5278 != null) ? input.ToString((IToken)param5278.Start, (IToken)param5278.Stop) : null); }
            	// end() follows param5 directly, with no whitespace token matched in between.
            	PushFollow(Follow._end_in_dddebit_cmd6394);
            	end279 = end();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end279.Tree);

            }

            // Stop marks the last consumed token, so the tree boundaries cover everything from
            // DDDEBIT through end.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {
            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException e)
    	{
            // Uses the same recovery as print_cmd: report the error, resync, and replace the tree
            // with an error node spanning the tokens consumed so far.
            ReportError(e);
            Recover(input,e);
    	// Conversion of the second argument necessary, but harmless
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);

        }
        finally 
    	{
            if ( state.backtracking > 0 ) 
            {
            	// The memo entry is recorded under index 55 and the entry position during
            	// speculation only.
            	Memoize(input, 55, dddebit_cmd_StartIndex); 
            }
        }
        return retval;
    }
    // $ANTLR end "dddebit_cmd"

    protected virtual void Enter_ddbook_cmd() {}
    /// <summary>
    /// Empty virtual hook that does nothing by default. A subclass may override it to observe when
    /// the ddbook_cmd rule is left.
    /// </summary>
    protected virtual void Leave_ddbook_cmd() {}

    // $ANTLR start "ddbook_cmd"

        [GrammarRule("ddbook_cmd")]
    
    private ASQLParser.ddbook_cmd_return ddbook_cmd()
    {
    	// Has the same structure as dddebit_cmd apart from the leading DDBOOK token and memo index
    	// 56.
    	ASQLParser.ddbook_cmd_return retval = new ASQLParser.ddbook_cmd_return();
        retval.Start = input.LT(1);
        int ddbook_cmd_StartIndex = input.Index;
        object root_0 = null;

        IToken DDBOOK280 = null;
        IToken WS281 = null;
        IToken WS283 = null;
        IToken WS285 = null;
        IToken WS287 = null;
        IToken WS289 = null;
        ASQLParser.param1_return param1282 = default(ASQLParser.param1_return);

        ASQLParser.param2_return param2284 = default(ASQLParser.param2_return);

        ASQLParser.param3_return param3286 = default(ASQLParser.param3_return);

        ASQLParser.param4_return param4288 = default(ASQLParser.param4_return);

        ASQLParser.param5_return param5290 = default(ASQLParser.param5_return);

        ASQLParser.end_return end291 = default(ASQLParser.end_return);


        object DDBOOK280_tree=null;
        object WS281_tree=null;
        object WS283_tree=null;
        object WS285_tree=null;
        object WS287_tree=null;
        object WS289_tree=null;

        try 
    	{
            // Speculative reuse under index 56, paired with the Memoize call in finally.
            if ( (state.backtracking > 0) && AlreadyParsedRule(input, 56) ) 
    	    {
    	    	return retval; 
    	    }
            {
            	root_0 = (object)adaptor.Nil();

            	DDBOOK280=(IToken)Match(input,DDBOOK,Follow._DDBOOK_in_ddbook_cmd6403); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{DDBOOK280_tree = (object)adaptor.Create(DDBOOK280);
            		adaptor.AddChild(root_0, DDBOOK280_tree);
            	}
            	if ( state.backtracking == 0 )
            	{
            	  		// DDBOOK sets the same subject and action as DDDEBIT. Once parsing is
            	  		// done, the two commands can be told apart only by the tree's first token,
            	  		// not by these fields.
            	  		subject = Subjects.DRINKDISPENSER;
            	  		action = Actions.DEBIT;
            	  	}
            	WS281=(IToken)Match(input,WS,Follow._WS_in_ddbook_cmd6410); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS281_tree = (object)adaptor.Create(WS281);
            		adaptor.AddChild(root_0, WS281_tree);
            	}
            	PushFollow(Follow._param1_in_ddbook_cmd6412);
            	param1282 = param1();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param1282.Tree);
            	if ( state.backtracking == 0 )
            	{myparams.Add("waiter", (param1282 != null) ? input.ToString((IToken)param1282.Start, (IToken)param1282.Stop) : null); }
            	WS283=(IToken)Match(input,WS,Follow._WS_in_ddbook_cmd6419); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS283_tree = (object)adaptor.Create(WS283);
            		adaptor.AddChild(root_0, WS283_tree);
            	}
            	PushFollow(Follow._param2_in_ddbook_cmd6421);
            	param2284 = param2();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param2284.Tree);
            	if ( state.backtracking == 0 )
            	{myparams.Add("article", (param2284 != null) ? input.ToString((IToken)param2284.Start, (IToken)param2284.Stop) : null); }
            	WS285=(IToken)Match(input,WS,Follow._WS_in_ddbook_cmd6428); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS285_tree = (object)adaptor.Create(WS285);
            		adaptor.AddChild(root_0, WS285_tree);
            	}
            	PushFollow(Follow._param3_in_ddbook_cmd6430);
            	param3286 = param3();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param3286.Tree);
            	if ( state.backtracking == 0 )
            	{myparams.Add("table", (param3286 != null) ? input.ToString((IToken)param3286.Start, (IToken)param3286.Stop) : null); }
            	WS287=(IToken)Match(input,WS,Follow._WS_in_ddbook_cmd6437); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS287_tree = (object)adaptor.Create(WS287);
            		adaptor.AddChild(root_0, WS287_tree);
            	}
            	PushFollow(Follow._param4_in_ddbook_cmd6439);
            	param4288 = param4();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param4288.Tree);
            	// The count is kept as text here as well, and any later consumer of myparams has
            	// to parse it.
            	if ( state.backtracking == 0 )
            	{myparams.Add("count", (param4288 != null) ? input.ToString((IToken)param4288.Start, (IToken)param4288.Stop) : null); }
            	WS289=(IToken)Match(input,WS,Follow._WS_in_ddbook_cmd6449); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS289_tree = (object)adaptor.Create(WS289);
            		adaptor.AddChild(root_0, WS289_tree);
            	}
            	PushFollow(Follow._param5_in_ddbook_cmd6451);
            	param5290 = param5();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param5290.Tree);
            	if ( state.backtracking == 0 )
            	{myparams.Add("customer", (param5290 != null) ? input.ToString((IToken)param5290.Start, (IToken)param5290.Stop) : null); }
            	// end() is required after the fifth parameter. Without it the rule fails even
            	// though every parameter matched.
            	PushFollow(Follow._end_in_ddbook_cmd6458);
            	end291 = end();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end291.Tree);

            }

            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {
            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException e)
    	{
            ReportError(e);
            Recover(input,e);
    	// Conversion of the second argument necessary, but harmless
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);

        }
        finally 
    	{
            if ( state.backtracking > 0 ) 
            {
            	// The memo entry is recorded under index 56 during speculation only.
            	Memoize(input, 56, ddbook_cmd_StartIndex); 
            }
        }
        return retval;
    }
    // $ANTLR end "ddbook_cmd"

    protected virtual void Enter_ddorderedcredit_cmd() {}
    /// <summary>
    /// Empty virtual hook that does nothing by default. A subclass may override it to observe when
    /// the ddorderedcredit_cmd rule is left.
    /// </summary>
    protected virtual void Leave_ddorderedcredit_cmd() {}

    // $ANTLR start "ddorderedcredit_cmd"

        [GrammarRule("ddorderedcredit_cmd")]
    
    private ASQLParser.ddorderedcredit_cmd_return ddorderedcredit_cmd()
    {
    	// Has the same structure as the other dispenser rules, led by DDORDEREDCREDIT and memoized
    	// under index 57.
    	ASQLParser.ddorderedcredit_cmd_return retval = new ASQLParser.ddorderedcredit_cmd_return();
        retval.Start = input.LT(1);
        int ddorderedcredit_cmd_StartIndex = input.Index;
        object root_0 = null;

        IToken DDORDEREDCREDIT292 = null;
        IToken WS293 = null;
        IToken WS295 = null;
        IToken WS297 = null;
        IToken WS299 = null;
        IToken WS301 = null;
        ASQLParser.param1_return param1294 = default(ASQLParser.param1_return);

        ASQLParser.param2_return param2296 = default(ASQLParser.param2_return);

        ASQLParser.param3_return param3298 = default(ASQLParser.param3_return);

        ASQLParser.param4_return param4300 = default(ASQLParser.param4_return);

        ASQLParser.param5_return param5302 = default(ASQLParser.param5_return);

        ASQLParser.end_return end303 = default(ASQLParser.end_return);


        object DDORDEREDCREDIT292_tree=null;
        object WS293_tree=null;
        object WS295_tree=null;
        object WS297_tree=null;
        object WS299_tree=null;
        object WS301_tree=null;

        try 
    	{
            // Speculative reuse under index 57, paired with the Memoize call in finally.
            if ( (state.backtracking > 0) && AlreadyParsedRule(input, 57) ) 
    	    {
    	    	return retval; 
    	    }
            {
            	root_0 = (object)adaptor.Nil();

            	DDORDEREDCREDIT292=(IToken)Match(input,DDORDEREDCREDIT,Follow._DDORDEREDCREDIT_in_ddorderedcredit_cmd6469); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{DDORDEREDCREDIT292_tree = (object)adaptor.Create(DDORDEREDCREDIT292);
            		adaptor.AddChild(root_0, DDORDEREDCREDIT292_tree);
            	}
            	if ( state.backtracking == 0 )
            	{
            	  		// Like DDBOOK, this command also records action DEBIT, so subject and
            	  		// action alone do not distinguish it from DDDEBIT.
            	  		subject = Subjects.DRINKDISPENSER;
            	  		action = Actions.DEBIT;
            	  	}
            	WS293=(IToken)Match(input,WS,Follow._WS_in_ddorderedcredit_cmd6476); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS293_tree = (object)adaptor.Create(WS293);
            		adaptor.AddChild(root_0, WS293_tree);
            	}
            	PushFollow(Follow._param1_in_ddorderedcredit_cmd6478);
            	param1294 = param1();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param1294.Tree);
            	// Same five keys, same order: param1 is stored as "waiter", and the rest follow as
            	// in dddebit_cmd.
            	if ( state.backtracking == 0 )
            	{myparams.Add("waiter", (param1294 != null) ? input.ToString((IToken)param1294.Start, (IToken)param1294.Stop) : null); }
            	WS295=(IToken)Match(input,WS,Follow._WS_in_ddorderedcredit_cmd6485); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS295_tree = (object)adaptor.Create(WS295);
            		adaptor.AddChild(root_0, WS295_tree);
            	}
            	PushFollow(Follow._param2_in_ddorderedcredit_cmd6487);
            	param2296 = param2();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param2296.Tree);
            	if ( state.backtracking == 0 )
            	{myparams.Add("article", (param2296 != null) ? input.ToString((IToken)param2296.Start, (IToken)param2296.Stop) : null); }
            	WS297=(IToken)Match(input,WS,Follow._WS_in_ddorderedcredit_cmd6494); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS297_tree = (object)adaptor.Create(WS297);
            		adaptor.AddChild(root_0, WS297_tree);
            	}
            	PushFollow(Follow._param3_in_ddorderedcredit_cmd6496);
            	param3298 = param3();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param3298.Tree);
            	if ( state.backtracking == 0 )
            	{myparams.Add("table", (param3298 != null) ? input.ToString((IToken)param3298.Start, (IToken)param3298.Stop) : null); }
            	WS299=(IToken)Match(input,WS,Follow._WS_in_ddorderedcredit_cmd6503); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS299_tree = (object)adaptor.Create(WS299);
            		adaptor.AddChild(root_0, WS299_tree);
            	}
            	PushFollow(Follow._param4_in_ddorderedcredit_cmd6505);
            	param4300 = param4();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param4300.Tree);
            	// The count is stored unconverted, exactly as param4 matched it.
            	if ( state.backtracking == 0 )
            	{myparams.Add("count", (param4300 != null) ? input.ToString((IToken)param4300.Start, (IToken)param4300.Stop) : null); }
            	WS301=(IToken)Match(input,WS,Follow._WS_in_ddorderedcredit_cmd6515); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS301_tree = (object)adaptor.Create(WS301);
            		adaptor.AddChild(root_0, WS301_tree);
            	}
            	PushFollow(Follow._param5_in_ddorderedcredit_cmd6517);
            	param5302 = param5();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param5302.Tree);
            	if ( state.backtracking == 0 )
            	{myparams.Add("customer", (param5302 != null) ? input.ToString((IToken)param5302.Start, (IToken)param5302.Stop) : null); }
            	// end() closes the command. A failure there returns with state.failed set after
            	// all five myparams entries have already been added.
            	PushFollow(Follow._end_in_ddorderedcredit_cmd6524);
            	end303 = end();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end303.Tree);

            }

            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {
            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException e)
    	{
            ReportError(e);
            Recover(input,e);
    	// Conversion of the second argument necessary, but harmless
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);

        }
        finally 
    	{
            if ( state.backtracking > 0 ) 
            {
            	// The memo entry is recorded under index 57 during speculation only.
            	Memoize(input, 57, ddorderedcredit_cmd_StartIndex); 
            }
        }
        return retval;
    }
    // $ANTLR end "ddorderedcredit_cmd"

    protected virtual void Enter_ddcreditinfo_cmd() {}
    /// <summary>
    /// Empty virtual hook that does nothing by default. A subclass may override it to observe when
    /// the ddcreditinfo_cmd rule is left.
    /// </summary>
    protected virtual void Leave_ddcreditinfo_cmd() {}
}
}
