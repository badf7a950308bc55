/*
 * Parses one CANCEL command of the ASQL language, building a flat syntax tree and recording what
 * it finds in parser fields shared with the other rules: subject, action, id and the myparams
 * collection. After the CANCEL keyword, a check of the next two tokens picks one of four forms: a
 * name with optional modifier clauses, an ID with a value, ALL, or SLIP. Optional FROM TABLE,
 * REASON and ADDINFO clauses may follow any form, and the end rule must then match. Tree building
 * and field updates run only when the parser is not backtracking, and while backtracking the
 * rule's outcome is memoized under rule index 25. Recognition errors are reported, recovered from
 * and turned into an error node.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;


namespace quaridex.asql {
	using System;
	using System.CodeDom.Compiler;


public partial class ASQLParser : Parser {

	// $ANTLR start "cancel_cmd"
	// cancel_cmd : CANCEL ( ( WS PLU )? WS name ( WS PRICE WS param1 )? ( WS PRICELEVEL WS param2 )? ( WS SORTORDER WS param3 )? ( WS FINANCE WS param5 )? ( WS ONHOLD )? ( WS FOR WS param6 )? | WS ID WS param7 | WS ALL | WS SLIP ) ( WS FROM WS TABLE WS param8 )? ( WS REASON WS param9 )? ( WS ADDINFO WS param10 )? end ;

	[GrammarRule("cancel_cmd")]
	private cancel_cmd_return cancel_cmd()
	{
		// The return value carries the first and last tokens the rule covers and, once parsing
		// succeeds outside backtracking, the finished tree.
		cancel_cmd_return retval = new cancel_cmd_return();
		retval.Start = input.LT(1);
		// Remembered so the finally block can memoize this rule's outcome against the position
		// where the attempt began.
		int cancel_cmd_StartIndex = input.Index;
		// Becomes a nil root below; every matched token and subrule tree is added to it as a
		// direct child, so the resulting tree is a flat sequence that mirrors the input order.
		object root_0 = null;

		// Token slots, one per position in the rule; each is filled only when its branch is taken
		// and is mostly used just to create a tree node.
		IToken CANCEL455 = null;
		IToken WS456 = null;
		IToken PLU457 = null;
		IToken WS458 = null;
		IToken WS460 = null;
		IToken PRICE461 = null;
		IToken WS462 = null;
		IToken WS464 = null;
		IToken PRICELEVEL465 = null;
		IToken WS466 = null;
		IToken WS468 = null;
		IToken SORTORDER469 = null;
		IToken WS470 = null;
		IToken WS472 = null;
		IToken FINANCE473 = null;
		IToken WS474 = null;
		IToken WS476 = null;
		IToken ONHOLD477 = null;
		IToken WS478 = null;
		IToken FOR479 = null;
		IToken WS480 = null;
		IToken WS482 = null;
		IToken ID483 = null;
		IToken WS484 = null;
		IToken WS486 = null;
		IToken ALL487 = null;
		IToken WS488 = null;
		IToken SLIP489 = null;
		IToken WS490 = null;
		IToken FROM491 = null;
		IToken WS492 = null;
		IToken TABLE493 = null;
		IToken WS494 = null;
		IToken WS496 = null;
		IToken REASON497 = null;
		IToken WS498 = null;
		IToken WS500 = null;
		IToken ADDINFO501 = null;
		IToken WS502 = null;
		ASQLParser.name_return name459 = default(ASQLParser.name_return);

		ASQLParser.param1_return param1463 = default(ASQLParser.param1_return);

		ASQLParser.param2_return param2467 = default(ASQLParser.param2_return);

		ASQLParser.param3_return param3471 = default(ASQLParser.param3_return);

		ASQLParser.param5_return param5475 = default(ASQLParser.param5_return);

		ASQLParser.param6_return param6481 = default(ASQLParser.param6_return);

		ASQLParser.param7_return param7485 = default(ASQLParser.param7_return);

		ASQLParser.param8_return param8495 = default(ASQLParser.param8_return);

		ASQLParser.param9_return param9499 = default(ASQLParser.param9_return);

		ASQLParser.param10_return param10503 = default(ASQLParser.param10_return);

		ASQLParser.end_return end504 = default(ASQLParser.end_return);


		// Tree nodes for the matched tokens; they stay null while backtracking because nodes are
		// created only when backtracking is zero.
		object CANCEL455_tree=null;
		object WS456_tree=null;
		object PLU457_tree=null;
		object WS458_tree=null;
		object WS460_tree=null;
		object PRICE461_tree=null;
		object WS462_tree=null;
		object WS464_tree=null;
		object PRICELEVEL465_tree=null;
		object WS466_tree=null;
		object WS468_tree=null;
		object SORTORDER469_tree=null;
		object WS470_tree=null;
		object WS472_tree=null;
		object FINANCE473_tree=null;
		object WS474_tree=null;
		object WS476_tree=null;
		object ONHOLD477_tree=null;
		object WS478_tree=null;
		object FOR479_tree=null;
		object WS480_tree=null;
		object WS482_tree=null;
		object ID483_tree=null;
		object WS484_tree=null;
		object WS486_tree=null;
		object ALL487_tree=null;
		object WS488_tree=null;
		object SLIP489_tree=null;
		object WS490_tree=null;
		object FROM491_tree=null;
		object WS492_tree=null;
		object TABLE493_tree=null;
		object WS494_tree=null;
		object WS496_tree=null;
		object REASON497_tree=null;
		object WS498_tree=null;
		object WS500_tree=null;
		object ADDINFO501_tree=null;
		object WS502_tree=null;

		try 
    	{
    	// While speculating, a rule already tried at this input position is not parsed again; the
    	// memoized outcome lets the caller reuse the earlier success or failure.
    	if ( (state.backtracking > 0) && AlreadyParsedRule(input, 25) ) 
    	{
    		return retval; 
    	}
        {
        	// A nil node serves as a root that holds the children until RulePostProcessing
        	// finalizes the tree at the end.
        	root_0 = (object)adaptor.Nil();

        	// While backtracking, a mismatch sets state.failed instead of throwing, so every Match
        	// is followed by a check that returns at once and leaves the rest unparsed.
        	CANCEL455=(IToken)Match(input,CANCEL,Follow._CANCEL_in_cancel_cmd3866); if (state.failed) return retval;
        	if ( state.backtracking == 0 ) {CANCEL455_tree = (object)adaptor.Create(CANCEL455);
        		adaptor.AddChild(root_0, CANCEL455_tree);
        	}
        	// These fields are set as soon as the keyword matches, before the rest of the command
        	// is checked, so they already hold these values if a later part fails and the catch
        	// block recovers.
        	if ( state.backtracking == 0 ) { subject = Subjects.ARTICLE; action = Actions.CANCEL; } 
        	// ( ( WS PLU )? WS name ... | WS ID WS param7 | WS ALL | WS SLIP )
        	int alt4 = 4;
        	// The form is chosen from two tokens of lookahead: the first must be WS and the second
        	// selects the branch; for example CANCEL WS ALL gives LA(1)=WS and LA(2)=ALL, so alt4
        	// becomes 3.
        	if ( (input.LA(1) == WS) )
        	{
        	    switch ( input.LA(2) )
        	    {
        	    case PLU:
        	    // Token type 194 leads to the same branch as PLU; there the optional PLU check
        	    // fails, so only the WS is consumed and the name rule starts at that token.
        	    case 194:
        	        alt4 = 1;
        	        break;
        	    case ID:
        	        alt4 = 2;
        	        break;
        	    case ALL:
        	        alt4 = 3;
        	        break;
        	    case SLIP:
        	        alt4 = 4;
        	        break;
        	    default:
        	        // While speculating, a missing alternative just marks the attempt failed;
        	        // otherwise the thrown exception is caught by the catch block at the end of
        	        // the rule.
        	        if (state.backtracking > 0) {state.failed = true; return retval;}
        	        throw new NoViableAltException("", 44, 1, input);
        	    }
        	}
        	else
        	{
        	    if (state.backtracking > 0) {state.failed = true; return retval;}
        	    throw new NoViableAltException("", 44, 0, input);
        	}
        	switch (alt4) 
        	{
        	    case 1 :
        	        // ( WS PLU )? WS name ...
        	        {
        	        	// ( WS PLU )?
        	        	int alt1 = 2;
        	        	// The PLU prefix is taken only when WS is followed directly by PLU;
        	        	// otherwise the WS is left for the WS that precedes the name.
        	        	if ( (input.LA(1) == WS && input.LA(2) == PLU) )
        	        	{
        	        	    alt1 = 1;
        	        	}
        	        	switch (alt1) 
        	        	{
        	        	    case 1 :
        	        	        // WS PLU
        	        	        {
        	        	        	WS456=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3873); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {WS456_tree = (object)adaptor.Create(WS456);
        	        	        		adaptor.AddChild(root_0, WS456_tree);
        	        	        	}
        	        	        	PLU457=(IToken)Match(input,PLU,Follow._PLU_in_cancel_cmd3875); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {PLU457_tree = (object)adaptor.Create(PLU457);
        	        	        		adaptor.AddChild(root_0, PLU457_tree);
        	        	        	}
        	        	        	// Only the presence of the plu key matters here, so its value
        	        	        	// is an empty string.
        	        	        	if ( state.backtracking == 0 ) { myparams.Add("plu", ""); } 

        	        	        }
        	        	        break;

        	        	}

        	        	// This WS and the name are required in this branch, whether or not the PLU
        	        	// prefix was present.
        	        	WS458=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3881); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {WS458_tree = (object)adaptor.Create(WS458);
        	        		adaptor.AddChild(root_0, WS458_tree);
        	        	}
        	        	PushFollow(Follow._name_in_cancel_cmd3883);
        	        	name459 = name();
        	        	PopFollow();
        	        	if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, name459.Tree);
        	        	// The id field receives the source text of every token from the name's
        	        	// first to last token, so a multi-token name keeps the WS tokens between
        	        	// its parts.
        	        	if ( state.backtracking == 0 ) { id = ((name459 != null) ? this.input.ToString(name459.Start,name459.Stop) : default(string)); } 
        	        	// ( WS PRICE WS param1 )?
        	        	int alt2 = 2;
        	        	try 
        	        	{
        	        	    // Whether the PRICE clause follows is decided by a prediction DFA
        	        	    // rather than a plain two-token test; a result of 1 enters the clause
        	        	    // and 2 skips it.
        	        	    alt2 = dfa38.Predict(input);
        	        	}
        	        	catch (NoViableAltException nvae) 
        	        	{
        	        	    throw nvae;
        	        	}
        	        	switch (alt2) 
        	        	{
        	        	    case 1 :
        	        	        // WS PRICE WS param1
        	        	        {
        	        	        	WS460=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3888); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {WS460_tree = (object)adaptor.Create(WS460);
        	        	        		adaptor.AddChild(root_0, WS460_tree);
        	        	        	}
        	        	        	PRICE461=(IToken)Match(input,PRICE,Follow._PRICE_in_cancel_cmd3890); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {PRICE461_tree = (object)adaptor.Create(PRICE461);
        	        	        		adaptor.AddChild(root_0, PRICE461_tree);
        	        	        	}
        	        	        	WS462=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3892); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {WS462_tree = (object)adaptor.Create(WS462);
        	        	        		adaptor.AddChild(root_0, WS462_tree);
        	        	        	}
        	        	        	// The follow set pushed around each subrule call lets error
        	        	        	// recovery inside that subrule know which tokens can come next
        	        	        	// in this rule.
        	        	        	PushFollow(Follow._param1_in_cancel_cmd3894);
        	        	        	param1463 = param1();
        	        	        	PopFollow();
        	        	        	if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param1463.Tree);
        	        	        	// Only the raw text of param1 is stored, under the key price;
        	        	        	// parsing the value is left to whatever reads myparams.
        	        	        	if ( state.backtracking == 0 ) { myparams.Add("price", (param1463 != null ? this.input.ToString(param1463.Start, param1463.Stop) : null)); } 

        	        	        }
        	        	        break;

        	        	}

        	        	// ( WS PRICELEVEL WS param2 )?
        	        	int alt3 = 2;
        	        	try 
        	        	{
        	        	    // The optional clauses are checked once each in a fixed order (PRICE,
        	        	    // PRICELEVEL, SORTORDER, FINANCE, ONHOLD, FOR), so a clause written
        	        	    // ahead of one it normally follows is not revisited here.
        	        	    alt3 = dfa39.Predict(input);
        	        	}
        	        	catch (NoViableAltException nvae) 
        	        	{
        	        	    throw nvae;
        	        	}
        	        	switch (alt3) 
        	        	{
        	        	    case 1 :
        	        	        // WS PRICELEVEL WS param2
        	        	        {
        	        	        	WS464=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3901); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {WS464_tree = (object)adaptor.Create(WS464);
        	        	        		adaptor.AddChild(root_0, WS464_tree);
        	        	        	}
        	        	        	PRICELEVEL465=(IToken)Match(input,PRICELEVEL,Follow._PRICELEVEL_in_cancel_cmd3903); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {PRICELEVEL465_tree = (object)adaptor.Create(PRICELEVEL465);
        	        	        		adaptor.AddChild(root_0, PRICELEVEL465_tree);
        	        	        	}
        	        	        	WS466=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3905); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {WS466_tree = (object)adaptor.Create(WS466);
        	        	        		adaptor.AddChild(root_0, WS466_tree);
        	        	        	}
        	        	        	PushFollow(Follow._param2_in_cancel_cmd3907);
        	        	        	param2467 = param2();
        	        	        	PopFollow();
        	        	        	if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param2467.Tree);
        	        	        	// The price level text is stored under pricelevel, just as
        	        	        	// price is stored above.
        	        	        	if ( state.backtracking == 0 ) { myparams.Add("pricelevel", (param2467 != null ? this.input.ToString(param2467.Start, param2467.Stop) : null)); } 

        	        	        }
        	        	        break;

        	        	}

        	        	// ( WS SORTORDER WS param3 )?
        	        	int alt5 = 2;
        	        	try 
        	        	{
        	        	    // The SORTORDER clause is also predicted by its own DFA, taking branch
        	        	    // 1 only when the clause is present.
        	        	    alt5 = dfa40.Predict(input);
        	        	}
        	        	catch (NoViableAltException nvae) 
        	        	{
        	        	    throw nvae;
        	        	}
        	        	switch (alt5) 
        	        	{
        	        	    case 1 :
        	        	        // WS SORTORDER WS param3
        	        	        {
        	        	        	WS468=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3914); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {WS468_tree = (object)adaptor.Create(WS468);
        	        	        		adaptor.AddChild(root_0, WS468_tree);
        	        	        	}
        	        	        	SORTORDER469=(IToken)Match(input,SORTORDER,Follow._SORTORDER_in_cancel_cmd3916); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {SORTORDER469_tree = (object)adaptor.Create(SORTORDER469);
        	        	        		adaptor.AddChild(root_0, SORTORDER469_tree);
        	        	        	}
        	        	        	WS470=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3918); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {WS470_tree = (object)adaptor.Create(WS470);
        	        	        		adaptor.AddChild(root_0, WS470_tree);
        	        	        	}
        	        	        	PushFollow(Follow._param3_in_cancel_cmd3920);
        	        	        	param3471 = param3();
        	        	        	PopFollow();
        	        	        	if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param3471.Tree);
        	        	        	// The sort order text is stored under sortorder.
        	        	        	if ( state.backtracking == 0 ) { myparams.Add("sortorder", (param3471 != null ? this.input.ToString(param3471.Start, param3471.Stop) : null)); } 

        	        	        }
        	        	        break;

        	        	}

        	        	// ( WS FINANCE WS param5 )?
        	        	int alt6 = 2;
        	        	try 
        	        	{
        	        	    // The FINANCE clause is predicted the same way as the clauses before
        	        	    // it.
        	        	    alt6 = dfa41.Predict(input);
        	        	}
        	        	catch (NoViableAltException nvae) 
        	        	{
        	        	    throw nvae;
        	        	}
        	        	switch (alt6) 
        	        	{
        	        	    case 1 :
        	        	        // WS FINANCE WS param5
        	        	        {
        	        	        	WS472=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3927); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {WS472_tree = (object)adaptor.Create(WS472);
        	        	        		adaptor.AddChild(root_0, WS472_tree);
        	        	        	}
        	        	        	FINANCE473=(IToken)Match(input,FINANCE,Follow._FINANCE_in_cancel_cmd3929); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {FINANCE473_tree = (object)adaptor.Create(FINANCE473);
        	        	        		adaptor.AddChild(root_0, FINANCE473_tree);
        	        	        	}
        	        	        	WS474=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3931); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {WS474_tree = (object)adaptor.Create(WS474);
        	        	        		adaptor.AddChild(root_0, WS474_tree);
        	        	        	}
        	        	        	PushFollow(Follow._param5_in_cancel_cmd3933);
        	        	        	param5475 = param5();
        	        	        	PopFollow();
        	        	        	if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param5475.Tree);
        	        	        	// The finance text is stored under finance.
        	        	        	if ( state.backtracking == 0 ) { myparams.Add("finance", (param5475 != null ? this.input.ToString(param5475.Start, param5475.Stop) : null)); } 

        	        	        }
        	        	        break;

        	        	}

        	        	// ( WS ONHOLD )?
        	        	int alt7 = 2;
        	        	try 
        	        	{
        	        	    // ONHOLD has no value, so this DFA decides whether a lone WS ONHOLD
        	        	    // pair follows.
        	        	    alt7 = dfa42.Predict(input);
        	        	}
        	        	catch (NoViableAltException nvae) 
        	        	{
        	        	    throw nvae;
        	        	}
        	        	switch (alt7) 
        	        	{
        	        	    case 1 :
        	        	        // WS ONHOLD
        	        	        {
        	        	        	WS476=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3940); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {WS476_tree = (object)adaptor.Create(WS476);
        	        	        		adaptor.AddChild(root_0, WS476_tree);
        	        	        	}
        	        	        	ONHOLD477=(IToken)Match(input,ONHOLD,Follow._ONHOLD_in_cancel_cmd3942); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {ONHOLD477_tree = (object)adaptor.Create(ONHOLD477);
        	        	        		adaptor.AddChild(root_0, ONHOLD477_tree);
        	        	        	}
        	        	        	// The presence of ONHOLD is recorded as the fixed value Y
        	        	        	// rather than as source text.
        	        	        	if ( state.backtracking == 0 ) { myparams.Add("onhold", "Y"); } 

        	        	        }
        	        	        break;

        	        	}

        	        	// ( WS FOR WS param6 )?
        	        	int alt8 = 2;
        	        	// Unlike the clauses above, FOR is chosen by a direct check that WS is
        	        	// followed by FOR.
        	        	if ( (input.LA(1) == WS && input.LA(2) == FOR) )
        	        	{
        	        	    alt8 = 1;
        	        	}
        	        	switch (alt8) 
        	        	{
        	        	    case 1 :
        	        	        // WS FOR WS param6
        	        	        {
        	        	        	WS478=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3949); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {WS478_tree = (object)adaptor.Create(WS478);
        	        	        		adaptor.AddChild(root_0, WS478_tree);
        	        	        	}
        	        	        	FOR479=(IToken)Match(input,FOR,Follow._FOR_in_cancel_cmd3951); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {FOR479_tree = (object)adaptor.Create(FOR479);
        	        	        		adaptor.AddChild(root_0, FOR479_tree);
        	        	        	}
        	        	        	WS480=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3953); if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) {WS480_tree = (object)adaptor.Create(WS480);
        	        	        		adaptor.AddChild(root_0, WS480_tree);
        	        	        	}
        	        	        	PushFollow(Follow._param6_in_cancel_cmd3955);
        	        	        	param6481 = param6();
        	        	        	PopFollow();
        	        	        	if (state.failed) return retval;
        	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param6481.Tree);
        	        	        	// The FOR value is stored under the key tabledataid, not under
        	        	        	// a key named after the keyword.
        	        	        	if ( state.backtracking == 0 ) { myparams.Add("tabledataid", (param6481 != null ? this.input.ToString(param6481.Start, param6481.Stop) : null)); } 

        	        	        }
        	        	        break;

        	        	}


        	        }
        	        break;
        	    // In the ID form the value goes into myparams under id; the id field itself is not
        	    // set in this branch.
        	    case 2 :
        	        // WS ID WS param7
        	        {
        	        	WS482=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3964); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {WS482_tree = (object)adaptor.Create(WS482);
        	        		adaptor.AddChild(root_0, WS482_tree);
        	        	}
        	        	ID483=(IToken)Match(input,ID,Follow._ID_in_cancel_cmd3966); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {ID483_tree = (object)adaptor.Create(ID483);
        	        		adaptor.AddChild(root_0, ID483_tree);
        	        	}
        	        	WS484=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3968); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {WS484_tree = (object)adaptor.Create(WS484);
        	        		adaptor.AddChild(root_0, WS484_tree);
        	        	}
        	        	// Here param7 must follow the ID keyword and its WS, or the match fails
        	        	// and the parse stops or recovers.
        	        	PushFollow(Follow._param7_in_cancel_cmd3970);
        	        	param7485 = param7();
        	        	PopFollow();
        	        	if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param7485.Tree);
        	        	if ( state.backtracking == 0 ) { myparams.Add("id", (param7485 != null ? this.input.ToString(param7485.Start, param7485.Stop) : null)); } 

        	        }
        	        break;
        	    case 3 :
        	        // WS ALL
        	        {
        	        	WS486=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3977); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {WS486_tree = (object)adaptor.Create(WS486);
        	        		adaptor.AddChild(root_0, WS486_tree);
        	        	}
        	        	ALL487=(IToken)Match(input,ALL,Follow._ALL_in_cancel_cmd3979); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {ALL487_tree = (object)adaptor.Create(ALL487);
        	        		adaptor.AddChild(root_0, ALL487_tree);
        	        	}
        	        	// ALL carries no value; the id field is set to the marker all and myparams
        	        	// gets no entry.
        	        	if ( state.backtracking == 0 ) { id = "all"; } 

        	        }
        	        break;
        	    case 4 :
        	        // WS SLIP
        	        {
        	        	WS488=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3986); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {WS488_tree = (object)adaptor.Create(WS488);
        	        		adaptor.AddChild(root_0, WS488_tree);
        	        	}
        	        	SLIP489=(IToken)Match(input,SLIP,Follow._SLIP_in_cancel_cmd3988); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {SLIP489_tree = (object)adaptor.Create(SLIP489);
        	        		adaptor.AddChild(root_0, SLIP489_tree);
        	        	}
        	        	// SLIP, like ALL, sets only the id field, here to the marker slip.
        	        	if ( state.backtracking == 0 ) { id = "slip"; } 

        	        }
        	        break;

        	}

        	// ( WS FROM WS TABLE WS param8 )?
        	int alt9 = 2;
        	// The FROM TABLE clause can follow any of the four forms; for CANCEL WS SLIP WS FROM
        	// WS TABLE WS 5, LA(1)=WS and LA(2)=FROM, so the clause is taken and table gets the
        	// text 5.
        	if ( (input.LA(1) == WS && input.LA(2) == FROM) )
        	{
        	    alt9 = 1;
        	}
        	switch (alt9) 
        	{
        	    case 1 :
        	        // WS FROM WS TABLE WS param8
        	        {
        	        	WS490=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3995); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {WS490_tree = (object)adaptor.Create(WS490);
        	        		adaptor.AddChild(root_0, WS490_tree);
        	        	}
        	        	FROM491=(IToken)Match(input,FROM,Follow._FROM_in_cancel_cmd3997); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {FROM491_tree = (object)adaptor.Create(FROM491);
        	        		adaptor.AddChild(root_0, FROM491_tree);
        	        	}
        	        	WS492=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd3999); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {WS492_tree = (object)adaptor.Create(WS492);
        	        		adaptor.AddChild(root_0, WS492_tree);
        	        	}
        	        	// After FROM, both the TABLE keyword and the WS tokens around it are
        	        	// required before the value.
        	        	TABLE493=(IToken)Match(input,TABLE,Follow._TABLE_in_cancel_cmd4001); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {TABLE493_tree = (object)adaptor.Create(TABLE493);
        	        		adaptor.AddChild(root_0, TABLE493_tree);
        	        	}
        	        	WS494=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd4003); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {WS494_tree = (object)adaptor.Create(WS494);
        	        		adaptor.AddChild(root_0, WS494_tree);
        	        	}
        	        	PushFollow(Follow._param8_in_cancel_cmd4005);
        	        	param8495 = param8();
        	        	PopFollow();
        	        	if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param8495.Tree);
        	        	// The table value is stored under table.
        	        	if ( state.backtracking == 0 ) { myparams.Add("table", (param8495 != null ? this.input.ToString(param8495.Start, param8495.Stop) : null)); } 

        	        }
        	        break;

        	}

        	// ( WS REASON WS param9 )?
        	int alt10 = 2;
        	// REASON is optional and may only come after FROM TABLE, if that clause is present.
        	if ( (input.LA(1) == WS && input.LA(2) == REASON) )
        	{
        	    alt10 = 1;
        	}
        	switch (alt10) 
        	{
        	    case 1 :
        	        // WS REASON WS param9
        	        {
        	        	WS496=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd4012); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {WS496_tree = (object)adaptor.Create(WS496);
        	        		adaptor.AddChild(root_0, WS496_tree);
        	        	}
        	        	REASON497=(IToken)Match(input,REASON,Follow._REASON_in_cancel_cmd4014); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {REASON497_tree = (object)adaptor.Create(REASON497);
        	        		adaptor.AddChild(root_0, REASON497_tree);
        	        	}
        	        	WS498=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd4016); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {WS498_tree = (object)adaptor.Create(WS498);
        	        		adaptor.AddChild(root_0, WS498_tree);
        	        	}
        	        	PushFollow(Follow._param9_in_cancel_cmd4018);
        	        	param9499 = param9();
        	        	PopFollow();
        	        	if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param9499.Tree);
        	        	// The reason text is stored under reason.
        	        	if ( state.backtracking == 0 ) { myparams.Add("reason", (param9499 != null ? this.input.ToString(param9499.Start, param9499.Stop) : null)); } 

        	        }
        	        break;

        	}

        	// ( WS ADDINFO WS param10 )?
        	int alt11 = 2;
        	// ADDINFO, if present, must be the last clause before the end rule.
        	if ( (input.LA(1) == WS && input.LA(2) == ADDINFO) )
        	{
        	    alt11 = 1;
        	}
        	switch (alt11) 
        	{
        	    case 1 :
        	        // WS ADDINFO WS param10
        	        {
        	        	WS500=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd4025); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {WS500_tree = (object)adaptor.Create(WS500);
        	        		adaptor.AddChild(root_0, WS500_tree);
        	        	}
        	        	ADDINFO501=(IToken)Match(input,ADDINFO,Follow._ADDINFO_in_cancel_cmd4027); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {ADDINFO501_tree = (object)adaptor.Create(ADDINFO501);
        	        		adaptor.AddChild(root_0, ADDINFO501_tree);
        	        	}
        	        	WS502=(IToken)Match(input,WS,Follow._WS_in_cancel_cmd4029); if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) {WS502_tree = (object)adaptor.Create(WS502);
        	        		adaptor.AddChild(root_0, WS502_tree);
        	        	}
        	        	PushFollow(Follow._param10_in_cancel_cmd4031);
        	        	param10503 = param10();
        	        	PopFollow();
        	        	if (state.failed) return retval;
        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param10503.Tree);
        	        	// The additional info text is stored under addinfo.
        	        	if ( state.backtracking == 0 ) { myparams.Add("addinfo", (param10503 != null ? this.input.ToString(param10503.Start, param10503.Stop) : null)); } 

        	        }
        	        break;

        	}

        	// The end rule must match whatever remains; input left over by the clauses above makes
        	// the command fail here.
        	PushFollow(Follow._end_in_cancel_cmd4037);
        	end504 = end();
        	PopFollow();
        	if (state.failed) return retval;
        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end504.Tree);


        	    // The last consumed token marks where the rule stopped, giving the range for the
        	    // tree's token boundaries.
        	    retval.Stop = input.LT(-1);

        	if ( state.backtracking==0 )
        	{	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
        		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        }

        catch (RecognitionException e) 
    	{
    		// The error is reported, and Recover then skips input to a resynchronization point,
    		// after which the rule's tree becomes an error node covering the tokens from Start to
    		// the last one consumed.
    		ReportError(e);
    		Recover(input,e);
    	retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        }
        finally 
    	{
            // The outcome is memoized in finally so that both successful and failed speculative
            // attempts are recorded, and only while backtracking.
            if ( state.backtracking > 0 ) 
            {
            	Memoize(input, 25, cancel_cmd_StartIndex); 
            }
        }
        // After a failed speculative attempt the return value is still handed back; the caller
        // learns of the failure from state.failed, not from this value.
        return retval;
    }


	/// <summary>
	/// Empty virtual hooks that a subclass may override; they do nothing in this class.
	/// </summary>
	protected virtual void Enter_abort_cmd() {}
	protected virtual void Leave_abort_cmd() {}
}
}
