/*
 * Provides the rule methods, syntactic predicate fragments and lookahead predictors for an
 * Antlr.Runtime parser of a whitespace-separated command language, plus the AST return scope for
 * each rule. Each rule is a small lambda body that the Rule helper runs with the parser's usual
 * memoization, error reporting and recovery; Tok and Sub match tokens and sub-rules and build a
 * flat tree under one nil root. While state.backtracking is above zero, everything is speculative:
 * Tok and Sub add no nodes, and actions guarded by Real leave subject, action, id, xmldata and
 * myparams untouched. Decisions are taken by peeking at the next few token types, either inline
 * with input.LA or through the small DFA classes at the end. InitDFAs must run before any rule
 * calls a dfaN.Predict.
 */
using System;
using Antlr.Runtime;

namespace quaridex.asql
{
// Written for the build: the return scopes, rules and predictions that the generated pieces
// (ASQLParser.cs and the other ASQLParser.*.cs files) call but no piece holds. Rules follow the token sequences
// their Follow sets in ASQLParser.Follow.cs name; predictions look ahead as far as their alternatives need.
public partial class ASQLParser : Parser
{
	/// <summary>
	/// The position of each name in this array is read as its token type, so the order must stay in
	/// step with the token type constants. Slots 0 to 3 hold the runtime's reserved entries, and
	/// real tokens start at 4; error messages use this array to show a token type as text.
	/// </summary>
	public static readonly string[] tokenNames = new string[] {
		"<invalid>", "<EOR>", "<DOWN>", "<UP>", "C", "I", "A", "O", "CIAO", "E", "X", "T", "EXIT", "J", "K", "JOKE", "U", "S", "USE",
		"R", "G", "N", "Z", "ORGANIZATIONS", "ORGANIZATION", "H", "W", "SHOW", "USERS", "USER", "F", "M", "FROM", "TO", "GET", "CXR",
		"D", "USD", "EUR", "B", "P", "GBP", "NEWS", "SET", "L", "LANGUAGE", "LANG_DE", "LANG_EN", "LANG_IT", "OUTPUT", "MODE", "TEXT",
		"XML", "V", "CSV", "HTML", "PRINTER", "ONLINE", "OFFLINE", "ACTIVE", "INACTIVE", "STATUS", "FOR", "ID", "TERMINAL", "MONITOR",
		"PREZONE", "INZONE", "CALLEDZONE", "WORKZONE", "SERVZONE", "OUTZONE", "CANCELLED", "EVENT", "TIME", "ACF", "WITH", "REGISTER",
		"INITIALIZE", "LOGIN", "IDENTIFIED", "Y", "BY", "LOGOUT", "AS", "TAN", "CONFIRM", "BILLS", "BILL", "PRINT", "LISTENING", "ON",
		"OFF", "AT", "TABLE", "NEXTTABLE", "TABLEINFO", "PLU", "ARTICLE", "MENU", "TENDER", "UPDATE", "PRICE", "PRICELEVEL", "SORTORDER",
		"EXTENDEDINFO", "WEIGHT", "ADDINFO", "ONHOLD", "ISINACTIVE", "TAKEAWAY", "CANCEL", "ABORT", "REASON", "REFERENCE", "FUNCTION",
		"FULLARTICLE", "PING", "START", "STOP", "OPEN", "CLOSE", "SHUTDOWN", "VERSION", "IMPORT", "EXPORT", "REPLICATION", "JOURNAL",
		"MESSAGES", "SPLIT", "SEPARATE", "CANCELLATION", "FINANCE", "AMOUNT", "CODE", "FINANCECAT", "TOTAL", "SUBTOTAL", "WAITER", "MEC",
		"MECGROUP", "CAT", "DETAILCAT", "GROSSCAT", "SELLER", "MENUCARD", "SITE", "SITUATION", "SEARCH", "DDDEBIT", "DDBOOK",
		"DDORDEREDCREDIT", "DDCREDITINFO", "RMI", "SIP", "TYPE", "FILE", "ADDRESS", "BUSINESS", "DATE", "CLOSETABLES", "ROOM", "HOTEL",
		"REFRESH", "SLIP", "ALL", "IGNORECLAIM", "ZCOUNT", "DEVICE_ID", "WS", "DPOINT", "SEP", "LEFTP", "RIGHTP", "SPACE", "MULT",
		"COMMA", "DQUOTE", "QUOTE", "UNDERSC", "SLASH", "SIGN", "NBRCHAR", "EQUALS", "GREATER", "LOWER", "Q", "AE", "OE", "UE", "SZ",
		"DIGIT", "LETTER", "SPECIAL_CHAR", "NAME"
	};
	/// <summary>
	/// Holds the start and stop tokens a rule matched, plus the AST it built. Every *_return class
	/// below has this same shape, so a rule can hand its result to the shared helpers as a
	/// ParserRuleReturnScope and to Sub as an IAstRuleReturnScope.
	/// </summary>
	public class abort_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		/// <summary>
		/// Stays null after a speculative or memo-skipped run, because Rule builds a tree only when
		/// not backtracking.
		/// </summary>
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class acf_ident_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class article_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	/// <summary>
	/// asql_return has the same shape; it only gives that rule its own result type.
	/// </summary>
	public class asql_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class cancel_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class ciao_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class close_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class device_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class devicespecific_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class end_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class import_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class joke_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class menu_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class nexttable_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class open_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class organization_ident_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class ping_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class replication_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class search_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class split_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class start_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class status_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class stop_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class table_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class tableinfo_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class takeaway_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class tender_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class terminal_ident_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class update_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class user_ident_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class version_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class waiter_ident_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class xml_param_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};


	// ---- helpers the added rules share (the generated rules spell the same steps out inline) ----

