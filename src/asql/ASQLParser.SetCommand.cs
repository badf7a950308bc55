/*
 * Parses one SET command from the token stream into a syntax tree and, as it goes, records the
 * request in parser fields: action, subject, id, xmldata and the myparams map. After SET and
 * whitespace, one token of lookahead picks one of six forms: language, output mode, printer state
 * or version, listening mode, an XML payload, or a slip with up to three optional parameters. Each
 * form must then be closed by the end rule. Tree nodes and field writes happen only when the
 * parser is not speculating (backtracking is zero). In speculative mode a mismatch sets
 * state.failed and returns at once, and the outcome is memoized by start index. Callers read the
 * fields after the call returns.
 */
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

namespace  quaridex.asql 
{
public partial class ASQLParser : Parser
{
    /// <summary>
    /// Parses a full SET statement from the current token and returns a result holding the first
    /// and last tokens it covered and, outside speculation, the built tree; recognition errors are
    /// reported and turned into an error node instead of escaping to the caller.
    /// </summary>
    [GrammarRule("set_cmd")]
    private set_cmd_return set_cmd() // throws RecognitionException [1]
    {   
        // The result object is filled in as parsing proceeds; every early return hands it back
        // partly filled with state.failed set, so callers must check state.failed before trusting
        // Tree or Stop.
        set_cmd_return retval = new set_cmd_return();
        // LT(1) is the first unconsumed token, the SET keyword when the rule succeeds; it becomes
        // the left boundary of both the finished tree and any error node.
        retval.Start = input.LT(1);
        // The stream position at entry is kept so the finally block can memoize this rule's
        // outcome at the exact index where it started.
        int set_cmd_StartIndex = input.Index;
        // Every matched token and sub-rule tree is added under this nil root as a flat list of
        // siblings, which RulePostProcessing normalizes at the end.
        object root_0 = null;

        // One variable per token position in the grammar; each stays null unless its alternative
        // is actually taken.
        IToken _SET1 = null;
        IToken WS2 = null;
        IToken _LANGUAGE3 = null;
        IToken WS4 = null;
        IToken _LANG_DE5 = null;
        IToken _LANG_EN6 = null;
        IToken _LANG_IT7 = null;
        IToken _OUTPUT8 = null;
        IToken WS9 = null;
        IToken _MODE10 = null;
        IToken WS11 = null;
        IToken _TEXT12 = null;
        IToken _XML13 = null;
        IToken _PRINTER14 = null;
        IToken WS15 = null;
        IToken WS42 = null;
        IToken _ONLINE17 = null;
        IToken _OFFLINE18 = null;
        IToken _ACTIVE19 = null;
        IToken _INACTIVE20 = null;
        IToken _VERSION21 = null;
        IToken WS22 = null;
        IToken _LISTENING24 = null;
        IToken WS25 = null;
        IToken _MODE26 = null;
        IToken WS27 = null;
        IToken _ON28 = null;
        IToken _XML29 = null;
        IToken WS30 = null;
        IToken _SLIP32 = null;
        IToken WS33 = null;
        IToken WS35 = null;
        IToken WS37 = null;
        IToken WS39 = null;
        // Sub-rule results; their Start and Stop tokens are used later to copy the matched source
        // text into id, myparams or xmldata.
        number_return number16 = default(number_return);

        param4_return param423 = default(param4_return);

        xml_return xml31 = default(xml_return);

        name_return name34 = default(name_return);

        param1_return param136 = default(param1_return);

        param2_return param238 = default(param2_return);

        param3_return param340 = default(param3_return);

        end_return end41 = default(end_return);


        // Tree nodes matching the tokens above, created only when not backtracking.
        object _SET1_tree=null;
        object WS2_tree=null;
        object _LANGUAGE3_tree=null;
        object WS4_tree=null;
        object _LANG_DE5_tree=null;
        object _LANG_EN6_tree=null;
        object _LANG_IT7_tree=null;
        object _OUTPUT8_tree=null;
        object WS9_tree=null;
        object _MODE10_tree=null;
        object WS11_tree=null;
        object _TEXT12_tree=null;
        object _XML13_tree=null;
        object _PRINTER14_tree=null;
        object WS15_tree=null;
        object WS42_tree=null;
        object _ONLINE17_tree=null;
        object _OFFLINE18_tree=null;
        object _ACTIVE19_tree=null;
        object _INACTIVE20_tree=null;
        object _VERSION21_tree=null;
        object WS22_tree=null;
        object _LISTENING24_tree=null;
        object WS25_tree=null;
        object _MODE26_tree=null;
        object WS27_tree=null;
        object _ON28_tree=null;
        object _XML29_tree=null;
        object WS30_tree=null;
        object _SLIP32_tree=null;
        object WS33_tree=null;
        object WS35_tree=null;
        object WS37_tree=null;
        object WS39_tree=null;

        try 
    	{
    	    // While speculating, a memo entry for rule 53 at this index means the outcome is
    	    // already known, so the rule returns without re-parsing; 53 must match the index
    	    // passed to Memoize in the finally block.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 53) ) 
    	    {
    	    	return retval; 
    	    }
            // SET WS ( LANGUAGE WS ( LANG_DE | LANG_EN | LANG_IT ) | OUTPUT WS MODE WS ( TEXT | XML ) | PRINTER WS number WS ( ONLINE | OFFLINE | ACTIVE | INACTIVE | VERSION WS param4 ) | LISTENING WS MODE WS ON | XML WS xml | SLIP WS name ( ( WS )=> param1 )? ( ( WS )=> param2 )? ( ( WS )=>param3 )? ) end
            {
            	root_0 = (object)adaptor.Nil();

            	// Match consumes the expected token or, on mismatch, sets state.failed when
            	// backtracking and throws otherwise; the follow set guides error recovery. Every
            	// Match below returns at once when state.failed is set.
            	_SET1=(IToken)Match(input,SET,Follow._SET_in_set_cmd6036); if (state.failed) return retval;
            	// Tree building and field assignments are skipped during speculation, so a trial
            	// parse that later fails leaves no nodes and no half-written action, subject, id
            	// or myparams entries.
            	if ( (state.backtracking==0) )
            	{_SET1_tree = (object)adaptor.Create(_SET1);
            		adaptor.AddChild(root_0, _SET1_tree);
            	}
            	if ( (state.backtracking==0) )
            	{
            	   // action is written for every SET form before the subject is known; subject and
            	   // parameters come from the branch chosen below.
            	   action = Actions.SET; 
            	}
            	// Exactly one WS token must separate SET from the subject keyword; without it the
            	// match fails before the subject is examined.
            	WS2=(IToken)Match(input,WS,Follow._WS_in_set_cmd6040); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS2_tree = (object)adaptor.Create(WS2);
            		adaptor.AddChild(root_0, WS2_tree);
            	}
            	// One token of lookahead after the whitespace decides among the six forms; alt16
            	// starts at 6, every valid token overwrites it, and any other token falls into
            	// default.
            	int alt16 = 6;
            	switch ( input.LA(1) ) 
            	{
            	case LANGUAGE:
            		{
            	    alt16 = 1;
            	    }
            	    break;
            	case OUTPUT:
            		{
            	    alt16 = 2;
            	    }
            	    break;
            	case PRINTER:
            		{
            	    alt16 = 3;
            	    }
            	    break;
            	case LISTENING:
            		{
            	    alt16 = 4;
            	    }
            	    break;
            	case XML:
            		{
            	    alt16 = 5;
            	    }
            	    break;
            	case SLIP:
            		{
            	    alt16 = 6;
            	    }
            	    break;
            	default:
            	    // While speculating, an unknown subject is a silent failure so the caller can
            	    // try another path; otherwise a NoViableAltException is thrown and handled by
            	    // the catch block at the end.
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d16s0 =
            	        new NoViableAltException("", 138, 0, input);

            	    throw nvae_d16s0;
            	}

            	// Each case re-matches the keyword that was only peeked at, then the rest of its
            	// form, so lookahead and Match agree on the first token.
            	switch (alt16) 
            	{
            	    case 1 :
            	        // LANGUAGE WS ( LANG_DE | LANG_EN | LANG_IT )
            	        {
            	        	_LANGUAGE3=(IToken)Match(input,LANGUAGE,Follow._LANGUAGE_in_set_cmd6047); if (state.failed) return retval;
            	        	if ( (state.backtracking==0) )
            	        	{_LANGUAGE3_tree = (object)adaptor.Create(_LANGUAGE3);
            	        		adaptor.AddChild(root_0, _LANGUAGE3_tree);
            	        	}
            	        	if ( (state.backtracking==0) )
            	        	{
            	        	  // Marks the command as a language change; the chosen language itself
            	        	  // is stored under the key lang below.
            	        	  subject = Subjects.LANGUAGE; 
            	        	}
            	        	WS4=(IToken)Match(input,WS,Follow._WS_in_set_cmd6051); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{WS4_tree = (object)adaptor.Create(WS4);
            	        		adaptor.AddChild(root_0, WS4_tree);
            	        	}
            	        	// Exactly one of the three language tokens must follow; any other
            	        	// token is rejected the same way as an unknown subject.
            	        	int alt1 = 3;
            	        	switch ( input.LA(1) ) 
            	        	{
            	        	case LANG_DE:
            	        		{
            	        	    alt1 = 1;
            	        	    }
            	        	    break;
            	        	case LANG_EN:
            	        		{
            	        	    alt1 = 2;
            	        	    }
            	        	    break;
            	        	case LANG_IT:
            	        		{
            	        	    alt1 = 3;
            	        	    }
            	        	    break;
            	        		default:
            	        		    if ( state.backtracking > 0 ) { state.failed = true; return retval; }
            	        		    NoViableAltException nvae_d1s0 =
            	        		        new NoViableAltException("", 132, 0, input);

            	        		    throw nvae_d1s0;
            	        	}

            	        	switch (alt1) 
            	        	{
            	        	    case 1 :
            	        	        // LANG_DE
            	        	        {
            	        	        	_LANG_DE5=(IToken)Match(input,LANG_DE,Follow._LANG_DE_in_set_cmd6060); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{_LANG_DE5_tree = (object)adaptor.Create(_LANG_DE5);
            	        	        		adaptor.AddChild(root_0, _LANG_DE5_tree);
            	        	        	}
            	        	        	if ( (state.backtracking==0) )
            	        	        	{
            	        	        	  // Stored as a Language value under lang, while every
            	        	        	  // other form stores strings; the German token yields
            	        	        	  // action SET, subject LANGUAGE and lang DE.
            	        	        	  myparams.Add("lang", Language.DE);
            	        	        	}

            	        	        }
            	        	        break;
            	        	    case 2 :
            	        	        // LANG_EN
            	        	        {
            	        	        	_LANG_EN6=(IToken)Match(input,LANG_EN,Follow._LANG_EN_in_set_cmd6073); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{_LANG_EN6_tree = (object)adaptor.Create(_LANG_EN6);
            	        	        		adaptor.AddChild(root_0, _LANG_EN6_tree);
            	        	        	}
            	        	        	if ( (state.backtracking==0) )
            	        	        	{
            	        	        	  myparams.Add("lang", Language.EN);
            	        	        	}

            	        	        }
            	        	        break;
            	        	    case 3 :
            	        	        // LANG_IT
            	        	        {
            	        	        	_LANG_IT7=(IToken)Match(input,LANG_IT,Follow._LANG_IT_in_set_cmd6085); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{_LANG_IT7_tree = (object)adaptor.Create(_LANG_IT7);
            	        	        		adaptor.AddChild(root_0, _LANG_IT7_tree);
            	        	        	}
            	        	        	if ( (state.backtracking==0) )
            	        	        	{
            	        	        	  myparams.Add("lang", Language.IT);
            	        	        	}

            	        	        }
            	        	        break;

            	        	}


            	        }
            	        break;
            	    case 2 :
            	        // OUTPUT WS MODE WS ( TEXT | XML )
            	        {
            	        	// The output form needs both OUTPUT and MODE, each followed by
            	        	// whitespace, before the format token.
            	        	_OUTPUT8=(IToken)Match(input,OUTPUT,Follow._OUTPUT_in_set_cmd6097); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{_OUTPUT8_tree = (object)adaptor.Create(_OUTPUT8);
            	        		adaptor.AddChild(root_0, _OUTPUT8_tree);
            	        	}
            	        	WS9=(IToken)Match(input,WS,Follow._WS_in_set_cmd6099); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{WS9_tree = (object)adaptor.Create(WS9);
            	        		adaptor.AddChild(root_0, WS9_tree);
            	        	}
            	        	_MODE10=(IToken)Match(input,MODE,Follow._MODE_in_set_cmd6101); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{_MODE10_tree = (object)adaptor.Create(_MODE10);
            	        		adaptor.AddChild(root_0, _MODE10_tree);
            	        	}
            	        	if ( (state.backtracking==0) )
            	        	{
            	        	  // subject is set only after MODE has matched, while the LANGUAGE and
            	        	  // PRINTER forms set it right after their first keyword.
            	        	  subject = Subjects.OUTPUT; 
            	        	}
            	        	WS11=(IToken)Match(input,WS,Follow._WS_in_set_cmd6105); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{WS11_tree = (object)adaptor.Create(WS11);
            	        		adaptor.AddChild(root_0, WS11_tree);
            	        	}
            	        	int alt2 = 2;
            	        	// With only two alternatives, a plain comparison on the peeked token
            	        	// replaces the switch used elsewhere.
            	        	int LA2_0 = input.LA(1);

            	        	if ( (LA2_0 == TEXT) )
            	        	{
            	        	    alt2 = 1;
            	        	}
            	        	else if ( (LA2_0 == XML) )
            	        	{
            	        	    alt2 = 2;
            	        	}
            	        	else 
            	        	{
            	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	        	    NoViableAltException nvae_d2s0 =
            	        	        new NoViableAltException("", 133, 0, input);

            	        	    throw nvae_d2s0;
            	        	}
            	        	switch (alt2) 
            	        	{
            	        	    case 1 :
            	        	        // TEXT
            	        	        {
            	        	        	_TEXT12=(IToken)Match(input,TEXT,Follow._TEXT_in_set_cmd6114); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{_TEXT12_tree = (object)adaptor.Create(_TEXT12);
            	        	        		adaptor.AddChild(root_0, _TEXT12_tree);
            	        	        	}
            	        	        	if ( (state.backtracking==0) )
            	        	        	{
            	        	        	  // The output format goes under mode as a lowercase
            	        	        	  // string: text here, xml in the next case.
            	        	        	  myparams.Add("mode", "text");
            	        	        	}

            	        	        }
            	        	        break;
            	        	    case 2 :
            	        	        // XML
            	        	        {
            	        	        	_XML13=(IToken)Match(input,XML,Follow._XML_in_set_cmd6127); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{_XML13_tree = (object)adaptor.Create(_XML13);
            	        	        		adaptor.AddChild(root_0, _XML13_tree);
            	        	        	}
            	        	        	if ( (state.backtracking==0) )
            	        	        	{
            	        	        	  myparams.Add("mode", "xml");
            	        	        	}

            	        	        }
            	        	        break;

            	        	}


            	        }
            	        break;
            	    case 3 :
            	        // PRINTER WS number WS ( ONLINE | OFFLINE | ACTIVE | INACTIVE | VERSION WS param4 )
            	        {
            	        	// Printer form: PRINTER, whitespace, a number, whitespace, then either
            	        	// one state keyword or VERSION with a value.
            	        	_PRINTER14=(IToken)Match(input,PRINTER,Follow._PRINTER_in_set_cmd6140); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{_PRINTER14_tree = (object)adaptor.Create(_PRINTER14);
            	        		adaptor.AddChild(root_0, _PRINTER14_tree);
            	        	}
            	        	if ( (state.backtracking==0) )
            	        	{
            	        	  subject = Subjects.PRINTER; 
            	        	}
            	        	WS15=(IToken)Match(input,WS,Follow._WS_in_set_cmd6144); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{WS15_tree = (object)adaptor.Create(WS15);
            	        		adaptor.AddChild(root_0, WS15_tree);
            	        	}
            	        	// PushFollow records what may follow number so recovery inside that
            	        	// rule knows where to resynchronize; PopFollow runs right after the
            	        	// call to keep the follow stack balanced.
            	        	PushFollow(Follow._number_in_set_cmd6146);
            	        	number16 = number();
            	        	PopFollow();
            	        	// The sub-rule reports a speculative failure only through
            	        	// state.failed, so this check must come before its Tree or text is
            	        	// used.
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, number16.Tree);
            	        	if ( (state.backtracking==0) )
            	        	{
            	        	  // id receives the raw source text spanning the number's tokens, not
            	        	  // a parsed integer: SET PRINTER 3 ONLINE gives action SET, subject
            	        	  // PRINTER, id "3" and mode "online".
            	        	  id = (number16!=null?input.ToString(number16.Start,number16.Stop):null); 
            	        	}
            	        	// The whitespace after the number is required before the state
            	        	// keyword.
            	        	WS42=(IToken)Match(input,WS,Follow._WS_in_set_cmd6150); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{WS42_tree = (object)adaptor.Create(WS42);
            	        		adaptor.AddChild(root_0, WS42_tree);
            	        	}
            	        	// Of the five alternatives, ONLINE, OFFLINE, ACTIVE and INACTIVE write
            	        	// the key mode while VERSION writes version, so each printer command
            	        	// adds exactly one of those two keys.
            	        	int alt3 = 5;
            	        	switch ( input.LA(1) ) 
            	        	{
            	        	case ONLINE:
            	        		{
            	        	    alt3 = 1;
            	        	    }
            	        	    break;
            	        	case OFFLINE:
            	        		{
            	        	    alt3 = 2;
            	        	    }
            	        	    break;
            	        	case ACTIVE:
            	        		{
            	        	    alt3 = 3;
            	        	    }
            	        	    break;
            	        	case INACTIVE:
            	        		{
            	        	    alt3 = 4;
            	        	    }
            	        	    break;
            	        	case VERSION:
            	        		{
            	        	    alt3 = 5;
            	        	    }
            	        	    break;
            	        		default:
            	        		    if ( state.backtracking > 0 ) { state.failed = true; return retval; }
            	        		    NoViableAltException nvae_d3s0 =
            	        		        new NoViableAltException("", 134, 0, input);

            	        		    throw nvae_d3s0;
            	        	}

            	        	switch (alt3) 
            	        	{
            	        	    case 1 :
            	        	        // ONLINE
            	        	        {
            	        	        	_ONLINE17=(IToken)Match(input,ONLINE,Follow._ONLINE_in_set_cmd6158); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{_ONLINE17_tree = (object)adaptor.Create(_ONLINE17);
            	        	        		adaptor.AddChild(root_0, _ONLINE17_tree);
            	        	        	}
            	        	        	if ( (state.backtracking==0) )
            	        	        	{
            	        	        	  // Same mode key that the output form uses; subject is
            	        	        	  // what tells the two meanings apart.
            	        	        	  myparams.Add("mode", "online"); 
            	        	        	}

            	        	        }
            	        	        break;
            	        	    case 2 :
            	        	        // OFFLINE
            	        	        {
            	        	        	_OFFLINE18=(IToken)Match(input,OFFLINE,Follow._OFFLINE_in_set_cmd6169); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{_OFFLINE18_tree = (object)adaptor.Create(_OFFLINE18);
            	        	        		adaptor.AddChild(root_0, _OFFLINE18_tree);
            	        	        	}
            	        	        	if ( (state.backtracking==0) )
            	        	        	{
            	        	        	  myparams.Add("mode", "offline"); 
            	        	        	}

            	        	        }
            	        	        break;
            	        	    case 3 :
            	        	        // ACTIVE
            	        	        {
            	        	        	_ACTIVE19=(IToken)Match(input,ACTIVE,Follow._ACTIVE_in_set_cmd6179); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{_ACTIVE19_tree = (object)adaptor.Create(_ACTIVE19);
            	        	        		adaptor.AddChild(root_0, _ACTIVE19_tree);
            	        	        	}
            	        	        	if ( (state.backtracking==0) )
            	        	        	{
            	        	        	  myparams.Add("mode", "active"); 
            	        	        	}

            	        	        }
            	        	        break;
            	        	    case 4 :
            	        	        // INACTIVE
            	        	        {
            	        	        	_INACTIVE20=(IToken)Match(input,INACTIVE,Follow._INACTIVE_in_set_cmd6189); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{_INACTIVE20_tree = (object)adaptor.Create(_INACTIVE20);
            	        	        		adaptor.AddChild(root_0, _INACTIVE20_tree);
            	        	        	}
            	        	        	if ( (state.backtracking==0) )
            	        	        	{
            	        	        	  myparams.Add("mode", "inactive"); 
            	        	        	}

            	        	        }
            	        	        break;
            	        	    case 5 :
            	        	        // VERSION WS param4
            	        	        {
            	        	        	// VERSION takes a value: whitespace, then a param4
            	        	        	// sub-rule whose text becomes the version entry.
            	        	        	_VERSION21=(IToken)Match(input,VERSION,Follow._VERSION_in_set_cmd6199); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{_VERSION21_tree = (object)adaptor.Create(_VERSION21);
            	        	        		adaptor.AddChild(root_0, _VERSION21_tree);
            	        	        	}
            	        	        	WS22=(IToken)Match(input,WS,Follow._WS_in_set_cmd6201); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{WS22_tree = (object)adaptor.Create(WS22);
            	        	        		adaptor.AddChild(root_0, WS22_tree);
            	        	        	}
            	        	        	PushFollow(Follow._param4_in_set_cmd6203);
            	        	        	param423 = param4();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param423.Tree);
            	        	        	if ( (state.backtracking==0) )
            	        	        	{
            	        	        	  // The text of param4 is copied as it stands in the
            	        	        	  // input, so a value made of several tokens keeps
            	        	        	  // whatever characters lay between them.
            	        	        	  myparams.Add("version", (param423!=null?input.ToString(param423.Start,param423.Stop):null)); 
            	        	        	}

            	        	        }
            	        	        break;

            	        	}


            	        }
            	        break;
            	    case 4 :
            	        // LISTENING WS MODE WS ON
            	        {
            	        	// The listening form has no variable input; LISTENING WS MODE WS ON is
            	        	// matched token by token.
            	        	_LISTENING24=(IToken)Match(input,LISTENING,Follow._LISTENING_in_set_cmd6215); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{_LISTENING24_tree = (object)adaptor.Create(_LISTENING24);
            	        		adaptor.AddChild(root_0, _LISTENING24_tree);
            	        	}
            	        	WS25=(IToken)Match(input,WS,Follow._WS_in_set_cmd6217); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{WS25_tree = (object)adaptor.Create(WS25);
            	        		adaptor.AddChild(root_0, WS25_tree);
            	        	}
            	        	_MODE26=(IToken)Match(input,MODE,Follow._MODE_in_set_cmd6219); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{_MODE26_tree = (object)adaptor.Create(_MODE26);
            	        		adaptor.AddChild(root_0, _MODE26_tree);
            	        	}
            	        	if ( (state.backtracking==0) )
            	        	{
            	        	  // This form maps to subject ACF rather than to a subject named after
            	        	  // its keyword.
            	        	  subject = Subjects.ACF; 
            	        	}
            	        	WS27=(IToken)Match(input,WS,Follow._WS_in_set_cmd6223); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{WS27_tree = (object)adaptor.Create(WS27);
            	        		adaptor.AddChild(root_0, WS27_tree);
            	        	}
            	        	_ON28=(IToken)Match(input,ON,Follow._ON_in_set_cmd6225); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{_ON28_tree = (object)adaptor.Create(_ON28);
            	        		adaptor.AddChild(root_0, _ON28_tree);
            	        	}
            	        	if ( (state.backtracking==0) )
            	        	{
            	        	  // ON is the only accepted value, so id is the fixed string on rather
            	        	  // than token text.
            	        	  id = "on"; 
            	        	}

            	        }
            	        break;
            	    case 5 :
            	        // XML WS xml
            	        {
            	        	// XML here is a subject keyword; the same token is a format value
            	        	// inside the output form, and the two never clash because this test
            	        	// runs right after SET WS.
            	        	_XML29=(IToken)Match(input,XML,Follow._XML_in_set_cmd6236); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{_XML29_tree = (object)adaptor.Create(_XML29);
            	        		adaptor.AddChild(root_0, _XML29_tree);
            	        	}
            	        	WS30=(IToken)Match(input,WS,Follow._WS_in_set_cmd6238); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{WS30_tree = (object)adaptor.Create(WS30);
            	        		adaptor.AddChild(root_0, WS30_tree);
            	        	}
            	        	PushFollow(Follow._xml_in_set_cmd6240);
            	        	xml31 = xml();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, xml31.Tree);
            	        	if ( (state.backtracking==0) )
            	        	{
            	        	   // The xml sub-rule's source text goes to xmldata rather than into
            	        	   // myparams, and this form sets no subject.
            	        	   xmldata = (xml31!=null?input.ToString(xml31.Start,xml31.Stop):null); 
            	        	}

            	        }
            	        break;
            	    case 6 :
            	        // SLIP WS name ( ( WS )=> param1 )? ( ( WS )=> param2 )? ( ( WS )=>param3 )?
            	        {
            	        	// Slip form: a name, then up to three optional parameters, each
            	        	// introduced by whitespace and taken strictly in the order p1, p2, p3.
            	        	_SLIP32=(IToken)Match(input,SLIP,Follow._SLIP_in_set_cmd6251); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{_SLIP32_tree = (object)adaptor.Create(_SLIP32);
            	        		adaptor.AddChild(root_0, _SLIP32_tree);
            	        	}
            	        	if ( (state.backtracking==0) )
            	        	{
            	        	  subject = Subjects.SLIP; 
            	        	}
            	        	WS33=(IToken)Match(input,WS,Follow._WS_in_set_cmd6255); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{WS33_tree = (object)adaptor.Create(WS33);
            	        		adaptor.AddChild(root_0, WS33_tree);
            	        	}
            	        	PushFollow(Follow._name_in_set_cmd6257);
            	        	name34 = name();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, name34.Tree);
            	        	if ( (state.backtracking==0) )
            	        	{
            	        	  // id holds the slip name as source text; the optional parameters
            	        	  // below go into myparams.
            	        	  id = (name34!=null?input.ToString(name34.Start,name34.Stop):null); 
            	        	}
            	        	// ( ( WS )=> param1 )?
            	        	int alt4 = 2;
            	        	// param1 is tried only when the next two tokens are WS and NAME and
            	        	// the predicate confirms param1 parses here; otherwise alt4 keeps 2
            	        	// and the block is skipped.
            	        	int LA4_0 = input.LA(1);

