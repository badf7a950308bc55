/*
 * Two parser rules recognise the GET and CONFIRM commands. As tokens match, they record what the
 * command asks for in the parser's shared fields: action, subject, id and the myparams "from"/"to"
 * entries. get_cmd reads the GET keyword and picks one of five branches from a single lookahead
 * token, then finishes with the end rule. confirm_cmd matches CONFIRM, whitespace and TAN in a
 * fixed order. Both rules build a syntax tree and set those fields only when no backtracking is
 * under way. Both memoize their result while speculating and turn a recognition error into an
 * error node rather than throwing.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


using Antlr.Runtime.Tree;

namespace quaridex.asql
{
	public partial class ASQLParser : Parser
	{

	// $ANTLR start get_cmd
	[GrammarRule("get_cmd")]
	private ASQLParser.get_cmd_return get_cmd()
	{   
	    // Recording the first token now lets SetTokenBoundaries later mark the span from this
	    // token to the last one consumed.
	    ASQLParser.get_cmd_return retval = new ASQLParser.get_cmd_return();
	    retval.Start = input.LT(1);
		// The starting position is kept so the finally block can memoize the outcome of this
		// attempt at this input position.
		int get_cmd_StartIndex = input.Index;
		object root_0 = null;

		// Each matched token gets a local here, and each has a matching *_tree node below. These
		// are filled only for the branch actually taken, so most stay null on any one parse.
		IToken GET15 = null;
		IToken WS16 = null;
		IToken CXR17 = null;
		IToken WS18 = null;
		IToken FROM19 = null;
		IToken WS20 = null;
		IToken USD21 = null;
		IToken EUR22 = null;
		IToken GBP23 = null;
		IToken WS24 = null;
		IToken TO25 = null;
		IToken WS26 = null;
		IToken USD27 = null;
		IToken EUR28 = null;
		IToken GBP29 = null;
		IToken WS31 = null;
		IToken NEWS32 = null;
		IToken NEWS33 = null;
		IToken OUTPUT35 = null;
		IToken WS36 = null;
		IToken MODE37 = null;
		IToken LANGUAGE38 = null;
		ASQLParser.number_return number30 = default(ASQLParser.number_return);

		ASQLParser.end_return end39 = default(ASQLParser.end_return);


		object GET15_tree=null;
		object WS16_tree=null;
		object CXR17_tree=null;
		object WS18_tree=null;
		object FROM19_tree=null;
		object WS20_tree=null;
		object USD21_tree=null;
		object EUR22_tree=null;
		object GBP23_tree=null;
		object WS24_tree=null;
		object TO25_tree=null;
		object WS26_tree=null;
		object USD27_tree=null;
		object EUR28_tree=null;
		object GBP29_tree=null;
		object WS31_tree=null;
		object NEWS32_tree=null;
		object NEWS33_tree=null;
		object OUTPUT35_tree=null;
		object WS36_tree=null;
		object MODE37_tree=null;
		object LANGUAGE38_tree=null;
		try 
    	{
    	    // When speculating, a rule already tried at this position returns at once, so the
    	    // input is not parsed twice. The memo key used here is TEXT.
    	    if (state.backtracking > 0 && AlreadyParsedRule(input, TEXT)) {
    			return retval; 
    		}
			{
			// The Nil root is a placeholder list that gathers every matched token and subrule
			// tree. RulePostProcessing later reduces it to the rule's final tree.
			root_0 = (object)adaptor.Nil();

			// Each Match consumes the expected token or marks failure. Checking state.failed
			// straight after stops the rule at the first mismatch while backtracking, before any
			// later token is tried.
			GET15=(IToken)Match(input,GET,Follow._GET_in_get_cmd5884); if (state.failed) return retval;
			if (state.backtracking == 0)
			{GET15_tree = (object)adaptor.Create(GET15);
				adaptor.AddChild(root_0, GET15_tree);
			}
			// Semantic actions like this one run only when backtracking is zero. A speculative
			// pass that is later abandoned therefore leaves action, subject, id and myparams
			// untouched.
			if ( state.backtracking == 0 )
			{
			   action = Actions.GET; 
			}
			WS16=(IToken)Match(input,WS,Follow._WS_in_get_cmd5888); if (state.failed) return retval;
			if (state.backtracking == 0)
			{WS16_tree = (object)adaptor.Create(WS16);
				adaptor.AddChild(root_0, WS16_tree);
			}
			// One lookahead token decides the branch. For example, CXR gives branch 1 (currency),
			// NEWS gives 3, OUTPUT gives 4 and LANGUAGE gives 5. A token of type 194 gives branch
			// 2, which begins with the number rule.
			int alt3 = 5;
			switch ( input.LA(1) ) 
			{
			case CXR:
				{
				alt3 = 1;
				}
				break;
			case 194:
				{
				alt3 = 2;
				}
				break;
			case NEWS:
				{
				alt3 = 3;
				}
				break;
			case OUTPUT:
				{
				alt3 = 4;
				}
				break;
			case LANGUAGE:
				{
				alt3 = 5;
				}
				break;
			default:
				// While speculating, an unexpected token only sets state.failed and returns, so
				// the caller can try another path. On a real parse it throws NoViableAltException,
				// which the catch below reports.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae_d3s0 =
					new NoViableAltException("", 131, 0, input);

				throw nvae_d3s0;
			}

			switch (alt3) 
			{
			case 1 :
				{
				CXR17=(IToken)Match(input,CXR,Follow._CXR_in_get_cmd5896); if (state.failed) return retval;
				if (state.backtracking == 0)
				{CXR17_tree = (object)adaptor.Create(CXR17);
					adaptor.AddChild(root_0, CXR17_tree);
				}
				if ( state.backtracking == 0 )
				{
				   // Example: GET WS CXR WS FROM WS USD WS TO WS EUR followed by end leaves action
				   // GET, subject CURRENCY, "from" set to USD and "to" set to EUR.
				   subject = Subjects.CURRENCY; 
				}
				WS18=(IToken)Match(input,WS,Follow._WS_in_get_cmd5900); if (state.failed) return retval;
				if (state.backtracking == 0)
				{WS18_tree = (object)adaptor.Create(WS18);
					adaptor.AddChild(root_0, WS18_tree);
				}
				FROM19=(IToken)Match(input,FROM,Follow._FROM_in_get_cmd5902); if (state.failed) return retval;
				if (state.backtracking == 0)
				{FROM19_tree = (object)adaptor.Create(FROM19);
					adaptor.AddChild(root_0, FROM19_tree);
				}
				WS20=(IToken)Match(input,WS,Follow._WS_in_get_cmd5904); if (state.failed) return retval;
				if (state.backtracking == 0)
				{WS20_tree = (object)adaptor.Create(WS20);
					adaptor.AddChild(root_0, WS20_tree);
				}
				// The source currency must be exactly one of USD, EUR or GBP. Any other token
				// fails here, as described for the outer switch.
				int alt1 = 3;
				switch ( input.LA(1) ) 
				{
				case USD:
					{
					alt1 = 1;
					}
					break;
				case EUR:
					{
					alt1 = 2;
					}
					break;
				case GBP:
					{
					alt1 = 3;
					}
					break;
				default:
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d1s0 =
						new NoViableAltException("", 129, 0, input);

					throw nvae_d1s0;
				}

				switch (alt1) 
				{
				case 1 :
					{
					USD21=(IToken)Match(input,USD,Follow._USD_in_get_cmd5907); if (state.failed) return retval;
					if (state.backtracking == 0)
					{USD21_tree = (object)adaptor.Create(USD21);
						adaptor.AddChild(root_0, USD21_tree);
					}
					if ( state.backtracking == 0 )
					{
					   // The key "from" is added once per successful non-speculative parse of this
					   // branch. The code does not clear myparams beforehand.
					   myparams.Add("from", Currency.USD); 
					}

					}
					break;
				case 2 :
					{
					EUR22=(IToken)Match(input,EUR,Follow._EUR_in_get_cmd5913); if (state.failed) return retval;
					if (state.backtracking == 0)
					{EUR22_tree = (object)adaptor.Create(EUR22);
						adaptor.AddChild(root_0, EUR22_tree);
					}
					if ( state.backtracking == 0 )
					{
					   myparams.Add("from", Currency.EUR); 
					}

					}
					break;
				case 3 :
					{
					GBP23=(IToken)Match(input,GBP,Follow._GBP_in_get_cmd5919); if (state.failed) return retval;
					if (state.backtracking == 0)
					{GBP23_tree = (object)adaptor.Create(GBP23);
						adaptor.AddChild(root_0, GBP23_tree);
					}
					if ( state.backtracking == 0 )
					{
					   myparams.Add("from", Currency.GBP); 
					}

					}
					break;

				}

				WS24=(IToken)Match(input,WS,Follow._WS_in_get_cmd5924); if (state.failed) return retval;
				if (state.backtracking == 0)
				{WS24_tree = (object)adaptor.Create(WS24);
					adaptor.AddChild(root_0, WS24_tree);
				}
				TO25=(IToken)Match(input,TO,Follow._TO_in_get_cmd5926); if (state.failed) return retval;
				if (state.backtracking == 0)
				{TO25_tree = (object)adaptor.Create(TO25);
					adaptor.AddChild(root_0, TO25_tree);
				}
				WS26=(IToken)Match(input,WS,Follow._WS_in_get_cmd5928); if (state.failed) return retval;
				if (state.backtracking == 0)
				{WS26_tree = (object)adaptor.Create(WS26);
					adaptor.AddChild(root_0, WS26_tree);
				}
				// The target currency uses the same three-way choice as the source, but it stores
				// its value under "to".
				int alt2 = 3;
				switch ( input.LA(1) ) 
				{
				case USD:
					{
					alt2 = 1;
					}
					break;
				case EUR:
					{
					alt2 = 2;
					}
					break;
				case GBP:
					{
					alt2 = 3;
					}
					break;
				default:
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d2s0 =
						new NoViableAltException("", 130, 0, input);

					throw nvae_d2s0;
				}

				switch (alt2) 
				{
				case 1 :
					{
					USD27=(IToken)Match(input,USD,Follow._USD_in_get_cmd5931); if (state.failed) return retval;
					if (state.backtracking == 0)
					{USD27_tree = (object)adaptor.Create(USD27);
						adaptor.AddChild(root_0, USD27_tree);
					}
					if ( state.backtracking == 0 )
					{
					   myparams.Add("to", Currency.USD); 
					}

					}
					break;
				case 2 :
					{
					EUR28=(IToken)Match(input,EUR,Follow._EUR_in_get_cmd5937); if (state.failed) return retval;
					if (state.backtracking == 0)
					{EUR28_tree = (object)adaptor.Create(EUR28);
						adaptor.AddChild(root_0, EUR28_tree);
					}
					if ( state.backtracking == 0 )
					{
					   myparams.Add("to", Currency.EUR); 
					}

					}
					break;
				case 3 :
					{
					GBP29=(IToken)Match(input,GBP,Follow._GBP_in_get_cmd5943); if (state.failed) return retval;
					if (state.backtracking == 0)
					{GBP29_tree = (object)adaptor.Create(GBP29);
						adaptor.AddChild(root_0, GBP29_tree);
					}
					if ( state.backtracking == 0 )
					{
					   myparams.Add("to", Currency.GBP); 
					}

					}
					break;

				}


				}
				break;
			case 2 :
				{
				// Pushing this follow set before calling number lets error recovery inside that
				// rule know which tokens may come after it. PopFollow restores the stack
				// afterwards.
				PushFollow(Follow._number_in_get_cmd5955);
				number30 = number();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, number30.Tree);
				if ( state.backtracking == 0 )
				{
				   // The id is the raw input text covered by the number rule, from its Start to
				   // its Stop token. It becomes null only if no result came back.
				   id = (number30 != null ? input.ToString(number30.Start, number30.Stop) : null);
				}
				WS31=(IToken)Match(input,WS,Follow._WS_in_get_cmd5959); if (state.failed) return retval;
				if (state.backtracking == 0)
				{WS31_tree = (object)adaptor.Create(WS31);
					adaptor.AddChild(root_0, WS31_tree);
				}
				NEWS32=(IToken)Match(input,NEWS,Follow._NEWS_in_get_cmd5961); if (state.failed) return retval;
				if (state.backtracking == 0)
				{NEWS32_tree = (object)adaptor.Create(NEWS32);
					adaptor.AddChild(root_0, NEWS32_tree);
				}
				if ( state.backtracking == 0 )
				{
				   subject = Subjects.NEWS;
				}

				}
				break;
			case 3 :
				{
				NEWS33=(IToken)Match(input,NEWS,Follow._NEWS_in_get_cmd5972); if (state.failed) return retval;
				if (state.backtracking == 0)
				{NEWS33_tree = (object)adaptor.Create(NEWS33);
					adaptor.AddChild(root_0, NEWS33_tree);
				}
				if ( state.backtracking == 0 )
				{
				   // The bare NEWS form consumes no number, so id is set to the fixed string "3".
				   // Both NEWS branches end with the same subject.
				   id = "3";
				   subject = Subjects.NEWS;
				}

				}
				break;
			case 4 :
				{
				OUTPUT35=(IToken)Match(input,OUTPUT,Follow._OUTPUT_in_get_cmd5983); if (state.failed) return retval;
				if (state.backtracking == 0)
				{OUTPUT35_tree = (object)adaptor.Create(OUTPUT35);
					adaptor.AddChild(root_0, OUTPUT35_tree);
				}
				WS36=(IToken)Match(input,WS,Follow._WS_in_get_cmd5985); if (state.failed) return retval;
				if (state.backtracking == 0)
				{WS36_tree = (object)adaptor.Create(WS36);
					adaptor.AddChild(root_0, WS36_tree);
				}
				MODE37=(IToken)Match(input,MODE,Follow._MODE_in_get_cmd5987); if (state.failed) return retval;
				if (state.backtracking == 0)
				{MODE37_tree = (object)adaptor.Create(MODE37);
					adaptor.AddChild(root_0, MODE37_tree);
				}
				if ( state.backtracking == 0 )
				{
				  // OUTPUT must be followed by whitespace and MODE. Only then does the subject
				  // become OUTPUT.
				  subject = Subjects.OUTPUT;
				}

				}
				break;
			case 5 :
				{
				LANGUAGE38=(IToken)Match(input,LANGUAGE,Follow._LANGUAGE_in_get_cmd5998); if (state.failed) return retval;
				if (state.backtracking == 0)
				{LANGUAGE38_tree = (object)adaptor.Create(LANGUAGE38);
					adaptor.AddChild(root_0, LANGUAGE38_tree);
				}
				if ( state.backtracking == 0 )
				{
				   subject = Subjects.LANGUAGE;
				}

				}
				break;

			}
			// Every branch runs into the shared end rule, so a GET command is complete only after
			// end matches.
			PushFollow(Follow._end_in_get_cmd6007);
			end39 = end();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, end39.Tree);

			}

			// LT(-1) is the last token consumed. Together with Start it bounds the whole rule.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
				// The tree is finished and its boundaries set only on a real parse. A speculative
				// pass never touches the adaptor.
				retval.Tree = (object)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}
		catch (RecognitionException re) 
    	{
    		// A recognition error is reported and recovered from, then turned into an error node
    		// covering the consumed tokens. The caller still receives retval rather than an
    		// exception.
    		ReportError(re);
    		Recover(input,re);
    		retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally 
    	{
        	// The memo is written in finally, so a speculative attempt is recorded whether it
        	// succeeded, failed or returned early.
        	if ( state.backtracking > 0 ) { Memoize(input, TEXT, get_cmd_StartIndex); }
        }
		return retval;
	}

	/// <summary>
	/// These are empty virtual hooks that a subclass can override. Here they do nothing.
	/// </summary>
	protected virtual void Enter_confirm_cmd() {}
	protected virtual void Leave_confirm_cmd() {}

	// $ANTLR start "confirm_cmd"
	[GrammarRule("confirm_cmd")]
	private ASQLParser.confirm_cmd_return confirm_cmd()
	{   
	    // The command must be exactly CONFIRM, whitespace, then TAN. It has no alternatives or
	    // lookahead decisions, so any other token fails at the first mismatch.
	    ASQLParser.confirm_cmd_return retval = new ASQLParser.confirm_cmd_return();
	    retval.Start = input.LT(1);
		int confirm_cmd_StartIndex = input.Index;
		object root_0 = null;

		IToken CONFIRM72 = null;
		IToken WS73 = null;
		IToken TAN74 = null;

		object CONFIRM72_tree=null;
		object WS73_tree=null;
		object TAN74_tree=null;

		try 
    	{
    	    // This rule's memo entries are stored and looked up under the key XML, the same key
    	    // used in the finally block below.
    	    if (state.backtracking > 0 && AlreadyParsedRule(input, XML)) {
    			return retval; 
    		}
			{
			root_0 = (object)adaptor.Nil();

			CONFIRM72=(IToken)Match(input,CONFIRM,Follow._CONFIRM_in_confirm_cmd6019); if (state.failed) return retval;
			if (state.backtracking == 0)
			{CONFIRM72_tree = (object)adaptor.Create(CONFIRM72);
				adaptor.AddChild(root_0, CONFIRM72_tree);
			}
			if ( state.backtracking == 0 )
			{
			   // The action is set as soon as CONFIRM matches. On a later mismatch, the subject
			   // stays whatever it was before.
			   action = Actions.CONFIRM; 
			}
			WS73=(IToken)Match(input,WS,Follow._WS_in_confirm_cmd6023); if (state.failed) return retval;
			if (state.backtracking == 0)
			{WS73_tree = (object)adaptor.Create(WS73);
				adaptor.AddChild(root_0, WS73_tree);
			}
			TAN74=(IToken)Match(input,TAN,Follow._TAN_in_confirm_cmd6025); if (state.failed) return retval;
			if (state.backtracking == 0)
			{TAN74_tree = (object)adaptor.Create(TAN74);
				adaptor.AddChild(root_0, TAN74_tree);
			}
			if ( state.backtracking == 0 )
			{
			   // The subject is set only after TAN has matched, so a complete CONFIRM WS TAN input
			   // gives action CONFIRM and subject ACF.
			   subject = Subjects.ACF; 
			}

			}

			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
				retval.Tree = (object)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}
		catch (RecognitionException re) 
    	{
    		// Errors are handled the same way as in get_cmd: report, recover, and return an error
    		// node in retval.Tree.
    		ReportError(re);
    		Recover(input,re);
    		retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally 
    	{
        	// Memoizing under XML matches the lookup at the top of the rule, so a repeated
        	// speculative attempt at the same position can short-circuit.
        	if ( state.backtracking > 0 ) { Memoize(input, XML, confirm_cmd_StartIndex); }
        }
		return retval;
	}

	protected virtual void Enter_set_cmd() {}
	protected virtual void Leave_set_cmd() {}

	}
}