	// Runs one rule body the way the generated rules do: memo guard while backtracking, a flat
	// tree under one nil root, error report and recovery, memoizing the start index.
	private object Rule(ParserRuleReturnScope<IToken> retval, int ruleIndex, Action<object> body)
	{
		// Start is taken before anything is consumed, so the error node and the token boundaries
		// both cover the rule from its first token.
		retval.Start = input.LT(1);
		// Memoization is keyed by this start index together with ruleIndex, so each rule needs a
		// distinct index (for example name uses 67 and param1 uses 75).
		int startIndex = input.Index;
		object root_0 = null, tree = null;
		try
		{
			// If a speculative pass already tried this rule at this position, AlreadyParsedRule
			// settles the outcome and the body is not run again. The null tree is harmless because
			// nothing is built while backtracking.
			if (state.backtracking > 0 && AlreadyParsedRule(input, ruleIndex)) return null;
			// Every Tok and Sub in the body adds its node to this nil root, so the rule's tree is
			// a flat list of children.
			root_0 = adaptor.Nil();
			body(root_0);
			// A speculative mismatch sets state.failed instead of throwing, so the rule stops here
			// and leaves Stop unset.
			if (state.failed) return null;
			// LT(-1) is the last token consumed, so Start..Stop spans exactly what the rule
			// matched.
			retval.Stop = input.LT(-1);
			// Tree work is skipped during speculation, because those results are thrown away once
			// the predicate rewinds.
			if (state.backtracking == 0)
			{
				// RulePostProcessing collapses the nil root, so a rule with one child yields that
				// child rather than a wrapper.
				tree = adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException re)
		{
			// These steps run only outside speculation: there, Match throws instead of setting
			// state.failed. Recover then skips tokens using the follow stack that Sub pushed.
			ReportError(re);
			Recover(input, re);
			// The error node covers everything from the rule's first token to the last one
			// consumed before the failure, so the caller still gets a tree to attach.
			tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally
		{
			// This runs in finally so the memo is written on success, failure and exception alike.
			// A later retry at the same index can then reuse the result.
			if (state.backtracking > 0) Memoize(input, ruleIndex, startIndex);
		}
		// Null while backtracking, otherwise the built tree or the error node.
		return tree;
	}

	// Matches one token and adds it to the rule's flat tree; false when the match failed.
	private bool Tok(object root, int ttype, BitSet follow)
	{
		// Outside speculation, a mismatch makes Match throw and Rule's catch handles it. Inside
		// speculation, Match returns with state.failed set, which the next line checks.
		IToken t = (IToken)Match(input, ttype, follow);
		// Callers chain Tok calls with || and return on the first false, so no later token of a
		// failed sequence is tried.
		if (state.failed) return false;
		// Creates a node from the matched token and appends it flat under the rule's root.
		if (state.backtracking == 0) adaptor.AddChild(root, adaptor.Create(t));
		return true;
	}

	// Calls a sub-rule with its follow set and adds its tree; the caller checks state.failed.
	private ParserRuleReturnScope<IToken> Sub(object root, BitSet follow, Func<ParserRuleReturnScope<IToken>> rule)
	{
		// The follow set is pushed only for the duration of the call, so recovery inside the
		// sub-rule knows which tokens may follow it here.
		PushFollow(follow);
		ParserRuleReturnScope<IToken> r = rule();
		PopFollow();
		// The sub-rule's Tree is attached only when it succeeded for real; a speculative result
		// has a null tree anyway.
		if (!state.failed && state.backtracking == 0) adaptor.AddChild(root, ((IAstRuleReturnScope)r).Tree);
		return r;
	}

	private string Text(ParserRuleReturnScope<IToken> r)
	{
		// Returns the source text spanning the sub-rule's tokens. For name over a single NAME
		// token, that is just that token's text.
		return r != null ? input.ToString(r.Start, r.Stop) : null;
	}

	/// <summary>
	/// True only on the real pass; actions guard writes to parser state with it, so a speculative
	/// trial changes nothing.
	/// </summary>
	private bool Real { get { return state.backtracking == 0; } }

	// Runs a syntactic predicate fragment speculatively and rewinds; true when it matched.
	private bool EvaluatePredicate(Action fragment)
	{
		// Raising the backtracking level first makes every Match inside the fragment report
		// failure through state.failed instead of throwing.
		state.backtracking++;
		// The mark records where to rewind, however many tokens the fragment consumes.
		int start = input.Mark();
		try { fragment(); }
		catch (RecognitionException) { state.failed = true; }
		// Success is read before state.failed is cleared two lines later, or it would always read
		// as true.
		bool success = !state.failed;
		// Rewinding puts the input back, so the real parse starts from the same token the trial
		// did.
		input.Rewind(start);
		state.backtracking--;
		// Clearing the flag keeps a failed trial from looking like a failure of the rule that
		// asked.
		state.failed = false;
		return success;
	}

	// ---- syntactic predicate fragments (their follow sets stand in ASQLParser.Follow.cs) ----

	public void synpred65_ASQL_fragment() { PushFollow(Follow._name_in_synpred65_ASQL3273); name(); PopFollow(); }
	public void synpred67_ASQL_fragment() { PushFollow(Follow._name_in_synpred67_ASQL3301); name(); PopFollow(); }
	public void synpred68_ASQL_fragment() { PushFollow(Follow._name_in_synpred68_ASQL3327); name(); PopFollow(); }
	public void synpred100_ASQL_fragment() { PushFollow(Follow._xml_param_in_synpred100_ASQL3784); xml_param(); PopFollow(); }
	// use_cmd tries 227, 228, 229 in this order and each shorter form is a prefix of the next one: a
	// shorter form fits only where the longer one's next keyword (ON, AT) does not follow.
	public void synpred227_ASQL_fragment()
	{
		PushFollow(Follow._waiter_ident_in_synpred227_ASQL5585); waiter_ident(); PopFollow();
		// Example: WAITER name WS ON WS TERMINAL … makes this trial fail even though waiter_ident
		// matched, which pushes the choice on to 228.
		if (!state.failed && input.LA(1) == WS && input.LA(2) == ON) state.failed = true;
	}
	public void synpred228_ASQL_fragment()
	{
		PushFollow(Follow._waiter_ident_in_synpred228_ASQL5594); waiter_ident(); PopFollow(); if (state.failed) return;
		Match(input, WS, Follow._WS_in_synpred228_ASQL5596); if (state.failed) return;
		Match(input, ON, Follow._ON_in_synpred228_ASQL5598); if (state.failed) return;
		Match(input, WS, Follow._WS_in_synpred228_ASQL5600); if (state.failed) return;
		PushFollow(Follow._terminal_ident_in_synpred228_ASQL5602); terminal_ident(); PopFollow();
		// Likewise, a following WS AT rejects this shorter form so that 229, the form with an
		// organization, gets the input.
		if (!state.failed && input.LA(1) == WS && input.LA(2) == AT) state.failed = true;
	}
	public void synpred229_ASQL_fragment()
	{
		PushFollow(Follow._waiter_ident_in_synpred229_ASQL5612); waiter_ident(); PopFollow(); if (state.failed) return;
		Match(input, WS, Follow._WS_in_synpred229_ASQL5614); if (state.failed) return;
		Match(input, ON, Follow._ON_in_synpred229_ASQL5616); if (state.failed) return;
		Match(input, WS, Follow._WS_in_synpred229_ASQL5618); if (state.failed) return;
		PushFollow(Follow._terminal_ident_in_synpred229_ASQL5620); terminal_ident(); PopFollow(); if (state.failed) return;
		Match(input, WS, Follow._WS_in_synpred229_ASQL5622); if (state.failed) return;
		Match(input, AT, Follow._AT_in_synpred229_ASQL5624); if (state.failed) return;
		Match(input, WS, Follow._WS_in_synpred229_ASQL5626); if (state.failed) return;
		// This is the longest form, so it needs no check of what follows.
		PushFollow(Follow._organization_ident_in_synpred229_ASQL5628); organization_ident(); PopFollow();
	}
	/// <summary>
	/// Each of 257 and 258 tests whether a whitespace and one parameter value come next.
	/// </summary>
	public void synpred257_ASQL_fragment() { Match(input, WS, Follow._WS_in_synpred257_ASQL6262); if (state.failed) return; PushFollow(Follow._param1_in_synpred257_ASQL6264); param1(); PopFollow(); }
	public void synpred258_ASQL_fragment() { Match(input, WS, Follow._WS_in_synpred258_ASQL6271); if (state.failed) return; PushFollow(Follow._param2_in_synpred258_ASQL6273); param2(); PopFollow(); }

	// ---- rules ----

	// devicespecific_cmd : initialize_cmd | article_cmd | menu_cmd | tender_cmd | cancel_cmd | abort_cmd | update_cmd
	//   | search_cmd | table_cmd | nexttable_cmd | tableinfo_cmd | takeaway_cmd | split_cmd | sep_cmd | monitor_search_cmd
	//   | monitor_cmd | monitor_print_cmd | monitor_status_cmd | cancellation_cmd | function_cmd | start_cmd | open_cmd
	//   | close_cmd | stop_cmd | import_cmd | finance_cmd | total_cmd | subtotal_cmd | dddebit_cmd | ddbook_cmd
	//   | ddorderedcredit_cmd | ddcreditinfo_cmd | print_cmd | address_cmd | close_business_cmd | close_table_cmd
	//   | room_cmd | refresh_cmd | replication_cmd | status_cmd ;
	[GrammarRule("devicespecific_cmd")]
	private devicespecific_cmd_return devicespecific_cmd()
	{
		var retval = new devicespecific_cmd_return();
		retval.Tree = Rule(retval, 3, root =>
		{
			// dfa3 returns 1 to 40. When nothing fits it returns 0, after NoViableAlt has reported
			// the failure.
			int alt3 = dfa3.Predict(input);
			// A failed or empty prediction leaves the rule with an empty tree rather than indexing
			// the arrays with -1.
			if (state.failed || alt3 < 1) return;
			// alts and follows are parallel arrays indexed by alt-1, so both must keep the order
			// that DFA3 numbers. Example: alt 14 gives alts[13], which is sep_cmd, and
			// follows[13], which is its follow set.
			var alts = new Func<ParserRuleReturnScope<IToken>>[] { initialize_cmd, article_cmd, menu_cmd, tender_cmd, cancel_cmd,
				abort_cmd, update_cmd, search_cmd, table_cmd, nexttable_cmd, tableinfo_cmd, takeaway_cmd, split_cmd, sep_cmd,
				monitor_search_cmd, monitor_cmd, monitor_print_cmd, monitor_status_cmd, cancellation_cmd, function_cmd, start_cmd,
				open_cmd, close_cmd, stop_cmd, import_cmd, finance_cmd, total_cmd, subtotal_cmd, dddebit_cmd, ddbook_cmd,
				ddorderedcredit_cmd, ddcreditinfo_cmd, print_cmd, address_cmd, close_business_cmd, close_table_cmd, room_cmd,
				refresh_cmd, replication_cmd, status_cmd };
			var follows = new[] { Follow._initialize_cmd_in_devicespecific_cmd2881, Follow._article_cmd_in_devicespecific_cmd2885,
				Follow._menu_cmd_in_devicespecific_cmd2889, Follow._tender_cmd_in_devicespecific_cmd2893, Follow._cancel_cmd_in_devicespecific_cmd2897,
				Follow._abort_cmd_in_devicespecific_cmd2901, Follow._update_cmd_in_devicespecific_cmd2905, Follow._search_cmd_in_devicespecific_cmd2909,
				Follow._table_cmd_in_devicespecific_cmd2913, Follow._nexttable_cmd_in_devicespecific_cmd2920, Follow._tableinfo_cmd_in_devicespecific_cmd2924,
				Follow._takeaway_cmd_in_devicespecific_cmd2928, Follow._split_cmd_in_devicespecific_cmd2932, Follow._sep_cmd_in_devicespecific_cmd2936,
				Follow._monitor_search_cmd_in_devicespecific_cmd2940, Follow._monitor_cmd_in_devicespecific_cmd2944, Follow._monitor_print_cmd_in_devicespecific_cmd2948,
				Follow._monitor_status_cmd_in_devicespecific_cmd2952, Follow._cancellation_cmd_in_devicespecific_cmd2959, Follow._function_cmd_in_devicespecific_cmd2963,
				Follow._start_cmd_in_devicespecific_cmd2967, Follow._open_cmd_in_devicespecific_cmd2971, Follow._close_cmd_in_devicespecific_cmd2975,
				Follow._stop_cmd_in_devicespecific_cmd2979, Follow._import_cmd_in_devicespecific_cmd2983, Follow._finance_cmd_in_devicespecific_cmd2987,
				Follow._total_cmd_in_devicespecific_cmd2991, Follow._subtotal_cmd_in_devicespecific_cmd2998, Follow._dddebit_cmd_in_devicespecific_cmd3002,
				Follow._ddbook_cmd_in_devicespecific_cmd3006, Follow._ddorderedcredit_cmd_in_devicespecific_cmd3010, Follow._ddcreditinfo_cmd_in_devicespecific_cmd3014,
				Follow._print_cmd_in_devicespecific_cmd3018, Follow._address_cmd_in_devicespecific_cmd3022, Follow._close_business_cmd_in_devicespecific_cmd3026,
				Follow._close_table_cmd_in_devicespecific_cmd3030, Follow._room_cmd_in_devicespecific_cmd3036, Follow._refresh_cmd_in_devicespecific_cmd3040,
				Follow._replication_cmd_in_devicespecific_cmd3044, Follow._status_cmd_in_devicespecific_cmd3048 };
			// Only the one predicted command rule runs, and its tree becomes this rule's only
			// child.
			Sub(root, follows[alt3 - 1], alts[alt3 - 1]);
		});
		return retval;
	}

	// end : ( WS )* SEP EOF ;
	[GrammarRule("end")]
	private end_return end()
	{
		var retval = new end_return();
		retval.Tree = Rule(retval, 4, root =>
		{
			while (input.LA(1) == WS) if (!Tok(root, WS, Follow._WS_in_end3059)) return;
			// end first takes any run of WS tokens (the loop above). SEP is then required, and EOF
			// is tried only if SEP matched, so a command must be the last thing in the input.
			if (Tok(root, SEP, Follow._SEP_in_end3063)) Tok(root, EOF, Follow._EOF_in_end3065);
		});
		return retval;
	}

	// xml_param : WS XML WS xml { xmldata = $xml.text; } ;
	[GrammarRule("xml_param")]
	private xml_param_return xml_param()
	{
		var retval = new xml_param_return();
		retval.Tree = Rule(retval, 5, root =>
		{
			// The three fixed tokens are matched in order, and the first mismatch ends the rule.
			if (!Tok(root, WS, Follow._WS_in_xml_param3075) || !Tok(root, XML, Follow._XML_in_xml_param3077) || !Tok(root, WS, Follow._WS_in_xml_param3079)) return;
			// xml is one NAME token, so the XML payload arrives as a single token.
			var x = Sub(root, Follow._xml_in_xml_param3081, xml);
			// The whole payload text is stored in xmldata, but only on the real pass.
			if (!state.failed && Real) xmldata = Text(x);
		});
		return retval;
	}

	// KEYWORD WS ( name | number ) { subject = ...; id = text; } — the shape of terminal_ident and waiter_ident
	private object Ident(ParserRuleReturnScope<IToken> retval, int ruleIndex, int keyword, Subjects subj, BitSet kwFollow, BitSet wsFollow,
		BitSet nameFollow, BitSet numberFollow, Action synpred)
	{
		return Rule(retval, ruleIndex, root =>
		{
			// The keyword is matched first, and the subject is set as soon as it matches, even if
			// the rest of the rule later fails.
			if (!Tok(root, keyword, kwFollow)) return;
			if (Real) subject = subj;
			if (!Tok(root, WS, wsFollow)) return;
			// The name branch is chosen only if the next token is NAME and the predicate fragment
			// also parses a name there; otherwise number is tried. The follow set is chosen to
			// match.
			var r = input.LA(1) == NAME && EvaluatePredicate(synpred) ? Sub(root, nameFollow, name) : Sub(root, numberFollow, number);
			// id gets the text of whichever branch matched, for example the waiter's name or
			// number.
			if (!state.failed && Real) id = Text(r);
		});
	}

	// terminal_ident : TERMINAL WS ( name | number ) ;
	[GrammarRule("terminal_ident")]
	private terminal_ident_return terminal_ident()
	{
		var retval = new terminal_ident_return();
		// Rule index 14 and predicate 67 are tied to this rule; TERMINAL sets Subjects.TERMINAL.
		retval.Tree = Ident(retval, 14, TERMINAL, Subjects.TERMINAL, Follow._TERMINAL_in_terminal_ident3294, Follow._WS_in_terminal_ident3298,
			Follow._name_in_terminal_ident3301, Follow._number_in_terminal_ident3307, synpred67_ASQL_fragment);
		return retval;
	}

	// waiter_ident : WAITER WS ( name | number ) ;
	[GrammarRule("waiter_ident")]
	private waiter_ident_return waiter_ident()
	{
		var retval = new waiter_ident_return();
		// Rule index 15 and predicate 68 are tied to this rule; WAITER sets Subjects.WAITER.
		retval.Tree = Ident(retval, 15, WAITER, Subjects.WAITER, Follow._WAITER_in_waiter_ident3320, Follow._WS_in_waiter_ident3324,
			Follow._name_in_waiter_ident3327, Follow._number_in_waiter_ident3333, synpred68_ASQL_fragment);
		return retval;
	}

	// user_ident : USER WS name WS IDENTIFIED WS BY WS pass ;
	[GrammarRule("user_ident")]
	private user_ident_return user_ident()
	{
		var retval = new user_ident_return();
		retval.Tree = Rule(retval, 16, root =>
		{
			// user_ident needs a name, then IDENTIFIED BY and a pass, each separated by a single
			// WS.
			if (!Tok(root, USER, Follow._USER_in_user_ident3346)) return;
			if (Real) subject = Subjects.USER;
			if (!Tok(root, WS, Follow._WS_in_user_ident3350)) return;
			// The name goes into id before the password part is parsed, so id is already set if a
			// later token mismatches.
			var n = Sub(root, Follow._name_in_user_ident3352, name); if (state.failed) return;
			if (Real) id = Text(n);
			// The five fixed tokens are checked in order with ||, and the first mismatch returns.
			if (!Tok(root, WS, Follow._WS_in_user_ident3356) || !Tok(root, IDENTIFIED, Follow._IDENTIFIED_in_user_ident3358)
				|| !Tok(root, WS, Follow._WS_in_user_ident3360) || !Tok(root, BY, Follow._BY_in_user_ident3362) || !Tok(root, WS, Follow._WS_in_user_ident3364)) return;
			var p = Sub(root, Follow._pass_in_user_ident3366, pass);
			// The pass text is stored under "password" in myparams.
			if (!state.failed && Real) myparams.Add("password", Text(p));
		});
		return retval;
	}

	// acf_ident : ACF WS name WS WITH WS tan ;
	[GrammarRule("acf_ident")]
	private acf_ident_return acf_ident()
	{
		var retval = new acf_ident_return();
		retval.Tree = Rule(retval, 17, root =>
		{
			// acf_ident follows the same pattern as user_ident, with WITH and a tan instead of
			// IDENTIFIED BY and a pass.
			if (!Tok(root, ACF, Follow._ACF_in_acf_ident3378)) return;
			if (Real) subject = Subjects.ACF;
			if (!Tok(root, WS, Follow._WS_in_acf_ident3382)) return;
			var n = Sub(root, Follow._name_in_acf_ident3384, name); if (state.failed) return;
			if (Real) id = Text(n);
			if (!Tok(root, WS, Follow._WS_in_acf_ident3388) || !Tok(root, WITH, Follow._WITH_in_acf_ident3390) || !Tok(root, WS, Follow._WS_in_acf_ident3392)) return;
			var t = Sub(root, Follow._tan_in_acf_ident3394, tan);
			// The tan text is stored under "tan" in myparams.
			if (!state.failed && Real) myparams.Add("tan", Text(t));
		});
		return retval;
	}

	// KEYWORD ( WS name { id = $name.text; } )? end — the shape of start, open, close and stop
	private object KeywordName(ParserRuleReturnScope<IToken> retval, int ruleIndex, int keyword, Subjects subj, Actions act,
		BitSet kwFollow, BitSet wsFollow, BitSet nameFollow, BitSet endFollow)
	{
		return Rule(retval, ruleIndex, root =>
		{
			// Shared by start, open, close, stop and tableinfo: a keyword, an optional name, then
			// end.
			if (!Tok(root, keyword, kwFollow)) return;
			// Subject and action are set together as soon as the keyword matches.
			if (Real) { subject = subj; action = act; }
			// Two tokens of lookahead decide whether the name is present. Example: START WS SEP
			// has LA(2)=SEP, so the block is skipped and end absorbs the WS.
			if (input.LA(1) == WS && input.LA(2) == NAME)
			{
				if (!Tok(root, WS, wsFollow)) return;
				var n = Sub(root, nameFollow, name); if (state.failed) return;
				if (Real) id = Text(n);
			}
			// end takes any trailing whitespace, then SEP and EOF.
			Sub(root, endFollow, end);
		});
	}

	// start_cmd : START ( WS name )? end ;
	[GrammarRule("start_cmd")]
	private start_cmd_return start_cmd()
	{
		var retval = new start_cmd_return();
		// Rule index 18; START sets Subjects.TERMINAL and Actions.START.
		retval.Tree = KeywordName(retval, 18, START, Subjects.TERMINAL, Actions.START, Follow._START_in_start_cmd3408,
			Follow._WS_in_start_cmd3413, Follow._name_in_start_cmd3415, Follow._end_in_start_cmd3421);
		return retval;
	}

	// open_cmd : OPEN ( WS name )? end ;
	[GrammarRule("open_cmd")]
	private open_cmd_return open_cmd()
	{
		var retval = new open_cmd_return();
		retval.Tree = KeywordName(retval, 19, OPEN, Subjects.TERMINAL, Actions.OPEN, Follow._OPEN_in_open_cmd3430,
			Follow._WS_in_open_cmd3435, Follow._name_in_open_cmd3437, Follow._end_in_open_cmd3443);
		return retval;
	}

	// close_cmd : CLOSE ( WS name )? end ;
	[GrammarRule("close_cmd")]
	private close_cmd_return close_cmd()
	{
		var retval = new close_cmd_return();
		retval.Tree = KeywordName(retval, 20, CLOSE, Subjects.TERMINAL, Actions.CLOSE, Follow._CLOSE_in_close_cmd3452,
			Follow._WS_in_close_cmd3457, Follow._name_in_close_cmd3459, Follow._end_in_close_cmd3465);
		return retval;
	}

	// stop_cmd : STOP ( WS name )? end ;
	[GrammarRule("stop_cmd")]
	private stop_cmd_return stop_cmd()
	{
		var retval = new stop_cmd_return();
		retval.Tree = KeywordName(retval, 21, STOP, Subjects.TERMINAL, Actions.STOP, Follow._STOP_in_stop_cmd3474,
			Follow._WS_in_stop_cmd3479, Follow._name_in_stop_cmd3481, Follow._end_in_stop_cmd3487);
		return retval;
	}

	// table_cmd : TABLE ( WS name { id = $name.text; } ( WS param1 { vnr } )? )? end ;
	[GrammarRule("table_cmd")]
	private table_cmd_return table_cmd()
	{
		var retval = new table_cmd_return();
		retval.Tree = Rule(retval, 29, root =>
		{
			// A table command opens a table: subject TABLE, action OPEN.
			if (!Tok(root, TABLE, Follow._TABLE_in_table_cmd4453)) return;
			if (Real) { subject = Subjects.TABLE; action = Actions.OPEN; }
			// The name is optional, and it is taken only when WS is followed by a NAME token.
			if (input.LA(1) == WS && input.LA(2) == NAME)
			{
				if (!Tok(root, WS, Follow._WS_in_table_cmd4458)) return;
				var n = Sub(root, Follow._name_in_table_cmd4460, name); if (state.failed) return;
				if (Real) id = Text(n);
				// This check is nested, so a vnr value can appear only after a table name.
				// Example: TABLE WS n1 WS n2 SEP stores id=n1 and vnr=n2.
				if (input.LA(1) == WS && input.LA(2) == NAME)
				{
					if (!Tok(root, WS, Follow._WS_in_table_cmd4465)) return;
					var p = Sub(root, Follow._param1_in_table_cmd4467, param1); if (state.failed) return;
					if (Real) myparams.Add("vnr", Text(p));
				}
			}
			// If neither option was taken, end must match right after TABLE.
			Sub(root, Follow._end_in_table_cmd4475, end);
		});
		return retval;
	}

	// nexttable_cmd : NEXTTABLE end ;
	[GrammarRule("nexttable_cmd")]
	private nexttable_cmd_return nexttable_cmd()
	{
		var retval = new nexttable_cmd_return();
		retval.Tree = Rule(retval, 30, root =>
		{
			// nexttable takes no arguments; the action is Actions.NEXT on subject TABLE.
			if (!Tok(root, NEXTTABLE, Follow._NEXTTABLE_in_nexttable_cmd4486)) return;
			if (Real) { subject = Subjects.TABLE; action = Actions.NEXT; }
			Sub(root, Follow._end_in_nexttable_cmd4490, end);
		});
		return retval;
	}

	// tableinfo_cmd : TABLEINFO ( WS name )? end ;
	[GrammarRule("tableinfo_cmd")]
	private tableinfo_cmd_return tableinfo_cmd()
	{
		var retval = new tableinfo_cmd_return();
		// Rule index 31; the name is optional, and the action is Actions.SHOW on subject TABLE.
		retval.Tree = KeywordName(retval, 31, TABLEINFO, Subjects.TABLE, Actions.SHOW, Follow._TABLEINFO_in_tableinfo_cmd4499,
			Follow._WS_in_tableinfo_cmd4504, Follow._name_in_tableinfo_cmd4506, Follow._end_in_tableinfo_cmd4512);
		return retval;
	}

	// takeaway_cmd : TAKEAWAY ( WS ON { id = "on"; } | WS OFF { id = "off"; } ) end ;
	[GrammarRule("takeaway_cmd")]
	private takeaway_cmd_return takeaway_cmd()
	{
		var retval = new takeaway_cmd_return();
		retval.Tree = Rule(retval, 32, root =>
		{
			// Subject and action are set once the keyword matches, before ON or OFF is checked.
			if (!Tok(root, TAKEAWAY, Follow._TAKEAWAY_in_takeaway_cmd4522)) return;
			if (Real) { subject = Subjects.TABLE; action = Actions.TAKEAWAY; }
			// LA(2) is the token after the space. Anything other than ON takes the OFF branch, and
			// the Tok calls then report a mismatch there.
			bool on = input.LA(2) == ON;
			// The WS and keyword follow sets are chosen per branch.
			if (!Tok(root, WS, on ? Follow._WS_in_takeaway_cmd4528 : Follow._WS_in_takeaway_cmd4537)
				|| !Tok(root, on ? ON : OFF, on ? Follow._ON_in_takeaway_cmd4530 : Follow._OFF_in_takeaway_cmd4539)) return;
			// id holds the lowercase literal "on" or "off", not the token text.
			if (Real) id = on ? "on" : "off";
			Sub(root, Follow._end_in_takeaway_cmd4543, end);
		});
		return retval;
	}

	// split_cmd : SPLIT WS TABLE WS name ( WS TABLE ( WS param1 )? )? ( WS ALL ( WS param2 )? )? end ;
	// sep_cmd   : SPLIT WS TABLE WS name WS SEPARATE ( WS param1 )? ( WS ALL ( WS param2 )? )? end ;
	private object Split(ParserRuleReturnScope<IToken> retval, bool separate)
	{
		// split_cmd and sep_cmd share one body. The flag selects rule index 34 or 33, the keyword
		// checked after the name, and the matching follow sets.
		return Rule(retval, separate ? 34 : 33, root =>
		{
			if (!Tok(root, SPLIT, separate ? Follow._SPLIT_in_sep_cmd4619 : Follow._SPLIT_in_split_cmd4554)) return;
			if (Real) { subject = Subjects.TABLE; action = Actions.SPLIT; }
			if (!Tok(root, WS, separate ? Follow._WS_in_sep_cmd4621 : Follow._WS_in_split_cmd4556)
				|| !Tok(root, TABLE, separate ? Follow._TABLE_in_sep_cmd4623 : Follow._TABLE_in_split_cmd4558)
				|| !Tok(root, WS, separate ? Follow._WS_in_sep_cmd4627 : Follow._WS_in_split_cmd4562)) return;
			var n = Sub(root, separate ? Follow._name_in_sep_cmd4629 : Follow._name_in_split_cmd4564, name); if (state.failed) return;
			if (Real) id = Text(n);
			// The first optional block is keyed on TABLE for split and on SEPARATE for sep.
			int kw = separate ? SEPARATE : TABLE;
			// The block is entered only when WS and that keyword come next.
			if (input.LA(1) == WS && input.LA(2) == kw)
			{
				if (!Tok(root, WS, separate ? Follow._WS_in_sep_cmd4634 : Follow._WS_in_split_cmd4569)
					|| !Tok(root, kw, separate ? Follow._SEPARATE_in_sep_cmd4636 : Follow._TABLE_in_split_cmd4571)) return;
				// Only the sep form records "separate"="Y"; the split form's TABLE keyword adds no
				// entry.
				if (Real && separate) myparams.Add("separate", "Y");
				if (input.LA(1) == WS && input.LA(2) == NAME)
				{
					if (!Tok(root, WS, separate ? Follow._WS_in_sep_cmd4642 : Follow._WS_in_split_cmd4577)) return;
					var p = Sub(root, separate ? Follow._param1_in_sep_cmd4644 : Follow._param1_in_split_cmd4579, param1); if (state.failed) return;
					if (Real) myparams.Add("table", Text(p));
				}
			}
			// The ALL block is independent of the one before, so it may appear with or without it.
			if (input.LA(1) == WS && input.LA(2) == ALL)
			{
				if (!Tok(root, WS, separate ? Follow._WS_in_sep_cmd4651 : Follow._WS_in_split_cmd4586)
					|| !Tok(root, ALL, separate ? Follow._ALL_in_sep_cmd4653 : Follow._ALL_in_split_cmd4588)) return;
				// "all" defaults to "Y" and is replaced by the param2 text when a value follows.
				// Example: … WS ALL WS x SEP stores all=x.
				string all = "Y";
				if (input.LA(1) == WS && input.LA(2) == NAME)
				{
					if (!Tok(root, WS, separate ? Follow._WS_in_sep_cmd4660 : Follow._WS_in_split_cmd4595)) return;
					var p = Sub(root, separate ? Follow._param2_in_sep_cmd4662 : Follow._param2_in_split_cmd4597, param2); if (state.failed) return;
					all = Text(p);
				}
				// The entry is added once, after the optional value has been read.
				if (Real) myparams.Add("all", all);
			}
			// Both forms finish with end, so trailing WS, SEP and EOF are needed.
			Sub(root, separate ? Follow._end_in_sep_cmd4675 : Follow._end_in_split_cmd4610, end);
		});
	}

	[GrammarRule("split_cmd")]
	private split_cmd_return split_cmd() { var retval = new split_cmd_return(); retval.Tree = Split(retval, false); return retval; }

	[GrammarRule("sep_cmd")]
	private sep_cmd_return sep_cmd() { var retval = new sep_cmd_return(); retval.Tree = Split(retval, true); return retval; }

	// monitor_search_cmd : SEARCH WS MONITOR end ;
	[GrammarRule("monitor_search_cmd")]
	private monitor_search_cmd_return monitor_search_cmd()
	{
		var retval = new monitor_search_cmd_return();
		retval.Tree = Rule(retval, 35, root =>
		{
			// SEARCH, WS and MONITOR must all match before any state is set.
			if (!Tok(root, SEARCH, Follow._SEARCH_in_monitor_search_cmd4685) || !Tok(root, WS, Follow._WS_in_monitor_search_cmd4687)
				|| !Tok(root, MONITOR, Follow._MONITOR_in_monitor_search_cmd4689)) return;
			// Sets subject MONITOR and action SHOW, and adds the "search"="Y" marker to myparams.
			if (Real) { subject = Subjects.MONITOR; action = Actions.SHOW; myparams.Add("search", "Y"); }
			Sub(root, Follow._end_in_monitor_search_cmd4693, end);
		});
		return retval;
	}

	// close_table_cmd : CLOSETABLES WS ( ALL | TABLE WS param1 ) ( WS PRINT WS param2 )? end ;
	[GrammarRule("close_table_cmd")]
	private close_table_cmd_return close_table_cmd()
	{
		var retval = new close_table_cmd_return();
		retval.Tree = Rule(retval, 63, root =>
		{
			// CLOSETABLES closes tables: subject TABLE, action CLOSE.
			if (!Tok(root, CLOSETABLES, Follow._CLOSETABLES_in_close_table_cmd6741)) return;
			if (Real) { subject = Subjects.TABLE; action = Actions.CLOSE; }
			if (!Tok(root, WS, Follow._WS_in_close_table_cmd6745)) return;
			// One token of lookahead picks the branch: ALL closes every table, and anything else
			// must be TABLE WS param1.
			if (input.LA(1) == ALL)
			{
				if (!Tok(root, ALL, Follow._ALL_in_close_table_cmd6749)) return;
				if (Real) id = "all";
			}
			else
			{
				// A token other than TABLE here fails the Tok, so no third form is accepted.
				if (!Tok(root, TABLE, Follow._TABLE_in_close_table_cmd6756) || !Tok(root, WS, Follow._WS_in_close_table_cmd6760)) return;
				var p = Sub(root, Follow._param1_in_close_table_cmd6762, param1); if (state.failed) return;
				// id tells the two forms apart ("all" or "table"), and only the table form adds
				// "tablename".
				if (Real) { id = "table"; myparams.Add("tablename", Text(p)); }
			}
			// The printer part is optional and needs WS PRINT next.
			if (input.LA(1) == WS && input.LA(2) == PRINT)
			{
				if (!Tok(root, WS, Follow._WS_in_close_table_cmd6770) || !Tok(root, PRINT, Follow._PRINT_in_close_table_cmd6772)
					|| !Tok(root, WS, Follow._WS_in_close_table_cmd6774)) return;
				var p = Sub(root, Follow._param2_in_close_table_cmd6776, param2); if (state.failed) return;
				if (Real) myparams.Add("printer", Text(p));
			}
			Sub(root, Follow._end_in_close_table_cmd6782, end);
		});
		return retval;
	}

	// room_cmd : ROOM ( WS HOTEL WS name ( WS param1 ( WS param2 )? )? )? end ;
	[GrammarRule("room_cmd")]
	private room_cmd_return room_cmd()
	{
		var retval = new room_cmd_return();
		retval.Tree = Rule(retval, 64, root =>
		{
			// ROOM reads room data: subject ROOM, action GET.
			if (!Tok(root, ROOM, Follow._ROOM_in_room_cmd6792)) return;
			if (Real) { subject = Subjects.ROOM; action = Actions.GET; }
			// dfa148 returns 1 for WS HOTEL and 2 (the exit) otherwise; only alt 1 enters the
			// hotel part.
			int alt148 = dfa148.Predict(input);
			if (state.failed) return;
			if (alt148 == 1)
			{
				if (!Tok(root, WS, Follow._WS_in_room_cmd6798) || !Tok(root, HOTEL, Follow._HOTEL_in_room_cmd6800) || !Tok(root, WS, Follow._WS_in_room_cmd6802)) return;
				var n = Sub(root, Follow._name_in_room_cmd6804, name); if (state.failed) return;
				if (Real) id = Text(n);
				// room needs a hotel name before it, and guest below needs a room before it. Each
				// is taken only when WS NAME comes next.
				if (input.LA(1) == WS && input.LA(2) == NAME)
				{
					if (!Tok(root, WS, Follow._WS_in_room_cmd6812)) return;
					var p1 = Sub(root, Follow._param1_in_room_cmd6814, param1); if (state.failed) return;
					if (Real) myparams.Add("room", Text(p1));
					if (input.LA(1) == WS && input.LA(2) == NAME)
					{
						if (!Tok(root, WS, Follow._WS_in_room_cmd6820)) return;
						var p2 = Sub(root, Follow._param2_in_room_cmd6822, param2); if (state.failed) return;
						if (Real) myparams.Add("guest", Text(p2));
					}
				}
			}
			// With no hotel part, end must follow ROOM directly.
			Sub(root, Follow._end_in_room_cmd6832, end);
		});
		return retval;
	}

	// refresh_cmd : REFRESH ( WS SLIP ( WS ALL )? | WS TABLE ) end ;
	[GrammarRule("refresh_cmd")]
	private refresh_cmd_return refresh_cmd()
	{
		var retval = new refresh_cmd_return();
		retval.Tree = Rule(retval, 65, root =>
		{
			// The action is set on the keyword; the subject depends on which word follows.
			if (!Tok(root, REFRESH, Follow._REFRESH_in_refresh_cmd6842)) return;
			if (Real) action = Actions.GET;
			// LA(2)=TABLE picks the table branch. Anything else goes to SLIP, whose Tok then fails
			// on other words.
			if (input.LA(2) == TABLE)
			{
				if (!Tok(root, WS, Follow._WS_in_refresh_cmd6866) || !Tok(root, TABLE, Follow._TABLE_in_refresh_cmd6868)) return;
				if (Real) subject = Subjects.TABLE;
			}
			else
			{
				if (!Tok(root, WS, Follow._WS_in_refresh_cmd6848) || !Tok(root, SLIP, Follow._SLIP_in_refresh_cmd6850)) return;
				if (Real) subject = Subjects.SLIP;
				// ALL is accepted only after SLIP and stores "all"="Y".
				if (input.LA(1) == WS && input.LA(2) == ALL)
				{
					if (!Tok(root, WS, Follow._WS_in_refresh_cmd6857) || !Tok(root, ALL, Follow._ALL_in_refresh_cmd6859)) return;
					if (Real) myparams.Add("all", "Y");
				}
			}
			Sub(root, Follow._end_in_refresh_cmd6874, end);
		});
		return retval;
	}

	// varchar : NAME ;
	[GrammarRule("varchar")]
	private varchar_return varchar()
	{
		var retval = new varchar_return();
		// varchar is a single NAME token, so every value-like rule below matches exactly one
		// token.
		retval.Tree = Rule(retval, 66, root => Tok(root, NAME, Follow._NAME_in_varchar7827));
		return retval;
	}

	// name, ident, description, pass, tan, number, device, xml and param1..param10 : varchar ;
	private object Varchar(ParserRuleReturnScope<IToken> retval, int ruleIndex, BitSet follow)
	{
		// Wraps varchar in a rule of its own, so name, pass, param1 and the others each have their
		// own rule index, memo entries and follow set.
		return Rule(retval, ruleIndex, root => Sub(root, follow, varchar));
	}

	/// <summary>
	/// Rule indices 67 to 84 in the lines below follow the order name, ident, description, pass,
	/// tan, number, device, xml, then param1 to param10.
	/// </summary>
	[GrammarRule("name")] private name_return name() { var r = new name_return(); r.Tree = Varchar(r, 67, Follow._varchar_in_name7834); return r; }
	[GrammarRule("ident")] private ident_return ident() { var r = new ident_return(); r.Tree = Varchar(r, 68, Follow._varchar_in_ident7841); return r; }
	[GrammarRule("description")] private description_return description() { var r = new description_return(); r.Tree = Varchar(r, 69, Follow._varchar_in_description7849); return r; }
	[GrammarRule("pass")] private pass_return pass() { var r = new pass_return(); r.Tree = Varchar(r, 70, Follow._varchar_in_pass7856); return r; }
	[GrammarRule("tan")] private tan_return tan() { var r = new tan_return(); r.Tree = Varchar(r, 71, Follow._varchar_in_tan7863); return r; }
	[GrammarRule("number")] private number_return number() { var r = new number_return(); r.Tree = Varchar(r, 72, Follow._varchar_in_number7870); return r; }
	[GrammarRule("device")] private device_return device() { var r = new device_return(); r.Tree = Varchar(r, 73, Follow._varchar_in_device7877); return r; }
	[GrammarRule("xml")] private xml_return xml() { var r = new xml_return(); r.Tree = Varchar(r, 74, Follow._varchar_in_xml7885); return r; }
	[GrammarRule("param1")] private param1_return param1() { var r = new param1_return(); r.Tree = Varchar(r, 75, Follow._varchar_in_param17893); return r; }
	[GrammarRule("param2")] private param2_return param2() { var r = new param2_return(); r.Tree = Varchar(r, 76, Follow._varchar_in_param27900); return r; }
	[GrammarRule("param3")] private param3_return param3() { var r = new param3_return(); r.Tree = Varchar(r, 77, Follow._varchar_in_param37907); return r; }
	[GrammarRule("param4")] private param4_return param4() { var r = new param4_return(); r.Tree = Varchar(r, 78, Follow._varchar_in_param47914); return r; }
	[GrammarRule("param5")] private param5_return param5() { var r = new param5_return(); r.Tree = Varchar(r, 79, Follow._varchar_in_param57921); return r; }
	[GrammarRule("param6")] private param6_return param6() { var r = new param6_return(); r.Tree = Varchar(r, 80, Follow._varchar_in_param67928); return r; }
	[GrammarRule("param7")] private param7_return param7() { var r = new param7_return(); r.Tree = Varchar(r, 81, Follow._varchar_in_param77935); return r; }
	[GrammarRule("param8")] private param8_return param8() { var r = new param8_return(); r.Tree = Varchar(r, 82, Follow._varchar_in_param87942); return r; }
	[GrammarRule("param9")] private param9_return param9() { var r = new param9_return(); r.Tree = Varchar(r, 83, Follow._varchar_in_param97949); return r; }
	[GrammarRule("param10")] private param10_return param10() { var r = new param10_return(); r.Tree = Varchar(r, 84, Follow._varchar_in_param107956); return r; }

	// ---- predictions ----

	// A decision predicted from the next tokens: each alternative is { alt, LA(1), LA(2), ... }, the first
	// that fits wins; with none, the exit alternative of an optional block, else no viable alternative.
	private abstract class LookDFA : DFA
	{
		protected LookDFA() { }
		protected LookDFA(SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition) { }

		/// <summary>
		/// Each int[] is { alt, LA(1), LA(2), … }. The entries are tried in the order given, so a
		/// longer sequence must come before any shorter one that is its prefix.
		/// </summary>
		protected int Look(IIntStream input, int exit, params int[][] alts)
		{
			foreach (int[] a in alts)
			{
				// k starts at 1 because a[0] holds the alternative number, not a token.
				int k = 1;
				while (k < a.Length && input.LA(k) == a[k]) k++;
				// Matching every listed token selects this alternative. Example: { 3, PLU, WS,
				// MENU } with PLU WS MENU next reaches k=4, which equals Length, so 3 is returned.
				if (k == a.Length) return a[0];
			}
			// An optional block has a nonzero exit number, so unmatched input simply skips the
			// block.
			if (exit > 0) return exit;
			// With no exit, NoViableAlt reports the failure for this decision, and 0 is returned
			// for callers that test for it.
			NoViableAlt(0, input);
			return 0;
		}
	}

	// ( WS KEYWORD ... )? : taken when whitespace and the keyword come next.
	private class OptDFA : LookDFA
	{
		private readonly int[][] alts;
		/// <summary>
		/// Decision numbers and the recognizer are stored in the base DFA fields, so failure
		/// reports name the right decision.
		/// </summary>
		public OptDFA(BaseRecognizer recognizer, int decision, params int[] keywords)
		{
			this.recognizer = recognizer;
			this.decisionNumber = decision;
			alts = new int[keywords.Length][];
			// Keyword i becomes alternative i+1, so alternatives are numbered in the order the
			// keywords are passed.
			for (int i = 0; i < keywords.Length; i++) alts[i] = new[] { i + 1, WS, keywords[i] };
		}
		/// <summary>
		/// The exit is one past the keyword count. Example: DFA94 (TABLE, EVENT) returns 1 for WS
		/// TABLE, 2 for WS EVENT and 3 otherwise.
		/// </summary>
		public override int Predict(IIntStream input) { return Look(input, alts.Length + 1, alts); }
	}

	// ( WS KEYWORD ... | ... ) : one of the keywords must come next.
	private class OneOfDFA : LookDFA
	{
		private readonly int[][] alts;
		/// <summary>
		/// The same setup as OptDFA, but there is no exit alternative.
		/// </summary>
		public OneOfDFA(BaseRecognizer recognizer, int decision, params int[] keywords)
		{
			this.recognizer = recognizer;
			this.decisionNumber = decision;
			alts = new int[keywords.Length][];
			for (int i = 0; i < keywords.Length; i++) alts[i] = new[] { i + 1, WS, keywords[i] };
		}
		/// <summary>
		/// An exit of 0 means a token pair outside the list is a no-viable-alternative failure.
		/// </summary>
		public override int Predict(IIntStream input) { return Look(input, 0, alts); }
	}

	// devicespecific_cmd: the start token decides; the commands sharing one (PLU, SEARCH, SPLIT, MONITOR, CLOSE)
	// are told apart by the keyword after it, as the syntactic predicates 21-23, 27, 32-37, 42 and 54 did.
	private class DFA3 : LookDFA
	{
		/// <summary>
		/// Decision 3 belongs to devicespecific_cmd; Description names it in error messages.
		/// </summary>
		public DFA3(BaseRecognizer recognizer) { this.recognizer = recognizer; this.decisionNumber = 3; }
		public override string Description { get { return "devicespecific_cmd"; } }
		public override int Predict(IIntStream input)
		{
			// Two-part entries come before the bare start token they extend. Examples: SEARCH WS
			// MONITOR gives 15, while a lone SEARCH gives 8; SPLIT WS TABLE WS NAME WS SEPARATE
			// gives 14, and other SPLIT input gives 13. Alternative numbers are not in list order,
			// so each must keep pointing at the right slot of devicespecific_cmd's arrays.
			return Look(input, 0, new[] { 1, INITIALIZE }, new[] { 3, PLU, WS, MENU }, new[] { 4, PLU, WS, TENDER }, new[] { 2, PLU },
				new[] { 5, CANCEL }, new[] { 6, ABORT }, new[] { 7, UPDATE }, new[] { 15, SEARCH, WS, MONITOR }, new[] { 8, SEARCH },
				new[] { 9, TABLE }, new[] { 10, NEXTTABLE }, new[] { 11, TABLEINFO }, new[] { 12, TAKEAWAY },
				new[] { 14, SPLIT, WS, TABLE, WS, NAME, WS, SEPARATE }, new[] { 13, SPLIT }, new[] { 17, MONITOR, WS, PRINT },
				new[] { 18, MONITOR, WS, STATUS }, new[] { 16, MONITOR }, new[] { 19, CANCELLATION }, new[] { 20, FUNCTION },
				new[] { 21, START }, new[] { 22, OPEN }, new[] { 35, CLOSE, WS, BUSINESS }, new[] { 23, CLOSE }, new[] { 24, STOP },
				new[] { 25, IMPORT }, new[] { 26, FINANCE }, new[] { 27, TOTAL }, new[] { 28, SUBTOTAL }, new[] { 29, DDDEBIT },
				new[] { 30, DDBOOK }, new[] { 31, DDORDEREDCREDIT }, new[] { 32, DDCREDITINFO }, new[] { 33, PRINT },
				new[] { 34, ADDRESS }, new[] { 36, CLOSETABLES }, new[] { 37, ROOM }, new[] { 38, REFRESH },
				new[] { 39, REPLICATION }, new[] { 40, STATUS });
		}
	}

	/// <summary>
	/// DFA18 numbers its 13 keywords 1 to 13, each after one WS; any other pair fails.
	/// </summary>
	private class DFA18 : OneOfDFA { public DFA18(BaseRecognizer r) : base(r, 18, ARTICLE, MEC, MECGROUP, CAT, DETAILCAT, GROSSCAT, WAITER, FINANCECAT, FINANCE, PRICELEVEL, SORTORDER, SELLER, FULLARTICLE) { } }
	private class DFA20 : LookDFA
	{
		public DFA20(BaseRecognizer r) { recognizer = r; decisionNumber = 20; }
		public override int Predict(IIntStream input)
		{
			// WS PLU is checked before the keyword list and is the only way to get alternative 2.
			if (input.LA(1) == WS && input.LA(2) == PLU) return 2;
			// Every other listed keyword after WS maps to alternative 1; anything else fails.
			return Look(input, 0, new[] { 1, WS, ARTICLE }, new[] { 1, WS, MEC }, new[] { 1, WS, MECGROUP }, new[] { 1, WS, CAT }, new[] { 1, WS, DETAILCAT },
				new[] { 1, WS, GROSSCAT }, new[] { 1, WS, WAITER }, new[] { 1, WS, FINANCECAT }, new[] { 1, WS, FINANCE }, new[] { 1, WS, PRICELEVEL },
				new[] { 1, WS, SORTORDER }, new[] { 1, WS, SELLER }, new[] { 1, WS, FULLARTICLE });
		}
	}
	/// <summary>
	/// The single-keyword OptDFA classes below all return 1 when WS and their keyword come next,
	/// and 2 otherwise.
	/// </summary>
	private class DFA21 : OptDFA { public DFA21(BaseRecognizer r) : base(r, 21, FINANCE) { } }
	private class DFA22 : OptDFA { public DFA22(BaseRecognizer r) : base(r, 22, NAME) { } }
	private class DFA23 : OptDFA { public DFA23(BaseRecognizer r) : base(r, 23, WEIGHT) { } }
	private class DFA24 : OptDFA { public DFA24(BaseRecognizer r) : base(r, 24, PRICE) { } }
	private class DFA25 : OptDFA { public DFA25(BaseRecognizer r) : base(r, 25, PRICELEVEL) { } }
	private class DFA26 : OptDFA { public DFA26(BaseRecognizer r) : base(r, 26, SORTORDER) { } }
	private class DFA27 : OptDFA { public DFA27(BaseRecognizer r) : base(r, 27, ADDINFO) { } }
	private class DFA28 : OptDFA { public DFA28(BaseRecognizer r) : base(r, 28, FOR) { } }
	private class DFA29 : OptDFA { public DFA29(BaseRecognizer r) : base(r, 29, ONHOLD) { } }
	private class DFA38 : OptDFA { public DFA38(BaseRecognizer r) : base(r, 38, PRICE) { } }
	private class DFA39 : OptDFA { public DFA39(BaseRecognizer r) : base(r, 39, PRICELEVEL) { } }
	private class DFA40 : OptDFA { public DFA40(BaseRecognizer r) : base(r, 40, SORTORDER) { } }
	private class DFA41 : OptDFA { public DFA41(BaseRecognizer r) : base(r, 41, FINANCE) { } }
	private class DFA42 : OptDFA { public DFA42(BaseRecognizer r) : base(r, 42, ONHOLD) { } }
	/// <summary>
	/// DFA56 has eight keywords, so these give alternatives 1 to 8, and any other input gives exit
	/// 9.
	/// </summary>
	private class DFA56 : OptDFA { public DFA56(BaseRecognizer r) : base(r, 56, PRICE, SITUATION, PRICELEVEL, SORTORDER, ONHOLD, FINANCE, TENDER, MENU) { } }
	private class DFA58 : OptDFA { public DFA58(BaseRecognizer r) : base(r, 58, MEC) { } }
	private class DFA61 : OneOfDFA { public DFA61(BaseRecognizer r) : base(r, 61, ARTICLE, TENDER, MEC, MECGROUP, CAT, DETAILCAT, GROSSCAT, WAITER, FINANCECAT, FINANCE, PRICELEVEL, SORTORDER) { } }
	/// <summary>
	/// DFA94 returns 1 for TABLE, 2 for EVENT and 3 to skip.
	/// </summary>
	private class DFA94 : OptDFA { public DFA94(BaseRecognizer r) : base(r, 94, TABLE, EVENT) { } }
	private class DFA95 : OptDFA { public DFA95(BaseRecognizer r) : base(r, 95, ARTICLE) { } }
	private class DFA96 : OptDFA { public DFA96(BaseRecognizer r) : base(r, 96, WAITER) { } }
	private class DFA111 : OptDFA { public DFA111(BaseRecognizer r) : base(r, 111, NAME) { } }
	private class DFA112 : OptDFA { public DFA112(BaseRecognizer r) : base(r, 112, NAME) { } }
	private class DFA113 : OptDFA { public DFA113(BaseRecognizer r) : base(r, 113, AMOUNT) { } }
	private class DFA114 : OptDFA { public DFA114(BaseRecognizer r) : base(r, 114, ID) { } }
	private class DFA115 : OptDFA { public DFA115(BaseRecognizer r) : base(r, 115, CODE) { } }
	// room_cmd's optional hotel part (syntactic predicate 269)
	private class DFA148 : OptDFA { public DFA148(BaseRecognizer r) : base(r, 148, HOTEL) { } }

	protected override void InitDFAs()
	{
		// The base setup runs first, then every dfa field the rules call Predict on is assigned. A
		// field left null would throw on that rule's first decision.
		base.InitDFAs();
		// DFA1 gets a null special-state handler, so it is built without one.
		dfa1 = new DFA1(this, null); dfa2 = new DFA2(this); dfa3 = new DFA3(this);
		dfa18 = new DFA18(this); dfa20 = new DFA20(this); dfa21 = new DFA21(this); dfa22 = new DFA22(this); dfa23 = new DFA23(this);
		dfa24 = new DFA24(this); dfa25 = new DFA25(this); dfa26 = new DFA26(this); dfa27 = new DFA27(this); dfa28 = new DFA28(this);
		dfa29 = new DFA29(this); dfa38 = new DFA38(this); dfa39 = new DFA39(this); dfa40 = new DFA40(this); dfa41 = new DFA41(this);
		dfa42 = new DFA42(this); dfa56 = new DFA56(this); dfa58 = new DFA58(this); dfa59 = new DFA59(this); dfa60 = new DFA60(this);
		dfa61 = new DFA61(this); dfa62 = new DFA62(this); dfa77 = new DFA77(this); dfa78 = new DFA78(this); dfa79 = new DFA79(this);
		dfa80 = new DFA80(this); dfa81 = new DFA81(this); dfa86 = new DFA86(this); dfa87 = new DFA87(this); dfa88 = new DFA88(this);
		dfa94 = new DFA94(this); dfa95 = new DFA95(this); dfa96 = new DFA96(this); dfa111 = new DFA111(this); dfa112 = new DFA112(this);
		dfa113 = new DFA113(this); dfa114 = new DFA114(this); dfa115 = new DFA115(this); dfa148 = new DFA148(this);
	}
}
}
