// $ANTLR 3.3 Nov 30, 2010 12:50:56 ASQL.g

// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 219

// Unreachable code detected.
#pragma warning disable 162

using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace quaridex.asql
{
public partial class ASQLParser : Parser {
    // $ANTLR start "abort_cmd"
    // abort_cmd : ABORT WS FINANCE { subject = Subjects.FINANCE; action = Actions.CANCEL; } WS param1 { id = $param1.text; } end ;
    [GrammarRule("abort_cmd")]
    private ASQLParser.abort_cmd_return abort_cmd()
    {   
        // Builds the result for abort_cmd, which matches ABORT WS FINANCE WS, then a param1 value,
        // then end. On a real parse it records subject FINANCE, action CANCEL and the param1 text
        // in id. The retval carries the first and last token and, outside backtracking, the tree
        // made from every matched token.
        ASQLParser.abort_cmd_return retval = new ASQLParser.abort_cmd_return();
        // LT(1) is the first token the rule is about to match. It is taken before anything is
        // consumed, so Start is set even when the first Match fails, and the error node in the
        // catch can still span from it.
        retval.Start = input.LT(1);
        // Index before any token is consumed. It is the key under which this rule's outcome is
        // memoized in the finally block, and AlreadyParsedRule looks it up again on a later
        // speculative pass at the same position.
        int abort_cmd_StartIndex = input.Index;
        // Starts as null and becomes a nil list root. Each matched token and subrule tree is added
        // to it as a child, so the tree stays a flat list in input order.
        object root_0 = null;

        // One local per token reference in the rule; the number suffix only keeps the names unique
        // across rules. They stay null until their Match succeeds.
        IToken ABORT1 = null;
        IToken WS2 = null;
        IToken FINANCE3 = null;
        IToken WS4 = null;
        // Return values of the subrules. They stay at their default of null if the rule returns
        // before reaching the call.
        ASQLParser.param1_return param15 = default(ASQLParser.param1_return);

        ASQLParser.end_return end6 = default(ASQLParser.end_return);


        // Tree nodes for the tokens above. They are only created when not backtracking, so
        // speculative passes build no nodes.
        object ABORT1_tree=null;
        object WS2_tree=null;
        object FINANCE3_tree=null;
        object WS4_tree=null;
        try 
    	{
    	    // Only during backtracking (backtracking > 0) can an earlier outcome at this start
    	    // index be reused. AlreadyParsedRule either marks the attempt failed or moves the
    	    // input past the tokens the rule matched before, so returning here skips reparsing
    	    // without losing position. Outside backtracking every call parses afresh.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 26) ) 
    	    {
    	    	return retval; 
    	    }
            {
            	// Nil gives an empty list root. AddChild on it collects siblings, and
            	// RulePostProcessing at the end turns it into the rule's tree.
            	root_0 = (object)adaptor.Nil();

            	// Match checks that the next token is ABORT and consumes it. The Follow set is
            	// what error recovery may resync to if the token is wrong.
            	ABORT1=(IToken)Match(input,ABORT,Follow._ABORT_in_abort_cmd4046);  
            	// While backtracking, a mismatch sets state.failed instead of throwing. Returning
            	// at once abandons the rule, and the finally block still memoizes the failure.
            	// This check after every step is what keeps a failed speculative pass from
            	// consuming further tokens.
            	if (state.failed) return retval;
            	// Tree nodes are built only on the real parse, since a speculative pass may be
            	// rewound and its nodes would be thrown away.
            	if (state.backtracking == 0) {
            	ABORT1_tree = (object)adaptor.Create(ABORT1);
            	adaptor.AddChild(root_0, ABORT1_tree);
            	}

            	// The WS token is matched and kept in the tree like any other token. The grammar
            	// spells out whitespace, so a missing space between ABORT and FINANCE fails here.
            	WS2=(IToken)Match(input,WS,Follow._WS_in_abort_cmd4048);  
            	if (state.failed) return retval;
            	if (state.backtracking == 0) {
            	WS2_tree = (object)adaptor.Create(WS2);
            	adaptor.AddChild(root_0, WS2_tree);
            	}

            	// FINANCE must directly follow the single WS token. No other keyword is accepted
            	// after ABORT by this rule.
            	FINANCE3=(IToken)Match(input,FINANCE,Follow._FINANCE_in_abort_cmd4050);  
            	if (state.failed) return retval;
            	if (state.backtracking == 0) {
            	FINANCE3_tree = (object)adaptor.Create(FINANCE3);
            	adaptor.AddChild(root_0, FINANCE3_tree);
            	}

            	// The action runs only outside backtracking, so speculative passes never change
            	// subject or action. It runs before param1 and end are parsed, so if those later
            	// fail the two fields already hold FINANCE and CANCEL.
            	if (state.backtracking == 0) {
            	 subject = Subjects.FINANCE; action = Actions.CANCEL; 
            	}
            	// A second WS separates FINANCE from the parameter value.
            	WS4=(IToken)Match(input,WS,Follow._WS_in_abort_cmd4054);  
            	if (state.failed) return retval;
            	if (state.backtracking == 0) {
            	WS4_tree = (object)adaptor.Create(WS4);
            	adaptor.AddChild(root_0, WS4_tree);
            	}

            	// The follow set is pushed so that if param1 has to recover from an error it knows
            	// which tokens may come after it here. PopFollow removes it again whether param1
            	// succeeded or returned early.
            	PushFollow(Follow._param1_in_abort_cmd4056);
            	param15 = param1();
            	PopFollow();
            	if (state.failed) return retval;
            	// param1's own tree, built from its matched tokens, is appended as one more child
            	// of this rule's list.
            	if (state.backtracking == 0) adaptor.AddChild(root_0, param15.Tree);
            	// id gets the text of the token span param1 covered, from its Start to its Stop
            	// token, e.g. every token of a value made of several tokens. The null guard covers
            	// the case where no result came back.
            	if (state.backtracking == 0) {
            	 id = (param15!=null?input.ToString(param15.Start,param15.Stop):null); 
            	}
            	// end closes the command. Whatever it matches is the last part of abort_cmd's
            	// tree.
            	PushFollow(Follow._end_in_abort_cmd4060);
            	end6 = end();
            	PopFollow();
            	if (state.failed) return retval;
            	if (state.backtracking == 0) adaptor.AddChild(root_0, end6.Tree);

            }

            // LT(-1) is the last token consumed, so Start..Stop covers exactly what this rule
            // matched.
            retval.Stop = input.LT(-1);

            // Tree post-processing and token boundaries matter only to the real parse; a
            // speculative pass leaves Tree unset.
            if ( state.backtracking == 0 )
            {
            	// RulePostProcessing gives the final tree of the nil root built above.
            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	// Storing the start and stop token indexes on the tree lets later code map the
            	// tree back to its span of input.
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
            // Reached when a Match or subrule throws on the real parse. The error is reported,
            // then Recover skips tokens until one that can follow, using the follow sets pushed
            // above.
            ReportError(re);
            // Recover consumes tokens up to a resync point so the caller can continue after this
            // command instead of stopping at the first bad token.
            Recover(input,re);
    	// The tree becomes an error node covering the tokens from Start to the last one consumed,
    	// so the caller still receives a tree object for the failed command.
    	retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
            // Memoizing only while backtracking records success or failure for this start index.
            // Running in finally means early returns on state.failed are memoized too.
            if ( state.backtracking > 0 ) 
            {
            	// 26 is abort_cmd's rule index in the memo table. It must differ from every other
            	// rule's index, or one rule would reuse another's result.
            	Memoize(input, 26, abort_cmd_StartIndex); 
            }
        }
        // Returned on success, on recovered error and on backtracking failure alike. Callers tell
        // these apart through state.failed and the tree.
        return retval;
    }

    // Enter and leave hooks
    protected virtual void Enter_update_cmd() {}
   	/// <summary>
   	/// Like Enter_update_cmd, empty in this class and virtual, so a subclass can override it to run
   	/// code around update_cmd.
   	/// </summary>
   	protected virtual void Leave_update_cmd() {}

    // $ANTLR start "update_cmd"
    // update_cmd : UPDATE { subject = Subjects.ARTICLE; action = Actions.SET; } ( WS ID WS name { id = $name.text; } ( WS PRICE ( WS param1 )? | WS SITUATION ( WS param2 )? | WS PRICELEVEL ( WS param3 )? | WS SORTORDER ( WS param4 )? | WS ONHOLD ( WS param5 )? | WS FINANCE ( WS param6 )? | WS TENDER ( WS param7 )? | WS MENU ( WS param8 )? ) )? end ;
    [GrammarRule("update_cmd")]
    private ASQLParser.update_cmd_return update_cmd()
    {
        // Builds the result for update_cmd: UPDATE, then an optional part made of WS ID WS name
        // followed by one keyword branch, then end. It sets subject ARTICLE and action SET, puts
        // name's text in id, and adds entries to myparams for the chosen keyword and its value.
        ASQLParser.update_cmd_return retval = new ASQLParser.update_cmd_return();
        retval.Start = input.LT(1);
        // Start index used as the memo key for rule index 27, as in abort_cmd.
        int update_cmd_StartIndex = input.Index;
        object root_0 = null;

        // Token locals for every token reference in the rule. Each keyword branch has its own pair
        // of WS locals, so only those of the branch actually taken are ever set.
        IToken UPDATE5 = null;
        IToken WS6 = null;
        IToken ID7 = null;
        IToken WS8 = null;
        IToken WS10 = null;
        IToken PRICE11 = null;
        IToken WS12 = null;
        IToken WS14 = null;
        IToken SITUATION15 = null;
        IToken WS16 = null;
        IToken WS18 = null;
        IToken PRICELEVEL19 = null;
        IToken WS20 = null;
        IToken WS22 = null;
        IToken SORTORDER23 = null;
        IToken WS24 = null;
        IToken WS26 = null;
        IToken ONHOLD27 = null;
        IToken WS28 = null;
        IToken WS30 = null;
        IToken FINANCE31 = null;
        IToken WS32 = null;
        IToken WS34 = null;
        IToken TENDER35 = null;
        IToken WS36 = null;
        IToken WS38 = null;
        IToken MENU39 = null;
        IToken WS40 = null;
        // Subrule results. name9 is set only when the optional ID part is present, and at most one
        // of param1..param8 is set, because only one keyword branch can be taken.
        ASQLParser.name_return name9 = default(ASQLParser.name_return);

        ASQLParser.param1_return param113 = default(ASQLParser.param1_return);

        ASQLParser.param2_return param217 = default(ASQLParser.param2_return);

        ASQLParser.param3_return param321 = default(ASQLParser.param3_return);

        ASQLParser.param4_return param425 = default(ASQLParser.param4_return);

        ASQLParser.param5_return param529 = default(ASQLParser.param5_return);

        ASQLParser.param6_return param633 = default(ASQLParser.param6_return);

        ASQLParser.param7_return param737 = default(ASQLParser.param7_return);

        ASQLParser.param8_return param841 = default(ASQLParser.param8_return);

        ASQLParser.end_return end42 = default(ASQLParser.end_return);


        // Tree nodes for the tokens above, created only outside backtracking.
        object UPDATE5_tree=null;
        object WS6_tree=null;
        object ID7_tree=null;
        object WS8_tree=null;
        object WS10_tree=null;
        object PRICE11_tree=null;
        object WS12_tree=null;
        object WS14_tree=null;
        object SITUATION15_tree=null;
        object WS16_tree=null;
        object WS18_tree=null;
        object PRICELEVEL19_tree=null;
        object WS20_tree=null;
        object WS22_tree=null;
        object SORTORDER23_tree=null;
        object WS24_tree=null;
        object WS26_tree=null;
        object ONHOLD27_tree=null;
        object WS28_tree=null;
        object WS30_tree=null;
        object FINANCE31_tree=null;
        object WS32_tree=null;
        object WS34_tree=null;
        object TENDER35_tree=null;
        object WS36_tree=null;
        object WS38_tree=null;
        object MENU39_tree=null;
        object WS40_tree=null;
        try
    	{
    	    // The same memo shortcut as in abort_cmd, keyed by rule 27 and this start index.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 27) ) 
    	    {
    	    	return retval; 
    	    }
            {
            	// Nil list root that collects the rule's tokens and subtrees as siblings.
            	root_0 = (object)adaptor.Nil();

            	// Every update command starts with UPDATE.
            	UPDATE5=(IToken)Match(input,UPDATE,Follow._UPDATE_in_update_cmd4070); 
            	if (state.failed) return retval;
            	if (state.backtracking == 0) {
            	UPDATE5_tree = (object)adaptor.Create(UPDATE5);
            	adaptor.AddChild(root_0, UPDATE5_tree);
            	}

            	// subject and action are set right after UPDATE, before the optional part is
            	// looked at. A bare UPDATE followed by end still sets them.
            	if (state.backtracking == 0) {
            	 subject = Subjects.ARTICLE; action = Actions.SET; 
            	}
            	// 2 means skip the optional ID part. It is changed to 1 only by the two-token
            	// lookahead below.
            	int alt1 = 2;
            	{
            	    // The optional part starts with WS, but end may also start with whitespace, so
            	    // one token cannot decide. The check needs both WS at LA(1) and ID at LA(2).
            	    int LA1_1 = input.LA(1);

            	    // Anything other than WS next means the optional part is absent and control
            	    // goes straight to end.
            	    if ( (LA1_1 == WS) )
            	    {
            	        int LA1_2 = input.LA(2);

            	        // For example, UPDATE WS ID enters the branch, while UPDATE WS followed by
            	        // any other token skips it and leaves that WS for end to match or reject.
            	        if ( (LA1_2 == ID) )
            	        {
            	            alt1 = 1;
            	        }
            	    }
            	}
            	// Case 1 parses WS ID WS name and one keyword branch. For 2 there is no case and
            	// nothing is consumed here.
            	switch (alt1) 
            	{
            	    case 1:
            	        {
            	        	// This WS is the one the lookahead already saw at LA(1), so this Match
            	        	// succeeds in practice.
            	        	WS6=(IToken)Match(input,WS,Follow._WS_in_update_cmd4076); 
            	        	if (state.failed) return retval;
            	        	if (state.backtracking == 0) {
            	        	WS6_tree = (object)adaptor.Create(WS6);
            	        	adaptor.AddChild(root_0, WS6_tree);
            	        	}

            	        	// ID was also confirmed by the lookahead at LA(2).
            	        	ID7=(IToken)Match(input,ID,Follow._ID_in_update_cmd4078); 
            	        	if (state.failed) return retval;
            	        	if (state.backtracking == 0) {
            	        	ID7_tree = (object)adaptor.Create(ID7);
            	        	adaptor.AddChild(root_0, ID7_tree);
            	        	}

            	        	// The WS between ID and name is not covered by the lookahead, so it
            	        	// can still fail here.
            	        	WS8=(IToken)Match(input,WS,Follow._WS_in_update_cmd4080); 
            	        	if (state.failed) return retval;
            	        	if (state.backtracking == 0) {
            	        	WS8_tree = (object)adaptor.Create(WS8);
            	        	adaptor.AddChild(root_0, WS8_tree);
            	        	}

            	        	// name is called with its own follow set pushed for recovery, and the
            	        	// set is popped right after.
            	        	PushFollow(Follow._name_in_update_cmd4082);
            	        	name9 = name();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, name9.Tree);
            	        	// id takes the text of name's whole token span, as abort_cmd does for
            	        	// param1.
            	        	if (state.backtracking == 0) {
            	        	 id = (name9!=null?input.ToString(name9.Start,name9.Stop):null); 
            	        	}

            	        	// The initial 9 is replaced at once by the prediction on the next
            	        	// line.
            	        	int alt2 = 9;
            	        	// dfa56 looks ahead past the next WS to pick which of the eight
            	        	// keyword branches follows the name: 1 PRICE, 2 SITUATION, 3
            	        	// PRICELEVEL, 4 SORTORDER, 5 ONHOLD, 6 FINANCE, 7 TENDER, 8 MENU.
            	        	alt2 = dfa56.Predict(input);
            	        	// A value matching none of the eight cases consumes nothing here, and
            	        	// parsing goes on with end.
            	        	switch (alt2) 
            	        	{
            	        	    // PRICE branch: WS PRICE, then an optional WS param1.
            	        	    case 1:
            	        	        {
            	        	        	WS10=(IToken)Match(input,WS,Follow._WS_in_update_cmd4089);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	WS10_tree = (object)adaptor.Create(WS10);
            	        	        	adaptor.AddChild(root_0, WS10_tree);
            	        	        	}

            	        	        	PRICE11=(IToken)Match(input,PRICE,Follow._PRICE_in_update_cmd4091);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	PRICE11_tree = (object)adaptor.Create(PRICE11);
            	        	        	adaptor.AddChild(root_0, PRICE11_tree);
            	        	        	}

            	        	        	// priceoptions is added with an empty value as soon as
            	        	        	// PRICE is matched, whether or not a price value follows.
            	        	        	// Its presence alone marks the keyword.
            	        	        	if (state.backtracking == 0) {
            	        	        	 myparams.Add("priceoptions", ""); 
            	        	        	}
            	        	        	// Same two-token test as alt1: WS at LA(1) and NAME at
            	        	        	// LA(2) mean a value follows. Otherwise the WS is left for
            	        	        	// end.
            	        	        	int alt3 = 2;
            	        	        	{
            	        	        	    int LA3_1 = input.LA(1);

            	        	        	    if ( (LA3_1 == WS) )
            	        	        	    {
            	        	        	        int LA3_2 = input.LA(2);

            	        	        	        // For example, WS NAME leads to param1, while WS
            	        	        	        // followed by a semicolon or another token skips the
            	        	        	        // value. param1 itself must then accept what starts
            	        	        	        // with that NAME.
            	        	        	        if ( (LA3_2 == NAME) )
            	        	        	        {
            	        	        	            alt3 = 1;
            	        	        	        }
            	        	        	    }
            	        	        	}
            	        	        	// Case 1 parses the value; for 2 there is no case, and the
            	        	        	// PRICE branch ends after the keyword.
            	        	        	switch (alt3) 
            	        	        	{
            	        	        	    case 1:
            	        	        	        {
            	        	        	        	WS12=(IToken)Match(input,WS,Follow._WS_in_update_cmd4096);  
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	WS12_tree = (object)adaptor.Create(WS12);
            	        	        	        	adaptor.AddChild(root_0, WS12_tree);
            	        	        	        	}

            	        	        	        	// param1 parses the price value with its follow set
            	        	        	        	// pushed for recovery.
            	        	        	        	PushFollow(Follow._param1_in_update_cmd4098);
            	        	        	        	param113 = param1();
            	        	        	        	PopFollow();
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param113.Tree);
            	        	        	        	// The price entry holds the text of the whole token
            	        	        	        	// span param1 matched, alongside the priceoptions
            	        	        	        	// marker added earlier.
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	 myparams.Add("price", (param113!=null?input.ToString(param113.Start,param113.Stop):null)); 
            	        	        	        	}

            	        	        	        }
            	        	        	        break;

            	        	        	}

            	        	        }
            	        	        break;
            	        	    // SITUATION branch: the same pattern as PRICE, with the keys
            	        	    // situationoptions and situation and the value parsed by param2.
            	        	    case 2:
            	        	        {
            	        	        	WS14=(IToken)Match(input,WS,Follow._WS_in_update_cmd4107);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	WS14_tree = (object)adaptor.Create(WS14);
            	        	        	adaptor.AddChild(root_0, WS14_tree);
            	        	        	}

            	        	        	SITUATION15=(IToken)Match(input,SITUATION,Follow._SITUATION_in_update_cmd4109);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	SITUATION15_tree = (object)adaptor.Create(SITUATION15);
            	        	        	adaptor.AddChild(root_0, SITUATION15_tree);
            	        	        	}

            	        	        	// The marker key goes in before the optional value, as in
            	        	        	// every keyword branch.
            	        	        	if (state.backtracking == 0) {
            	        	        	 myparams.Add("situationoptions", ""); 
            	        	        	}
            	        	        	// The value is optional; it is taken only when WS is
            	        	        	// followed by NAME.
            	        	        	int alt4 = 2;
            	        	        	{
            	        	        	    int LA4_1 = input.LA(1);

            	        	        	    if ( (LA4_1 == WS) )
            	        	        	    {
            	        	        	        int LA4_2 = input.LA(2);

            	        	        	        if ( (LA4_2 == NAME) )
            	        	        	        {
            	        	        	            alt4 = 1;
            	        	        	        }
            	        	        	    }
            	        	        	}
            	        	        	switch (alt4) 
            	        	        	{
            	        	        	    case 1:
            	        	        	        {
            	        	        	        	WS16=(IToken)Match(input,WS,Follow._WS_in_update_cmd4114);  
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	WS16_tree = (object)adaptor.Create(WS16);
            	        	        	        	adaptor.AddChild(root_0, WS16_tree);
            	        	        	        	}

            	        	        	        	// param2 parses the situation value when the
            	        	        	        	// lookahead found one.
            	        	        	        	PushFollow(Follow._param2_in_update_cmd4116);
            	        	        	        	param217 = param2();
            	        	        	        	PopFollow();
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param217.Tree);
            	        	        	        	// The situation entry holds param2's text span.
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	 myparams.Add("situation", (param217!=null?input.ToString(param217.Start,param217.Stop):null)); 
            	        	        	        	}

            	        	        	        }
            	        	        	        break;

            	        	        	}

            	        	        }
            	        	        break;
            	        	    // PRICELEVEL branch: marker pricelevel-options key, then an
            	        	    // optional param3 value stored as pricelevel.
            	        	    case 3:
            	        	        {
            	        	        	WS18=(IToken)Match(input,WS,Follow._WS_in_update_cmd4125);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	WS18_tree = (object)adaptor.Create(WS18);
            	        	        	adaptor.AddChild(root_0, WS18_tree);
            	        	        	}

            	        	        	PRICELEVEL19=(IToken)Match(input,PRICELEVEL,Follow._PRICELEVEL_in_update_cmd4127);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	PRICELEVEL19_tree = (object)adaptor.Create(PRICELEVEL19);
            	        	        	adaptor.AddChild(root_0, PRICELEVEL19_tree);
            	        	        	}

            	        	        	// The marker is added on the real parse only, before
            	        	        	// knowing whether a value follows.
            	        	        	if (state.backtracking == 0) {
            	        	        	 myparams.Add("priceleveloptions", ""); 
            	        	        	}
            	        	        	// WS followed by NAME selects the optional param3 value;
            	        	        	// anything else ends the branch.
            	        	        	int alt5 = 2;
            	        	        	{
            	        	        	    int LA5_1 = input.LA(1);

            	        	        	    if ( (LA5_1 == WS) )
            	        	        	    {
            	        	        	        int LA5_2 = input.LA(2);

            	        	        	        if ( (LA5_2 == NAME) )
            	        	        	        {
            	        	        	            alt5 = 1;
            	        	        	        }
            	        	        	    }
            	        	        	}
            	        	        	switch (alt5) 
            	        	        	{
            	        	        	    case 1:
            	        	        	        {
            	        	        	        	WS20=(IToken)Match(input,WS,Follow._WS_in_update_cmd4132);  
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	WS20_tree = (object)adaptor.Create(WS20);
            	        	        	        	adaptor.AddChild(root_0, WS20_tree);
            	        	        	        	}

            	        	        	        	PushFollow(Follow._param3_in_update_cmd4134);
            	        	        	        	param321 = param3();
            	        	        	        	PopFollow();
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param321.Tree);
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	 myparams.Add("pricelevel", (param321!=null?input.ToString(param321.Start,param321.Stop):null)); 
            	        	        	        	}

            	        	        	        }
            	        	        	        break;

            	        	        	}

            	        	        }
            	        	        break;
            	        	    // SORTORDER branch: marker sortorderoptions, then an optional
            	        	    // param4 value stored as sortorder.
            	        	    case 4:
            	        	        {
            	        	        	WS22=(IToken)Match(input,WS,Follow._WS_in_update_cmd4143);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	WS22_tree = (object)adaptor.Create(WS22);
            	        	        	adaptor.AddChild(root_0, WS22_tree);
            	        	        	}

            	        	        	SORTORDER23=(IToken)Match(input,SORTORDER,Follow._SORTORDER_in_update_cmd4145);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	SORTORDER23_tree = (object)adaptor.Create(SORTORDER23);
            	        	        	adaptor.AddChild(root_0, SORTORDER23_tree);
            	        	        	}

            	        	        	// The marker key is added before the optional value is
            	        	        	// tested.
            	        	        	if (state.backtracking == 0) {
            	        	        	 myparams.Add("sortorderoptions", ""); 
            	        	        	}
            	        	        	// The value is present only when LA(1) is WS and LA(2) is
            	        	        	// NAME.
            	        	        	int alt6 = 2;
            	        	        	{
            	        	        	    int LA6_1 = input.LA(1);

            	        	        	    if ( (LA6_1 == WS) )
            	        	        	    {
            	        	        	        int LA6_2 = input.LA(2);

            	        	        	        if ( (LA6_2 == NAME) )
            	        	        	        {
            	        	        	            alt6 = 1;
            	        	        	        }
            	        	        	    }
            	        	        	}
            	        	        	switch (alt6) 
            	        	        	{
            	        	        	    case 1:
            	        	        	        {
            	        	        	        	WS24=(IToken)Match(input,WS,Follow._WS_in_update_cmd4150);  
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	WS24_tree = (object)adaptor.Create(WS24);
            	        	        	        	adaptor.AddChild(root_0, WS24_tree);
            	        	        	        	}

            	        	        	        	PushFollow(Follow._param4_in_update_cmd4152);
            	        	        	        	param425 = param4();
            	        	        	        	PopFollow();
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param425.Tree);
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	 myparams.Add("sortorder", (param425!=null?input.ToString(param425.Start,param425.Stop):null)); 
            	        	        	        	}

            	        	        	        }
            	        	        	        break;

            	        	        	}

            	        	        }
            	        	        break;
            	        	    // ONHOLD branch: marker onholdoptions, then an optional param5
            	        	    // value stored as onhold.
            	        	    case 5:
            	        	        {
            	        	        	WS26=(IToken)Match(input,WS,Follow._WS_in_update_cmd4161);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	WS26_tree = (object)adaptor.Create(WS26);
            	        	        	adaptor.AddChild(root_0, WS26_tree);
            	        	        	}

            	        	        	ONHOLD27=(IToken)Match(input,ONHOLD,Follow._ONHOLD_in_update_cmd4163);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	ONHOLD27_tree = (object)adaptor.Create(ONHOLD27);
            	        	        	adaptor.AddChild(root_0, ONHOLD27_tree);
            	        	        	}

            	        	        	// The marker is added on the real parse only.
            	        	        	if (state.backtracking == 0) {
            	        	        	 myparams.Add("onholdoptions", ""); 
            	        	        	}
            	        	        	int alt7 = 2;
            	        	        	{
            	        	        	    int LA7_1 = input.LA(1);

            	        	        	    if ( (LA7_1 == WS) )
            	        	        	    {
            	        	        	        int LA7_2 = input.LA(2);

            	        	        	        if ( (LA7_2 == NAME) )
            	        	        	        {
            	        	        	            alt7 = 1;
            	        	        	        }
            	        	        	    }
            	        	        	}
            	        	        	switch (alt7) 
            	        	        	{
            	        	        	    case 1:
            	        	        	        {
            	        	        	        	WS28=(IToken)Match(input,WS,Follow._WS_in_update_cmd4168);  
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	WS28_tree = (object)adaptor.Create(WS28);
            	        	        	        	adaptor.AddChild(root_0, WS28_tree);
            	        	        	        	}

            	        	        	        	PushFollow(Follow._param5_in_update_cmd4170);
            	        	        	        	param529 = param5();
            	        	        	        	PopFollow();
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param529.Tree);
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	 myparams.Add("onhold", (param529!=null?input.ToString(param529.Start,param529.Stop):null)); 
            	        	        	        	}

            	        	        	        }
            	        	        	        break;

            	        	        	}

            	        	        }
            	        	        break;
            	        	    // FINANCE branch of update, which differs from abort_cmd: here
            	        	    // FINANCE is a field keyword, with marker financeoptions and an
            	        	    // optional param6 value stored as finance. Subject stays ARTICLE
            	        	    // and action stays SET.
            	        	    case 6:
            	        	        {
            	        	        	WS30=(IToken)Match(input,WS,Follow._WS_in_update_cmd4179);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	WS30_tree = (object)adaptor.Create(WS30);
            	        	        	adaptor.AddChild(root_0, WS30_tree);
            	        	        	}

            	        	        	FINANCE31=(IToken)Match(input,FINANCE,Follow._FINANCE_in_update_cmd4181);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	FINANCE31_tree = (object)adaptor.Create(FINANCE31);
            	        	        	adaptor.AddChild(root_0, FINANCE31_tree);
            	        	        	}

            	        	        	// The marker key is added before the optional value is
            	        	        	// tested.
            	        	        	if (state.backtracking == 0) {
            	        	        	 myparams.Add("financeoptions", ""); 
            	        	        	}
            	        	        	int alt8 = 2;
            	        	        	{
            	        	        	    int LA8_1 = input.LA(1);

            	        	        	    if ( (LA8_1 == WS) )
            	        	        	    {
            	        	        	        int LA8_2 = input.LA(2);

            	        	        	        if ( (LA8_2 == NAME) )
            	        	        	        {
            	        	        	            alt8 = 1;
            	        	        	        }
            	        	        	    }
            	        	        	}
            	        	        	switch (alt8) 
            	        	        	{
            	        	        	    case 1:
            	        	        	        {
            	        	        	        	WS32=(IToken)Match(input,WS,Follow._WS_in_update_cmd4186);  
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	WS32_tree = (object)adaptor.Create(WS32);
            	        	        	        	adaptor.AddChild(root_0, WS32_tree);
            	        	        	        	}

            	        	        	        	PushFollow(Follow._param6_in_update_cmd4188);
            	        	        	        	param633 = param6();
            	        	        	        	PopFollow();
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param633.Tree);
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	 myparams.Add("finance", (param633!=null?input.ToString(param633.Start,param633.Stop):null)); 
            	        	        	        	}

            	        	        	        }
            	        	        	        break;

            	        	        	}

            	        	        }
            	        	        break;
            	        	    // TENDER branch: marker tenderoptions, then an optional param7
            	        	    // value stored as tender.
            	        	    case 7:
            	        	        {
            	        	        	WS34=(IToken)Match(input,WS,Follow._WS_in_update_cmd4198);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	WS34_tree = (object)adaptor.Create(WS34);
            	        	        	adaptor.AddChild(root_0, WS34_tree);
            	        	        	}

            	        	        	TENDER35=(IToken)Match(input,TENDER,Follow._TENDER_in_update_cmd4200);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	TENDER35_tree = (object)adaptor.Create(TENDER35);
            	        	        	adaptor.AddChild(root_0, TENDER35_tree);
            	        	        	}

            	        	        	// The marker is added on the real parse only.
            	        	        	if (state.backtracking == 0) {
            	        	        	 myparams.Add("tenderoptions", ""); 
            	        	        	}
            	        	        	int alt9 = 2;
            	        	        	{
            	        	        	    int LA9_1 = input.LA(1);

            	        	        	    if ( (LA9_1 == WS) )
            	        	        	    {
            	        	        	        int LA9_2 = input.LA(2);

            	        	        	        if ( (LA9_2 == NAME) )
            	        	        	        {
            	        	        	            alt9 = 1;
            	        	        	        }
            	        	        	    }
            	        	        	}
            	        	        	switch (alt9) 
            	        	        	{
            	        	        	    case 1:
            	        	        	        {
            	        	        	        	WS36=(IToken)Match(input,WS,Follow._WS_in_update_cmd4205);  
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	WS36_tree = (object)adaptor.Create(WS36);
            	        	        	        	adaptor.AddChild(root_0, WS36_tree);
            	        	        	        	}

            	        	        	        	PushFollow(Follow._param7_in_update_cmd4207);
            	        	        	        	param737 = param7();
            	        	        	        	PopFollow();
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param737.Tree);
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	 myparams.Add("tender", (param737!=null?input.ToString(param737.Start,param737.Stop):null)); 
            	        	        	        	}

            	        	        	        }
            	        	        	        break;

            	        	        	}

            	        	        }
            	        	        break;
            	        	    // MENU branch: marker menuoptions, then an optional param8 value
            	        	    // stored as menu.
            	        	    case 8:
            	        	        {
            	        	        	WS38=(IToken)Match(input,WS,Follow._WS_in_update_cmd4217);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	WS38_tree = (object)adaptor.Create(WS38);
            	        	        	adaptor.AddChild(root_0, WS38_tree);
            	        	        	}

            	        	        	MENU39=(IToken)Match(input,MENU,Follow._MENU_in_update_cmd4219);  
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0) {
            	        	        	MENU39_tree = (object)adaptor.Create(MENU39);
            	        	        	adaptor.AddChild(root_0, MENU39_tree);
            	        	        	}

            	        	        	// The marker key is added before the optional value is
            	        	        	// tested.
            	        	        	if (state.backtracking == 0) {
            	        	        	 myparams.Add("menuoptions", ""); 
            	        	        	}
            	        	        	// WS followed by NAME selects param8; otherwise the branch
            	        	        	// ends after MENU.
            	        	        	int alt10 = 2;
            	        	        	{
            	        	        	    int LA10_1 = input.LA(1);

            	        	        	    if ( (LA10_1 == WS) )
            	        	        	    {
            	        	        	        int LA10_2 = input.LA(2);

            	        	        	        if ( (LA10_2 == NAME) )
            	        	        	        {
            	        	        	            alt10 = 1;
            	        	        	        }
            	        	        	    }
            	        	        	}
            	        	        	switch (alt10) 
            	        	        	{
            	        	        	    case 1:
            	        	        	        {
            	        	        	        	WS40=(IToken)Match(input,WS,Follow._WS_in_update_cmd4224);  
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	WS40_tree = (object)adaptor.Create(WS40);
            	        	        	        	adaptor.AddChild(root_0, WS40_tree);
            	        	        	        	}

            	        	        	        	PushFollow(Follow._param8_in_update_cmd4226);
            	        	        	        	param841 = param8();
            	        	        	        	PopFollow();
            	        	        	        	if (state.failed) return retval;
            	        	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param841.Tree);
            	        	        	        	// The menu entry holds param8's text span.
            	        	        	        	if (state.backtracking == 0) {
            	        	        	        	 myparams.Add("menu", (param841!=null?input.ToString(param841.Start,param841.Stop):null)); 
            	        	        	        	}

            	        	        	        }
            	        	        	        break;

            	        	        	}

            	        	        }
            	        	        break;

            	        	}

            	        }
            	        // Leaves the optional ID part. Every path, with or without it, reaches end
            	        // next.
            	        break;

            	}

            	// end is required on every path, so a command such as UPDATE WS ID WS name WS
            	// PRICE must still be followed by whatever end accepts.
            	PushFollow(Follow._end_in_update_cmd4237);
            	end42 = end();
            	PopFollow();
            	// A failed end while backtracking abandons the whole rule. Any myparams entries
            	// already added on a real parse stay in place.
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end42.Tree);

            }

            // Stop is the last token consumed, including end's tokens.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {
            	// Outside backtracking, the flat list of all matched tokens and subtrees becomes
            	// the rule's tree.
            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        } catch (RecognitionException re) {
            // Errors on the real parse are reported and recovered from as in abort_cmd. Fields and
            // myparams entries set before the error are not undone.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally {
            // Failure or success is memoized for rule 27 at the start index only during
            // backtracking, and also on early returns.
            if ( state.backtracking > 0 ) 
            {
            	// 27 is update_cmd's own memo index, distinct from abort_cmd's 26.
            	Memoize(input, 27, update_cmd_StartIndex); 
            }
        }
        // The caller checks state.failed to learn whether a speculative pass matched.
        return retval;
    }

    // Enter and leave hooks
    protected virtual void Enter_search_cmd() {}
   	/// <summary>
   	/// Like Enter_search_cmd, empty in this class and virtual, so a subclass can override it.
   	/// </summary>
   	protected virtual void Leave_search_cmd() {}
}
}
