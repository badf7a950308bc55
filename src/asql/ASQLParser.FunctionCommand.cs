/*
 * Recognises a "function" command: the FUNCTION keyword, then an optional WS and name, then up to
 * nine optional WS and paramN groups, and finally a required end. Each optional group is entered
 * only when the next two tokens are WS followed by NAME. When not backtracking, the method builds
 * a flat tree under a nil root through the adaptor and records the command in parser fields:
 * subject and action, the name's source text in this.id, and each parameter's text in myparams
 * under keys "p1" to "p9". While backtracking it skips all of these side effects and memoizes its
 * outcome under rule index 39. A recognition error is reported and recovered from, and the
 * returned tree becomes an error node.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Antlr.Runtime.Tree;
using System.CodeDom.Compiler;

#pragma warning disable 168, 219
#pragma warning disable 162
namespace quaridex.asql  
{
public partial class ASQLParser : Parser
{
#region Rules
	// $ANTLR start "function_cmd"
	// ASQLParser.g:620:1: function_cmd : 'function' WS name ( WS param1 )? ( WS param2 )? ( WS param3 )? ( WS param4 )? ( WS param5 )? ( WS param6 )? ( WS param7 )? ( WS param8 )? ( WS param9 )? end ;
	[GrammarRule("function_cmd")]
	private ASQLParser.function_cmd_return function_cmd()
	{
		// The return object carries Start, Stop and Tree back to the caller; on early exits it is
		// returned with only Start set.
		ASQLParser.function_cmd_return retval = new ASQLParser.function_cmd_return();
		retval.Start = input.LT(1);
		// The token index where this attempt began; the finally block uses it as the memoization
		// key.
		int function_cmd_StartIndex = input.Index;
		object root_0 = null;

		IToken fun = null;
		IToken a = null;
		IToken b = null;
		IToken c = null;
		IToken d = null;
		IToken e = null;
		IToken f = null;
		IToken g = null;
		IToken h = null;
		// Return values of the sub-rules, kept so their Start/Stop tokens can be turned back into
		// source text.
		ASQLParser.name_return id = default(ASQLParser.name_return);
		ASQLParser.param1_return p1 = default(ASQLParser.param1_return);
		ASQLParser.param2_return p2 = default(ASQLParser.param2_return);
		ASQLParser.param3_return p3 = default(ASQLParser.param3_return);
		ASQLParser.param4_return p4 = default(ASQLParser.param4_return);
		ASQLParser.param5_return p5 = default(ASQLParser.param5_return);
		ASQLParser.param6_return p6 = default(ASQLParser.param6_return);
		ASQLParser.param7_return p7 = default(ASQLParser.param7_return);
		ASQLParser.param8_return p8 = default(ASQLParser.param8_return);
		ASQLParser.param9_return p9 = default(ASQLParser.param9_return);
		ASQLParser.end_return ends = default(ASQLParser.end_return);

		object fun_tree=null;
		object a_tree=null;
		object b_tree=null;
		object c_tree=null;
		object d_tree=null;
		object e_tree=null;
		object f_tree=null;
		object g_tree=null;
		object h_tree=null;

		try 
    	{
    		// A speculative re-entry at an input position already tried for rule 39 returns at
    		// once. The memo either skips the input the earlier attempt consumed or marks the
    		// attempt as failed, so the same input is not parsed twice.
    		if ( (state.backtracking > 0) && AlreadyParsedRule(input, 39) ) 
    		{
    			return retval; 
    		}
			// ASQLParser.g:620:14: ( 'function' WS name ( WS param1 )? ( WS param2 )? ( WS param3 )? ( WS param4 )? ( WS param5 )? ( WS param6 )? ( WS param7 )? ( WS param8 )? ( WS param9 )? end )
			// ASQLParser.g:620:15: 'function' WS name ( WS param1 )? ( WS param2 )? ( WS param3 )? ( WS param4 )? ( WS param5 )? ( WS param6 )? ( WS param7 )? ( WS param8 )? ( WS param9 )? end
			{
			// A nil root collects every matched piece as a sibling, so the result is a flat list
			// of children rather than a nested tree.
			root_0 = (object)adaptor.Nil();

			// If the keyword does not match during backtracking, Match sets state.failed instead
			// of throwing, and the rule gives up immediately without a tree.
			fun = (IToken)Match(input,FUNCTION,Follow._FUNCTION_in_function_cmd5201); if (state.failed) return retval;
			if ( (state.backtracking==0) )
			{fun_tree = (object)adaptor.Create(fun);
			adaptor.AddChild(root_0, fun_tree);
			}
			// Guarded by backtracking == 0 so that a speculative parse which is later abandoned
			// cannot leave subject and action changed.
			if ( state.backtracking == 0 ) { subject = Subjects.FUNCTION; action = Actions.OPEN; }
			// ASQLParser.g:620:72: ( WS name ( WS param1 )? ( WS param2 )? ( WS param3 )? ( WS param4 )? ( WS param5 )? ( WS param6 )? ( WS param7 )? ( WS param8 )? ( WS param9 )? )?
			int alt148 = 2;
			// LA peeks without consuming, so deciding on this branch costs nothing if it is
			// rejected.
			int LA148_0 = input.LA(1);

			// Both tokens are checked because a lone WS may belong to whatever follows. For
			// example, with WS then end, alt148 stays 2 and parsing goes straight to end.
			if ( (LA148_0 == WS) && (input.LA(2) == NAME) )
			{
				alt148 = 1;
			}
			switch (alt148) 
			{
			    case 1 :
			        // ASQLParser.g:620:73: WS name ( WS param1 )? ( WS param2 )? ( WS param3 )? ( WS param4 )? ( WS param5 )? ( WS param6 )? ( WS param7 )? ( WS param8 )? ( WS param9 )?
			        {
			        	a = (IToken)Match(input,WS,Follow._WS_in_function_cmd5206); if (state.failed) return retval;
			        	if ( state.backtracking == 0 )
			        	{a_tree = (object)adaptor.Create(a);
			        		adaptor.AddChild(root_0, a_tree);
			        	}
			        	// The follow set is pushed before the sub-rule for error recovery and
			        	// popped right after, before the failure check, so the stack stays
			        	// balanced on every path.
			        	PushFollow(Follow._name_in_function_cmd5208);
			        	id = name();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if (state.backtracking == 0) adaptor.AddChild(root_0, id.Tree);
			        	// this.id is a parser field, distinct from the local id that holds name's
			        	// return value. It receives the text of the tokens name spanned, or null
			        	// if no return object came back.
			        	if ( state.backtracking == 0 ) { this.id = (id!=null?input.ToString(id.Start,id.Stop):default(string)); }
			        	// ASQLParser.g:621:3: ( WS param1 )?
			        	int alt141 = 2;
			        	int LA141_0 = input.LA(1);

			        	// The parameter groups are positional. If this check fails, no input is
			        	// consumed, so every later check sees the same two tokens and fails too;
			        	// p2 can therefore be filled only when p1 was. For input "function foo x
			        	// y" with WS between words, p1 is "x", p2 is "y", and p3 through p9 are
			        	// not added.
			        	if ( (LA141_0 == WS) && (input.LA(2) == NAME) )
			        	{
			        		alt141 = 1;
			        	}
			        	switch (alt141) 
			        	{
			        	    case 1 :
			        	        // ASQLParser.g:621:4: WS param1
			        	        {
			        	        	b = (IToken)Match(input,WS,Follow._WS_in_function_cmd5216); if (state.failed) return retval;
			        	        	if ( state.backtracking == 0 )
			        	        	{b_tree = (object)adaptor.Create(b);
			        	        		adaptor.AddChild(root_0, b_tree);
			        	        	}
			        	        	PushFollow(Follow._param1_in_function_cmd5218);
			        	        	p1 = param1();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	if (state.backtracking == 0) adaptor.AddChild(root_0, p1.Tree);
			        	        	// Each key is added at most once per call, and only for
			        	        	// parameters actually matched, so absent parameters have no
			        	        	// entry rather than a null one.
			        	        	if ( state.backtracking == 0 ) { this.myparams.Add("p1", (p1!=null?input.ToString(p1.Start,p1.Stop):default(string))); }

			        	        }
			        	        break;

			        	}

			        	// ASQLParser.g:622:3: ( WS param2 )?
			        	int alt142 = 2;
			        	int LA142_0 = input.LA(1);

			        	if ( (LA142_0 == WS) && (input.LA(2) == NAME) )
			        	{
			        		alt142 = 1;
			        	}
			        	switch (alt142) 
			        	{
			        	    case 1 :
			        	        // ASQLParser.g:622:4: WS param2
			        	        {
			        	        	c = (IToken)Match(input,WS,Follow._WS_in_function_cmd5223); if (state.failed) return retval;
			        	        	if ( state.backtracking == 0 )
			        	        	{c_tree = (object)adaptor.Create(c);
			        	        		adaptor.AddChild(root_0, c_tree);
			        	        	}
			        	        	PushFollow(Follow._param2_in_function_cmd5225);
			        	        	p2 = param2();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	if (state.backtracking == 0) adaptor.AddChild(root_0, p2.Tree);
			        	        	// Same pattern as p1: the text of the matched param2 tokens is
			        	        	// stored under "p2".
			        	        	if ( state.backtracking == 0 ) { this.myparams.Add("p2", (p2!=null?input.ToString(p2.Start,p2.Stop):default(string))); }

			        	        }
			        	        break;

			        	}

			        	// ASQLParser.g:623:3: ( WS param3 )?
			        	int alt143 = 2;
			        	int LA143_0 = input.LA(1);

			        	if ( (LA143_0 == WS) && (input.LA(2) == NAME) )
			        	{
			        		alt143 = 1;
			        	}
			        	switch (alt143) 
			        	{
			        	    case 1 :
			        	        // ASQLParser.g:623:4: WS param3
			        	        {
			        	        	d = (IToken)Match(input,WS,Follow._WS_in_function_cmd5230); if (state.failed) return retval;
			        	        	if ( state.backtracking == 0 )
			        	        	{d_tree = (object)adaptor.Create(d);
			        	        		adaptor.AddChild(root_0, d_tree);
			        	        	}
			        	        	PushFollow(Follow._param3_in_function_cmd5232);
			        	        	p3 = param3();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	if (state.backtracking == 0) adaptor.AddChild(root_0, p3.Tree);
			        	        	// The key number follows the parameter's position, here the
			        	        	// third.
			        	        	if ( state.backtracking == 0 ) { this.myparams.Add("p3", (p3!=null?input.ToString(p3.Start,p3.Stop):default(string))); }

			        	        }
			        	        break;

			        	}

			        	// ASQLParser.g:624:3: ( WS param4 )?
			        	int alt144 = 2;
			        	int LA144_0 = input.LA(1);

			        	if ( (LA144_0 == WS) && (input.LA(2) == NAME) )
			        	{
			        		alt144 = 1;
			        	}
			        	switch (alt144) 
			        	{
			        	    case 1 :
			        	        // ASQLParser.g:624:4: WS param4
			        	        {
			        	        	e = (IToken)Match(input,WS,Follow._WS_in_function_cmd5237); if (state.failed) return retval;
			        	        	if ( state.backtracking == 0 )
			        	        	{e_tree = (object)adaptor.Create(e);
			        	        		adaptor.AddChild(root_0, e_tree);
			        	        	}
			        	        	PushFollow(Follow._param4_in_function_cmd5239);
			        	        	p4 = param4();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	if (state.backtracking == 0) adaptor.AddChild(root_0, p4.Tree);
			        	        	// The fourth positional parameter is stored under "p4".
			        	        	if ( state.backtracking == 0 ) { this.myparams.Add("p4", (p4!=null?input.ToString(p4.Start,p4.Stop):default(string))); }

			        	        }
			        	        break;

			        	}

			        	// ASQLParser.g:625:3: ( WS param5 )?
			        	int alt145 = 2;
			        	int LA145_0 = input.LA(1);

			        	if ( (LA145_0 == WS) && (input.LA(2) == NAME) )
			        	{
			        		alt145 = 1;
			        	}
			        	switch (alt145) 
			        	{
			        	    case 1 :
			        	        // ASQLParser.g:625:4: WS param5
			        	        {
			        	        	f = (IToken)Match(input,WS,Follow._WS_in_function_cmd5244); if (state.failed) return retval;
			        	        	if ( state.backtracking == 0 )
			        	        	{f_tree = (object)adaptor.Create(f);
			        	        		adaptor.AddChild(root_0, f_tree);
			        	        	}
			        	        	PushFollow(Follow._param5_in_function_cmd5246);
			        	        	p5 = param5();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	if (state.backtracking == 0) adaptor.AddChild(root_0, p5.Tree);
			        	        	// The fifth positional parameter is stored under "p5".
			        	        	if ( state.backtracking == 0 ) { this.myparams.Add("p5", (p5!=null?input.ToString(p5.Start,p5.Stop):default(string))); }

			        	        }
			        	        break;

			        	}

			        	// ASQLParser.g:626:3: ( WS param6 )?
			        	int alt146 = 2;
			        	int LA146_0 = input.LA(1);

			        	if ( (LA146_0 == WS) && (input.LA(2) == NAME) )
			        	{
			        		alt146 = 1;
			        	}
			        	switch (alt146) 
			        	{
			        	    case 1 :
			        	        // ASQLParser.g:626:4: WS param6
			        	        {
			        	        	g = (IToken)Match(input,WS,Follow._WS_in_function_cmd5251); if (state.failed) return retval;
			        	        	if ( state.backtracking == 0 )
			        	        	{g_tree = (object)adaptor.Create(g);
			        	        		adaptor.AddChild(root_0, g_tree);
			        	        	}
			        	        	PushFollow(Follow._param6_in_function_cmd5253);
			        	        	p6 = param6();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	if (state.backtracking == 0) adaptor.AddChild(root_0, p6.Tree);
			        	        	// The sixth positional parameter is stored under "p6".
			        	        	if ( state.backtracking == 0 ) { this.myparams.Add("p6", (p6!=null?input.ToString(p6.Start,p6.Stop):default(string))); }

			        	        }
			        	        break;

			        	}

			        	// ASQLParser.g:627:3: ( WS param7 )?
			        	int alt147 = 2;
			        	int LA147_0 = input.LA(1);

			        	if ( (LA147_0 == WS) && (input.LA(2) == NAME) )
			        	{
			        		alt147 = 1;
			        	}
			        	switch (alt147) 
			        	{
			        	    case 1 :
			        	        // ASQLParser.g:627:4: WS param7
			        	        {
			        	        	h = (IToken)Match(input,WS,Follow._WS_in_function_cmd5258); if (state.failed) return retval;
			        	        	if ( state.backtracking == 0 )
			        	        	{h_tree = (object)adaptor.Create(h);
			        	        		adaptor.AddChild(root_0, h_tree);
			        	        	}
			        	        	PushFollow(Follow._param7_in_function_cmd5260);
			        	        	p7 = param7();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	if (state.backtracking == 0) adaptor.AddChild(root_0, p7.Tree);
			        	        	// The seventh positional parameter is stored under "p7".
			        	        	if ( state.backtracking == 0 ) { this.myparams.Add("p7", (p7!=null?input.ToString(p7.Start,p7.Stop):default(string))); }

			        	        }
			        	        break;

			        	}

			        	// ASQLParser.g:628:3: ( WS param8 )?
			        	int alt149 = 2;
			        	int LA149_0 = input.LA(1);

			        	if ( (LA149_0 == WS) && (input.LA(2) == NAME) )
			        	{
			        		alt149 = 1;
			        	}
			        	switch (alt149) 
			        	{
			        	    case 1 :
			        	        // ASQLParser.g:628:4: WS param8
			        	        {
			        	        	// From here the WS token and its tree node are block-local
			        	        	// variables, unlike a through h above; the parsing steps are
			        	        	// the same.
			        	        	IToken I = (IToken)Match(input,WS,Follow._WS_in_function_cmd5265); if (state.failed) return retval;
			        	        	if ( state.backtracking == 0 )
			        	        	{object I_tree = (object)adaptor.Create(I);
			        	        		adaptor.AddChild(root_0, I_tree);
			        	        	}
			        	        	PushFollow(Follow._param8_in_function_cmd5267);
			        	        	p8 = param8();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	if (state.backtracking == 0) adaptor.AddChild(root_0, p8.Tree);
			        	        	// The eighth positional parameter is stored under "p8".
			        	        	if ( state.backtracking == 0 ) { this.myparams.Add("p8", (p8!=null?input.ToString(p8.Start,p8.Stop):default(string))); }

			        	        }
			        	        break;

			        	}

			        	// ASQLParser.g:629:3: ( WS param9 )?
			        	int alt150 = 2;
			        	int LA150_0 = input.LA(1);

			        	if ( (LA150_0 == WS) && (input.LA(2) == NAME) )
			        	{
			        		alt150 = 1;
			        	}
			        	switch (alt150) 
			        	{
			        	    case 1 :
			        	        // ASQLParser.g:629:4: WS param9
			        	        {
			        	        	// The last optional group; after param9 control falls through
			        	        	// to end even if more WS NAME pairs follow.
			        	        	IToken WS110 = (IToken)Match(input,WS,Follow._WS_in_function_cmd5272); if (state.failed) return retval;
			        	        	if ( state.backtracking == 0 )
			        	        	{object WS110_tree = (object)adaptor.Create(WS110);
			        	        		adaptor.AddChild(root_0, WS110_tree);
			        	        	}
			        	        	PushFollow(Follow._param9_in_function_cmd5274);
			        	        	p9 = param9();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	if (state.backtracking == 0) adaptor.AddChild(root_0, p9.Tree);
			        	        	// The ninth positional parameter is stored under "p9".
			        	        	if ( state.backtracking == 0 ) { this.myparams.Add("p9", (p9!=null?input.ToString(p9.Start,p9.Stop):default(string))); }

			        	        }
			        	        break;

			        	}


			        }
			        break;

			}

			// end is required whether or not the name branch was taken, so "function" followed
			// directly by end is accepted with no name and no parameters.
			PushFollow(Follow._end_in_function_cmd5298);
			ends = end();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, ends.Tree);

			}

			// LT(-1) is the last token consumed, which makes the rule's span Start through Stop
			// inclusive.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			// The token boundaries let later consumers map the tree back to the exact source
			// range.
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
		}

        catch (RecognitionException re) 
    	{
    		// Outside backtracking, a mismatch in any Match or sub-rule ends up here. The error is
    		// reported first, and then Recover discards tokens until it reaches one that can
    		// follow.
    		ReportError(re);
    		Recover(input,re);
		// The caller still gets a tree, now an error node covering Start through the last consumed
		// token. Fields set before the error, such as id or some params, stay as they were.
		retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
		finally 
    	{
            if ( state.backtracking > 0 ) 
            {
            	// This runs even after a failure, so a failed speculative attempt is remembered
            	// too and rejected at once by the check at the top.
            	Memoize(input, 39, function_cmd_StartIndex);
            }
        }
        // On success this is the filled result; after recovery it carries the error node.
        return retval;
    }
	// $ANTLR end "function_cmd"

		protected virtual void Enter_finance_cmd() {}
		/// <summary>
		/// Empty virtual hooks for finance_cmd; they do nothing unless a subclass overrides them.
		/// </summary>
		protected virtual void Leave_finance_cmd() {}
#endregion Rules


}
}
#pragma warning restore 162
#pragma warning restore 168, 219
