// $ANTLR 3.3 Nov 30, 2010 12:50:56 ASQL.g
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
	// $ANTLR start "finance_cmd"
	// finance_cmd : FINANCE ( WS name )? ( WS AMOUNT ( WS param1 )? )? ( WS ID WS param2 )? ( WS CODE WS param3 )? ( WS ARTICLE WS param4 )? ( WS IGNORECLAIM )? ( WS ADDINFO WS param7 )? xml_param end ;
	[GrammarRule("finance_cmd")]
	private ASQLParser.finance_cmd_return finance_cmd()
	{   
	    // The return object carries the first and last tokens of the match and, outside
	    // backtracking, the subtree built for it. Start is taken from LT(1) before anything is
	    // consumed, so it is the FINANCE token when the match succeeds.
	    ASQLParser.finance_cmd_return retval = new ASQLParser.finance_cmd_return();
	    retval.Start = input.LT(1);
	    // The stream position at entry is kept so the finally block can memoize this rule, number
	    // 40, against the place where the attempt began rather than where it ended.
	    int finance_cmd_StartIndex = input.Index;
	    // The root stays null until the rule body runs. If the memo check returns early, no tree
	    // is created.
	    object root_0 = null;

	    // One variable per token position in the rule; most stay null when their optional group is
	    // skipped, and only the matched ones get tree nodes.
	    IToken FINANCE322 = null;
	    IToken WS323 = null;
	    IToken WS324 = null;
	    IToken AMOUNT325 = null;
	    IToken WS326 = null;
	    IToken WS327 = null;
	    IToken ID328 = null;
	    IToken WS329 = null;
	    IToken WS330 = null;
	    IToken CODE331 = null;
	    IToken WS332 = null;
	    IToken WS333 = null;
	    IToken ARTICLE334 = null;
	    IToken WS335 = null;
	    IToken WS336 = null;
	    IToken WS337 = null;
	    IToken IGNORECLAIM338 = null;
	    IToken WS339 = null;
	    IToken WS340 = null;
	    IToken ADDINFO341 = null;
	    IToken WS342 = null;
	    ASQLParser.name_return name325 = default(ASQLParser.name_return);

	    ASQLParser.param1_return param1326 = default(ASQLParser.param1_return);

	    ASQLParser.param2_return param2332 = default(ASQLParser.param2_return);

	    ASQLParser.param3_return param3336 = default(ASQLParser.param3_return);

	    ASQLParser.param4_return param4340 = default(ASQLParser.param4_return);

	    ASQLParser.param7_return param7343 = default(ASQLParser.param7_return);

	    ASQLParser.xml_param_return xml_param344 = default(ASQLParser.xml_param_return);

	    ASQLParser.end_return end345 = default(ASQLParser.end_return);


	    object FINANCE322_tree=null;
	    object WS323_tree=null;
	    object WS324_tree=null;
	    object AMOUNT325_tree=null;
	    object WS326_tree=null;
	    object WS327_tree=null;
	    object ID328_tree=null;
	    object WS329_tree=null;
	    object WS330_tree=null;
	    object CODE331_tree=null;
	    object WS332_tree=null;
	    object WS333_tree=null;
	    object ARTICLE334_tree=null;
	    object WS335_tree=null;
	    object WS336_tree=null;
	    object WS337_tree=null;
	    object IGNORECLAIM338_tree=null;
	    object WS339_tree=null;
	    object WS340_tree=null;
	    object ADDINFO341_tree=null;
	    object WS342_tree=null;

	    try 
    	{
    	    // While the parser is backtracking, the parse is only speculative. If rule 40 was
    	    // already tried at this index, AlreadyParsedRule skips re-parsing it. Outside
    	    // backtracking the rule always runs in full, so the tree is built and the semantic
    	    // actions run.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 40) ) 
    	    {
    			return retval; 
    		}
    	    // ( FINANCE ( WS name )? ( WS AMOUNT ( WS param1 )? )? ( WS ID WS param2 )? ( WS CODE WS param3 )? ( WS ARTICLE WS param4 )? ( WS IGNORECLAIM )? ( WS ADDINFO WS param7 )? xml_param end )
    	    // FINANCE ( WS name )? ( WS AMOUNT ( WS param1 )? )? ( WS ID WS param2 )? ( WS CODE WS param3 )? ( WS ARTICLE WS param4 )? ( WS IGNORECLAIM )? ( WS ADDINFO WS param7 )? xml_param end
    	    {
    	        // A nil root collects every matched token and subrule tree as a flat list of
    	        // children, whitespace included. RulePostProcessing later turns that list into the
    	        // rule's result tree.
    	        root_0 = (object)adaptor.Nil();

    	        // Match consumes FINANCE or records failure. While backtracking it sets
    	        // state.failed instead of throwing, and every later step returns as soon as failed
    	        // is set, so a failed speculative attempt leaves no partial effects.
    	        FINANCE322=(IToken)Match(input,FINANCE,Follow._FINANCE_in_finance_cmd5307); if (state.failed) return retval;
    	        // Tree nodes are created only when not backtracking, because speculative attempts
    	        // throw their results away.
    	        if ( state.backtracking == 0 ) 
    	        {FINANCE322_tree = (object)adaptor.Create(FINANCE322);
    			adaptor.AddChild(root_0, FINANCE322_tree);
    			}
    	        if ( state.backtracking == 0 )
    	        {
    	           // The shared parser fields subject and action are set as soon as the keyword is
    	           // seen, before any option is parsed. The backtracking guard keeps speculative
    	           // attempts from overwriting them. The other command rules below write the same
    	           // fields, so the last rule that runs at level zero decides their values.
    	           subject = Subjects.FINANCE; action = Actions.OPEN; 
    	        }
    	        // ( WS name )?
    	        int alt110 = 2;
    	        // The prediction object decides whether the optional "WS name" group is present;
    	        // the default of 2 means the group is skipped and parsing goes on with the next
    	        // group.
    	        alt110 = dfa111.Predict(input);
    	        switch (alt110) 
    	        {
    	            case 1 :
    	                // WS name
    	                {
    	                    // The leading WS token belongs to the optional group itself, so
    	                    // whitespace before a skipped group is left for the next group or for
    	                    // xml_param.
    	                    WS323=(IToken)Match(input,WS,Follow._WS_in_finance_cmd5312); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {WS323_tree = (object)adaptor.Create(WS323);
    	        			adaptor.AddChild(root_0, WS323_tree);
    	        			}
    	                    // PushFollow records which tokens may follow name, so error recovery
    	                    // inside name knows where it can resync; PopFollow must always pair
    	                    // with it, even on failure.
    	                    PushFollow(Follow._name_in_finance_cmd5314);
    	                    name325 = name();
    	                    PopFollow();
    	                    if (state.failed) return retval;
    	                    if (state.backtracking == 0) adaptor.AddChild(root_0, name325.Tree);
    	                    if ( state.backtracking == 0 )
    	                    {
    	                       // id gets the raw source text between the name subrule's first and
    	                       // last tokens, not the tree. For example, if name spans a single
    	                       // token whose text is X, id becomes X. If the group is skipped, id
    	                       // keeps whatever value it had before.
    	                       id = (name325 != null ? input.ToString(name325.Start, name325.Stop) : null); 
    	                    }

    	                }
    	                break;

    	        }

    	        // ( WS AMOUNT ( WS param1 )? )?
    	        int alt113 = 2;
    	        // The optional AMOUNT group has its own prediction; its inner value is a separate
    	        // optional, so AMOUNT may appear on its own.
    	        alt113 = dfa113.Predict(input);
    	        switch (alt113) 
    	        {
    	            case 1 :
    	                // WS AMOUNT ( WS param1 )?
    	                {
    	                    WS324=(IToken)Match(input,WS,Follow._WS_in_finance_cmd5321); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {WS324_tree = (object)adaptor.Create(WS324);
    	        			adaptor.AddChild(root_0, WS324_tree);
    	        			}
    	                    AMOUNT325=(IToken)Match(input,AMOUNT,Follow._AMOUNT_in_finance_cmd5323); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {AMOUNT325_tree = (object)adaptor.Create(AMOUNT325);
    	        			adaptor.AddChild(root_0, AMOUNT325_tree);
    	        			}
    	                    // ( WS param1 )?
    	                    int alt111 = 2;
    	                    // Only when a value follows AMOUNT is anything stored. A bare AMOUNT
    	                    // keyword adds tokens to the tree but puts no "amount" entry into
    	                    // myparams.
    	                    alt111 = dfa112.Predict(input);
    	                    switch (alt111) 
    	                    {
    	                        case 1 :
    	                            // WS param1
    	                            {
    	                                WS326=(IToken)Match(input,WS,Follow._WS_in_finance_cmd5326); if (state.failed) return retval;
    	                                if ( state.backtracking == 0 ) 
    	                                {WS326_tree = (object)adaptor.Create(WS326);
    	                    			adaptor.AddChild(root_0, WS326_tree);
    	                    			}
    	                                PushFollow(Follow._param1_in_finance_cmd5328);
    	                                param1326 = param1();
    	                                PopFollow();
    	                                if (state.failed) return retval;
    	                                if (state.backtracking == 0) adaptor.AddChild(root_0, param1326.Tree);
    	                                if ( state.backtracking == 0 )
    	                                {
    	                                   // The amount value is stored as raw text under the key
    	                                   // "amount". Each optional group runs at most once per
    	                                   // match, so this rule adds each of its keys at most
    	                                   // once.
    	                                   myparams.Add("amount", (param1326 != null ? input.ToString(param1326.Start, param1326.Stop) : null)); 
    	                                }

    	                            }
    	                            break;

    	                    }


    	                }
    	                break;

    	        }

    	        // ( WS ID WS param2 )?
    	        int alt114 = 2;
    	        // The ID group needs all four elements, WS, ID, WS and param2, once it is
    	        // predicted. A missing value after ID makes the match fail instead of skipping the
    	        // group.
    	        alt114 = dfa114.Predict(input);
    	        switch (alt114) 
    	        {
    	            case 1 :
    	                // WS ID WS param2
    	                {
    	                    WS327=(IToken)Match(input,WS,Follow._WS_in_finance_cmd5337); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {WS327_tree = (object)adaptor.Create(WS327);
    	        			adaptor.AddChild(root_0, WS327_tree);
    	        			}
    	                    ID328=(IToken)Match(input,ID,Follow._ID_in_finance_cmd5339); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {ID328_tree = (object)adaptor.Create(ID328);
    	        			adaptor.AddChild(root_0, ID328_tree);
    	        			}
    	                    WS329=(IToken)Match(input,WS,Follow._WS_in_finance_cmd5341); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {WS329_tree = (object)adaptor.Create(WS329);
    	        			adaptor.AddChild(root_0, WS329_tree);
    	        			}
    	                    PushFollow(Follow._param2_in_finance_cmd5343);
    	                    param2332 = param2();
    	                    PopFollow();
    	                    if (state.failed) return retval;
    	                    if (state.backtracking == 0) adaptor.AddChild(root_0, param2332.Tree);
    	                    if ( state.backtracking == 0 )
    	                    {
    	                       // The value after the ID keyword is stored under the key
    	                       // "accountid", not under a key named after the keyword.
    	                       myparams.Add("accountid", (param2332 != null ? input.ToString(param2332.Start, param2332.Stop) : null)); 
    	                    }

    	                }
    	                break;

    	        }

    	        // ( WS CODE WS param3 )?
    	        int alt115 = 2;
    	        // The CODE group follows the same four-element pattern as the ID group, with its
    	        // value stored under "code".
    	        alt115 = dfa115.Predict(input);
    	        switch (alt115) 
    	        {
    	            case 1 :
    	                // WS CODE WS param3
    	                {
    	                    WS330=(IToken)Match(input,WS,Follow._WS_in_finance_cmd5350); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {WS330_tree = (object)adaptor.Create(WS330);
    	        			adaptor.AddChild(root_0, WS330_tree);
    	        			}
    	                    CODE331=(IToken)Match(input,CODE,Follow._CODE_in_finance_cmd5352); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {CODE331_tree = (object)adaptor.Create(CODE331);
    	        			adaptor.AddChild(root_0, CODE331_tree);
    	        			}
    	                    WS332=(IToken)Match(input,WS,Follow._WS_in_finance_cmd5354); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {WS332_tree = (object)adaptor.Create(WS332);
    	        			adaptor.AddChild(root_0, WS332_tree);
    	        			}
    	                    PushFollow(Follow._param3_in_finance_cmd5356);
    	                    param3336 = param3();
    	                    PopFollow();
    	                    if (state.failed) return retval;
    	                    if (state.backtracking == 0) adaptor.AddChild(root_0, param3336.Tree);
    	                    if ( state.backtracking == 0 )
    	                    {
    	                       // The value is stored as source text, so any later conversion to a
    	                       // number or code has to happen wherever myparams is read.
    	                       myparams.Add("code", (param3336 != null ? input.ToString(param3336.Start, param3336.Stop) : null)); 
    	                    }

    	                }
    	                break;

    	        }

    	        // ( WS ARTICLE WS param4 )?
    	        int alt116 = 2;
    	        // From here on, each group is chosen by plain two-token lookahead instead of a
    	        // prediction object. The group is entered only when the next token is WS and the
    	        // one after it is ARTICLE. For example, WS followed by IGNORECLAIM leaves alt116
    	        // at 2, and the WS is left for the next group.
    	        int LA116_0 = input.LA(1);

    	        // Checking WS alone would not be enough, because every later optional group, and
    	        // possibly xml_param, also starts with whitespace.
    	        if ( (LA116_0 == WS) )
    	        {
    	            int LA116_1 = input.LA(2);

    	            if ( (LA116_1 == ARTICLE) )
    	            {
    	                alt116 = 1;
    	            }
    	        }
    	        // The groups are tried once each in a fixed order: name, amount, ID, code,
    	        // article, ignoreclaim, addinfo. A keyword written after one that comes later in
    	        // this order is not matched by its group; it is left for xml_param and end, and
    	        // the match fails unless they accept it.
    	        switch (alt116) 
    	        {
    	            case 1 :
    	                // WS ARTICLE WS param4
    	                {
    	                    WS333=(IToken)Match(input,WS,Follow._WS_in_finance_cmd5363); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {WS333_tree = (object)adaptor.Create(WS333);
    	        			adaptor.AddChild(root_0, WS333_tree);
    	        			}
    	                    ARTICLE334=(IToken)Match(input,ARTICLE,Follow._ARTICLE_in_finance_cmd5365); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {ARTICLE334_tree = (object)adaptor.Create(ARTICLE334);
    	        			adaptor.AddChild(root_0, ARTICLE334_tree);
    	        			}
    	                    WS335=(IToken)Match(input,WS,Follow._WS_in_finance_cmd5367); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {WS335_tree = (object)adaptor.Create(WS335);
    	        			adaptor.AddChild(root_0, WS335_tree);
    	        			}
    	                    PushFollow(Follow._param4_in_finance_cmd5369);
    	                    param4340 = param4();
    	                    PopFollow();
    	                    if (state.failed) return retval;
    	                    if (state.backtracking == 0) adaptor.AddChild(root_0, param4340.Tree);
    	                    if ( state.backtracking == 0 )
    	                    {
    	                       // The article value is stored under "article"; like the others, it
    	                       // is the exact source text of the param4 span.
    	                       myparams.Add("article", (param4340 != null ? input.ToString(param4340.Start, param4340.Stop) : null)); 
    	                    }

    	                }
    	                break;

    	        }

    	        // ( WS IGNORECLAIM )?
    	        int alt117 = 2;
    	        // Same two-token lookahead as for ARTICLE: WS must be followed by IGNORECLAIM for
    	        // the flag to be taken.
    	        int LA117_0 = input.LA(1);

    	        if ( (LA117_0 == WS) )
    	        {
    	            int LA117_1 = input.LA(2);

    	            if ( (LA117_1 == IGNORECLAIM) )
    	            {
    	                alt117 = 1;
    	            }
    	        }
    	        switch (alt117) 
    	        {
    	            case 1 :
    	                // WS IGNORECLAIM
    	                {
    	                    WS336=(IToken)Match(input,WS,Follow._WS_in_finance_cmd5376); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {WS336_tree = (object)adaptor.Create(WS336);
    	        			adaptor.AddChild(root_0, WS336_tree);
    	        			}
    	                    IGNORECLAIM338=(IToken)Match(input,IGNORECLAIM,Follow._IGNORECLAIM_in_finance_cmd5378); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {IGNORECLAIM338_tree = (object)adaptor.Create(IGNORECLAIM338);
    	        			adaptor.AddChild(root_0, IGNORECLAIM338_tree);
    	        			}
    	                    if ( state.backtracking == 0 )
    	                    {
    	                       // IGNORECLAIM takes no value. Its presence is recorded as the
    	                       // literal "Y" under "ignoreclaim", and when it is absent no key is
    	                       // added at all, so readers must test for the key rather than for a
    	                       // "N" value.
    	                       myparams.Add("ignoreclaim", (object)"Y"); 
    	                    }

    	                }
    	                break;

    	        }

    	        // ( WS ADDINFO WS param7 )?
    	        int alt118 = 2;
    	        // The ADDINFO group is the last optional part. It is entered only when WS is
    	        // directly followed by ADDINFO.
    	        int LA118_0 = input.LA(1);

    	        if ( (LA118_0 == WS) )
    	        {
    	            int LA118_1 = input.LA(2);

    	            if ( (LA118_1 == ADDINFO) )
    	            {
    	                alt118 = 1;
    	            }
    	        }
    	        switch (alt118) 
    	        {
    	            case 1 :
    	                // WS ADDINFO WS param7
    	                {
    	                    WS339=(IToken)Match(input,WS,Follow._WS_in_finance_cmd5384); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {WS339_tree = (object)adaptor.Create(WS339);
    	        			adaptor.AddChild(root_0, WS339_tree);
    	        			}
    	                    ADDINFO341=(IToken)Match(input,ADDINFO,Follow._ADDINFO_in_finance_cmd5386); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {ADDINFO341_tree = (object)adaptor.Create(ADDINFO341);
    	        			adaptor.AddChild(root_0, ADDINFO341_tree);
    	        			}
    	                    WS342=(IToken)Match(input,WS,Follow._WS_in_finance_cmd5388); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {WS342_tree = (object)adaptor.Create(WS342);
    	        			adaptor.AddChild(root_0, WS342_tree);
    	        			}
    	                    PushFollow(Follow._param7_in_finance_cmd5390);
    	                    param7343 = param7();
    	                    PopFollow();
    	                    if (state.failed) return retval;
    	                    if (state.backtracking == 0) adaptor.AddChild(root_0, param7343.Tree);
    	                    if ( state.backtracking == 0 )
    	                    {
    	                       // The text of param7 is stored under "addinfo". Its key comes from
    	                       // the ADDINFO keyword rather than from the numbering of the param
    	                       // rule.
    	                       myparams.Add("addinfo", (param7343 != null ? input.ToString(param7343.Start, param7343.Stop) : null)); 
    	                    }

    	                }
    	                break;

    	        }

    	        // xml_param and end are required and come after all optional groups, so each
    	        // finance command must finish with whatever those two rules accept.
    	        PushFollow(Follow._xml_param_in_finance_cmd5396);
    	        xml_param344 = xml_param();
    	        PopFollow();
    	        if (state.failed) return retval;
    	        if (state.backtracking == 0) adaptor.AddChild(root_0, xml_param344.Tree);
    	        PushFollow(Follow._end_in_finance_cmd5398);
    	        end345 = end();
    	        PopFollow();
    	        if (state.failed) return retval;
    	        if (state.backtracking == 0) adaptor.AddChild(root_0, end345.Tree);

    	        }

    	        // LT(-1) is the last token consumed, so Start and Stop bound the whole command,
    	        // including its trailing end part.
    	        retval.Stop = input.LT(-1);

    	        // Only at backtracking level zero is the nil root post-processed into the final
    	        // tree. Its token range is then set so that later code can recover the command's
    	        // source text from the tree.
    	        if ( (state.backtracking==0) )
    	        {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries((object)retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);}
        }

        catch (RecognitionException re)
    	{
    		// A recognition error is reported and the input is resynced using the follow sets
    		// pushed above. The returned tree then becomes an error node spanning the tokens from
    		// Start to the last one consumed, so callers still get a tree object.
    		ReportError(re);
    		Recover(input,re);
    		retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
            // Memoizing only while backtracking records this attempt, success or failure, for rule
            // 40 at the start index. A later speculative pass at the same position can then skip
            // it through AlreadyParsedRule.
            if ( state.backtracking > 0 ) 
            {
            	Memoize(input, 40, finance_cmd_StartIndex); 
            }
        }
        return retval;
    }

	/// <summary>
	/// Empty virtual hooks named for total_cmd; their bodies do nothing, so they have an effect
	/// only if a subclass overrides them.
	/// </summary>
	protected virtual void Enter_total_cmd() {}
	protected virtual void Leave_total_cmd() {}

	// $ANTLR start "total_cmd"
	// total_cmd : TOTAL xml_param end ;
	[GrammarRule("total_cmd")]
	private ASQLParser.total_cmd_return total_cmd()
	{   
	    // total_cmd has the same return, memo and error handling shape as finance_cmd, but uses
	    // rule index 41 and has no optional parts.
	    ASQLParser.total_cmd_return retval = new ASQLParser.total_cmd_return();
	    retval.Start = input.LT(1);
	    int total_cmd_StartIndex = input.Index;
	    object root_0 = null;

	    IToken TOTAL355 = null;
	    ASQLParser.xml_param_return xml_param356 = default(ASQLParser.xml_param_return);

	    ASQLParser.end_return end357 = default(ASQLParser.end_return);


	    object TOTAL355_tree=null;

	    try 
    	{
    	    // The memo check uses index 41, which must match the index passed to Memoize in the
    	    // finally block, or speculative results would be stored under another rule.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 41) ) 
    	    {
    			return retval; 
    		}
    	    // ( TOTAL xml_param end )
    	    // TOTAL xml_param end
    	    {
    	        root_0 = (object)adaptor.Nil();

    	        // TOTAL must be the first token; if it is not, Match fails and the rule returns
    	        // before touching subject or action.
    	        TOTAL355=(IToken)Match(input,TOTAL,Follow._TOTAL_in_total_cmd5407); if (state.failed) return retval;
    	        if ( state.backtracking == 0 ) 
    	        {TOTAL355_tree = (object)adaptor.Create(TOTAL355);
    			adaptor.AddChild(root_0, TOTAL355_tree);
    			}
    	        if ( state.backtracking == 0 )
    	        {
    	           // total_cmd sets the same subject FINANCE as finance_cmd but with action CLOSE.
    	           // It adds nothing to myparams, so any entries left by earlier rules stay as
    	           // they are.
    	           subject = Subjects.FINANCE; action = Actions.CLOSE; 
    	        }
    	        // As in finance_cmd, xml_param and end are required and are matched right after
    	        // the keyword, with no whitespace token matched between them here.
    	        PushFollow(Follow._xml_param_in_total_cmd5411);
    	        xml_param356 = xml_param();
    	        PopFollow();
    	        if (state.failed) return retval;
    	        if (state.backtracking == 0) adaptor.AddChild(root_0, xml_param356.Tree);
    	        PushFollow(Follow._end_in_total_cmd5413);
    	        end357 = end();
    	        PopFollow();
    	        if (state.failed) return retval;
    	        if (state.backtracking == 0) adaptor.AddChild(root_0, end357.Tree);

    	        }

    	        // The token range is set before post-processing so the tree covers TOTAL through
    	        // the end part.
    	        retval.Stop = input.LT(-1);

    	        if ( (state.backtracking==0) )
    	        {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries((object)retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);}
        }

        catch (RecognitionException re)
    	{
    		// On failure the error is reported and recovered here, and an error node replaces the
    		// tree, so a bad total command still returns a tree to the caller.
    		ReportError(re);
    		Recover(input,re);
    		retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
            if ( state.backtracking > 0 ) 
            {
            	Memoize(input, 41, total_cmd_StartIndex); 
            }
        }
        return retval;
    }

	/// <summary>
	/// Empty virtual hooks for subtotal_cmd; they have an effect only if a subclass overrides them.
	/// </summary>
	protected virtual void Enter_subtotal_cmd() {}
	protected virtual void Leave_subtotal_cmd() {}

	// $ANTLR start "subtotal_cmd"
	// subtotal_cmd : SUBTOTAL xml_param end ;
	[GrammarRule("subtotal_cmd")]
	private ASQLParser.subtotal_cmd_return subtotal_cmd()
	{   
	    // subtotal_cmd mirrors total_cmd token for token; the only differences are the keyword and
	    // the extra entry it puts into myparams. Its memo index is 42.
	    ASQLParser.subtotal_cmd_return retval = new ASQLParser.subtotal_cmd_return();
	    retval.Start = input.LT(1);
	    int subtotal_cmd_StartIndex = input.Index;
	    object root_0 = null;

	    IToken SUBTOTAL358 = null;
	    ASQLParser.xml_param_return xml_param359 = default(ASQLParser.xml_param_return);

	    ASQLParser.end_return end360 = default(ASQLParser.end_return);


	    object SUBTOTAL358_tree=null;

	    try 
    	{
    	    // The memo lookup uses rule index 42, the same index used by Memoize in the finally
    	    // block below.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 42) ) 
    	    {
    			return retval; 
    		}
    	    // ( SUBTOTAL xml_param end )
    	    // SUBTOTAL xml_param end
    	    {
    	        root_0 = (object)adaptor.Nil();

    	        SUBTOTAL358=(IToken)Match(input,SUBTOTAL,Follow._SUBTOTAL_in_subtotal_cmd5423); if (state.failed) return retval;
    	        if ( state.backtracking == 0 ) 
    	        {SUBTOTAL358_tree = (object)adaptor.Create(SUBTOTAL358);
    			adaptor.AddChild(root_0, SUBTOTAL358_tree);
    			}
    	        if ( state.backtracking == 0 )
    	        {
    	           // Apart from the keyword, subtotal_cmd differs from total_cmd only by this
    	           // extra myparams entry. Both set FINANCE and CLOSE, so code that reads the
    	           // result has to look for the "subtotal" key to tell the two commands apart.
    	           subject = Subjects.FINANCE; action = Actions.CLOSE; myparams.Add("subtotal","" ); 
    	        }
    	        // The xml_param subtree is attached before end, which keeps the children of the
    	        // nil root in source order.
    	        PushFollow(Follow._xml_param_in_subtotal_cmd5428);
    	        xml_param359 = xml_param();
    	        PopFollow();
    	        if (state.failed) return retval;
    	        if (state.backtracking == 0) adaptor.AddChild(root_0, xml_param359.Tree);
    	        PushFollow(Follow._end_in_subtotal_cmd5430);
    	        end360 = end();
    	        PopFollow();
    	        if (state.failed) return retval;
    	        if (state.backtracking == 0) adaptor.AddChild(root_0, end360.Tree);

    	        }

    	        // Stop is the last token consumed, which ends up being the final token of end.
    	        retval.Stop = input.LT(-1);

    	        if ( (state.backtracking==0) )
    	        {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries((object)retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);}
        }

        catch (RecognitionException re)
    	{
    		// After reporting and recovery, the error node spans from the keyword to the last
    		// token consumed.
    		ReportError(re);
    		Recover(input,re);
    		retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
            // The speculative result is stored under index 42 at the start position.
            if ( state.backtracking > 0 ) 
            {
            	Memoize(input, 42, subtotal_cmd_StartIndex); 
            }
        }
        return retval;
    }

	/// <summary>
	/// Empty virtual hooks for cancellation_cmd, with no effect unless overridden.
	/// </summary>
	protected virtual void Enter_cancellation_cmd() {}
	protected virtual void Leave_cancellation_cmd() {}

	// $ANTLR start "cancellation_cmd"
	// cancellation_cmd : CANCELLATION ( WS name )? end ;
	[GrammarRule("cancellation_cmd")]
	private ASQLParser.cancellation_cmd_return cancellation_cmd()
	{   
	    // cancellation_cmd matches CANCELLATION, an optional whitespace-and-name part and a
	    // required end. It has no xml_param, and its memo index is 43.
	    ASQLParser.cancellation_cmd_return retval = new ASQLParser.cancellation_cmd_return();
	    retval.Start = input.LT(1);
	    int cancellation_cmd_StartIndex = input.Index;
	    object root_0 = null;

	    IToken CANCELLATION367 = null;
	    IToken WS368 = null;
	    ASQLParser.name_return name369 = default(ASQLParser.name_return);

	    ASQLParser.end_return end370 = default(ASQLParser.end_return);


	    object CANCELLATION367_tree=null;
	    object WS368_tree=null;

	    try 
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 43) ) 
    	    {
    			return retval; 
    		}
    	    // ( CANCELLATION ( WS name )? end )
    	    // CANCELLATION ( WS name )? end
    	    {
    	        root_0 = (object)adaptor.Nil();

    	        CANCELLATION367=(IToken)Match(input,CANCELLATION,Follow._CANCELLATION_in_cancellation_cmd5441); if (state.failed) return retval;
    	        if ( state.backtracking == 0 ) 
    	        {CANCELLATION367_tree = (object)adaptor.Create(CANCELLATION367);
    			adaptor.AddChild(root_0, CANCELLATION367_tree);
    			}
    	        if ( state.backtracking == 0 )
    	        {
    	           // The defaults are subject CANCELLATION and action OPEN. They stay in place
    	           // when no name follows the keyword.
    	           subject = Subjects.CANCELLATION; action = Actions.OPEN; 
    	        }
    	        // ( WS name )?
    	        int alt119 = 2;
    	        // The name branch is chosen only when WS is followed by a token of type NAME. Any
    	        // other second token leaves alt119 at 2, so the WS is left for end.
    	        int LA119_0 = input.LA(1);

    	        if ( (LA119_0 == WS) )
    	        {
    	            int LA119_1 = input.LA(2);

    	            if ( (LA119_1 == NAME) )
    	            {
    	                alt119 = 1;
    	            }
    	        }
    	        switch (alt119) 
    	        {
    	            case 1 :
    	                // WS name
    	                {
    	                    WS368=(IToken)Match(input,WS,Follow._WS_in_cancellation_cmd5446); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {WS368_tree = (object)adaptor.Create(WS368);
    	        			adaptor.AddChild(root_0, WS368_tree);
    	        			}
    	                    PushFollow(Follow._name_in_cancellation_cmd5448);
    	                    name369 = name();
    	                    PopFollow();
    	                    if (state.failed) return retval;
    	                    if (state.backtracking == 0) adaptor.AddChild(root_0, name369.Tree);
    	                    if ( state.backtracking == 0 )
    	                    {
    	                       // When a name is given, the subject becomes FUNCTION, replacing
    	                       // CANCELLATION, while the action stays OPEN. Unlike in finance_cmd,
    	                       // the name text is not copied into id; only the tree holds it.
    	                       subject = Subjects.FUNCTION; action = Actions.OPEN; 
    	                    }

    	                }
    	                break;

    	        }

    	        // end is required whether or not the name part was present.
    	        PushFollow(Follow._end_in_cancellation_cmd5454);
    	        end370 = end();
    	        PopFollow();
    	        if (state.failed) return retval;
    	        if (state.backtracking == 0) adaptor.AddChild(root_0, end370.Tree);

    	        }

    	        // As in the other rules, Start and Stop bound every token this command consumed.
    	        retval.Stop = input.LT(-1);

    	        if ( (state.backtracking==0) )
    	        {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries((object)retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);}
        }

        catch (RecognitionException re)
    	{
    		// A parse error here results in an error node for the whole command, and subject may
    		// already hold CANCELLATION or FUNCTION from the actions that ran before the error.
    		ReportError(re);
    		Recover(input,re);
    		retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
            // The speculative result is recorded under index 43.
            if ( state.backtracking > 0 ) 
            {
            	Memoize(input, 43, cancellation_cmd_StartIndex); 
            }
        }
        return retval;
    }

	/// <summary>
	/// Empty virtual hooks for initialize_cmd, with no effect unless overridden.
	/// </summary>
	protected virtual void Enter_initialize_cmd() {}
	protected virtual void Leave_initialize_cmd() {}

	// $ANTLR start "initialize_cmd"
	// initialize_cmd : INITIALIZE ( WS ( ORGANIZATION | terminal_ident | name ) )? end ;
	[GrammarRule("initialize_cmd")]
	private ASQLParser.initialize_cmd_return initialize_cmd()
	{   
	    // initialize_cmd takes an optional target after the keyword: the ORGANIZATION keyword, a
	    // terminal_ident subrule or a name. Its memo index is 44.
	    ASQLParser.initialize_cmd_return retval = new ASQLParser.initialize_cmd_return();
	    retval.Start = input.LT(1);
	    int initialize_cmd_StartIndex = input.Index;
	    object root_0 = null;

	    IToken INITIALIZE371 = null;
	    IToken WS372 = null;
	    IToken ORGANIZATION373 = null;
	    ASQLParser.terminal_ident_return terminal_ident374 = default(ASQLParser.terminal_ident_return);

	    ASQLParser.name_return name375 = default(ASQLParser.name_return);

	    ASQLParser.end_return end376 = default(ASQLParser.end_return);


	    object INITIALIZE371_tree=null;
	    object WS372_tree=null;
	    object ORGANIZATION373_tree=null;

	    try 
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 44) ) 
    	    {
    			return retval; 
    		}
    	    // ( INITIALIZE ( WS ( ORGANIZATION | terminal_ident | name ) )? end )
    	    // INITIALIZE ( WS ( ORGANIZATION | terminal_ident | name ) )? end
    	    {
    	        root_0 = (object)adaptor.Nil();

    	        INITIALIZE371=(IToken)Match(input,INITIALIZE,Follow._INITIALIZE_in_initialize_cmd5463); if (state.failed) return retval;
    	        if ( state.backtracking == 0 ) 
    	        {INITIALIZE371_tree = (object)adaptor.Create(INITIALIZE371);
    			adaptor.AddChild(root_0, INITIALIZE371_tree);
    			}
    	        if ( state.backtracking == 0 )
    	        {
    	           // Here action is set first and subject defaults to WAITER. That default holds
    	           // when no target is given and also when the terminal_ident branch is taken,
    	           // since that branch sets neither subject nor id.
    	           action = Actions.INITIALIZE; subject = Subjects.WAITER; 
    	        }
    	        // ( WS ( ORGANIZATION | terminal_ident | name ) )?
    	        int alt121 = 2;
    	        // The optional part is entered only when WS is followed by ORGANIZATION, token
    	        // type 64 or NAME. Any other second token leaves alt121 at 2, and the WS goes on
    	        // to end.
    	        int LA121_0 = input.LA(1);

    	        if ( (LA121_0 == WS) )
    	        {
    	            switch ( input.LA(2) ) 
    	            {
    	                case ORGANIZATION:
    	                // Token type 64 appears here and in the inner switch as a literal; it is
    	                // the token that selects the terminal_ident branch.
    	                case 64:
    	                case NAME:
    	                    {
    	                    alt121 = 1;
    	                    }
    	                    break;
    	            }

    	        }
    	        switch (alt121) 
    	        {
    	            case 1 :
    	                // WS ( ORGANIZATION | terminal_ident | name )
    	                {
    	                    WS372=(IToken)Match(input,WS,Follow._WS_in_initialize_cmd5468); if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) 
    	                    {WS372_tree = (object)adaptor.Create(WS372);
    	        			adaptor.AddChild(root_0, WS372_tree);
    	        			}
    	                    // ( ORGANIZATION | terminal_ident | name )
    	                    int alt120 = 3;
    	                    // The inner switch is a second look at the same token. After WS has
    	                    // been consumed it is LA(1), where the outer check saw it as LA(2), so
    	                    // both switches must list the same three token types.
    	                    switch ( input.LA(1) ) 
    	                    {
    	                    case ORGANIZATION:
    	                    	{
    	                        alt120 = 1;
    	                        }
    	                        break;
    	                    case 64:
    	                    	{
    	                        alt120 = 2;
    	                        }
    	                        break;
    	                    case NAME:
    	                    	{
    	                        alt120 = 3;
    	                        }
    	                        break;
    	                    	default:
    	                    	    // For a token that fits none of the three branches, a
    	                    	    // speculative parse sets failed and returns quietly. Otherwise
    	                    	    // a NoViableAltException is thrown, which the catch block
    	                    	    // below turns into an error report and an error node.
    	                    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	                    	    NoViableAltException nvae_d120s0 =
    	                    	        new NoViableAltException("", 120, 0, input);

    	                    	    throw nvae_d120s0;
    	                    }

    	                    switch (alt120) 
    	                    {
    	                        case 1 :
    	                            // ORGANIZATION
    	                            {
    	                                ORGANIZATION373=(IToken)Match(input,ORGANIZATION,Follow._ORGANIZATION_in_initialize_cmd5477); if (state.failed) return retval;
    	                                if ( state.backtracking == 0 ) 
    	                                {ORGANIZATION373_tree = (object)adaptor.Create(ORGANIZATION373);
    	                    			adaptor.AddChild(root_0, ORGANIZATION373_tree);
    	                    			}
    	                                if ( state.backtracking == 0 )
    	                                {
    	                                   // ORGANIZATION replaces the WAITER subject; id is not
    	                                   // changed, because the keyword carries no value.
    	                                   subject = Subjects.ORGANIZATION; 
    	                                }

    	                            }
    	                            break;
    	                        case 2 :
    	                            // terminal_ident
    	                            {
    	                                PushFollow(Follow._terminal_ident_in_initialize_cmd5487);
    	                                terminal_ident374 = terminal_ident();
    	                                PopFollow();
    	                                if (state.failed) return retval;
    	                                // The terminal_ident subtree is kept in the tree, but no
    	                                // semantic action runs for it, so subject stays WAITER and
    	                                // id is not set from it.
    	                                if (state.backtracking == 0) adaptor.AddChild(root_0, terminal_ident374.Tree);

    	                            }
    	                            break;
    	                        case 3 :
    	                            // name
    	                            {
    	                                PushFollow(Follow._name_in_initialize_cmd5494);
    	                                name375 = name();
    	                                PopFollow();
    	                                if (state.failed) return retval;
    	                                if (state.backtracking == 0) adaptor.AddChild(root_0, name375.Tree);
    	                                if ( state.backtracking == 0 )
    	                                {
    	                                   // A name target keeps subject WAITER and copies the
    	                                   // name's source text into id, as finance_cmd does.
    	                                   id = (name375 != null ? input.ToString(name375.Start, name375.Stop) : null); 
    	                                }

    	                            }
    	                            break;

    	                    }


    	                }
    	                break;

    	        }

    	        // end is required after the optional target, so every initialize command has to
    	        // finish with it.
    	        PushFollow(Follow._end_in_initialize_cmd5505);
    	        end376 = end();
    	        PopFollow();
    	        if (state.failed) return retval;
    	        if (state.backtracking == 0) adaptor.AddChild(root_0, end376.Tree);

    	        }

    	        // Stop marks the last consumed token, so the tree's token range covers the whole
    	        // command.
    	        retval.Stop = input.LT(-1);

    	        if ( (state.backtracking==0) )
    	        {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries((object)retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);}
        }

        catch (RecognitionException re)
    	{
    		// After an error, whatever was already assigned to action, subject or id remains as it
    		// is. Only the tree is replaced by an error node.
    		ReportError(re);
    		Recover(input,re);
    		retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
            // The speculative result is memoized under index 44 at the start position.
            if ( state.backtracking > 0 ) 
            {
            	Memoize(input, 44, initialize_cmd_StartIndex); 
            }
        }
        return retval;
    }

	/// <summary>
	/// Empty virtual hooks for shutdown_cmd, with no effect unless a subclass overrides them.
	/// </summary>
	protected virtual void Enter_shutdown_cmd() {}
	protected virtual void Leave_shutdown_cmd() {}
}
}    
