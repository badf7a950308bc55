/*
 * Parses two ASQL command forms, SHOW and REGISTER, with an ANTLR 3 recursive-descent parser that
 * builds a flat syntax tree and also records what the command means in parser fields. Each rule
 * matches tokens in a fixed order and adds every matched token or sub-rule tree as a child of a
 * single nil root. While not backtracking, each rule also writes the command's action, subject, id
 * and named values into the shared action, subject, id and myparams state. During backtracking a
 * mismatch only sets state.failed and returns; outside backtracking it throws, and the rule
 * reports the error, recovers and returns an error node. Memoization by rule index lets a
 * backtracking caller skip a rule it already tried at the same input position.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Text.RegularExpressions;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Hashtable = System.Collections.Hashtable;


using System.Security.Cryptography;

namespace  quaridex.asql 
{
#pragma warning disable IDE0060 //remove unused
#pragma warning disable IDE1006 //naming convention
#pragma warning disable IDE0066
#pragma warning disable IDE0009
#pragma warning disable IDE0075 // Simplify conditional expression

public partial class ASQLParser : Parser
{
    // $ANTLR start show_cmd
    [GrammarRuleAttribute("show_cmd")]
    private ASQLParser.show_cmd_return show_cmd() 
    {
        // show_cmd matches SHOW WS, then one of USERS, ORGANIZATIONS, STATUS WS FOR WS (PRINTER WS
        // number | ORGANIZATION) or BILLS, then end. For example, SHOW STATUS FOR PRINTER 12
        // followed by end sets action to SHOW, adds detail=status to myparams, sets subject to
        // PRINTER and sets id to "12".
        var retval = new ASQLParser.show_cmd_return();
        // Start is captured before anything is consumed, so token boundaries and any error node
        // can span from the rule's first token.
        retval.Start = input.LT(1);
        // The start position is saved for Memoize in the finally block, which keys the memo to
        // where the rule began rather than where it stopped.
        int show_cmd_StartIndex = input.Index;
        object root_0 = null;

        // One holder per terminal the grammar can match; only the holders on the branch actually
        // taken are assigned.
        IToken string_literal65 = null;
        IToken WS66 = null;
        IToken string_literal67 = null;
        IToken string_literal68 = null;
        IToken string_literal69 = null;
        IToken WS70 = null;
        IToken FOR71 = null;
        IToken WS72 = null;
        IToken string_literal73 = null;
        IToken WS74 = null;
        IToken string_literal75 = null;
        IToken string_literal76 = null;
        // number77 stays at its default unless the PRINTER branch runs; end78 is set on every
        // successful path.
        ASQLParser.number_return number77 = default(ASQLParser.number_return);

        ASQLParser.end_return end78 = default(ASQLParser.end_return);


        // Tree nodes mirror the token holders and are created only when not backtracking.
        object string_literal65_tree=null;
        object WS66_tree=null;
        object string_literal67_tree=null;
        object string_literal68_tree=null;
        object string_literal69_tree=null;
        object WS70_tree=null;
        object FOR71_tree=null;
        object WS72_tree=null;
        object string_literal73_tree=null;
        object WS74_tree=null;
        object string_literal75_tree=null;
        object string_literal76_tree=null;

        try 
    	{
    	    // While backtracking, if rule index 49 was already tried at this position,
    	    // AlreadyParsedRule reuses that outcome and moves the input past it, so the rule
    	    // returns at once. The index must match the one passed to Memoize below.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 49) ) 
    	    {
    	    	return retval; 
    	    }
            // ASQL.g:110:9: ( SHOW WS ( USERS | ORGANIZATIONS | STATUS WS FOR WS ( PRINTER WS number | ORGANIZATION ) | BILLS ) end )
            // ASQL.g:110:17: SHOW WS ( USERS | ORGANIZATIONS | STATUS WS FOR WS ( PRINTER WS number | ORGANIZATION ) | BILLS ) end
            {
            	// The nil root collects every child in order; RulePostProcessing collapses it at
            	// the end.
            	root_0 = (object)adaptor.Nil();

            	// Match consumes SHOW only if it is the next token; while backtracking a mismatch
            	// sets state.failed instead of throwing, which is why every Match is followed by a
            	// failed check.
            	string_literal65=(IToken)Match(input,SHOW,Follow._SHOW_in_show_cmd5707); if (state.failed) return retval;
            	// Tree building and actions run only at backtracking level zero, so speculative
            	// parses change neither the tree nor the parser's fields.
            	if ( state.backtracking == 0 ) 
            	{string_literal65_tree = (object)adaptor.Create(string_literal65);
            		adaptor.AddChild(root_0, string_literal65_tree);
            	}
            	if ( state.backtracking == 0 ) 
            	{
              		  // action is set as soon as SHOW matches, so it already holds SHOW even if a
              		  // later token fails to match outside backtracking.
              		  action = Actions.SHOW;
              	}
            	WS66=(IToken)Match(input,WS,Follow._WS_in_show_cmd5711); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{WS66_tree = (object)adaptor.Create(WS66);
            		adaptor.AddChild(root_0, WS66_tree);
            	}
            	// ASQL.g:110:30: ( USERS | ORGANIZATIONS | STATUS WS FOR WS ( PRINTER WS number | ORGANIZATION ) | BILLS )
            	int alt10 = 4;
            	// A single token of lookahead after SHOW WS picks the branch. Every case
            	// overwrites the initial 4, and the default either returns or throws.
            	switch ( input.LA(1) ) 
            	{
            	case USERS:
            		{
            	    alt10 = 1;
            	    }
            	    break;
            	case ORGANIZATIONS:
            		{
            	    alt10 = 2;
            	    }
            	    break;
            	case STATUS:
            		{
            	    alt10 = 3;
            	    }
            	    break;
            	case BILLS:
            		{
            	    alt10 = 4;
            	    }
            	    break;
            		default:
            		    // No recognized keyword follows SHOW WS. A backtracking caller just sees
            		    // failure; otherwise NoViableAltException reaches the catch below.
            		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            		    throw new NoViableAltException("", 127, 0, input);
            	}

            	// Each branch except STATUS sets subject directly; STATUS leaves it to its inner
            	// choice.
            	switch (alt10) 
            	{
            	    case 1 :
            	        // ASQL.g:110:32: USERS
            	        {
            	        	string_literal67=(IToken)Match(input,USERS,Follow._USERS_in_show_cmd5719); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) 
            	        	{string_literal67_tree = (object)adaptor.Create(string_literal67);
            	        		adaptor.AddChild(root_0, string_literal67_tree);
            	        	}
            	        	if ( state.backtracking == 0 ) 
            	        	{
            	          		  // USERS maps to Subjects.USER.
            	          		  subject = Subjects.USER;
            	          	}

            	        }
            	        break;
            	    case 2 :
            	        // ASQL.g:110:95: ORGANIZATIONS
            	        {
            	        	string_literal68=(IToken)Match(input,ORGANIZATIONS,Follow._ORGANIZATIONS_in_show_cmd5730); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) 
            	        	{string_literal68_tree = (object)adaptor.Create(string_literal68);
            	        		adaptor.AddChild(root_0, string_literal68_tree);
            	        	}
            	        	if ( state.backtracking == 0 ) 
            	        	{
            	          		  // ORGANIZATIONS sets the same subject as STATUS FOR
            	          		  // ORGANIZATION. Only the STATUS form also adds detail=status,
            	          		  // which lets the two be told apart.
            	          		  subject = Subjects.ORGANIZATION;
            	          	}

            	        }
            	        break;
            	    case 3 :
            	        // ASQL.g:110:180: STATUS WS FOR WS ( PRINTER WS number | ORGANIZATION )
            	        {
            	        	// The STATUS branch requires exactly STATUS WS FOR WS before choosing
            	        	// between PRINTER and ORGANIZATION.
            	        	string_literal69=(IToken)Match(input,STATUS,Follow._STATUS_in_show_cmd5741); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) 
            	        	{string_literal69_tree = (object)adaptor.Create(string_literal69);
            	        		adaptor.AddChild(root_0, string_literal69_tree);
            	        	}
            	        	if ( state.backtracking == 0 ) 
            	        	{
            	          		  // detail=status enters myparams before FOR is matched, so it
            	          		  // stays there even if the rest of this branch fails outside
            	          		  // backtracking.
            	          		  myparams.Add("detail", "status");
            	          	}
            	        	WS70=(IToken)Match(input,WS,Follow._WS_in_show_cmd5745); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) 
            	        	{WS70_tree = (object)adaptor.Create(WS70);
            	        		adaptor.AddChild(root_0, WS70_tree);
            	        	}
            	        	FOR71=(IToken)Match(input,FOR,Follow._FOR_in_show_cmd5747); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) 
            	        	{FOR71_tree = (object)adaptor.Create(FOR71);
            	        		adaptor.AddChild(root_0, FOR71_tree);
            	        	}
            	        	WS72=(IToken)Match(input,WS,Follow._WS_in_show_cmd5749); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) 
            	        	{WS72_tree = (object)adaptor.Create(WS72);
            	        		adaptor.AddChild(root_0, WS72_tree);
            	        	}
            	        	// ASQL.g:110:229: ( PRINTER WS number | ORGANIZATION )
            	        	int alt7 = 2;
            	        	// The token after FOR WS decides the inner choice.
            	        	int LA7_0 = input.LA(1);

            	        	if ( (LA7_0 == PRINTER) )
            	        	{
            	        	    alt7 = 1;
            	        	}
            	        	else if ( (LA7_0 == ORGANIZATION) )
            	        	{
            	        	    alt7 = 2;
            	        	}
            	        	else 
            	        	{
            	        	    // Neither PRINTER nor ORGANIZATION follows, so failure is handled
            	        	    // the same way as in the outer choice.
            	        	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	        	    NoViableAltException nvae_d7s0 =
            	        	        new NoViableAltException("", 126, 0, input);

            	        	    throw nvae_d7s0;
            	        	}
            	        	switch (alt7) 
            	        	{
            	        	    case 1 :
            	        	        // ASQL.g:110:230: PRINTER WS number
            	        	        {
            	        	        	string_literal73=(IToken)Match(input,PRINTER,Follow._PRINTER_in_show_cmd5758); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 ) 
            	        	        	{string_literal73_tree = (object)adaptor.Create(string_literal73);
            	        	        		adaptor.AddChild(root_0, string_literal73_tree);
            	        	        	}
            	        	        	if ( state.backtracking == 0 ) 
            	        	        	{
            	        	          		  // The PRINTER form is the only SHOW path that sets
            	        	          		  // id, taking it from the number that follows.
            	        	          		  subject = Subjects.PRINTER;
            	        	          	}
            	        	        	WS74=(IToken)Match(input,WS,Follow._WS_in_show_cmd5762); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 ) 
            	        	        	{WS74_tree = (object)adaptor.Create(WS74);
            	        	        		adaptor.AddChild(root_0, WS74_tree);
            	        	        	}
            	        	        	// PushFollow records which tokens may follow number, for
            	        	        	// use in error recovery. PopFollow runs before the failed
            	        	        	// check, so the follow stack stays balanced even when
            	        	        	// number fails.
            	        	        	PushFollow(Follow._number_in_show_cmd5764);
            	        	        	number77 = number();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 ) 
            	        	        	{
            	        	        	adaptor.AddChild(root_0, number77.Tree);

            	        	        	}
            	        	        	if ( state.backtracking == 0 ) 
            	        	        	{
            	        	          		  // id is the raw input text from number's first token
            	        	          		  // to its last, for example "12"; the null check
            	        	          		  // covers a missing result.
            	        	          		  id = ((number77 != null) ? input.ToString((IToken)number77.Start,(IToken)number77.Stop) : null);
            	        	          	}

            	        	        }
            	        	        break;
            	        	    case 2 :
            	        	        // ASQL.g:111:19: ORGANIZATION
            	        	        {
            	        	        	string_literal75=(IToken)Match(input,ORGANIZATION,Follow._ORGANIZATION_in_show_cmd5776); if (state.failed) return retval;
            	        	        	if ( state.backtracking == 0 ) 
            	        	        	{string_literal75_tree = (object)adaptor.Create(string_literal75);
            	        	        		adaptor.AddChild(root_0, string_literal75_tree);
            	        	        	}
            	        	        	if ( state.backtracking == 0 ) 
            	        	        	{
            	        	          		  subject = Subjects.ORGANIZATION;
            	        	          	}

            	        	        }
            	        	        break;

            	        	}


            	        }
            	        break;
            	    case 4 :
            	        // ASQL.g:111:69: BILLS
            	        {
            	        	// BILLS maps to Subjects.BILL.
            	        	string_literal76=(IToken)Match(input,BILLS,Follow._BILLS_in_show_cmd5794); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) 
            	        	{string_literal76_tree = (object)adaptor.Create(string_literal76);
            	        		adaptor.AddChild(root_0, string_literal76_tree);
            	        	}
            	        	if ( state.backtracking == 0 ) 
            	        	{
            	          		  subject = Subjects.BILL;
            	          	}

            	        }
            	        break;

            	}

            	// end is required after every branch, and its tree is appended as the last child.
            	PushFollow(Follow._end_in_show_cmd5804);
            	end78 = end();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{
            	adaptor.AddChild(root_0, end78.Tree);

            	}

            }

            // LT(-1) is the last token consumed, giving the rule's inclusive stop token.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
            // Outside backtracking, a mismatch is reported, the input is resynchronized, and an
            // error node spanning Start to the last consumed token is returned, so callers still
            // receive a tree.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
            // The outcome is memoized only while backtracking, stored under rule index 49 and the
            // saved start position, so the AlreadyParsedRule check above can reuse it.
            if ( state.backtracking > 0 ) 
            {
            	Memoize(input, 49, show_cmd_StartIndex); 
            }
        }
        return retval;
    }

    /// <summary>
    /// Empty overridable hooks; no code here calls them.
    /// </summary>
    protected virtual void Enter_register_cmd() {}
    protected virtual void Leave_register_cmd() {}

    // $ANTLR start register_cmd
    [GrammarRuleAttribute("register_cmd")]
    private ASQLParser.register_cmd_return register_cmd() 
    {
        // register_cmd matches REGISTER WS ACF WS name WS FOR WS ORGANIZATION WS number WS WITH WS
        // tan WS AS WS ident, with an optional WS description at the end. It sets action to
        // REGISTER and subject to ACF, sets id from name, and adds org, tan, name and optionally
        // description to myparams. Unlike show_cmd it does not call end, so whatever follows is
        // left for the caller.
        var retval = new ASQLParser.register_cmd_return();
        retval.Start = input.LT(1);
        // Saved for Memoize under rule index 50 in the finally block.
        int register_cmd_StartIndex = input.Index;
        object root_0 = null;

        IToken string_literal79 = null;
        IToken WS80 = null;
        IToken string_literal81 = null;
        IToken WS82 = null;
        IToken string_literal87 = null;
        IToken WS84 = null;
        IToken string_literal85 = null;
        IToken WS86 = null;
        IToken WITH87 = null;
        IToken WS88 = null;
        IToken WS89 = null;
        IToken AS90 = null;
        IToken WS91 = null;
        IToken WS92 = null;
        // Each sub-rule result is used for both a tree child and a text value stored in the shared
        // fields.
        ASQLParser.name_return name93 = default(ASQLParser.name_return);

        ASQLParser.number_return number94 = default(ASQLParser.number_return);

        ASQLParser.tan_return tan95 = default(ASQLParser.tan_return);

        ASQLParser.ident_return ident96 = default(ASQLParser.ident_return);

        ASQLParser.description_return description97 = default(ASQLParser.description_return);


        object string_literal79_tree=null;
        object WS80_tree=null;
        object string_literal81_tree=null;
        object WS82_tree=null;
        object string_literal87_tree=null;
        object WS84_tree=null;
        object string_literal85_tree=null;
        object WS86_tree=null;
        object WITH87_tree=null;
        object WS88_tree=null;
        object WS89_tree=null;
        object AS90_tree=null;
        object WS91_tree=null;
        object WS92_tree=null;

        try 
    	{
    	    // Same memo check as in show_cmd, but under rule index 50, which must match the
    	    // Memoize call below.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 50) ) 
    	    {
    	    	return retval; 
    	    }
            // ASQL.g:130:9: ( REGISTER WS ACF WS name WS FOR WS ORGANIZATION WS number WS WITH WS tan WS AS WS ident ( WS description )? )
            // ASQL.g:130:17: REGISTER WS ACF WS name WS FOR WS ORGANIZATION WS number WS WITH WS tan WS AS WS ident ( WS description )?
            {
            	root_0 = (object)adaptor.Nil();

            	string_literal79=(IToken)Match(input,REGISTER,Follow._REGISTER_in_register_cmd5813); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{string_literal79_tree = (object)adaptor.Create(string_literal79);
            		adaptor.AddChild(root_0, string_literal79_tree);
            	}
            	if ( state.backtracking == 0 ) 
            	{
              		  // action is set as soon as REGISTER matches, before the rest of the command
              		  // is verified.
              		  action = Actions.REGISTER;
              	}
            	WS80=(IToken)Match(input,WS,Follow._WS_in_register_cmd5817); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{WS80_tree = (object)adaptor.Create(WS80);
            		adaptor.AddChild(root_0, WS80_tree);
            	}
            	string_literal81=(IToken)Match(input,ACF,Follow._ACF_in_register_cmd5819); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{string_literal81_tree = (object)adaptor.Create(string_literal81);
            		adaptor.AddChild(root_0, string_literal81_tree);
            	}
            	if ( state.backtracking == 0 ) 
            	{
              		  // subject is set to ACF before name is parsed.
              		  subject = Subjects.ACF;
              	}
            	WS82=(IToken)Match(input,WS,Follow._WS_in_register_cmd5823); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{WS82_tree = (object)adaptor.Create(WS82);
            		adaptor.AddChild(root_0, WS82_tree);
            	}
            	PushFollow(Follow._name_in_register_cmd5825);
            	name93 = name();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{
            	adaptor.AddChild(root_0, name93.Tree);

            	}
            	if ( state.backtracking == 0 ) 
            	{
              		  // For REGISTER, id is the text spanned by name, whereas SHOW sets id from a
              		  // printer number.
              		  id = ((name93 != null) ? input.ToString((IToken)name93.Start,(IToken)name93.Stop) : null);
              	}
            	WS84=(IToken)Match(input,WS,Follow._WS_in_register_cmd5829); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{WS84_tree = (object)adaptor.Create(WS84);
            		adaptor.AddChild(root_0, WS84_tree);
            	}
            	string_literal85=(IToken)Match(input,FOR,Follow._FOR_in_register_cmd5831); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{string_literal85_tree = (object)adaptor.Create(string_literal85);
            		adaptor.AddChild(root_0, string_literal85_tree);
            	}
            	WS86=(IToken)Match(input,WS,Follow._WS_in_register_cmd5833); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{WS86_tree = (object)adaptor.Create(WS86);
            		adaptor.AddChild(root_0, WS86_tree);
            	}
            	string_literal87=(IToken)Match(input,ORGANIZATION,Follow._ORGANIZATION_in_register_cmd5838); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{string_literal87_tree = (object)adaptor.Create(string_literal87);
            		adaptor.AddChild(root_0, string_literal87_tree);
            	}
            	WS88=(IToken)Match(input,WS,Follow._WS_in_register_cmd5840); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{WS88_tree = (object)adaptor.Create(WS88);
            		adaptor.AddChild(root_0, WS88_tree);
            	}
            	PushFollow(Follow._number_in_register_cmd5842);
            	number94 = number();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{
            	adaptor.AddChild(root_0, number94.Tree);

            	}
            	if ( state.backtracking == 0 ) 
            	{
              		  // The org value is the text spanned by number, for example "7".
              		  myparams.Add("org", ((number94 != null) ? input.ToString((IToken)number94.Start,(IToken)number94.Stop) : null));
              	}
            	WS89=(IToken)Match(input,WS,Follow._WS_in_register_cmd5846); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{WS89_tree = (object)adaptor.Create(WS89);
            		adaptor.AddChild(root_0, WS89_tree);
            	}
            	WITH87=(IToken)Match(input,WITH,Follow._WITH_in_register_cmd5848); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{WITH87_tree = (object)adaptor.Create(WITH87);
            		adaptor.AddChild(root_0, WITH87_tree);
            	}
            	WS91=(IToken)Match(input,WS,Follow._WS_in_register_cmd5850); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{WS91_tree = (object)adaptor.Create(WS91);
            		adaptor.AddChild(root_0, WS91_tree);
            	}
            	PushFollow(Follow._tan_in_register_cmd5852);
            	tan95 = tan();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{
            	adaptor.AddChild(root_0, tan95.Tree);

            	}
            	if ( state.backtracking == 0 ) 
            	{
              		  // tan is stored as the exact input text spanned by the tan rule.
              		  myparams.Add("tan", ((tan95 != null) ? input.ToString((IToken)tan95.Start,(IToken)tan95.Stop) : null));
              	}
            	WS92=(IToken)Match(input,WS,Follow._WS_in_register_cmd5856); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{WS92_tree = (object)adaptor.Create(WS92);
            		adaptor.AddChild(root_0, WS92_tree);
            	}
            	AS90=(IToken)Match(input,AS,Follow._AS_in_register_cmd5858); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{AS90_tree = (object)adaptor.Create(AS90);
            		adaptor.AddChild(root_0, AS90_tree);
            	}
            	WS91=(IToken)Match(input,WS,Follow._WS_in_register_cmd5860); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{WS91_tree = (object)adaptor.Create(WS91);
            		adaptor.AddChild(root_0, WS91_tree);
            	}
            	PushFollow(Follow._ident_in_register_cmd5865);
            	ident96 = ident();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{
            	adaptor.AddChild(root_0, ident96.Tree);

            	}
            	if ( state.backtracking == 0 ) 
            	{
              		  // The "name" key takes its text from ident, not from the name rule, whose
              		  // text went to id.
              		  myparams.Add("name", ((ident96 != null) ? input.ToString((IToken)ident96.Start,(IToken)ident96.Stop) : null));
              	}
            	// ASQL.g:130:229: ( WS description )?
            	int alt11 = 2;
            	// The optional tail is taken only when the next token is WS. With any other token,
            	// including end of input, it is skipped and myparams gets no description key.
            	int LA11_0 = input.LA(1);

            	if ( (LA11_0 == WS) )
            	{
            	    alt11 = 1;
            	}
            	switch (alt11) 
            	{
            	    case 1 :
            	        // ASQL.g:130:230: WS description
            	        {
            	        	// The WS before description is matched here; description must follow
            	        	// it, or the rule fails.
            	        	WS92=(IToken)Match(input,WS,Follow._WS_in_register_cmd5870); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) 
            	        	{WS92_tree = (object)adaptor.Create(WS92);
            	        		adaptor.AddChild(root_0, WS92_tree);
            	        	}
            	        	PushFollow(Follow._description_in_register_cmd5872);
            	        	description97 = description();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) 
            	        	{
            	        	adaptor.AddChild(root_0, description97.Tree);

            	        	}
            	        	if ( state.backtracking == 0 ) 
            	        	{
            	          		  // description is the only myparams entry that depends on the
            	          		  // optional tail.
            	          		  myparams.Add("description", ((description97 != null) ? input.ToString((IToken)description97.Start,(IToken)description97.Stop) : null));
            	          	}

            	        }
            	        break;

            	}


            }

            // The stop token is the last one consumed, which is ident or description depending on
            // the path taken.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
            // Same report, recover and error-node handling as in show_cmd, so a bad REGISTER still
            // yields a tree spanning what was consumed.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
            // The outcome is memoized only while backtracking, using rule index 50 and the saved
            // start position.
            if ( state.backtracking > 0 ) 
            {
            	Memoize(input, 50, register_cmd_StartIndex); 
            }
        }
        return retval;
    }

    /// <summary>
    /// Empty overridable hooks named for get_cmd; they do nothing here.
    /// </summary>
    protected virtual void Enter_get_cmd() {}
    protected virtual void Leave_get_cmd() {}
}
#pragma warning restore IDE0060 //remove unused
#pragma warning restore IDE1006 //naming convention
#pragma warning restore IDE0066
#pragma warning restore IDE0009
#pragma warning restore IDE0075

} // namespace quaridex.asql
