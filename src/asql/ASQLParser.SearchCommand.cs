/*
 * Recognizes a SEARCH command in the token stream and, in one left-to-right pass, builds a flat
 * syntax tree of every matched token and records what the command asked for. After the SEARCH
 * keyword, a prediction DFA picks one of twelve whitespace-led targets. Optional TEXT, name,
 * MENUCARD, SITE and EXTENDEDINFO clauses are then tried in that fixed order, and the rule
 * finishes by calling end(). Results go into parser state shared with other rules: subject,
 * action, id and the myparams map, whose keys mark chosen options with Y or carry clause text.
 * Tree building and these side effects happen only when the parser is not backtracking, and
 * speculative passes are memoized under rule index 28 so a repeated attempt at the same position
 * is answered from the memo.
 */
using System;


using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using IDictionary = System.Collections.IDictionary;
using Antlr.Runtime.Tree;
using List       = System.Collections.IList;
using ArrayList  = System.Collections.ArrayList;

using IntStream = Antlr.Runtime.IIntStream;

namespace quaridex.asql {
public partial class ASQLParser : Parser
{

	// $ANTLR start "search_cmd"
	// G:\\ASQLGUI\\ASQLGUI.g:332:1: search_cmd : SEARCH ( WS ARTICLE ( WS MEC )? | WS TENDER ( WS MEC )? | WS MEC ( WS MECGROUP )? | WS MECGROUP | WS CAT | WS DETAILCAT | WS GROSSCAT | WS WAITER | WS FINANCECAT | WS FINANCE | WS PRICELEVEL | WS SORTORDER ) ( WS TEXT )? ( WS name[null] {...})? ( WS MENUCARD ws= WS param1[null] {...})? ( WS SITE ws= WS param2[null] {...})? ( WS EXTENDEDINFO )? end ;
	[GrammarRule("search_cmd")]
	private ASQLParser.search_cmd_return search_cmd() // throws RecognitionException [1]
	{   
		// Holds the rule's result: Start is the first token of the command, Stop is the last
		// consumed token, and Tree is the built tree. On a speculative failure, only state.failed
		// tells the caller that nothing matched.
		ASQLParser.search_cmd_return retval = new ASQLParser.search_cmd_return();
		retval.Start = input.LT(1);
		// The input position on entry is the key under which the finally block memoizes this
		// rule's outcome while backtracking.
		int search_cmd_StartIndex = input.Index;
		object root_0 = null;

		// One variable per token occurrence in the rule. WS, MEC and MECGROUP appear at several
		// places, so each occurrence has its own numbered slot, and only the slots on the path
		// actually taken are filled.
		IToken SEARCH360 = null;
		IToken WS361 = null;
		IToken ARTICLE362 = null;
		IToken WS363 = null;
		IToken MEC364 = null;
		IToken WS365 = null;
		IToken TENDER366 = null;
		IToken WS367 = null;
		IToken MEC368 = null;
		IToken WS369 = null;
		IToken MEC370 = null;
		IToken WS371 = null;
		IToken MECGROUP372 = null;
		IToken WS373 = null;
		IToken MECGROUP374 = null;
		IToken WS375 = null;
		IToken CAT376 = null;
		IToken WS377 = null;
		IToken DETAILCAT378 = null;
		IToken WS379 = null;
		IToken GROSSCAT380 = null;
		IToken WS381 = null;
		IToken WAITER382 = null;
		IToken WS383 = null;
		IToken FINANCECAT384 = null;
		IToken WS385 = null;
		IToken FINANCE386 = null;
		IToken WS387 = null;
		IToken PRICELEVEL388 = null;
		IToken WS389 = null;
		IToken SORTORDER390 = null;
		IToken WS391 = null;
		IToken TEXT392 = null;
		IToken WS393 = null;
		IToken WS395 = null;
		IToken MENUCARD396 = null;
		// Shared by the MENUCARD and SITE clauses, so after both match it holds the separator that
		// precedes the site parameter.
		IToken ws = null;
		IToken WS398 = null;
		IToken SITE399 = null;
		IToken WS401 = null;
		IToken EXTENDEDINFO402 = null;
		// Results of the sub-rules; their Start and Stop tokens are used below to cut out the text
		// each sub-rule covered.
		ASQLParser.name_return name394 = default(ASQLParser.name_return);
		ASQLParser.param1_return param1397 = default(ASQLParser.param1_return);
		ASQLParser.param2_return param2400 = default(ASQLParser.param2_return);
		ASQLParser.end_return end405 = default(ASQLParser.end_return);

		// Tree nodes mirroring the tokens above; they are created only outside backtracking, when
		// a tree is actually being built.
		object SEARCH360_tree=null;
		object WS361_tree=null;
		object ARTICLE362_tree=null;
		object WS363_tree=null;
		object MEC364_tree=null;
		object WS365_tree=null;
		object TENDER366_tree=null;
		object WS367_tree=null;
		object MEC368_tree=null;
		object WS369_tree=null;
		object MEC370_tree=null;
		object WS371_tree=null;
		object MECGROUP372_tree=null;
		object WS373_tree=null;
		object MECGROUP374_tree=null;
		object WS375_tree=null;
		object CAT376_tree=null;
		object WS377_tree=null;
		object DETAILCAT378_tree=null;
		object WS379_tree=null;
		object GROSSCAT380_tree=null;
		object WS381_tree=null;
		object WAITER382_tree=null;
		object WS383_tree=null;
		object FINANCECAT384_tree=null;
		object WS385_tree=null;
		object FINANCE386_tree=null;
		object WS387_tree=null;
		object PRICELEVEL388_tree=null;
		object WS389_tree=null;
		object SORTORDER390_tree=null;
		object WS391_tree=null;
		object TEXT392_tree=null;
		object WS393_tree=null;
		object WS395_tree=null;
		object MENUCARD396_tree=null;
		object ws_tree=null;
		object WS398_tree=null;
		object SITE399_tree=null;
		object WS401_tree=null;
		object EXTENDEDINFO402_tree=null;

		try 
    	{
    	// While speculating, a memo entry for rule 28 at this position means the rule was already
    	// tried here. AlreadyParsedRule then moves the input past a remembered success or marks a
    	// remembered failure, so the body does not run again.
    	if ( (state.backtracking > 0) && AlreadyParsedRule(input, 28) ) 
    	{
    	    return retval; 
    	}
		// G:\\ASQLGUI\\ASQLGUI.g:333:5: ( SEARCH ( WS ARTICLE ( WS MEC )? | WS TENDER ( WS MEC )? | WS MEC ( WS MECGROUP )? | WS MECGROUP | WS CAT | WS DETAILCAT | WS GROSSCAT | WS WAITER | WS FINANCECAT | WS FINANCE | WS PRICELEVEL | WS SORTORDER ) ( WS TEXT )? ( WS name[null] {...})? ( WS MENUCARD ws= WS param1[null] {...})? ( WS SITE ws= WS param2[null] {...})? ( WS EXTENDEDINFO )? end )
		// G:\\ASQLGUI\\ASQLGUI.g:334:5: SEARCH ( WS ARTICLE ( WS MEC )? | WS TENDER ( WS MEC )? | WS MEC ( WS MECGROUP )? | WS MECGROUP | WS CAT | WS DETAILCAT | WS GROSSCAT | WS WAITER | WS FINANCECAT | WS FINANCE | WS PRICELEVEL | WS SORTORDER ) ( WS TEXT )? ( WS name[null] {...})? ( WS MENUCARD ws= WS param1[null] {...})? ( WS SITE ws= WS param2[null] {...})? ( WS EXTENDEDINFO )? end
		{
		// The nil root acts as a flat list: every token and sub-rule tree below, whitespace
		// included, is added to it as a sibling. RulePostProcessing later collapses it if it ends
		// up holding a single child.
		root_0 = (object)adaptor.Nil();

		// Outside backtracking a mismatch throws and is handled by the catch at the end. While
		// backtracking, Match sets state.failed instead, and each such check returns at once so
		// the caller can try another path.
		SEARCH360=(IToken)Match(input,SEARCH,Follow._SEARCH_in_search_cmd4248); if (state.failed) return retval;
		if ( state.backtracking == 0 ) {SEARCH360_tree = (object)adaptor.Create(SEARCH360);
		adaptor.AddChild(root_0, SEARCH360_tree);
		}
		// Actions are guarded by backtracking == 0 so a speculative pass leaves subject, action
		// and myparams untouched. Subject is set to ARTICLE and action to OPEN before the target
		// keyword is known, and none of the branches below changes either value.
		if ( state.backtracking == 0 )
		{
		   	// Set commando type
		   	subject = Subjects.ARTICLE; 
		   	action	= Actions.OPEN;
		   	
		   	// Every search command puts the key search with value Y into the map, and each later
		   	// clause that matches adds its own key on top of it.
		   	myparams.Add("search","Y");
		   	
		}
		// G:\\ASQLGUI\\ASQLGUI.g:343:5: ( WS ARTICLE ( WS MEC )? | WS TENDER ( WS MEC )? | WS MEC ( WS MECGROUP )? | WS MECGROUP | WS CAT | WS DETAILCAT | WS GROSSCAT | WS WAITER | WS FINANCECAT | WS FINANCE | WS PRICELEVEL | WS SORTORDER )
		int alt63 = 12;
		// All twelve alternatives begin with WS, so the DFA must look past the whitespace to the
		// keyword to choose. The initial 12 is always overwritten by the prediction.
		try 
    	{
			// NoViableAltException is a RecognitionException, so rethrowing it lands in the outer
			// catch, which reports the error and builds an error node.
			alt63 = dfa61.Predict(input);
		}
		catch (NoViableAltException nvae) 
    	{
			throw nvae;
		}
		// Each case matches WS plus its keyword and adds one key. The ARTICLE, TENDER and MEC
		// cases may also accept a second keyword that adds a compound key.
		switch (alt63) 
	    {
	        case 1 :
	            // G:\\ASQLGUI\\ASQLGUI.g:344:7: WS ARTICLE ( WS MEC )?
	            {
	            	WS361=(IToken)Match(input,WS,Follow._WS_in_search_cmd4255); if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) {WS361_tree = (object)adaptor.Create(WS361);
	            	adaptor.AddChild(root_0, WS361_tree);
	            	}
	            	ARTICLE362=(IToken)Match(input,ARTICLE,Follow._ARTICLE_in_search_cmd4257); if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) {ARTICLE362_tree = (object)adaptor.Create(ARTICLE362);
	            	adaptor.AddChild(root_0, ARTICLE362_tree);
	            	}
	            	if ( state.backtracking == 0 )
	            	{
	            	   myparams.Add("article","Y");
	            	
	            	}
	            	// G:\\ASQLGUI\\ASQLGUI.g:349:7: ( WS MEC )?
	            	int alt57 = 2;
	            	// alt57 starts at 2, the skip case; only a prediction of 1 matches the
	            	// optional WS MEC. Example: SEARCH ARTICLE MEC, with whitespace between,
	            	// yields the keys search, article and article mec.
	            	try 
		            {
		            	alt57 = dfa58.Predict(input);
		            }
		            catch (NoViableAltException nvae) 
		            {
		            	throw nvae;
		            }
		            switch (alt57) 
		            {
		                case 1 :
		                    // G:\\ASQLGUI\\ASQLGUI.g:350:8: WS MEC
		                    {
		                        WS363=(IToken)Match(input,WS,Follow._WS_in_search_cmd4262); if (state.failed) return retval;
		                        if ( state.backtracking == 0 ) {WS363_tree = (object)adaptor.Create(WS363);
		                        			adaptor.AddChild(root_0, WS363_tree);
		                        }
		                        MEC364=(IToken)Match(input,MEC,Follow._MEC_in_search_cmd4264); if (state.failed) return retval;
		                        if ( state.backtracking == 0 ) {MEC364_tree = (object)adaptor.Create(MEC364);
		                        			adaptor.AddChild(root_0, MEC364_tree);
		                        }
		                        if ( state.backtracking == 0 )
		                        {
		                           		
		                           		myparams.Add("article mec","Y");
		                        	
		                        }

		                    }
		                    break;

		            }


		            }
		            break;
		        case 2 :
		            // G:\\ASQLGUI\\ASQLGUI.g:356:13: WS TENDER ( WS MEC )?
		            {
		            	WS365=(IToken)Match(input,WS,Follow._WS_in_search_cmd4273); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {WS365_tree = (object)adaptor.Create(WS365);
		            	adaptor.AddChild(root_0, WS365_tree);
		            	}
		            	TENDER366=(IToken)Match(input,TENDER,Follow._TENDER_in_search_cmd4275); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {TENDER366_tree = (object)adaptor.Create(TENDER366);
		            	adaptor.AddChild(root_0, TENDER366_tree);
		            	}
		            	if ( state.backtracking == 0 )
		            	{
		            	   // Unlike the other branches, the tender branch uses keys prefixed with
		            	   // search, so code reading the map must look for search tender and
		            	   // search tender mec.
		            	   myparams.Add("search tender","Y");
		            	
		            	}
		            	// G:\\ASQLGUI\\ASQLGUI.g:361:7: ( WS MEC )?
		            	int alt58 = 2;
		            	// Each optional second keyword has its own DFA, so ARTICLE, TENDER and MEC
		            	// each decide independently whether the next WS belongs to them or to a
		            	// later clause.
		            	try 
		            	{
		            		alt58 = dfa59.Predict(input);
		            	}
		            	catch (NoViableAltException nvae) 
		            	{
		            		throw nvae;
		            	}
		            	switch (alt58) 
		            	{
		            	    case 1 :
		            	        // G:\\ASQLGUI\\ASQLGUI.g:362:8: WS MEC
		            	        {
		            	            WS367=(IToken)Match(input,WS,Follow._WS_in_search_cmd4280); if (state.failed) return retval;
		            	            if ( state.backtracking == 0 ) {WS367_tree = (object)adaptor.Create(WS367);
		            	            			adaptor.AddChild(root_0, WS367_tree);
		            	            }
		            	            MEC368=(IToken)Match(input,MEC,Follow._MEC_in_search_cmd4282); if (state.failed) return retval;
		            	            if ( state.backtracking == 0 ) {MEC368_tree = (object)adaptor.Create(MEC368);
		            	            			adaptor.AddChild(root_0, MEC368_tree);
		            	            }
		            	            if ( state.backtracking == 0 )
		            	            {
		            	               		
		            	               		myparams.Add("search tender mec","Y");
		            	            	
		            	            }

		            	        }
		            	        break;

		            	}


		            }
		            break;
		        case 3 :
		            // G:\\ASQLGUI\\ASQLGUI.g:367:20: WS MEC ( WS MECGROUP )?
		            {
		            	WS369=(IToken)Match(input,WS,Follow._WS_in_search_cmd4291); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {WS369_tree = (object)adaptor.Create(WS369);
		            	adaptor.AddChild(root_0, WS369_tree);
		            	}
		            	MEC370=(IToken)Match(input,MEC,Follow._MEC_in_search_cmd4293); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {MEC370_tree = (object)adaptor.Create(MEC370);
		            	adaptor.AddChild(root_0, MEC370_tree);
		            	}
		            	if ( state.backtracking == 0 )
		            	{
		            	   // MEC as the target adds mec, and an optional MECGROUP after it adds
		            	   // mec mecgroup. MECGROUP on its own as the target adds only mecgroup.
		            	   myparams.Add("mec","Y");
		            	
		            	}
		            	// G:\\ASQLGUI\\ASQLGUI.g:373:7: ( WS MECGROUP )?
		            	int alt59 = 2;
		            	try 
		            	{
		            		alt59 = dfa60.Predict(input);
		            	}
		            	catch (NoViableAltException nvae) 
		            	{
		            		throw nvae;
		            	}
		            	switch (alt59) 
		            	{
		            	    case 1 :
		            	        // G:\\ASQLGUI\\ASQLGUI.g:374:8: WS MECGROUP
		            	        {
		            	            WS371=(IToken)Match(input,WS,Follow._WS_in_search_cmd4298); if (state.failed) return retval;
		            	            if ( state.backtracking == 0 ) {WS371_tree = (object)adaptor.Create(WS371);
		            	            			adaptor.AddChild(root_0, WS371_tree);
		            	            }
		            	            MECGROUP372=(IToken)Match(input,MECGROUP,Follow._MECGROUP_in_search_cmd4300); if (state.failed) return retval;
		            	            if ( state.backtracking == 0 ) {MECGROUP372_tree = (object)adaptor.Create(MECGROUP372);
		            	            			adaptor.AddChild(root_0, MECGROUP372_tree);
		            	            }
		            	            if ( state.backtracking == 0 )
		            	            {
		            	               		
		            	               		myparams.Add("mec mecgroup","Y");
		            	            	
		            	            }

		            	        }
		            	        break;

		            	}


		            }
		            break;
		        case 4 :
		            // G:\\ASQLGUI\\ASQLGUI.g:379:15: WS MECGROUP
		            {
		            	WS373=(IToken)Match(input,WS,Follow._WS_in_search_cmd4309); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {WS373_tree = (object)adaptor.Create(WS373);
		            	adaptor.AddChild(root_0, WS373_tree);
		            	}
		            	MECGROUP374=(IToken)Match(input,MECGROUP,Follow._MECGROUP_in_search_cmd4311); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {MECGROUP374_tree = (object)adaptor.Create(MECGROUP374);
		            	adaptor.AddChild(root_0, MECGROUP374_tree);
		            	}
		            	if ( state.backtracking == 0 )
		            	{
		            	   myparams.Add("mecgroup","Y");
		            	
		            	}

		            }
		            break;
		        case 5 :
		            // G:\\ASQLGUI\\ASQLGUI.g:385:10: WS CAT
		            {
		            	WS375=(IToken)Match(input,WS,Follow._WS_in_search_cmd4318); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {WS375_tree = (object)adaptor.Create(WS375);
		            	adaptor.AddChild(root_0, WS375_tree);
		            	}
		            	CAT376=(IToken)Match(input,CAT,Follow._CAT_in_search_cmd4320); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {CAT376_tree = (object)adaptor.Create(CAT376);
		            	adaptor.AddChild(root_0, CAT376_tree);
		            	}
		            	if ( state.backtracking == 0 )
		            	{
		            	   myparams.Add("cat","Y");
		            	
		            	}

		            }
		            break;
		        case 6 :
		            // G:\\ASQLGUI\\ASQLGUI.g:391:10: WS DETAILCAT
		            {
		            	WS377=(IToken)Match(input,WS,Follow._WS_in_search_cmd4327); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {WS377_tree = (object)adaptor.Create(WS377);
		            	adaptor.AddChild(root_0, WS377_tree);
		            	}
		            	DETAILCAT378=(IToken)Match(input,DETAILCAT,Follow._DETAILCAT_in_search_cmd4329); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {DETAILCAT378_tree = (object)adaptor.Create(DETAILCAT378);
		            	adaptor.AddChild(root_0, DETAILCAT378_tree);
		            	}
		            	if ( state.backtracking == 0 )
		            	{
		            	   myparams.Add("detailcat","Y");
		            	
		            	}

		            }
		            break;
		        case 7 :
		            // G:\\ASQLGUI\\ASQLGUI.g:397:9: WS GROSSCAT
		            {
		            	WS379=(IToken)Match(input,WS,Follow._WS_in_search_cmd4336); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {WS379_tree = (object)adaptor.Create(WS379);
		            	adaptor.AddChild(root_0, WS379_tree);
		            	}
		            	GROSSCAT380=(IToken)Match(input,GROSSCAT,Follow._GROSSCAT_in_search_cmd4338); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {GROSSCAT380_tree = (object)adaptor.Create(GROSSCAT380);
		            	adaptor.AddChild(root_0, GROSSCAT380_tree);
		            	}
		            	if ( state.backtracking == 0 )
		            	{
		            	   myparams.Add("grosscat","Y");
		            	
		            	}

		            }
		            break;
		        case 8 :
		            // G:\\ASQLGUI\\ASQLGUI.g:403:9: WS WAITER
		            {
		            	WS381=(IToken)Match(input,WS,Follow._WS_in_search_cmd4345); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {WS381_tree = (object)adaptor.Create(WS381);
		            	adaptor.AddChild(root_0, WS381_tree);
		            	}
		            	WAITER382=(IToken)Match(input,WAITER,Follow._WAITER_in_search_cmd4347); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {WAITER382_tree = (object)adaptor.Create(WAITER382);
		            	adaptor.AddChild(root_0, WAITER382_tree);
		            	}
		            	if ( state.backtracking == 0 )
		            	{
		            	   myparams.Add("waiter","Y");
		            	
		            	}

		            }
		            break;
		        case 9 :
		            // G:\\ASQLGUI\\ASQLGUI.g:409:9: WS FINANCECAT
		            {
		            	WS383=(IToken)Match(input,WS,Follow._WS_in_search_cmd4354); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {WS383_tree = (object)adaptor.Create(WS383);
		            	adaptor.AddChild(root_0, WS383_tree);
		            	}
		            	FINANCECAT384=(IToken)Match(input,FINANCECAT,Follow._FINANCECAT_in_search_cmd4356); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {FINANCECAT384_tree = (object)adaptor.Create(FINANCECAT384);
		            	adaptor.AddChild(root_0, FINANCECAT384_tree);
		            	}
		            	if ( state.backtracking == 0 )
		            	{
		            	   myparams.Add("financecat","Y");	
		            	}

		            }
		            break;
		        case 10 :
		            // G:\\ASQLGUI\\ASQLGUI.g:415:9: WS FINANCE
		            {
		            	WS385=(IToken)Match(input,WS,Follow._WS_in_search_cmd4363); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {WS385_tree = (object)adaptor.Create(WS385);
		            	adaptor.AddChild(root_0, WS385_tree);
		            	}
		            	FINANCE386=(IToken)Match(input,FINANCE,Follow._FINANCE_in_search_cmd4365); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {FINANCE386_tree = (object)adaptor.Create(FINANCE386);
		            	adaptor.AddChild(root_0, FINANCE386_tree);
		            	}
		            	if ( state.backtracking == 0 )
		            	{
		            	   myparams.Add("finance","Y");
		            	
		            	}

		            }
		            break;
		        case 11 :
		            // G:\\ASQLGUI\\ASQLGUI.g:421:9: WS PRICELEVEL
		            {
		            	WS387=(IToken)Match(input,WS,Follow._WS_in_search_cmd4372); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {WS387_tree = (object)adaptor.Create(WS387);
		            	adaptor.AddChild(root_0, WS387_tree);
		            	}
		            	PRICELEVEL388=(IToken)Match(input,PRICELEVEL,Follow._PRICELEVEL_in_search_cmd4374); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {PRICELEVEL388_tree = (object)adaptor.Create(PRICELEVEL388);
		            	adaptor.AddChild(root_0, PRICELEVEL388_tree);
		            	}
		            	if ( state.backtracking == 0 )
		            	{
		            	   myparams.Add("pricelevel","Y");
		            	
		            	}

		            }
		            break;
		        case 12 :
		            // G:\\ASQLGUI\\ASQLGUI.g:427:9: WS SORTORDER
		            {
		            	WS389=(IToken)Match(input,WS,Follow._WS_in_search_cmd4381); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {WS389_tree = (object)adaptor.Create(WS389);
		            	adaptor.AddChild(root_0, WS389_tree);
		            	}
		            	SORTORDER390=(IToken)Match(input,SORTORDER,Follow._SORTORDER_in_search_cmd4383); if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) {SORTORDER390_tree = (object)adaptor.Create(SORTORDER390);
		            	adaptor.AddChild(root_0, SORTORDER390_tree);
		            	}
		            	if ( state.backtracking == 0 )
		            	{
		            	   myparams.Add("sortorder","Y");
		            	
		            	}

		            }
		            break;

	    }

