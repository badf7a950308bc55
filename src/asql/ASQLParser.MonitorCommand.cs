/*
 * Parses one MONITOR command: it marks the command's subject and action as MONITOR, collects its
 * options as named string entries in myparams, and builds a flat syntax tree of every matched
 * token, whitespace included. After the MONITOR keyword one of seven zone keywords must follow.
 * Then come up to eight optional keyword-and-parameter clauses in a fixed order, and finally the
 * end rule. The subject, action and myparams are only changed when state.backtracking is zero, so
 * speculative parses leave them alone, while memoization under rule index 36 lets repeated
 * speculative attempts at the same position skip the work. A recognition error is reported,
 * recovered from and turned into an error node instead of escaping the method.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using quaridex.asql;
// $ANTLR 3.3 Nov 30, 2010 12:50:56 ASQL.g 2019-12-30 10:35:23

#pragma warning disable 168, 219
#pragma warning disable 162

namespace quaridex.asql
{
public partial class ASQLParser : Parser 
{
    #region Rules



    // $ANTLR start "monitor_cmd"
    // ASQL.g:191:1: monitor_cmd : MONITOR ( ( WS PREZONE ) | ( WS INZONE ) | ( WS CALLEDZONE ) | ( WS WORKZONE ) | ( WS SERVZONE ) | ( WS OUTZONE ) | ( WS CANCELLED ) ) ( WS TABLE WS param1 )? ( WS EVENT WS param2 )? ( WS ARTICLE WS param3 )? ( WS WAITER WS param4 )? ( WS SORTORDER WS param5 )? ( WS SITE WS param6 )? ( WS SITUATION WS param7 )? ( WS TIME WS param8 )? end ;
    [GrammarRule("monitor_cmd")]
    private monitor_cmd_return monitor_cmd()
    {
    	// Start is the first token this rule will see; together with the start index it defines
    	// the span used for the tree boundaries, the error node and the memo entry.
    	monitor_cmd_return retval = new monitor_cmd_return();
    	retval.Start = input.LT(1);
    	// The token index at entry is the key under which the outcome is memoized in the finally
    	// block, so it must be read before anything is consumed.
    	int monitor_cmd_StartIndex = input.Index;
    	// Stays null until the rule body creates the nil root; every matched token and sub-rule
    	// tree is attached under it.
    	object root_0 = null;

    	// One token variable per position in the rule; each optional clause has its own WS
    	// variables because every whitespace token is matched and kept separately.
    	IToken MONITOR1 = null;
    	IToken WS2 = null;
    	IToken PREZONE3 = null;
    	IToken WS4 = null;
    	IToken INZONE5 = null;
    	IToken WS6 = null;
    	IToken CALLEDZONE7 = null;
    	IToken WS8 = null;
    	IToken WORKZONE9 = null;
    	IToken WS10 = null;
    	IToken SERVZONE11 = null;
    	IToken WS12 = null;
    	IToken OUTZONE13 = null;
    	IToken WS14 = null;
    	IToken CANCELLED15 = null;
    	IToken WS16 = null;
    	IToken TABLE17 = null;
    	IToken WS18 = null;
    	IToken WS20 = null;
    	IToken EVENT21 = null;
    	IToken WS22 = null;
    	IToken WS24 = null;
    	IToken ARTICLE25 = null;
    	IToken WS26 = null;
    	IToken WS28 = null;
    	IToken WAITER29 = null;
    	IToken WS30 = null;
    	IToken WS32 = null;
    	IToken SORTORDER33 = null;
    	IToken WS34 = null;
    	IToken WS36 = null;
    	IToken SITE37 = null;
    	IToken WS38 = null;
    	IToken WS40 = null;
    	IToken SITUATION41 = null;
    	IToken WS42 = null;
    	IToken WS44 = null;
    	IToken TIME45 = null;
    	IToken WS46 = null;
    	// Results of the parameter sub-rules; each stays at its default when its clause is absent,
    	// and the matching myparams entry is then never added.
    	param1_return param147 = default(param1_return);

    	param2_return param249 = default(param2_return);

    	param3_return param351 = default(param3_return);

    	param4_return param453 = default(param4_return);

    	param5_return param556 = default(param5_return);

    	param6_return param658 = default(param6_return);

    	param7_return param760 = default(param7_return);

    	param8_return param862 = default(param8_return);

    	end_return end63 = default(end_return);


    	// Tree nodes for the matched tokens; they are only created when not backtracking, so they
    	// stay null during speculative parses.
    	object MONITOR1_tree=null;
    	object WS2_tree=null;
    	object PREZONE3_tree=null;
    	object WS4_tree=null;
    	object INZONE5_tree=null;
    	object WS6_tree=null;
    	object CALLEDZONE7_tree=null;
    	object WS8_tree=null;
    	object WORKZONE9_tree=null;
    	object WS10_tree=null;
    	object SERVZONE11_tree=null;
    	object WS12_tree=null;
    	object OUTZONE13_tree=null;
    	object WS14_tree=null;
    	object CANCELLED15_tree=null;
    	object WS16_tree=null;
    	object TABLE17_tree=null;
    	object WS18_tree=null;
    	object WS20_tree=null;
    	object EVENT21_tree=null;
    	object WS22_tree=null;
    	object WS24_tree=null;
    	object ARTICLE25_tree=null;
    	object WS26_tree=null;
    	object WS28_tree=null;
    	object WAITER29_tree=null;
    	object WS30_tree=null;
    	object WS32_tree=null;
    	object SORTORDER33_tree=null;
    	object WS34_tree=null;
    	object WS36_tree=null;
    	object SITE37_tree=null;
    	object WS38_tree=null;
    	object WS40_tree=null;
    	object SITUATION41_tree=null;
    	object WS42_tree=null;
    	object WS44_tree=null;
    	object TIME45_tree=null;
    	object WS46_tree=null;

    	try 
    	{
    	    // While backtracking, a rule already tried at this input position is not parsed again;
    	    // the runtime uses the memo to mark failure or to skip the input past the earlier
    	    // match, and the rule returns at once without building a tree.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 36) ) 
    	    {
    	    	return retval; 
    	    }
    		// ASQL.g:192:2: ( MONITOR ( ( WS PREZONE ) | ( WS INZONE ) | ( WS CALLEDZONE ) | ( WS WORKZONE ) | ( WS SERVZONE ) | ( WS OUTZONE ) | ( WS CANCELLED ) ) ( WS TABLE WS param1 )? ( WS EVENT WS param2 )? ( WS ARTICLE WS param3 )? ( WS WAITER WS param4 )? ( WS SORTORDER WS param5 )? ( WS SITE WS param6 )? ( WS SITUATION WS param7 )? ( WS TIME WS param8 )? end )
    		// ASQL.g:193:3: MONITOR ( ( WS PREZONE ) | ( WS INZONE ) | ( WS CALLEDZONE ) | ( WS WORKZONE ) | ( WS SERVZONE ) | ( WS OUTZONE ) | ( WS CANCELLED ) ) ( WS TABLE WS param1 )? ( WS EVENT WS param2 )? ( WS ARTICLE WS param3 )? ( WS WAITER WS param4 )? ( WS SORTORDER WS param5 )? ( WS SITE WS param6 )? ( WS SITUATION WS param7 )? ( WS TIME WS param8 )? end
    		{
    		// A nil root collects the tokens as siblings, so the result is a flat list of children
    		// rather than a tree rooted at MONITOR.
    		root_0 = (object)adaptor.Nil();

    		// When backtracking, a mismatch only sets state.failed, and the rule returns its
    		// partial result at once; otherwise Match throws, and the outer catch below handles
    		// it.
    		MONITOR1=(IToken)Match(input,MONITOR,Follow._MONITOR_in_monitor_cmd4703); if (state.failed) return retval;
    		// Tree nodes are only built on the real parse, never during a speculative one, which
    		// keeps prediction from allocating tree nodes that would be thrown away.
    		if ( state.backtracking == 0 )
    		{MONITOR1_tree = (object)adaptor.Create(MONITOR1);
    			adaptor.AddChild(root_0, MONITOR1_tree);
    		}
    		if ( state.backtracking == 0 )
    		{ 
    		          // These are set right after the keyword, before the zone is checked, so they
    		          // already hold the MONITOR values even if a later part of the command ends
    		          // in the error path.
    		          subject = Subjects.MONITOR; 
    		          action = Actions.MONITOR;
    		        }
    		// ASQL.g:199:3: ( ( WS PREZONE ) | ( WS INZONE ) | ( WS CALLEDZONE ) | ( WS WORKZONE ) | ( WS SERVZONE ) | ( WS OUTZONE ) | ( WS CANCELLED ) )
    		int alt43 = 8;
    		// The zone choice needs more than plain token comparison, so a prediction table picks
    		// the alternative from the lookahead.
    		try 
    		{
    		    // The predicted number selects one of the seven zone cases below; if no
    		    // alternative fits, prediction throws instead of returning.
    		    alt43 = dfa77.Predict(input);
    		}
    		catch (NoViableAltException nvae) 
    		{
    			// The prediction failure is passed on unchanged; being a recognition error, it
    			// lands in the rule's outer catch, which reports it and returns an error node.
    			throw;
    		}
    		switch ( alt43 ) 
    		{
    		    // Each zone alternative is whitespace followed by one zone keyword; the cases
    		    // differ only in the keyword matched and the value stored.
    		    case 1 :
    		        // ASQL.g:200:5: ( WS PREZONE )
    		        {
    		        // ASQL.g:200:5: ( WS PREZONE )
    		        // ASQL.g:200:6: WS PREZONE
    		        {
    		        // The leading whitespace belongs to the zone alternative itself, so MONITOR
    		        // must be followed by whitespace before any zone keyword.
    		        WS2=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4709); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS2_tree = (object)adaptor.Create(WS2);
    		        	adaptor.AddChild(root_0, WS2_tree);
    		        }
    		        PREZONE3=(IToken)Match(input,PREZONE,Follow._PREZONE_in_monitor_cmd4711); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {PREZONE3_tree = (object)adaptor.Create(PREZONE3);
    		        	adaptor.AddChild(root_0, PREZONE3_tree);
    		        }
    		        if ( state.backtracking == 0 )
    		        {
    		          // The zone value is a fixed lowercase literal chosen by the case, not the
    		          // token's own text, so the spelling in the input does not affect what is
    		          // stored.
    		          myparams.Add("zone", "prezone");
    		        }

    		        }


    		        }
    		        break;
    		    case 2 :
    		        // ASQL.g:203:5: ( WS INZONE )
    		        {
    		        // ASQL.g:203:5: ( WS INZONE )
    		        // ASQL.g:203:6: WS INZONE
    		        {
    		        WS4=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4718); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS4_tree = (object)adaptor.Create(WS4);
    		        	adaptor.AddChild(root_0, WS4_tree);
    		        }
    		        INZONE5=(IToken)Match(input,INZONE,Follow._INZONE_in_monitor_cmd4720); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {INZONE5_tree = (object)adaptor.Create(INZONE5);
    		        	adaptor.AddChild(root_0, INZONE5_tree);
    		        }
    		        if ( state.backtracking == 0 )
    		        {
    		          // Every zone case writes the same "zone" key, and only one case runs per
    		          // command, so each command records exactly one zone.
    		          myparams.Add("zone", "inzone");
    		        }

    		        }


    		        }
    		        break;
    		    case 3 :
    		        // ASQL.g:206:5: ( WS CALLEDZONE )
    		        {
    		        // ASQL.g:206:5: ( WS CALLEDZONE )
    		        // ASQL.g:206:6: WS CALLEDZONE
    		        {
    		        WS6=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4727); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS6_tree = (object)adaptor.Create(WS6);
    		        	adaptor.AddChild(root_0, WS6_tree);
    		        }
    		        CALLEDZONE7=(IToken)Match(input,CALLEDZONE,Follow._CALLEDZONE_in_monitor_cmd4729); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {CALLEDZONE7_tree = (object)adaptor.Create(CALLEDZONE7);
    		        	adaptor.AddChild(root_0, CALLEDZONE7_tree);
    		        }
    		        if ( state.backtracking == 0 )
    		        {
    		          // The stored value here is "calledzone", which differs from the keyword name
    		          // only in case.
    		          myparams.Add("zone", "calledzone");
    		        }

    		        }


    		        }
    		        break;
    		    case 4 :
    		        // ASQL.g:209:5: ( WS WORKZONE )
    		        {
    		        // ASQL.g:209:5: ( WS WORKZONE )
    		        // ASQL.g:209:6: WS WORKZONE
    		        {
    		        WS8=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4736); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS8_tree = (object)adaptor.Create(WS8);
    		        	adaptor.AddChild(root_0, WS8_tree);
    		        }
    		        WORKZONE9=(IToken)Match(input,WORKZONE,Follow._WORKZONE_in_monitor_cmd4738); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WORKZONE9_tree = (object)adaptor.Create(WORKZONE9);
    		        	adaptor.AddChild(root_0, WORKZONE9_tree);
    		        }
    		        if ( state.backtracking == 0 )
    		        {
    		          myparams.Add("zone", "workzone");
    		        }

    		        }


    		        }
    		        break;
    		    case 5 :
    		        // ASQL.g:212:5: ( WS SERVZONE )
    		        {
    		        // ASQL.g:212:5: ( WS SERVZONE )
    		        // ASQL.g:212:6: WS SERVZONE
    		        {
    		        WS10=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4745); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS10_tree = (object)adaptor.Create(WS10);
    		        	adaptor.AddChild(root_0, WS10_tree);
    		        }
    		        SERVZONE11=(IToken)Match(input,SERVZONE,Follow._SERVZONE_in_monitor_cmd4747); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {SERVZONE11_tree = (object)adaptor.Create(SERVZONE11);
    		        	adaptor.AddChild(root_0, SERVZONE11_tree);
    		        }
    		        if ( state.backtracking == 0 )
    		        {
    		          // The stored value is "servzone", matching the literal used by the other
    		          // cases' lowercase style.
    		          myparams.Add("zone", "servzone");
    		        }

    		        }


    		        }
    		        break;
    		    case 6 :
    		        // ASQL.g:215:5: ( WS OUTZONE )
    		        {
    		        // ASQL.g:215:5: ( WS OUTZONE )
    		        // ASQL.g:215:6: WS OUTZONE
    		        {
    		        WS12=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4754); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS12_tree = (object)adaptor.Create(WS12);
    		        	adaptor.AddChild(root_0, WS12_tree);
    		        }
    		        OUTZONE13=(IToken)Match(input,OUTZONE,Follow._OUTZONE_in_monitor_cmd4756); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {OUTZONE13_tree = (object)adaptor.Create(OUTZONE13);
    		        	adaptor.AddChild(root_0, OUTZONE13_tree);
    		        }
    		        if ( state.backtracking == 0 )
    		        {
    		          myparams.Add("zone", "outzone");
    		        }

    		        }


    		        }
    		        break;
    		    case 7 :
    		        // ASQL.g:218:5: ( WS CANCELLED )
    		        {
    		        // ASQL.g:218:5: ( WS CANCELLED )
    		        // ASQL.g:218:6: WS CANCELLED
    		        {
    		        WS14=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4763); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS14_tree = (object)adaptor.Create(WS14);
    		        	adaptor.AddChild(root_0, WS14_tree);
    		        }
    		        CANCELLED15=(IToken)Match(input,CANCELLED,Follow._CANCELLED_in_monitor_cmd4765); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {CANCELLED15_tree = (object)adaptor.Create(CANCELLED15);
    		        	adaptor.AddChild(root_0, CANCELLED15_tree);
    		        }
    		        if ( state.backtracking == 0 )
    		        {
    		          // A cancelled selection is stored under the same "zone" key as the real
    		          // zones, so readers of myparams see it as one more zone value.
    		          myparams.Add("zone", "cancelled");
    		        }

    		        }


    		        }
    		        break;

    		}

    		// ASQL.g:221:3: ( WS TABLE WS param1 )?
    		int alt44 = 2;
    		// Each optional clause starts with whitespace, and so does the end of the other
    		// clauses, so a single whitespace token is not enough to tell whether a TABLE clause
    		// follows; a prediction table decides.
    		try 
    		{
    		    // A result of 1 takes the TABLE clause; any other value leaves alt44 at its
    		    // default of 2 and skips the clause without consuming input.
    		    alt44 = dfa78.Predict(input);
    		}
    		catch (NoViableAltException nvae) 
    		{
    			throw;
    		}
    		switch ( alt44 ) 
    		{
    		    case 1 :
    		        // ASQL.g:222:5: WS TABLE WS param1
    		        {
    		        WS16=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4773); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS16_tree = (object)adaptor.Create(WS16);
    		        	adaptor.AddChild(root_0, WS16_tree);
    		        }
    		        TABLE17=(IToken)Match(input,TABLE,Follow._TABLE_in_monitor_cmd4775); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {TABLE17_tree = (object)adaptor.Create(TABLE17);
    		        	adaptor.AddChild(root_0, TABLE17_tree);
    		        }
    		        WS18=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4777); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS18_tree = (object)adaptor.Create(WS18);
    		        	adaptor.AddChild(root_0, WS18_tree);
    		        }
    		        // The follow set is pushed around the sub-rule call so that error recovery
    		        // inside param1 knows which tokens may come after it in this rule.
    		        PushFollow(Follow._param1_in_monitor_cmd4779);
    		        param147 = param1();
    		        PopFollow();
    		        if (state.failed) return retval;
    		        // The parameter's subtree is added as one more sibling under the same flat
    		        // root.
    		        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param147.Tree);
    		        if ( state.backtracking == 0 )
    		        {
    		          // The value stored is the raw input text spanned by param1's first and last
    		          // tokens; for example, if param1 consumed the tokens reading 12, "table"
    		          // maps to "12". The null check guards a missing result.
    		          myparams.Add("table", (param147!=null?input.ToString(param147.Start,param147.Stop):null));
    		        }

    		        }
    		        break;

    		}

    		// ASQL.g:225:3: ( WS EVENT WS param2 )?
    		int alt45 = 2;
    		try 
    		{
    		    // The same kind of prediction decides the EVENT clause; because the clauses are
    		    // tried strictly in order, an EVENT clause written before a TABLE clause is not
    		    // taken by the TABLE block.
    		    alt45 = dfa79.Predict(input);
    		}
    		catch (NoViableAltException nvae) 
    		{
    			throw;
    		}
    		switch ( alt45 ) 
    		{
    		    case 1 :
    		        // ASQL.g:226:5: WS EVENT WS param2
    		        {
    		        WS20=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4786); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS20_tree = (object)adaptor.Create(WS20);
    		        	adaptor.AddChild(root_0, WS20_tree);
    		        }
    		        EVENT21=(IToken)Match(input,EVENT,Follow._EVENT_in_monitor_cmd4788); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {EVENT21_tree = (object)adaptor.Create(EVENT21);
    		        	adaptor.AddChild(root_0, EVENT21_tree);
    		        }
    		        WS22=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4790); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS22_tree = (object)adaptor.Create(WS22);
    		        	adaptor.AddChild(root_0, WS22_tree);
    		        }
    		        PushFollow(Follow._param2_in_monitor_cmd4792);
    		        param249 = param2();
    		        PopFollow();
    		        if (state.failed) return retval;
    		        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param249.Tree);
    		        if ( state.backtracking == 0 )
    		        {
    		          // As with the table clause, the event value is the raw text covered by
    		          // param2, not a converted value.
    		          myparams.Add("event", (param249!=null?input.ToString(param249.Start,param249.Stop):null));
    		        }

    		        }
    		        break;

    		}

    		// ASQL.g:229:3: ( WS ARTICLE WS param3 )?
    		int alt46 = 2;
    		try 
    		{
    		    // The ARTICLE clause gets its own prediction table, like the two clauses before
    		    // it.
    		    alt46 = dfa80.Predict(input);
    		}
    		catch (NoViableAltException nvae) 
    		{
    			throw;
    		}
    		switch ( alt46 ) 
    		{
    		    case 1 :
    		        // ASQL.g:230:5: WS ARTICLE WS param3
    		        {
    		        WS24=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4799); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS24_tree = (object)adaptor.Create(WS24);
    		        	adaptor.AddChild(root_0, WS24_tree);
    		        }
    		        ARTICLE25=(IToken)Match(input,ARTICLE,Follow._ARTICLE_in_monitor_cmd4801); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {ARTICLE25_tree = (object)adaptor.Create(ARTICLE25);
    		        	adaptor.AddChild(root_0, ARTICLE25_tree);
    		        }
    		        WS26=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4803); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS26_tree = (object)adaptor.Create(WS26);
    		        	adaptor.AddChild(root_0, WS26_tree);
    		        }
    		        PushFollow(Follow._param3_in_monitor_cmd4805);
    		        param351 = param3();
    		        PopFollow();
    		        if (state.failed) return retval;
    		        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param351.Tree);
    		        if ( state.backtracking == 0 )
    		        {
    		          // The article value is the text spanned by param3's start and stop tokens.
    		          myparams.Add("article", (param351!=null?input.ToString(param351.Start,param351.Stop):null));
    		        }

    		        }
    		        break;

    		}

    		// ASQL.g:233:3: ( WS WAITER WS param4 )?
    		int alt48 = 2;
    		try 
    		{
    		    // The WAITER clause is the last one chosen by a prediction table; the later
    		    // clauses use a direct two-token check.
    		    alt48 = dfa81.Predict(input);
    		}
    		catch (NoViableAltException nvae) 
    		{
    			throw;
    		}
    		switch ( alt48 ) 
    		{
    		    case 1 :
    		        // ASQL.g:234:5: WS WAITER WS param4
    		        {
    		        WS28=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4812); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS28_tree = (object)adaptor.Create(WS28);
    		        	adaptor.AddChild(root_0, WS28_tree);
    		        }
    		        WAITER29=(IToken)Match(input,WAITER,Follow._WAITER_in_monitor_cmd4814); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WAITER29_tree = (object)adaptor.Create(WAITER29);
    		        	adaptor.AddChild(root_0, WAITER29_tree);
    		        }
    		        WS30=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4817); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS30_tree = (object)adaptor.Create(WS30);
    		        	adaptor.AddChild(root_0, WS30_tree);
    		        }
    		        PushFollow(Follow._param4_in_monitor_cmd4819);
    		        param453 = param4();
    		        PopFollow();
    		        if (state.failed) return retval;
    		        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param453.Tree);
    		        if ( state.backtracking == 0 )
    		        {
    		          // The waiter value is the text spanned by param4's start and stop tokens.
    		          myparams.Add("waiter", (param453!=null?input.ToString(param453.Start,param453.Stop):null));
    		        }

    		        }
    		        break;

    		}

    		// ASQL.g:238:3: ( WS SORTORDER WS param5 )?
    		int alt49 = 2;
    		try 
    		{
    		    // Here two tokens of lookahead are enough: the clause is taken only when the next
    		    // token is whitespace and the one after it is SORTORDER. For example, with WS then
    		    // SITE ahead, alt49 stays 2, nothing is consumed, and the SITE block below takes
    		    // the input.
    		    int LA49_0 = input.LA(1);
    		    
    		    if ( (LA49_0 == WS) )
    		    {
    		        int LA49_1 = input.LA(2);
    		        
    		        if ( (LA49_1 == SORTORDER) )
    		        {
    		            alt49 = 1;
    		        }
    		    }
    		}
    		finally 
    		{
    		}
    		// With alt49 still 2 no case matches, so the switch does nothing and the whitespace is
    		// left for the later clauses or the end rule.
    		switch ( alt49 ) 
    		{
    		    case 1 :
    		        // ASQL.g:239:5: WS SORTORDER WS param5
    		        {
    		        WS32=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4826); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS32_tree = (object)adaptor.Create(WS32);
    		        	adaptor.AddChild(root_0, WS32_tree);
    		        }
    		        SORTORDER33=(IToken)Match(input,SORTORDER,Follow._SORTORDER_in_monitor_cmd4828); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {SORTORDER33_tree = (object)adaptor.Create(SORTORDER33);
    		        	adaptor.AddChild(root_0, SORTORDER33_tree);
    		        }
    		        WS34=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4830); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS34_tree = (object)adaptor.Create(WS34);
    		        	adaptor.AddChild(root_0, WS34_tree);
    		        }
    		        PushFollow(Follow._param5_in_monitor_cmd4832);
    		        param556 = param5();
    		        PopFollow();
    		        if (state.failed) return retval;
    		        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param556.Tree);
    		        if ( state.backtracking == 0 )
    		        {
    		          // The sort order is stored as the raw text of param5; nothing here checks it
    		          // against any set of allowed values.
    		          myparams.Add("sortorder", (param556!=null?input.ToString(param556.Start,param556.Stop):null));
    		        }

    		        }
    		        break;

    		}

    		// ASQL.g:242:3: ( WS SITE WS param6 )?
    		int alt50 = 2;
    		try 
    		{
    		    // The same two-token check as for SORTORDER: whitespace followed by SITE selects
    		    // the clause, and anything else leaves alt50 at 2.
    		    int LA50_0 = input.LA(1);
    		    
    		    if ( (LA50_0 == WS) )
    		    {
    		        int LA50_1 = input.LA(2);
    		        
    		        if ( (LA50_1 == SITE) )
    		        {
    		            alt50 = 1;
    		        }
    		    }
    		}
    		finally 
    		{
    		}
    		switch ( alt50 ) 
    		{
    		    case 1 :
    		        // ASQL.g:243:5: WS SITE WS param6
    		        {
    		        WS36=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4839); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS36_tree = (object)adaptor.Create(WS36);
    		        	adaptor.AddChild(root_0, WS36_tree);
    		        }
    		        SITE37=(IToken)Match(input,SITE,Follow._SITE_in_monitor_cmd4841); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {SITE37_tree = (object)adaptor.Create(SITE37);
    		        	adaptor.AddChild(root_0, SITE37_tree);
    		        }
    		        WS38=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4843); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS38_tree = (object)adaptor.Create(WS38);
    		        	adaptor.AddChild(root_0, WS38_tree);
    		        }
    		        PushFollow(Follow._param6_in_monitor_cmd4845);
    		        param658 = param6();
    		        PopFollow();
    		        if (state.failed) return retval;
    		        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param658.Tree);
    		        if ( state.backtracking == 0 )
    		        {
    		          // The site value is the text spanned by param6's start and stop tokens.
    		          myparams.Add("site", (param658!=null?input.ToString(param658.Start,param658.Stop):null));
    		        }

    		        }
    		        break;

    		}

    		// ASQL.g:246:3: ( WS SITUATION WS param7 )?
    		int alt51 = 2;
    		try 
    		{
    		    // Whitespace followed by SITUATION selects the clause; otherwise alt51 stays 2 and
    		    // the input is untouched.
    		    int LA51_0 = input.LA(1);
    		    
    		    if ( (LA51_0 == WS) )
    		    {
    		        int LA51_1 = input.LA(2);
    		        
    		        if ( (LA51_1 == SITUATION) )
    		        {
    		            alt51 = 1;
    		        }
    		    }
    		}
    		finally 
    		{
    		}
    		switch ( alt51 ) 
    		{
    		    case 1 :
    		        // ASQL.g:247:5: WS SITUATION WS param7
    		        {
    		        WS40=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4852); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS40_tree = (object)adaptor.Create(WS40);
    		        	adaptor.AddChild(root_0, WS40_tree);
    		        }
    		        SITUATION41=(IToken)Match(input,SITUATION,Follow._SITUATION_in_monitor_cmd4854); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {SITUATION41_tree = (object)adaptor.Create(SITUATION41);
    		        	adaptor.AddChild(root_0, SITUATION41_tree);
    		        }
    		        WS42=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4856); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS42_tree = (object)adaptor.Create(WS42);
    		        	adaptor.AddChild(root_0, WS42_tree);
    		        }
    		        PushFollow(Follow._param7_in_monitor_cmd4858);
    		        param760 = param7();
    		        PopFollow();
    		        if (state.failed) return retval;
    		        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param760.Tree);
    		        if ( state.backtracking == 0 )
    		        {
    		          // The situation value is the text spanned by param7's start and stop tokens.
    		          myparams.Add("situation", (param760!=null?input.ToString(param760.Start,param760.Stop):null));
    		        }

    		        }
    		        break;

    		}

    		// ASQL.g:250:3: ( WS TIME WS param8 )?
    		int alt52 = 2;
    		try 
    		{
    		    // TIME is the last optional clause; whitespace followed by TIME selects it.
    		    int LA52_0 = input.LA(1);
    		    
    		    if ( (LA52_0 == WS) )
    		    {
    		        int LA52_1 = input.LA(2);
    		        
    		        if ( (LA52_1 == TIME) )
    		        {
    		            alt52 = 1;
    		        }
    		    }
    		}
    		finally 
    		{
    		}
    		switch ( alt52 ) 
    		{
    		    case 1 :
    		        // ASQL.g:251:5: WS TIME WS param8
    		        {
    		        WS44=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4865); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS44_tree = (object)adaptor.Create(WS44);
    		        	adaptor.AddChild(root_0, WS44_tree);
    		        }
    		        TIME45=(IToken)Match(input,TIME,Follow._TIME_in_monitor_cmd4867); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {TIME45_tree = (object)adaptor.Create(TIME45);
    		        	adaptor.AddChild(root_0, TIME45_tree);
    		        }
    		        WS46=(IToken)Match(input,WS,Follow._WS_in_monitor_cmd4869); if (state.failed) return retval;
    		        if ( state.backtracking == 0 )
    		        {WS46_tree = (object)adaptor.Create(WS46);
    		        	adaptor.AddChild(root_0, WS46_tree);
    		        }
    		        PushFollow(Follow._param8_in_monitor_cmd4871);
    		        param862 = param8();
    		        PopFollow();
    		        if (state.failed) return retval;
    		        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param862.Tree);
    		        if ( state.backtracking == 0 )
    		        {
    		          // The time value is stored as raw text from param8, so any parsing into a
    		          // time happens wherever myparams is read.
    		          myparams.Add("time", (param862!=null?input.ToString(param862.Start,param862.Stop):null));
    		        }

    		        }
    		        break;

    		}

    		// The end rule must match whatever input is left; a clause out of its fixed place,
    		// such as TABLE after SITE, is never consumed by the blocks above and is handed to end
    		// instead.
    		PushFollow(Follow._end_in_monitor_cmd4877);
    		end63 = end();
    		PopFollow();
    		if (state.failed) return retval;
    		// The end rule's tree is the last sibling, closing the flat child list.
    		if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end63.Tree);

    		}

    		// Stop is the last token consumed, so Start through Stop covers the whole command.
    		retval.Stop = input.LT(-1);

    		if ( state.backtracking == 0 )
    		{
    			// Post-processing turns the nil root into the final tree, and the boundaries let
    			// later code map the tree back to its token span; both are skipped while
    			// backtracking, when no tree exists.
    			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
    		}
    	}
        
        catch (RecognitionException _monitor_cmd)
    	{
    	    // The error is reported first and recovery then skips input to resynchronize, so
    	    // parsing can go on after a bad command instead of stopping.
    	    ReportError(_monitor_cmd);
    	    Recover(input,_monitor_cmd);
    	// The error node covers Start through the last consumed token, which gives callers a tree
    	// spanning the bad input instead of null.
    	retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), _monitor_cmd);
    		
        }
        finally 
    	{
            // Only speculative parses are memoized; the outcome is stored whether the rule
            // succeeded or failed, because the finally block runs on both paths.
            if ( state.backtracking > 0 ) 
            {
            	// Rule index 36 must match the index checked on entry, or the memo lookup would
            	// never find this entry.
            	Memoize(input, 36, monitor_cmd_StartIndex); 
            }
        }
        // On an early return during backtracking, retval carries only Start and no tree; callers
        // then rely on state.failed rather than on the tree.
        return retval;
    }

    // Delegated rules

	protected virtual void Enter_monitor_print_cmd() {}
	/// <summary>
	/// Both hooks have empty bodies, so calling them does nothing unless a subclass overrides them.
	/// </summary>
	protected virtual void Leave_monitor_print_cmd() {}

    #endregion


   

}

}