            	        	if ( (LA4_0 == WS) )
            	        	{
            	        	    int LA4_1 = input.LA(2);

            	        	    if ( (LA4_1 == NAME) )
            	        	    {
            	        	        int LA4_3 = input.LA(3);

            	        	        // EvaluatePredicate runs the fragment speculatively and
            	        	        // rewinds the input afterwards, so this check consumes no
            	        	        // tokens.
            	        	        if ( (EvaluatePredicate(synpred257_ASQL_fragment)) )
            	        	        {
            	        	            alt4 = 1;
            	        	        }
            	        	    }
            	        	}
            	        	switch (alt4) 
            	        	{
            	        	    case 1 :
            	        	        // ( WS )=> param1
            	        	        {
            	        	        	WS35=(IToken)Match(input,WS,Follow._WS_in_set_cmd6262); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{WS35_tree = (object)adaptor.Create(WS35);
            	        	        		adaptor.AddChild(root_0, WS35_tree);
            	        	        	}
            	        	        	PushFollow(Follow._param1_in_set_cmd6264);
            	        	        	param136 = param1();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param136.Tree);
            	        	        	if ( (state.backtracking==0) )
            	        	        	{
            	        	        	  // A p key is added only when its parameter actually
            	        	        	  // matched, so an omitted parameter leaves its key absent
            	        	        	  // rather than set to null.
            	        	        	  myparams.Add("p1", (param136!=null?input.ToString(param136.Start,param136.Stop):null));
            	        	        	}

            	        	        }
            	        	        break;

            	        	}

