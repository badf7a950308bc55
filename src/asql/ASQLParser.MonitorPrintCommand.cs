/*
 * Recognizes a MONITOR PRINT command followed by optional clauses and an end, using the ANTLR
 * runtime, and records what it reads in shared parser state. After MONITOR and PRINT match, the
 * method sets `subject` and `action`. It then tries each optional clause in a fixed order: TABLE
 * or EVENT, ARTICLE, WAITER, SORTORDER, SITE, SITUATION, TIME. Each clause it matches adds the
 * clause's source text to `myparams` under a lowercase key. Every matched token also goes into a
 * flat syntax tree rooted at a nil node. Tree building and these side effects run only when the
 * parser is not backtracking. During backtracking, results are instead memoized under rule index
 * 37, so a second attempt at the same input position returns at once.
 */
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;

using System.Collections.Generic;

namespace  quaridex.asql 
{
public partial class ASQLParser : Parser
{
	/// <summary>
	/// Each step either consumes the expected tokens or sets `state.failed` and returns the partly
	/// filled `retval`. On a normal run, `retval` holds the rule's first and last tokens and its
	/// tree. If a RecognitionException escapes, it is reported and recovered from, and an error
	/// node spanning the consumed tokens replaces the tree.
	/// </summary>
	[GrammarRule("monitor_print_cmd")]
	private ASQLParser.monitor_print_cmd_return monitor_print_cmd() // throws RecognitionException [1]
	{   
		// `retval` collects the start token, stop token and tree. Callers such as an enclosing
		// command rule read these fields.
		ASQLParser.monitor_print_cmd_return retval = new ASQLParser.monitor_print_cmd_return();
		// The first lookahead token is the rule's start. It is needed later for the tree's token
		// boundaries and for the error node.
		retval.Start = input.LT(1);
		// The stream index on entry is the key for memoizing this attempt in the finally block.
		int monitor_print_cmd_StartIndex = input.Index;
		// `root_0` stays null until the nil root is created inside the try. An early memoized
		// return therefore hands back no tree.
		object root_0 = null;

		IToken MONITOR213 = null;
		IToken WS214 = null;
		IToken PRINT215 = null;
		IToken WS216 = null;
		IToken TABLE217 = null;
		IToken WS218 = null;
		IToken WS219 = null;
		IToken EVENT220 = null;
		IToken WS221 = null;
		IToken WS222 = null;
		IToken ARTICLE223 = null;
		IToken WS224 = null;
		IToken WS225 = null;
		IToken WAITER226 = null;
		IToken WS227 = null;
		IToken WS228 = null;
		IToken SORTORDER229 = null;
		IToken WS230 = null;
		IToken WS231 = null;
		IToken SITE232 = null;
		IToken WS233 = null;
		IToken WS234 = null;
		IToken SITUATION235 = null;
		IToken WS236 = null;
		IToken WS237 = null;
		IToken TIME238 = null;
		IToken WS239 = null;
		IToken WS240 = null;
		// These results hold each sub-rule's start and stop tokens. The parameter text is sliced
		// from the input between them.
		ASQLParser.param1_return param1241 = default(ASQLParser.param1_return);

		ASQLParser.param2_return param2242 = default(ASQLParser.param2_return);

		ASQLParser.param3_return param3243 = default(ASQLParser.param3_return);

		ASQLParser.param4_return param4244 = default(ASQLParser.param4_return);

		ASQLParser.param5_return param5245 = default(ASQLParser.param5_return);

		ASQLParser.param6_return param6246 = default(ASQLParser.param6_return);

		ASQLParser.param7_return param7247 = default(ASQLParser.param7_return);

		ASQLParser.param8_return param8248 = default(ASQLParser.param8_return);

		ASQLParser.end_return end249 = default(ASQLParser.end_return);


		object MONITOR213_tree=null;
		object WS214_tree=null;
		object PRINT215_tree=null;
		object WS216_tree=null;
		object TABLE217_tree=null;
		object WS218_tree=null;
		object WS219_tree=null;
		object EVENT220_tree=null;
		object WS221_tree=null;
		object WS222_tree=null;
		object ARTICLE223_tree=null;
		object WS224_tree=null;
		object WS225_tree=null;
		object WAITER226_tree=null;
		object WS227_tree=null;
		object WS228_tree=null;
		object SORTORDER229_tree=null;
		object WS230_tree=null;
		object WS231_tree=null;
		object SITE232_tree=null;
		object WS233_tree=null;
		object WS234_tree=null;
		object SITUATION235_tree=null;
		object WS236_tree=null;
		object WS237_tree=null;
		object TIME238_tree=null;
		object WS239_tree=null;
		object WS240_tree=null;

		try 
    	{
    		// While speculating, an earlier attempt at this exact position may already be
    		// recorded. In that case the stream is repositioned past it by the memo lookup, and
    		// the rule returns without parsing again.
    		if ( (state.backtracking > 0) && AlreadyParsedRule(input, 37) ) 
    		{
    			return retval; 
    		}
			// ASQL.g:397:18: ( MONITOR WS PRINT ( WS TABLE WS param1 | WS EVENT WS param2 )? ( WS ARTICLE WS param3 )? ( WS WAITER WS param4 )? ( WS SORTORDER WS param5 )? ( WS SITE WS param6 )? ( WS SITUATION WS param7 )? ( WS TIME WS param8 )? end )
			// ASQL.g:398:3: MONITOR WS PRINT ( WS TABLE WS param1 | WS EVENT WS param2 )? ( WS ARTICLE WS param3 )? ( WS WAITER WS param4 )? ( WS SORTORDER WS param5 )? ( WS SITE WS param6 )? ( WS SITUATION WS param7 )? ( WS TIME WS param8 )? end
			{
			// A nil root acts as a flat list: every token and sub-tree is added as a sibling.
			// Post-processing at the end collapses it if it is left with a single child.
			root_0 = (object)adaptor.Nil();

			// The `Follow` set passed to Match is used for error recovery if the token is missing.
			// When backtracking, a mismatch only sets `state.failed`, which the inline check turns
			// into an early return.
			MONITOR213=(IToken)Match(input,MONITOR,Follow._MONITOR_in_monitor_print_cmd4887); if (state.failed) return retval;
			// Tree nodes are built only on the real pass. Speculative passes skip node creation
			// entirely, so abandoned alternatives leave no nodes behind.
			if ( state.backtracking == 0 )
			{MONITOR213_tree = (object)adaptor.Create(MONITOR213);
				adaptor.AddChild(root_0, MONITOR213_tree);
			}
			WS214=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4889); if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{WS214_tree = (object)adaptor.Create(WS214);
				adaptor.AddChild(root_0, WS214_tree);
			}
			PRINT215=(IToken)Match(input,PRINT,Follow._PRINT_in_monitor_print_cmd4891); if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{PRINT215_tree = (object)adaptor.Create(PRINT215);
				adaptor.AddChild(root_0, PRINT215_tree);
			}
			// Setting these fields only when not backtracking keeps a failed speculative parse
			// from overwriting `subject` and `action`.
			if ( state.backtracking == 0 ) 
			{
				subject =  Subjects.MONITOR;
				action =  Actions.PRINT; 
			}
			// ASQL.g:402:3: ( WS TABLE WS param1 | WS EVENT WS param2 )?
			int alt45 = 3;
			try 
			{
				// The prediction DFA picks 1 for a TABLE clause and 2 for an EVENT clause. Any
				// other value, such as the initial 3, means neither clause is present. For
				// example, input " TABLE t1" predicts 1, while input followed directly by the end
				// predicts 3 and nothing is consumed.
				alt45 = dfa86.Predict(input);
			}
			catch (NoViableAltException nvae) 
			{
				throw;
			}
			finally 
			{
			}
			// Any value other than 1 or 2 falls through without a matching case. This is how the
			// optional group is skipped.
			switch ( alt45 ) 
			{
			    case 1 :
			        // ASQL.g:402:5: WS TABLE WS param1
			        {
			        	WS216=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4897); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS216_tree = (object)adaptor.Create(WS216);
			        		adaptor.AddChild(root_0, WS216_tree);
			        	}
			        	TABLE217=(IToken)Match(input,TABLE,Follow._TABLE_in_monitor_print_cmd4899); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{TABLE217_tree = (object)adaptor.Create(TABLE217);
			        		adaptor.AddChild(root_0, TABLE217_tree);
			        	}
			        	WS218=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4901); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS218_tree = (object)adaptor.Create(WS218);
			        		adaptor.AddChild(root_0, WS218_tree);
			        	}
			        	// PushFollow records what may follow `param1` within this rule, so errors
			        	// inside the sub-rule can resynchronize. PopFollow must run after the call
			        	// returns, to keep the stack balanced.
			        	PushFollow(Follow._param1_in_monitor_print_cmd4903);
			        	param1241 = param1();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param1241.Tree);
			        	if ( state.backtracking == 0 ) 
			        	{
			        	  // The value stored is the raw input text from param1's first to last
			        	  // token, not a parsed value. For " TABLE t1", the entry is "table" →
			        	  // "t1". The null guard covers a sub-rule that produced no result.
			        	  myparams.Add( "table", (param1241 != null ? input.ToString(param1241.Start,param1241.Stop) : null) );
			        	}
			        }
			        break;
			    case 2 :
			        // ASQL.g:405:5: WS EVENT WS param2
			        {
			        	WS219=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4910); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS219_tree = (object)adaptor.Create(WS219);
			        		adaptor.AddChild(root_0, WS219_tree);
			        	}
			        	EVENT220=(IToken)Match(input,EVENT,Follow._EVENT_in_monitor_print_cmd4912); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{EVENT220_tree = (object)adaptor.Create(EVENT220);
			        		adaptor.AddChild(root_0, EVENT220_tree);
			        	}
			        	WS221=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4914); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS221_tree = (object)adaptor.Create(WS221);
			        		adaptor.AddChild(root_0, WS221_tree);
			        	}
			        	PushFollow(Follow._param2_in_monitor_print_cmd4916);
			        	param2242 = param2();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param2242.Tree);
			        	if ( state.backtracking == 0 ) 
			        	{
			        	  // Only one of "table" or "event" can be stored per command, because the
			        	  // two clauses are alternatives of a single optional group.
			        	  myparams.Add( "event", (param2242 != null ? input.ToString(param2242.Start,param2242.Stop) : null) );
			        	}
			        }
			        break;

			}

			// ASQL.g:409:3: ( WS ARTICLE WS param3 )?
			int alt46 = 2;
			try 
			{
				// Prediction returns 1 when an ARTICLE clause follows. The default 2 skips the
				// group.
				alt46 = dfa87.Predict(input);
			}
			catch (NoViableAltException nvae) 
			{
				throw;
			}
			finally 
			{
			}
			switch ( alt46 ) 
			{
			    case 1 :
			        // ASQL.g:409:5: WS ARTICLE WS param3
			        {
			        	WS222=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4924); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS222_tree = (object)adaptor.Create(WS222);
			        		adaptor.AddChild(root_0, WS222_tree);
			        	}
			        	ARTICLE223=(IToken)Match(input,ARTICLE,Follow._ARTICLE_in_monitor_print_cmd4926); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{ARTICLE223_tree = (object)adaptor.Create(ARTICLE223);
			        		adaptor.AddChild(root_0, ARTICLE223_tree);
			        	}
			        	WS224=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4928); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS224_tree = (object)adaptor.Create(WS224);
			        		adaptor.AddChild(root_0, WS224_tree);
			        	}
			        	PushFollow(Follow._param3_in_monitor_print_cmd4930);
			        	param3243 = param3();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param3243.Tree);
			        	if ( state.backtracking == 0 ) 
			        	{
			        	  // The key "article" is written only if the clause was actually matched
			        	  // on a non-backtracking pass.
			        	  myparams.Add( "article", (param3243 != null ? input.ToString(param3243.Start,param3243.Stop) : null) );
			        	}
			        }
			        break;

			}

			// ASQL.g:413:3: ( WS WAITER WS param4 )?
			int alt47 = 2;
			try 
			{
				// As with ARTICLE, 1 enters the WAITER clause and the initial 2 skips it.
				alt47 = dfa88.Predict(input);
			}
			catch (NoViableAltException nvae) 
			{
				throw;
			}
			finally 
			{
			}
			switch ( alt47 ) 
			{
			    case 1 :
			        // ASQL.g:413:5: WS WAITER WS param4
			        {
			        	WS225=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4937); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS225_tree = (object)adaptor.Create(WS225);
			        		adaptor.AddChild(root_0, WS225_tree);
			        	}
			        	WAITER226=(IToken)Match(input,WAITER,Follow._WAITER_in_monitor_print_cmd4939); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WAITER226_tree = (object)adaptor.Create(WAITER226);
			        		adaptor.AddChild(root_0, WAITER226_tree);
			        	}
			        	WS227=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4942); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS227_tree = (object)adaptor.Create(WS227);
			        		adaptor.AddChild(root_0, WS227_tree);
			        	}
			        	PushFollow(Follow._param4_in_monitor_print_cmd4944);
			        	param4244 = param4();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param4244.Tree);
			        	if ( state.backtracking == 0 ) 
			        	{
			        	   // The stored value spans whatever tokens param4 consumed, including any
			        	   // inner whitespace it matched.
			        	   myparams.Add( "waiter", (param4244 != null ? input.ToString(param4244.Start,param4244.Stop) : null) );
			        	}
			        }
			        break;

			}

			// ASQL.g:417:3: ( WS SORTORDER WS param5 )?
			int alt48 = 2;
			try 
			{
				// Every optional clause starts with WS, so one token cannot tell clauses apart.
				// The keyword at LA(2) decides. For example, " SORTORDER x" gives LA(1)=WS and
				// LA(2)=SORTORDER, so alt48 becomes 1. " SITE x" leaves it at 2, and the SITE
				// block below takes it instead.
				int LA48_0 = input.LA(1);

				if ( (LA48_0 == WS) )
				{
					int LA48_1 = input.LA(2);

					if ( (LA48_1 == SORTORDER) )
					{
						alt48 = 1;
					}
				}
			}
			finally 
			{
			}
			// No exception path exists for this prediction. A mismatch simply leaves alt48 at 2,
			// and the clause is skipped.
			switch ( alt48 ) 
			{
			    case 1 :
			        // ASQL.g:417:5: WS SORTORDER WS param5
			        {
			        	WS228=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4951); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS228_tree = (object)adaptor.Create(WS228);
			        		adaptor.AddChild(root_0, WS228_tree);
			        	}
			        	SORTORDER229=(IToken)Match(input,SORTORDER,Follow._SORTORDER_in_monitor_print_cmd4953); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{SORTORDER229_tree = (object)adaptor.Create(SORTORDER229);
			        		adaptor.AddChild(root_0, SORTORDER229_tree);
			        	}
			        	WS230=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4955); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS230_tree = (object)adaptor.Create(WS230);
			        		adaptor.AddChild(root_0, WS230_tree);
			        	}
			        	PushFollow(Follow._param5_in_monitor_print_cmd4957);
			        	param5245 = param5();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param5245.Tree);
			        	if ( state.backtracking == 0 ) 
			        	{
			        	  // Clauses must appear in the order checked here. A SORTORDER written
			        	  // after SITE is not consumed by this block and is left for the later
			        	  // blocks or for `end`.
			        	  myparams.Add( "sortorder", (param5245 != null ? input.ToString(param5245.Start,param5245.Stop) : null) );
			        	}
			        }
			        break;

			}

			// ASQL.g:421:10: ( WS SITE WS param6 )?
			int alt49 = 2;
			try 
			{
				// The same two-token test as for SORTORDER: WS followed by SITE selects the
				// clause.
				int LA49_0 = input.LA(1);

				if ( (LA49_0 == WS) )
				{
					int LA49_1 = input.LA(2);

					if ( (LA49_1 == SITE) )
					{
						alt49 = 1;
					}
				}
			}
			finally 
			{
			}
			switch ( alt49 ) 
			{
			    case 1 :
			        // ASQL.g:421:12: WS SITE WS param6
			        {
			        	WS231=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4964); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS231_tree = (object)adaptor.Create(WS231);
			        		adaptor.AddChild(root_0, WS231_tree);
			        	}
			        	SITE232=(IToken)Match(input,SITE,Follow._SITE_in_monitor_print_cmd4966); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{SITE232_tree = (object)adaptor.Create(SITE232);
			        		adaptor.AddChild(root_0, SITE232_tree);
			        	}
			        	WS233=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4968); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS233_tree = (object)adaptor.Create(WS233);
			        		adaptor.AddChild(root_0, WS233_tree);
			        	}
			        	PushFollow(Follow._param6_in_monitor_print_cmd4970);
			        	param6246 = param6();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param6246.Tree);
			        	if ( state.backtracking == 0 ) 
			        	{
			        	   myparams.Add( "site", (param6246 != null ? input.ToString(param6246.Start,param6246.Stop) : null) );
			        	}
			        }
			        break;

			}

			// ASQL.g:425:10: ( WS SITUATION WS param7 )?
			int alt50 = 2;
			try 
			{
				// WS followed by SITUATION selects the clause. WS followed by anything else leaves
				// alt50 at 2.
				int LA50_0 = input.LA(1);

				if ( (LA50_0 == WS) )
				{
					int LA50_1 = input.LA(2);

					if ( (LA50_1 == SITUATION) )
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
			        // ASQL.g:425:12: WS SITUATION WS param7
			        {
			        	WS234=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4977); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS234_tree = (object)adaptor.Create(WS234);
			        		adaptor.AddChild(root_0, WS234_tree);
			        	}
			        	SITUATION235=(IToken)Match(input,SITUATION,Follow._SITUATION_in_monitor_print_cmd4979); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{SITUATION235_tree = (object)adaptor.Create(SITUATION235);
			        		adaptor.AddChild(root_0, SITUATION235_tree);
			        	}
			        	WS236=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4981); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS236_tree = (object)adaptor.Create(WS236);
			        		adaptor.AddChild(root_0, WS236_tree);
			        	}
			        	PushFollow(Follow._param7_in_monitor_print_cmd4983);
			        	param7247 = param7();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param7247.Tree);
			        	if ( state.backtracking == 0 ) 
			        	{
			        	  myparams.Add( "situation", (param7247 != null ? input.ToString(param7247.Start,param7247.Stop) : null) );
			        	}
			        }
			        break;

			}

			// ASQL.g:429:3: ( WS TIME WS param8 )?
			int alt51 = 2;
			try 
			{
				// The last optional clause uses WS followed by TIME. Anything that reaches `end`
				// unmatched must satisfy that rule, or parsing fails there.
				int LA51_0 = input.LA(1);

				if ( (LA51_0 == WS) )
				{
					int LA51_1 = input.LA(2);

					if ( (LA51_1 == TIME) )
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
			        // ASQL.g:429:5: WS TIME WS param8
			        {
			        	WS237=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4990); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS237_tree = (object)adaptor.Create(WS237);
			        		adaptor.AddChild(root_0, WS237_tree);
			        	}
			        	TIME238=(IToken)Match(input,TIME,Follow._TIME_in_monitor_print_cmd4992); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{TIME238_tree = (object)adaptor.Create(TIME238);
			        		adaptor.AddChild(root_0, TIME238_tree);
			        	}
			        	WS239=(IToken)Match(input,WS,Follow._WS_in_monitor_print_cmd4994); if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) 
			        	{WS239_tree = (object)adaptor.Create(WS239);
			        		adaptor.AddChild(root_0, WS239_tree);
			        	}
			        	PushFollow(Follow._param8_in_monitor_print_cmd4996);
			        	param8248 = param8();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param8248.Tree);
			        	if ( state.backtracking == 0 ) 
			        	{
			        	  myparams.Add( "time", (param8248 != null ? input.ToString(param8248.Start,param8248.Stop) : null) );
			        	}
			        }
			        break;

			}

			// The `end` sub-rule is mandatory. Its tree is added last, after all optional clauses.
			PushFollow(Follow._end_in_monitor_print_cmd5002);
			end249 = end();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end249.Tree);

			}

			// LT(-1) is the last token consumed, so the rule's span runs from `retval.Start`
			// through the end of `end`.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// Post-processing turns the nil-rooted list into the final tree, collapsing a nil root
			// that has a single child.
			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			// Token boundaries let later code map the tree back to the source range the command
			// covered.
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException re) 
		{
			// Errors are reported first, then Recover skips input to resynchronize before the
			// error node is built.
			ReportError(re);
			Recover(input, re);
		// The error node covers from the rule's start to the last token consumed before recovery.
		// Callers therefore get a tree even for a malformed command.
		retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally 
    	{
            // Memoizing in the finally block records both successful and failed speculative
            // attempts for rule 37 at the starting index.
            if ( state.backtracking > 0 ) 
            {
            	Memoize(input, 37, monitor_print_cmd_StartIndex); 
            }
        }
        // On a memoized early return this is the nearly empty `retval`, with only Start set.
        return retval;
	}

	/** Required to enter a rule */
	protected virtual void Enter_monitor_status_cmd(  )
	{

	}

	/** Required to encode the state of having left the rule */
	protected virtual void Leave_monitor_status_cmd(  )
	{

	}
}
}