		// G:\\ASQLGUI\\ASQLGUI.g:431:5: ( WS TEXT )?
		int alt64 = 2;
		// The optional TEXT flag has its own DFA; predicting 2 leaves the input untouched for the
		// clauses that follow.
		try 
    	{
    		alt64 = dfa62.Predict(input);
    	}
    	catch (NoViableAltException nvae) 
    	{
    		throw nvae;
    	}
		switch (alt64) 
	    {
	        case 1 :
	            // G:\\ASQLGUI\\ASQLGUI.g:432:7: WS TEXT
	            {
	            	WS391=(IToken)Match(input,WS,Follow._WS_in_search_cmd4390); if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) {WS391_tree = (object)adaptor.Create(WS391);
	            	adaptor.AddChild(root_0, WS391_tree);
	            	}
	            	TEXT392=(IToken)Match(input,TEXT,Follow._TEXT_in_search_cmd4392); if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) {TEXT392_tree = (object)adaptor.Create(TEXT392);
	            	adaptor.AddChild(root_0, TEXT392_tree);
	            	}
	            	if ( state.backtracking == 0 )
	            	{
	            	   myparams.Add("text","Y");
	            	
	            	}

	            }
	            break;

	    }

		// G:\\ASQLGUI\\ASQLGUI.g:438:5: ( WS name[null] {...})?
		int alt65 = 2;
		try 
    	{
    		// Two tokens of lookahead are needed because every optional clause starts with WS, so
    		// LA(1) alone cannot tell a name from MENUCARD, SITE or the whitespace before end.
    		// Example: after SEARCH WS ARTICLE, input WS SITE gives LA(2) = SITE, so the name
    		// clause is skipped and the site clause below matches.
    		int LA65_0 = input.LA(1);

    		if ( (LA65_0 == WS) )
    		{
    		    int LA65_1 = input.LA(2);

    		    if ( (LA65_1 == NAME) )
    		    {
    		        alt65 = 1;
    		    }
    		}
    	}
    	finally 
    	{
    	}
    	switch (alt65) 
	    {
	        case 1 :
	            // G:\\ASQLGUI\\ASQLGUI.g:439:7: WS name[null] {...}
	            {
	            	WS393=(IToken)Match(input,WS,Follow._WS_in_search_cmd4400); if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) {WS393_tree = (object)adaptor.Create(WS393);
	            	adaptor.AddChild(root_0, WS393_tree);
	            	}
	            	// PushFollow records which tokens may follow name, for error recovery inside
	            	// name(); PopFollow removes the entry once name returns, before state.failed
	            	// is checked.
	            	PushFollow(Follow._name_in_search_cmd4402);
	            	name394 = name();
	            	PopFollow();
	            	if (state.failed) return retval;
	            	// The sub-rule tree is attached only on the real pass, matching the guard on
	            	// every token node.
	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, name394.Tree);
	            	if ( state.backtracking == 0 )
	            	{
	            	   // id receives the text of all tokens from the name's start token to its
	            	   // stop token, taken from the token stream rather than rebuilt from the
	            	   // tree.
	            	   id = ( (ParserRuleReturnScope<IToken>)name394 == null ) ? null : input.ToString( ( (ParserRuleReturnScope<IToken>)name394 ).Start, ( (ParserRuleReturnScope<IToken>)name394 ).Stop);
	            	}

	            }
	            break;

	    }

		// G:\\ASQLGUI\\ASQLGUI.g:443:5: ( WS MENUCARD ws= WS param1[null] {...})?
		int alt66 = 2;
		try 
    	{
    		// Same two-token test as above, for MENUCARD. The clauses are tried only in the order
    		// name, MENUCARD, SITE, EXTENDEDINFO, so a clause written earlier than its place is
    		// not taken by these blocks and is left for end() to accept or reject.
    		int LA66_0 = input.LA(1);

    		if ( (LA66_0 == WS) )
    		{
    		    int LA66_1 = input.LA(2);

    		    if ( (LA66_1 == MENUCARD) )
    		    {
    		        alt66 = 1;
    		    }
    		}
    	}
    	finally 
    	{
    	}
    	switch (alt66) 
	    {
	        case 1 :
	            // G:\\ASQLGUI\\ASQLGUI.g:444:7: WS MENUCARD ws= WS param1[null] {...}
	            {
	            	WS395=(IToken)Match(input,WS,Follow._WS_in_search_cmd4409); if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) {WS395_tree = (object)adaptor.Create(WS395);
	            	adaptor.AddChild(root_0, WS395_tree);
	            	}
	            	MENUCARD396=(IToken)Match(input,MENUCARD,Follow._MENUCARD_in_search_cmd4411); if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) {MENUCARD396_tree = (object)adaptor.Create(MENUCARD396);
	            	adaptor.AddChild(root_0, MENUCARD396_tree);
	            	}
	            	// The separator after MENUCARD is captured in ws; the SITE clause reuses the
	            	// same variable.
	            	ws=(IToken)Match(input,WS,Follow._WS_in_search_cmd4413); if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) {ws_tree = (object)adaptor.Create(ws);
	            	adaptor.AddChild(root_0, ws_tree);
	            	}
	            	PushFollow(Follow._param1_in_search_cmd4415);
	            	param1397 = param1();
	            	PopFollow();
	            	if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param1397.Tree);
	            	if ( state.backtracking == 0 )
	            	{
	            	  // Instead of a Y flag, the menucard key carries the text covered by param1,
	            	  // so the user's argument reaches the map verbatim.
	            	  myparams.Add("menucard", ( (ParserRuleReturnScope<IToken>)param1397 == null ) ? null : input.ToString( ( (ParserRuleReturnScope<IToken>)param1397 ).Start, ( (ParserRuleReturnScope<IToken>)param1397 ).Stop));
	            	}

	            }
	            break;

	    }

		// G:\\ASQLGUI\\ASQLGUI.g:448:5: ( WS SITE ws= WS param2[null] {...})?
		int alt67 = 2;
		try 
    	{
    		int LA67_0 = input.LA(1);

    		if ( (LA67_0 == WS) )
    		{
    		    int LA67_1 = input.LA(2);

    		    if ( (LA67_1 == SITE) )
    		    {
    		        alt67 = 1;
    		    }
    		}
    	}
    	finally 
    	{
    	}
    	switch (alt67) 
	    {
	        case 1 :
	            // G:\\ASQLGUI\\ASQLGUI.g:449:7: WS SITE ws= WS param2[null] {...}
	            {
	            	WS398=(IToken)Match(input,WS,Follow._WS_in_search_cmd4422); if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) {WS398_tree = (object)adaptor.Create(WS398);
	            	adaptor.AddChild(root_0, WS398_tree);
	            	}
	            	SITE399=(IToken)Match(input,SITE,Follow._SITE_in_search_cmd4424); if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) {SITE399_tree = (object)adaptor.Create(SITE399);
	            	adaptor.AddChild(root_0, SITE399_tree);
	            	}
	            	ws=(IToken)Match(input,WS,Follow._WS_in_search_cmd4426); if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) {ws_tree = (object)adaptor.Create(ws);
	            	adaptor.AddChild(root_0, ws_tree);
	            	}
	            	PushFollow(Follow._param2_in_search_cmd4428);
	            	param2400 = param2();
	            	PopFollow();
	            	if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param2400.Tree);
	            	if ( state.backtracking == 0 )
	            	{
	            	   // The site key likewise stores the text param2 covered, and it is added
	            	   // after menucard when both clauses are present.
	            	   myparams.Add("site", ( (ParserRuleReturnScope<IToken>)param2400 == null ) ? null : input.ToString( ( (ParserRuleReturnScope<IToken>)param2400 ).Start, ( (ParserRuleReturnScope<IToken>)param2400 ).Stop));
	            	}

	            }
	            break;

	    }

		// ASQLGUI.g:452:5: ( WS EXTENDEDINFO )?
		int alt68 = 2;
		try 
    	{
    		// EXTENDEDINFO is the last optional clause and uses the same WS-then-keyword
    		// lookahead, adding a Y flag when present.
    		int LA68_0 = input.LA(1);

    		if ( (LA68_0 == WS) )
    		{
    		    int LA68_1 = input.LA(2);

    		    if ( (LA68_1 == EXTENDEDINFO) )
    		    {
    		        alt68 = 1;
    		    }
    		}
    	}
    	finally 
    	{
    	}
    	switch (alt68) 
	    {
	        case 1 :
	            // ASQLGUI.g:453:7: WS EXTENDEDINFO
	            {
	            	WS401=(IToken)Match(input,WS,Follow._WS_in_search_cmd4435); if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) {WS401_tree = (object)adaptor.Create(WS401);
	            	adaptor.AddChild(root_0, WS401_tree);
	            	}
	            	EXTENDEDINFO402=(IToken)Match(input,EXTENDEDINFO,Follow._EXTENDEDINFO_in_search_cmd4437); if (state.failed) return retval;
	            	if ( state.backtracking == 0 ) {EXTENDEDINFO402_tree = (object)adaptor.Create(EXTENDEDINFO402);
	            	adaptor.AddChild(root_0, EXTENDEDINFO402_tree);
	            	}
	            	if ( state.backtracking == 0 )
	            	{
	            	   myparams.Add("extendedinfo","Y");
	            	
	            	}

	            }
	            break;

	    }

		PushFollow(Follow._end_in_search_cmd4443);
		// end() is always called last and must succeed for the rule to succeed; its tree is
		// appended after every clause.
		end405 = end();
		PopFollow();
		if (state.failed) return retval;
		if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end405.Tree);

		}

		// LT(-1) is the last token consumed, which marks where this command stopped in the stream.
		retval.Stop = input.LT(-1);

		if ( state.backtracking == 0 )
		{
		// RulePostProcessing turns the nil list into the returned tree, and SetTokenBoundaries
		// stores the Start and Stop token range on that tree.
		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);	}
    }
    catch (RecognitionException re)
    {
        // Handles recognition errors thrown on the real pass. ReportError reports the error,
        // Recover skips ahead to resynchronize, and the tree becomes an error node spanning from
        // Start to the last consumed token. Map entries and subject or action values set before
        // the error stay in place.
        ReportError(re);
        Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
    }
    finally 
    {
        if ( state.backtracking > 0 ) 
        {
            // Because this runs in finally, success or failure is recorded for this start index on
            // every speculative exit, including the early returns, so AlreadyParsedRule can answer
            // the next attempt.
            Memoize(input, 28, search_cmd_StartIndex); 
        }
    }
    // Reached on every non-throwing path: full success, an early return after a speculative
    // failure, or recovery with an error node as the tree.
    return retval;
	}

	/// <summary>
	/// Empty virtual hooks named for table_cmd; a subclass can override them, and nothing in this
	/// rule calls them.
	/// </summary>
	protected virtual void Enter_table_cmd() {}
	protected virtual void Leave_table_cmd() {}

} // class ASQLParser
}