            	        	// ( ( WS )=> param2 )?
            	        	int alt5 = 2;
            	        	// Checked at the position left by the optional param1 block, with the
            	        	// same WS-then-NAME lookahead and a predicate of its own.
            	        	int LA5_0 = input.LA(1);

            	        	if ( (LA5_0 == WS) )
            	        	{
            	        	    int LA5_1 = input.LA(2);

            	        	    if ( (LA5_1 == NAME) )
            	        	    {
            	        	        int LA5_3 = input.LA(3);

            	        	        // As with param1, the predicate parses ahead speculatively and
            	        	        // rewinds, so it consumes nothing.
            	        	        if ( (EvaluatePredicate(synpred258_ASQL_fragment)) )
            	        	        {
            	        	            alt5 = 1;
            	        	        }
            	        	    }
            	        	}
            	        	switch (alt5) 
            	        	{
            	        	    case 1 :
            	        	        // ( WS )=> param2
            	        	        {
            	        	        	WS37=(IToken)Match(input,WS,Follow._WS_in_set_cmd6271); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{WS37_tree = (object)adaptor.Create(WS37);
            	        	        		adaptor.AddChild(root_0, WS37_tree);
            	        	        	}
            	        	        	PushFollow(Follow._param2_in_set_cmd6273);
            	        	        	param238 = param2();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param238.Tree);
            	        	        	if ( (state.backtracking==0) )
            	        	        	{
            	        	        	  // p2 holds the matched source text of param2, stored the
            	        	        	  // same way as p1.
            	        	        	  myparams.Add("p2", (param238!=null?input.ToString(param238.Start,param238.Stop):null));
            	        	        	}

            	        	        }
            	        	        break;

            	        	}

            	        	// ( ( WS )=>param3 )?
            	        	int alt6 = 2;
            	        	// For param3 the decision uses only the WS-then-NAME lookahead, with
            	        	// no predicate call, so once those two tokens follow, the block is
            	        	// entered without further checking.
            	        	int LA6_0 = input.LA(1);

            	        	if ( (LA6_0 == WS) )
            	        	{
            	        	    int LA6_1 = input.LA(2);

            	        	    if ( (LA6_1 == NAME) )
            	        	    {
            	        	        alt6 = 1;
            	        	    }
            	        	}
            	        	switch (alt6) 
            	        	{
            	        	    case 1 :
            	        	        // ( WS )=>param3
            	        	        {
            	        	        	WS39=(IToken)Match(input,WS,Follow._WS_in_set_cmd6280); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 )
            	        	        	{WS39_tree = (object)adaptor.Create(WS39);
            	        	        		adaptor.AddChild(root_0, WS39_tree);
            	        	        	}
            	        	        	PushFollow(Follow._param3_in_set_cmd6282);
            	        	        	param340 = param3();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param340.Tree);
            	        	        	if ( (state.backtracking==0) )
            	        	        	{
            	        	        	  // p3 holds the matched source text of param3, stored the
            	        	        	  // same way as p1 and p2.
            	        	        	  myparams.Add("p3", (param340!=null?input.ToString(param340.Start,param340.Stop):null));
            	        	        	}

            	        	        }
            	        	        break;

            	        	}


            	        }
            	        break;

            	}

            	// Every form must finish with the end rule; a command that is otherwise complete
            	// still fails here if end does not match.
            	PushFollow(Follow._end_in_set_cmd6293);
            	end41 = end();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end41.Tree);

            }

            // LT(-1) is the last token consumed, so Start and Stop bracket everything matched, end
            // included.
            retval.Stop = input.LT(-1);

            // The tree is finished only outside speculation; a speculative call returns without
            // Tree being assigned here.
            if ( (state.backtracking==0) )
            {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	// Token boundaries let later consumers map the tree back to the exact span of
            	// input tokens it came from.
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

        catch (RecognitionException ex1)
        {
            // The error is reported first, then Recover skips tokens to resynchronize.
            ReportError(ex1);
            Recover(input,ex1);
    	// The caller gets an error node spanning from the start token to the last consumed token
    	// instead of an exception.
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), ex1);
        
        }
        finally 
    	{
            // Memoization happens only during speculation, whether the rule succeeded, failed or
            // threw, so the check at the top can short-circuit a retry at the same index.
            if ( (state.backtracking > 0) ) 
            {
            	Memoize(input, 53, set_cmd_StartIndex); 
            }
        }
        // The same result object is returned after success and after recovery; after recovery its
        // Tree is the error node.
        return retval;
    }

	/// <summary>
	/// Empty virtual hooks for the print_cmd rule that a subclass can override to run code on
	/// entering or leaving it; set_cmd does not call them.
	/// </summary>
	protected virtual void Enter_print_cmd() {}
	protected virtual void Leave_print_cmd() {}

}
}
