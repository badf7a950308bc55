// $ANTLR 3.3 Nov 30, 2010 12:50:56 ASQL.g

// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 168, 219
// Unreachable code detected.
#pragma warning disable 162

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Hashtable		= System.Collections.Hashtable;

using System.Collections.Generic;

namespace  quaridex.asql 
{
using System;

using Antlr.Runtime.Tree;

public partial class ASQLParser : Parser
{
    // $ANTLR start "ddcreditinfo_cmd"
    // ASQL.g:53:1: ddcreditinfo_cmd : DDCREDITINFO WS param1 WS param2 WS param3 WS param4 WS param5 end ;

	[GrammarRule("ddcreditinfo_cmd")]
    private ASQLParser.ddcreditinfo_cmd_return ddcreditinfo_cmd()
    {
        // The return object carries the first and last token of the match. Outside backtracking it
        // also carries the built tree, and callers read its Start and Stop to take the matched
        // text.
        ASQLParser.ddcreditinfo_cmd_return retval = new ASQLParser.ddcreditinfo_cmd_return();
        // LT(1) is the next unconsumed token, so it becomes the rule's start token before anything
        // is matched.
        retval.Start = input.LT(1);
        // The stream position at entry is kept so the finally block can record the memo under the
        // same index that AlreadyParsedRule later looks up.
        int ddcreditinfo_cmd_StartIndex = input.Index;
					object root_0 = null;

        // Each token local receives one matched keyword or whitespace token. Its paired _tree
        // local below gets a node only when not backtracking, so during a speculative parse those
        // trees stay null.
        IToken DDCREDITINFO235 = null;
        IToken WS236 = null;
        IToken WS238 = null;
        IToken WS240 = null;
        IToken WS242 = null;
        IToken WS244 = null;
        ASQLParser.param1_return param1237 = default(ASQLParser.param1_return);

        ASQLParser.param2_return param2239 = default(ASQLParser.param2_return);

        ASQLParser.param3_return param3241 = default(ASQLParser.param3_return);

        ASQLParser.param4_return param4243 = default(ASQLParser.param4_return);

        ASQLParser.param5_return param5245 = default(ASQLParser.param5_return);

        ASQLParser.end_return end246 = default(ASQLParser.end_return);

        object DDCREDITINFO235_tree=null;
        object WS236_tree=null;
        object WS238_tree=null;
        object WS240_tree=null;
        object WS242_tree=null;
        object WS244_tree=null;

        try 
    	{
    	    // Rule index 58 identifies this rule in the memo table. While backtracking, a position
    	    // already tried for this rule is not parsed again. The runtime either marks the
    	    // attempt failed or moves the input past the earlier match, and the method returns
    	    // with an empty result.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 58) ) 
    	    {
    	    	return retval; 
    	    }
            // ASQL.g:54:2: ( DDCREDITINFO WS param1 WS param2 WS param3 WS param4 WS param5 end )
            // ASQL.g:54:4: DDCREDITINFO WS param1 WS param2 WS param3 WS param4 WS param5 end
            {
            	// A nil root acts as a flat list. Every matched token and sub-rule tree is
            	// appended to it in input order, and post-processing at the end turns it into the
            	// rule's tree.
            	root_0 = adaptor.Nil();

            	// Match consumes the token only if it has the expected type. When backtracking, a
            	// mismatch sets state.failed instead of throwing, so every match and sub-rule call
            	// is followed by a failed check that abandons the rule at once with a partial
            	// result.
            	DDCREDITINFO235=(IToken)Match(input,DDCREDITINFO,Follow._DDCREDITINFO_in_ddcreditinfo_cmd6536); if (state.failed) return retval;
            	// Nodes are built only at backtracking depth zero, so a speculative attempt that
            	// is later discarded leaves no tree behind.
            	if ( state.backtracking == 0 )
            	{DDCREDITINFO235_tree = (object)adaptor.Create(DDCREDITINFO235);
            		adaptor.AddChild(root_0, DDCREDITINFO235_tree);
            	}
            	if ( state.backtracking == 0 )
            	{
            	   // The shared subject and action fields are set as soon as the command keyword
            	   // matches, before any parameter is read. They are set only outside
            	   // backtracking, so trial parses do not overwrite the values of the real parse.
            	   subject = Subjects.DRINKDISPENSER; action = Actions.DEBIT;
            	}
            	// Exactly one WS token is required between fields, and it is kept in the tree like
            	// any other token.
            	WS236=(IToken)Match(input,WS,Follow._WS_in_ddcreditinfo_cmd6543); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS236_tree = (object)adaptor.Create(WS236);
            		adaptor.AddChild(root_0, WS236_tree);
            	}
            	// PushFollow records which tokens may follow param1 so that error recovery inside
            	// it can resynchronize. PopFollow balances it right after the call returns, before
            	// the failed check.
            	PushFollow(Follow._param1_in_ddcreditinfo_cmd6545);
            	param1237 = param1();
            	PopFollow();
            	if (state.failed) return retval;
            	// The sub-rule's own tree is attached as a child of the list root, so the final
            	// tree keeps tokens and sub-trees side by side in input order.
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param1237.Tree);
            	if ( state.backtracking == 0 )
            	{
            	  // The text of all tokens from param1's start to its stop becomes the "waiter"
            	  // entry. The five parameters are stored by position: the first value always goes
            	  // under "waiter", the second under "article", and so on, whatever the text
            	  // holds.
            	  myparams.Add("waiter", (param1237!=null?input.ToString(param1237.Start,param1237.Stop):null));
            	}
            	WS238=(IToken)Match(input,WS,Follow._WS_in_ddcreditinfo_cmd6552); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS238_tree = (object)adaptor.Create(WS238);
            		adaptor.AddChild(root_0, WS238_tree);
            	}
            	PushFollow(Follow._param2_in_ddcreditinfo_cmd6554);
            	param2239 = param2();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param2239.Tree);
            	if ( state.backtracking == 0 )
            	{
            	  // The second positional parameter is stored under "article".
            	  myparams.Add("article", (param2239!=null?input.ToString(param2239.Start,param2239.Stop):null));
            	}
            	WS240=(IToken)Match(input,WS,Follow._WS_in_ddcreditinfo_cmd6561); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS240_tree = (object)adaptor.Create(WS240);
            		adaptor.AddChild(root_0, WS240_tree);
            	}
            	PushFollow(Follow._param3_in_ddcreditinfo_cmd6563);
            	param3241 = param3();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param3241.Tree);
            	if ( state.backtracking == 0 )
            	{
            	  // The third positional parameter is stored under "table".
            	  myparams.Add("table", (param3241!=null?input.ToString(param3241.Start,param3241.Stop):null));
            	}
            	WS242=(IToken)Match(input,WS,Follow._WS_in_ddcreditinfo_cmd6570); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS242_tree = (object)adaptor.Create(WS242);
            		adaptor.AddChild(root_0, WS242_tree);
            	}
            	PushFollow(Follow._param4_in_ddcreditinfo_cmd6572);
            	param4243 = param4();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param4243.Tree);
            	if ( state.backtracking == 0 )
            	{
            	  // The fourth positional parameter is stored under "count" as raw text, with no
            	  // numeric check here.
            	  myparams.Add("count", (param4243!=null?input.ToString(param4243.Start,param4243.Stop):null));
            	}
            	WS244=(IToken)Match(input,WS,Follow._WS_in_ddcreditinfo_cmd6582); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{WS244_tree = (object)adaptor.Create(WS244);
            		adaptor.AddChild(root_0, WS244_tree);
            	}
            	PushFollow(Follow._param5_in_ddcreditinfo_cmd6584);
            	param5245 = param5();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param5245.Tree);
            	if ( state.backtracking == 0 )
            	{
            	  // The fifth and last positional parameter is stored under "customer".
            	  myparams.Add("customer", (param5245!=null?input.ToString(param5245.Start,param5245.Stop):null));
            	}
            	// The end rule closes the command, and the rule does not succeed until end
            	// matches.
            	PushFollow(Follow._end_in_ddcreditinfo_cmd6591);
            	end246 = end();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end246.Tree);


            	// LT(-1) is the last consumed token, so Start to Stop spans exactly the text this
            	// rule matched.
            	retval.Stop = input.LT(-1);

            	// RulePostProcessing turns the nil list root into the final tree. The token
            	// boundaries then let later stages map the tree back to its source span.
            	if ( (state.backtracking==0) )
            	{	retval.Tree = adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
            }

        }
        catch (RecognitionException re) 
    	{
            // ReportError reports the problem and Recover consumes tokens to get past it, so
            // parsing can continue after a malformed command.
            ReportError(re);
            Recover(input,re);
    	// The tree is replaced by an error node spanning from the rule's start token to the last
    	// consumed one, so callers still receive a node for the failed command.
    	retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
            // The memo is written in finally so that both success and failure at this start index
            // are remembered. It is written only during backtracking, where the same position may
            // be tried repeatedly.
            if ( state.backtracking > 0 ) 
            {
            	// Memo slot 58 is keyed by the entry position saved at the top, not by the current
            	// one.
            	Memoize(input, 58, ddcreditinfo_cmd_StartIndex); 
            }
        }
        return retval;
    }

	protected virtual void Enter_rmi_cmd() {}
	protected virtual void Leave_rmi_cmd() {}

	// $ANTLR start "rmi_cmd"
	// ASQL.g:73:1: rmi_cmd : RMI WS name WS XML WS xml end ;
	[GrammarRule("rmi_cmd")]

    private ASQLParser.rmi_cmd_return rmi_cmd()
    {   
        // The start token is fixed before RMI is matched, as in the other command rules.
        ASQLParser.rmi_cmd_return retval = new ASQLParser.rmi_cmd_return(); retval.Start = input.LT(1);
        int rmi_cmd_StartIndex = input.Index;
        object root_0 = null;

        IToken RMI247 = null;
        IToken WS249 = null;
        IToken WS251 = null;
        IToken XML253 = null;
        IToken WS255 = null;
        ASQLParser.name_return name248 = default(ASQLParser.name_return);

        ASQLParser.xml_return xml252 = default(ASQLParser.xml_return);

        ASQLParser.end_return end254 = default(ASQLParser.end_return);


        object RMI247_tree=null;
        object WS249_tree=null;
        object WS251_tree=null;
        object XML253_tree=null;
        object WS255_tree=null;

        try 
    	{
    	    // Rule index 59 is this rule's memo slot. It differs from the other commands' indexes,
    	    // so their memo entries at one position do not collide.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 59) ) 
    	    {
    	    	return retval; 
    	    }
            // ASQL.g:74:5: ( RMI WS name WS XML WS xml end )
            // ASQL.g:74:7: RMI WS name WS XML WS xml end
            {
            	root_0 = adaptor.Nil();



            	// RMI must be the first token; if it fails here, the rule returns before subject
            	// or action change.
            	RMI247=(IToken)Match(input,RMI,Follow._RMI_in_rmi_cmd6602); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	RMI247_tree = (object)adaptor.Create(RMI247);
            		adaptor.AddChild(root_0, RMI247_tree);
            	}
            	if ( state.backtracking == 0 )
            	{

            	  // This command sets subject to INTERFACE and action to INVOKE. The SIP command
            	  // uses the same subject with SET, so the action is what tells the two apart.
            	  subject = Subjects.INTERFACE; action = Actions.INVOKE;
            	  
            	}
            	WS249=(IToken)Match(input,WS,Follow._WS_in_rmi_cmd6606); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	WS249_tree = (object)adaptor.Create(WS249);
            		adaptor.AddChild(root_0, WS249_tree);
            	}
            	PushFollow(Follow._name_in_rmi_cmd6608);
            	// The name rule reads the identifier that follows RMI.
            	name248 = name();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, name248.Tree);
            	if ( state.backtracking == 0 )
            	{

            	  // id is a single field, not a myparams entry. Each parse of a command that reads
            	  // a name overwrites whatever an earlier command left in it.
            	  id = (name248!=null?input.ToString(name248.Start,name248.Stop):null);
            	  
            	}
            	WS251=(IToken)Match(input,WS,Follow._WS_in_rmi_cmd6612); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	WS251_tree = (object)adaptor.Create(WS251);
            		adaptor.AddChild(root_0, WS251_tree);
            	}
            	// The literal XML keyword separates the name from the payload and must have
            	// whitespace on both sides.
            	XML253=(IToken)Match(input,XML,Follow._XML_in_rmi_cmd6614); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	XML253_tree = (object)adaptor.Create(XML253);
            		adaptor.AddChild(root_0, XML253_tree);
            	}
            	WS255=(IToken)Match(input,WS,Follow._WS_in_rmi_cmd6616); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	WS255_tree = (object)adaptor.Create(WS255);
            		adaptor.AddChild(root_0, WS255_tree);
            	}
            	PushFollow(Follow._xml_in_rmi_cmd6618);
            	xml252 = xml();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, xml252.Tree);
            	if ( state.backtracking == 0 )
            	{

            	  // The payload is taken as the full source text from the xml rule's first to last
            	  // token, so its spacing is kept as written rather than rebuilt from the tree.
            	  xmldata = (xml252!=null?input.ToString(xml252.Start,xml252.Stop):null);
            	  
            	}
            	// end must follow the payload directly, so nothing may trail the xml text.
            	PushFollow(Follow._end_in_rmi_cmd6622);
            	end254 = end();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end254.Tree);


            	retval.Stop = input.LT(-1);

            	if ( (state.backtracking==0) )
            	{	retval.Tree = adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        // As in the other rules, the error node covers the rule's start token through the last one
        // consumed before the failure.
        retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
    		
        }
        finally 
    	{
            if ( state.backtracking > 0 ) 
            {
            	// Memo slot 59 is keyed by this rule's entry position.
            	Memoize(input, 59, rmi_cmd_StartIndex); 
            }

        }

        return retval;
    }
    // $ANTLR end "rmi_cmd"

	protected virtual void Enter_sip_cmd() {}
	protected virtual void Leave_sip_cmd() {}

	// $ANTLR start "sip_cmd"
	// ASQL.g:91:1: sip_cmd : SIP WS name WS TYPE WS param1 WS FILE WS param2 WS XML WS xml end ;
	[GrammarRule("sip_cmd")]

    private ASQLParser.sip_cmd_return sip_cmd()
    {   
        // The start token is recorded before SIP is matched.
        ASQLParser.sip_cmd_return retval = new ASQLParser.sip_cmd_return(); retval.Start = input.LT(1);
        int sip_cmd_StartIndex = input.Index;
        object root_0 = null;

        IToken SIP256 = null;
        IToken WS258 = null;
        IToken WS260 = null;
        IToken TYPE262 = null;
        IToken WS264 = null;
        IToken WS266 = null;
        IToken FILE268 = null;
        IToken WS270 = null;
        IToken WS272 = null;
        IToken XML274 = null;
        IToken WS276 = null;
        ASQLParser.name_return name257 = default(ASQLParser.name_return);

        ASQLParser.param1_return param1265 = default(ASQLParser.param1_return);

        ASQLParser.param2_return param2273 = default(ASQLParser.param2_return);

        ASQLParser.xml_return xml275 = default(ASQLParser.xml_return);

        ASQLParser.end_return end277 = default(ASQLParser.end_return);


        object SIP256_tree=null;
        object WS258_tree=null;
        object WS260_tree=null;
        object TYPE262_tree=null;
        object WS264_tree=null;
        object WS266_tree=null;
        object FILE268_tree=null;
        object WS270_tree=null;
        object WS272_tree=null;
        object XML274_tree=null;
        object WS276_tree=null;

        try 
    	{
    	    // Rule index 60 is this rule's memo slot.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 60) ) 
    	    {
    	    	return retval; 
    	    }
            // ASQL.g:92:5: ( SIP WS name WS TYPE WS param1 WS FILE WS param2 WS XML WS xml end )
            // ASQL.g:92:7: SIP WS name WS TYPE WS param1 WS FILE WS param2 WS XML WS xml end
            {
            	root_0 = adaptor.Nil();



            	SIP256=(IToken)Match(input,SIP,Follow._SIP_in_sip_cmd6632); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	SIP256_tree = (object)adaptor.Create(SIP256);
            		adaptor.AddChild(root_0, SIP256_tree);
            	}
            	if ( state.backtracking == 0 )
            	{

            	  // This command sets subject INTERFACE with action SET; it shares its subject
            	  // with RMI but differs in action.
            	  subject = Subjects.INTERFACE; action = Actions.SET;
            	  
            	}
            	WS258=(IToken)Match(input,WS,Follow._WS_in_sip_cmd6636); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	WS258_tree = (object)adaptor.Create(WS258);
            		adaptor.AddChild(root_0, WS258_tree);
            	}
            	PushFollow(Follow._name_in_sip_cmd6638);
            	name257 = name();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, name257.Tree);
            	if ( state.backtracking == 0 )
            	{

            	  // The name after SIP becomes id, overwriting any previous value.
            	  id = (name257!=null?input.ToString(name257.Start,name257.Stop):null);
            	  
            	}
            	WS260=(IToken)Match(input,WS,Follow._WS_in_sip_cmd6642); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	WS260_tree = (object)adaptor.Create(WS260);
            		adaptor.AddChild(root_0, WS260_tree);
            	}
            	// TYPE, FILE and XML are fixed keywords that must appear in that order, each
            	// between whitespace tokens. Each value follows its keyword by position.
            	TYPE262=(IToken)Match(input,TYPE,Follow._TYPE_in_sip_cmd6644); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	TYPE262_tree = (object)adaptor.Create(TYPE262);
            		adaptor.AddChild(root_0, TYPE262_tree);
            	}
            	WS264=(IToken)Match(input,WS,Follow._WS_in_sip_cmd6646); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	WS264_tree = (object)adaptor.Create(WS264);
            		adaptor.AddChild(root_0, WS264_tree);
            	}
            	PushFollow(Follow._param1_in_sip_cmd6648);
            	param1265 = param1();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param1265.Tree);
            	if ( state.backtracking == 0 )
            	{

            	  // The value after TYPE is read with param1 and stored as "type".
            	  myparams.Add("type", (param1265!=null?input.ToString(param1265.Start,param1265.Stop):null));
            	  
            	}
            	WS266=(IToken)Match(input,WS,Follow._WS_in_sip_cmd6652); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	WS266_tree = (object)adaptor.Create(WS266);
            		adaptor.AddChild(root_0, WS266_tree);
            	}
            	FILE268=(IToken)Match(input,FILE,Follow._FILE_in_sip_cmd6654); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	FILE268_tree = (object)adaptor.Create(FILE268);
            		adaptor.AddChild(root_0, FILE268_tree);
            	}
            	WS270=(IToken)Match(input,WS,Follow._WS_in_sip_cmd6656); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	WS270_tree = (object)adaptor.Create(WS270);
            		adaptor.AddChild(root_0, WS270_tree);
            	}
            	PushFollow(Follow._param2_in_sip_cmd6658);
            	param2273 = param2();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param2273.Tree);
            	if ( state.backtracking == 0 )
            	{

            	  // The value after FILE is read with param2 and stored as "file".
            	  myparams.Add("file", (param2273!=null?input.ToString(param2273.Start,param2273.Stop):null));
            	  
            	}
            	WS272=(IToken)Match(input,WS,Follow._WS_in_sip_cmd6662); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	WS272_tree = (object)adaptor.Create(WS272);
            		adaptor.AddChild(root_0, WS272_tree);
            	}
            	// The XML keyword introduces the payload, just as in RMI.
            	XML274=(IToken)Match(input,XML,Follow._XML_in_sip_cmd6664); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	XML274_tree = (object)adaptor.Create(XML274);
            		adaptor.AddChild(root_0, XML274_tree);
            	}
            	WS276=(IToken)Match(input,WS,Follow._WS_in_sip_cmd6666); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	WS276_tree = (object)adaptor.Create(WS276);
            		adaptor.AddChild(root_0, WS276_tree);
            	}
            	PushFollow(Follow._xml_in_sip_cmd6668);
            	xml275 = xml();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, xml275.Tree);
            	if ( state.backtracking == 0 )
            	{

            	  // The payload text goes to the shared xmldata field, which RMI also writes, so
            	  // the last command parsed determines its value.
            	  xmldata = (xml275!=null?input.ToString(xml275.Start,xml275.Stop):null);
            	  
            	}
            	// end must follow the payload directly.
            	PushFollow(Follow._end_in_sip_cmd6672);
            	end277 = end();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end277.Tree);


            	retval.Stop = input.LT(-1);

            	if ( (state.backtracking==0) )
            	{	retval.Tree = adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
    		
        }
        finally 
    	{
            if ( state.backtracking > 0 ) 
            {
            	// Memo slot 60 is keyed by this rule's entry position.
            	Memoize(input, 60, sip_cmd_StartIndex); 
            }

        }

        return retval;
    }
    // $ANTLR end "sip_cmd"

	protected virtual void Enter_address_cmd() {}
	protected virtual void Leave_address_cmd() {}

	// $ANTLR start "address_cmd"
	// ASQL.g:120:1: address_cmd : ADDRESS WS name end ;
	[GrammarRule("address_cmd")]

    private ASQLParser.address_cmd_return address_cmd()
    {   
        // The start token is recorded before ADDRESS is matched.
        ASQLParser.address_cmd_return retval = new ASQLParser.address_cmd_return(); retval.Start = input.LT(1);
        int address_cmd_StartIndex = input.Index;
        object root_0 = null;

        IToken ADDRESS278 = null;
        IToken WS279 = null;
        ASQLParser.name_return name280 = default(ASQLParser.name_return);

        ASQLParser.end_return end281 = default(ASQLParser.end_return);


        object ADDRESS278_tree=null;
        object WS279_tree=null;

        try 
    	{
    	    // Rule index 61 is this rule's memo slot.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 61) ) 
    	    {
    	    	return retval; 
    	    }
            // ASQL.g:121:5: ( ADDRESS WS name end )
            // ASQL.g:121:7: ADDRESS WS name end
            {
            	root_0 = adaptor.Nil();



            	ADDRESS278=(IToken)Match(input,ADDRESS,Follow._ADDRESS_in_address_cmd6681); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	ADDRESS278_tree = (object)adaptor.Create(ADDRESS278);
            		adaptor.AddChild(root_0, ADDRESS278_tree);
            	}
            	if ( state.backtracking == 0 )
            	{

            	  // This command sets subject TABLE and action ADDRESS; its only argument is a
            	  // name.
            	  subject = Subjects.TABLE; action = Actions.ADDRESS; 
            	  
            	}
            	WS279=(IToken)Match(input,WS,Follow._WS_in_address_cmd6685); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	WS279_tree = (object)adaptor.Create(WS279);
            		adaptor.AddChild(root_0, WS279_tree);
            	}
            	PushFollow(Follow._name_in_address_cmd6687);
            	name280 = name();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, name280.Tree);
            	if ( state.backtracking == 0 )
            	{

            	  // The name goes to id; this command writes no myparams entry.
            	  id = (name280!=null?input.ToString(name280.Start,name280.Stop):null);
            	  
            	}
            	// end must follow the name directly, so extra words after it make the rule fail.
            	PushFollow(Follow._end_in_address_cmd6691);
            	end281 = end();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end281.Tree);


            	retval.Stop = input.LT(-1);

            	if ( (state.backtracking==0) )
            	{	retval.Tree = adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
    		
        }
        finally 
    	{
            if ( state.backtracking > 0 ) 
            {
            	// Memo slot 61 is keyed by this rule's entry position.
            	Memoize(input, 61, address_cmd_StartIndex); 
            }

        }

        return retval;
    }
    // $ANTLR end "address_cmd"

	protected virtual void Enter_close_business_cmd() {}
	protected virtual void Leave_close_business_cmd() {}

	// $ANTLR start "close_business_cmd"
	// ASQL.g:142:1: close_business_cmd : CLOSE WS BUSINESS ( WS DATE WS param1 )? ( WS CLOSETABLES )? end ;
	[GrammarRule("close_business_cmd")]

    private ASQLParser.close_business_cmd_return close_business_cmd()
    {   
        // The start token is recorded before CLOSE is matched.
        ASQLParser.close_business_cmd_return retval = new ASQLParser.close_business_cmd_return(); retval.Start = input.LT(1);
        int close_business_cmd_StartIndex = input.Index;
        object root_0 = null;

        IToken CLOSE282 = null;
        IToken WS283 = null;
        IToken BUSINESS284 = null;
        IToken WS285 = null;
        IToken DATE286 = null;
        IToken WS287 = null;
        IToken WS289 = null;
        IToken CLOSETABLES290 = null;
        ASQLParser.param1_return param1288 = default(ASQLParser.param1_return);

        ASQLParser.end_return end291 = default(ASQLParser.end_return);


        object CLOSE282_tree=null;
        object WS283_tree=null;
        object BUSINESS284_tree=null;
        object WS285_tree=null;
        object DATE286_tree=null;
        object WS287_tree=null;
        object WS289_tree=null;
        object CLOSETABLES290_tree=null;

        try 
    	{
    	    // Rule index 62 is this rule's memo slot.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 62) ) 
    	    {
    	    	return retval; 
    	    }
            // ASQL.g:143:5: ( CLOSE WS BUSINESS ( WS DATE WS param1 )? ( WS CLOSETABLES )? end )
            // ASQL.g:143:7: CLOSE WS BUSINESS ( WS DATE WS param1 )? ( WS CLOSETABLES )? end
            {
            	root_0 = adaptor.Nil();



            	// CLOSE, one whitespace token and BUSINESS form the fixed prefix.
            	CLOSE282=(IToken)Match(input,CLOSE,Follow._CLOSE_in_close_business_cmd6701); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	CLOSE282_tree = (object)adaptor.Create(CLOSE282);
            		adaptor.AddChild(root_0, CLOSE282_tree);
            	}
            	WS283=(IToken)Match(input,WS,Follow._WS_in_close_business_cmd6703); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	WS283_tree = (object)adaptor.Create(WS283);
            		adaptor.AddChild(root_0, WS283_tree);
            	}
            	BUSINESS284=(IToken)Match(input,BUSINESS,Follow._BUSINESS_in_close_business_cmd6705); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	BUSINESS284_tree = (object)adaptor.Create(BUSINESS284);
            		adaptor.AddChild(root_0, BUSINESS284_tree);
            	}
            	if ( state.backtracking == 0 )
            	{

            	  // Unlike the other commands, subject and action are set only after the second
            	  // keyword, BUSINESS, has matched. Input that fails between CLOSE and BUSINESS
            	  // leaves them unchanged.
            	  subject = Subjects.BUSINESS; action = Actions.CLOSE;
            	  
            	}
            	// Both optional groups begin with WS, so one token of lookahead cannot choose and
            	// the second token decides. alt152 defaults to 2, meaning skip the group. For
            	// CLOSE BUSINESS DATE x, LA(1) is WS and LA(2) is DATE, giving 1. For CLOSE
            	// BUSINESS CLOSETABLES, LA(2) is CLOSETABLES, so the date group is skipped.
            	int alt152 = 2;
            	int LA152_0 = input.LA(1);
            	if ( (LA152_0 == WS) )
            	{
            	    int LA152_1 = input.LA(2);
            	    if ( (LA152_1 == DATE) )
            	    {
            	        alt152 = 1;
            	    }
            	}

            	// A value of 1 enters the date group; 2 matches nothing and falls through.
            	switch (alt152) 
            	{
            	   	case 1 :
            	   	    // ASQL.g:149:4: WS DATE WS param1
            	   	    {
            	   	    	WS285=(IToken)Match(input,WS,Follow._WS_in_close_business_cmd6710); if (state.failed) return retval;
            	   	    	if ( state.backtracking == 0 )
            	   	    	{
            	   	    	WS285_tree = (object)adaptor.Create(WS285);
            	   	    		adaptor.AddChild(root_0, WS285_tree);
            	   	    	}
            	   	    	DATE286=(IToken)Match(input,DATE,Follow._DATE_in_close_business_cmd6712); if (state.failed) return retval;
            	   	    	if ( state.backtracking == 0 )
            	   	    	{
            	   	    	DATE286_tree = (object)adaptor.Create(DATE286);
            	   	    		adaptor.AddChild(root_0, DATE286_tree);
            	   	    	}
            	   	    	WS287=(IToken)Match(input,WS,Follow._WS_in_close_business_cmd6714); if (state.failed) return retval;
            	   	    	if ( state.backtracking == 0 )
            	   	    	{
            	   	    	WS287_tree = (object)adaptor.Create(WS287);
            	   	    		adaptor.AddChild(root_0, WS287_tree);
            	   	    	}
            	   	    	PushFollow(Follow._param1_in_close_business_cmd6716);
            	   	    	param1288 = param1();
            	   	    	PopFollow();
            	   	    	if (state.failed) return retval;
            	   	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param1288.Tree);
            	   	    	if ( state.backtracking == 0 )
            	   	    	{

            	   	    	  // "date" is added only when the group is present, so with no DATE
            	   	    	  // clause myparams gets no date key at all.
            	   	    	  myparams.Add("date", (param1288!=null?input.ToString(param1288.Start,param1288.Stop):null));
            	   	    	  
            	   	    	}

            	   	    }
            	   	    break;

            	}

            	// The same two-token test decides the CLOSETABLES group. Because this test runs
            	// after the date group, DATE must come before CLOSETABLES. For CLOSE BUSINESS
            	// CLOSETABLES DATE x, CLOSETABLES matches first and WS DATE is left for end.
            	int alt153 = 2;
            	int LA153_0 = input.LA(1);
            	if ( (LA153_0 == WS) )
            	{
            	    int LA153_1 = input.LA(2);
            	    if ( (LA153_1 == CLOSETABLES) )
            	    {
            	        alt153 = 1;
            	    }
            	}

            	switch (alt153) 
            	{
            	   	case 1 :
            	   	    // ASQL.g:154:3: WS CLOSETABLES
            	   	    {
            	   	    	WS289=(IToken)Match(input,WS,Follow._WS_in_close_business_cmd6723); if (state.failed) return retval;
            	   	    	if ( state.backtracking == 0 )
            	   	    	{
            	   	    	WS289_tree = (object)adaptor.Create(WS289);
            	   	    		adaptor.AddChild(root_0, WS289_tree);
            	   	    	}
            	   	    	CLOSETABLES290=(IToken)Match(input,CLOSETABLES,Follow._CLOSETABLES_in_close_business_cmd6725); if (state.failed) return retval;
            	   	    	if ( state.backtracking == 0 )
            	   	    	{
            	   	    	CLOSETABLES290_tree = (object)adaptor.Create(CLOSETABLES290);
            	   	    		adaptor.AddChild(root_0, CLOSETABLES290_tree);
            	   	    	}
            	   	    	if ( state.backtracking == 0 )
            	   	    	{

            	   	    	  // Presence of the keyword stores the fixed value "Y". Absence writes
            	   	    	  // no key at all, not an "N".
            	   	    	  myparams.Add("closetables", "Y");
            	   	    	  
            	   	    	}

            	   	    }
            	   	    break;

            	}

            	// end follows whichever optional groups matched, or BUSINESS directly when neither
            	// did.
            	PushFollow(Follow._end_in_close_business_cmd6731);
            	end291 = end();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end291.Tree);


            	retval.Stop = input.LT(-1);

            	if ( (state.backtracking==0) )
            	{	retval.Tree = adaptor.RulePostProcessing(root_0);
            		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
    		
        }
        finally 
    	{
            if ( state.backtracking > 0 ) 
            {
            	// Memo slot 62 is keyed by this rule's entry position.
            	Memoize(input, 62, close_business_cmd_StartIndex); 
            }

        }

        return retval;
    }
    // $ANTLR end "close_business_cmd"

	protected virtual void Enter_close_table_cmd() {}
	protected virtual void Leave_close_table_cmd() {}
}
}
