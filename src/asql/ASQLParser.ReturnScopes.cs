/*
 * Declares the result holders that the parser's rule methods fill in, and two lookahead
 * predictors: one for the top-level command choice and one for the device_cmd choice. A rule
 * method such as show_cmd creates its holder and sets Start from the first lookahead token. It
 * then sets Stop to the last consumed token and, only outside backtracking, stores the built tree
 * in Tree. Callers read the matched text back through Start and Stop, as register_cmd does with
 * name, number, tan, ident and description. DFA1 and DFA2 pick an alternative from the next token
 * through Look, and each unpacks its encoded tables once per type in a static constructor.
 */
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;
namespace 	quaridex.asql {
using System.Collections.Generic;


// $ANTLR 3.3 Nov 30, 2010 12:50:56 ASQL.g 2022-09-29 20:45:50
public partial class ASQLParser : Parser
{
	/// <summary>
	/// Holds the outcome of the sep_cmd rule. Like every holder here, it adds only a Tree slot,
	/// since Start and Stop come from ParserRuleReturnScope&lt;IToken&gt;. One object-typed Tree
	/// property satisfies both the generic and the non-generic IAstRuleReturnScope.
	/// </summary>
	public class sep_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		/// <summary>
		/// Stays null until a rule sets it. Rule methods assign it only when state.backtracking is
		/// 0 or in their error handler, so a holder returned from a speculative pass carries no
		/// tree.
		/// </summary>
		object tree;

		/// <summary>
		/// Parent rules read this property to attach a subrule's tree, as show_cmd does with
		/// number77.Tree and end78.Tree, and they do so only when state.backtracking is 0.
		/// </summary>
		public object Tree
		{
			get { return tree; }
			// The cast to object has no effect at run time; any value, null included, is stored as
			// given.
			set { tree = (object) value; }
		}
	};

	public class monitor_search_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

    public class monitor_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

    public class monitor_print_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

    public class monitor_status_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class function_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class finance_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class total_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class subtotal_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class cancellation_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class initialize_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class shutdown_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class use_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class login_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class logout_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	/// <summary>
	/// show_cmd fills this holder. A failed speculative match returns it with Start set and Tree
	/// null, while the catch path gives it an error node spanning Start to the last consumed token.
	/// </summary>
	public class show_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	/// <summary>
	/// register_cmd returns this holder, but its parsed values go into the parser's id and
	/// myparams; the holder itself carries only the token range and the tree.
	/// </summary>
	public class register_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class get_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class confirm_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class set_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class print_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class dddebit_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class ddbook_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class ddorderedcredit_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class ddcreditinfo_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class rmi_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class sip_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class address_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class close_business_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class close_table_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class room_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class refresh_cmd_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	/// <summary>
	/// Like the other holders, this one stores nothing beyond Start, Stop and Tree; any text a
	/// caller needs must be rebuilt from the input between Start and Stop.
	/// </summary>
	public class varchar_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	/// <summary>
	/// register_cmd copies input.ToString(Start, Stop) of this holder into id, so Start and Stop
	/// must bracket the whole name for id to be complete.
	/// </summary>
	public class name_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	/// <summary>
	/// In register_cmd the text between this holder's Start and Stop becomes the "name" entry of
	/// myparams.
	/// </summary>
	public class ident_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	/// <summary>
	/// register_cmd calls the description rule only when a WS token follows ident; the resulting
	/// text is added under "description".
	/// </summary>
	public class description_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class pass_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	/// <summary>
	/// register_cmd stores the text spanned by this holder under "tan", exactly as written in the
	/// input.
	/// </summary>
	public class tan_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	/// <summary>
	/// Shared by show_cmd for the printer id and by register_cmd for the "org" entry. Both copy the
	/// raw text from Start to Stop, so any form the number rule accepts passes through unchanged
	/// rather than as a parsed integer.
	/// </summary>
	public class number_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class device_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class xml_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	/// <summary>
	/// param1_return through param10_return all have this same shape, and each stores only the tree
	/// of its own rule.
	/// </summary>
	public class param1_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class param2_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class param3_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class param4_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class param5_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class param6_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class param7_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class param8_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class param9_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};

	public class param10_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<object>, IAstRuleReturnScope
	{
		object tree;

		public object Tree
		{
			get { return tree; }
			set { tree = (object) value; }
		}
	};


		/// <summary>
		/// Chooses among the alternatives of the asql rule, numbered in the order Description lists
		/// them. Each array passed to Look pairs an alternative number with a token type, so CIAO
		/// and EXIT both select alternative 1 (ciao_cmd) and JOKE selects 2 (joke_cmd).
		/// </summary>
		private class DFA1 : LookDFA
		{
			// The first token decides; the empty alternatives 8 and 17 are never predicted. Every other
			// token goes to device_cmd (18), whose devicespecific_cmd reports a token that starts no
			// command; so REPLICATION goes through device_cmd too (syntactic predicate 18 came first).
			public override int Predict(IIntStream input)
			{
				// A new command keyword needs its own pair here, numbered by its position in
				// Description; otherwise that token is routed to device_cmd.
				return Look(input, 18, new[] { 1, CIAO }, new[] { 1, EXIT }, new[] { 2, JOKE }, new[] { 3, VERSION }, new[] { 4, SHUTDOWN },
					new[] { 5, USE }, new[] { 6, LOGIN }, new[] { 7, LOGOUT }, new[] { 9, SHOW }, new[] { 10, GET }, new[] { 11, SET },
					new[] { 12, REGISTER }, new[] { 13, CONFIRM }, new[] { 14, PING }, new[] { 15, RMI }, new[] { 16, SIP });
			}

			/// <summary>
			/// Encoded tables for this decision, unpacked by the static fields below and attached
			/// to each instance in the constructor.
			/// </summary>
			private const string DFA1_eotS =
				"\x38\uffff";
			private const string DFA1_eofS =
				"\x01\x09\x37\uffff";
			private const string DFA1_minS =
				"";
			private const string DFA1_maxS =
				"";
			private const string DFA1_acceptS =
				"";
			private const string DFA1_specialS =
				"";
			/// <summary>
			/// One encoded row per DFA state. The static constructor unpacks row i into
			/// DFA1_transition[i], so the number of states equals the number of strings here.
			/// </summary>
			private static readonly string[] DFA1_transitionS = {
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"\x01\uffff",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"\x01\x36",
				"",
				"",
				"",
				"\x01\uffff",
				""
			};
	
			/// <summary>
			/// Static field initializers run in textual order before the static constructor body,
			/// so these arrays are ready before DFA1_transition is filled.
			/// </summary>
			private static readonly short[] DFA1_eot = DFA.UnpackEncodedString(DFA1_eotS);
			private static readonly short[] DFA1_eof = DFA.UnpackEncodedString(DFA1_eofS);
			private static readonly char[] DFA1_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1_minS);
			private static readonly char[] DFA1_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1_maxS);
			private static readonly short[] DFA1_accept = DFA.UnpackEncodedString(DFA1_acceptS);
			private static readonly short[] DFA1_special = DFA.UnpackEncodedString(DFA1_specialS);
			/// <summary>
			/// Has no initializer and is filled in the static constructor, with one unpacked row
			/// per entry of DFA1_transitionS.
			/// </summary>
			private static readonly short[][] DFA1_transition;

			static DFA1()
			{
				int numStates = DFA1_transitionS.Length;
				DFA1_transition = new short[numStates][];
				for ( int i=0; i < numStates; i++ )
				{
					DFA1_transition[i] = DFA.UnpackEncodedString(DFA1_transitionS[i]);
				}
			}

			/// <summary>
			/// Passes the special-state handler to the base, then points the inherited fields at
			/// the shared static tables so that every DFA1 instance reuses the same arrays.
			/// decisionNumber 1 identifies this decision to the recognizer.
			/// </summary>
			public DFA1( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
				: base(specialStateTransition)
			{
				this.recognizer = recognizer;
				this.decisionNumber = 1;
				this.eot = DFA1_eot;
				this.eof = DFA1_eof;
				this.min = DFA1_min;
				this.max = DFA1_max;
				this.accept = DFA1_accept;
				this.special = DFA1_special;
				this.transition = DFA1_transition;
			}

		    /// <summary>
		    /// Returns the grammar text of the decision with its source position; the empty
		    /// alternatives appear as blank entries between the bars.
		    /// </summary>
		    public override string Description
		    {
		        get { return "315:1: asql : ( ciao_cmd | joke_cmd | version_cmd | shutdown_cmd | use_cmd | login_cmd | logout_cmd | | show_cmd | get_cmd | set_cmd | register_cmd | confirm_cmd | ping_cmd | rmi_cmd | sip_cmd | | device_cmd | replication_cmd );"; }
		    }
			/// <summary>
			/// The body is empty, so calling it with a NoViableAltException has no effect here.
			/// </summary>
			public override void Error(NoViableAltException nvae) 
			{
			}

		}


		/// <summary>
		/// Decides between the two alternatives of device_cmd. A leading DEVICE_ID selects the
		/// prefixed form (1), and any other token falls to alternative 2, a bare
		/// devicespecific_cmd.
		/// </summary>
		private class DFA2 : LookDFA
		{
			public override int Predict(IIntStream input) { return Look(input, 2, new[] { 1, DEVICE_ID }); }

			/// <summary>
			/// Uses the same table layout as DFA1, unpacked by the static fields below.
			/// </summary>
			private const string DFA2_eotS =
				"\x23\uffff";
			private const string DFA2_eofS =
				"\x23\uffff";
			private const string DFA2_minS =
				"\x01\x3d\x22\uffff";
			private const string DFA2_maxS =
				"\x01\xa8\x22\uffff";
			private const string DFA2_acceptS =
				"";
			private const string DFA2_specialS =
				"\x23\uffff}>";
			private static readonly string[] DFA2_transitionS = {
				"\x01\x01\x01\uffff\x01\x01\x01\x07\x01\uffff\x01\x0f\x01\x08"+
				"\x01\x09\x01\uffff\x01\x17\x01\x10\x01\x11\x01\x0a\x01\x12"+
				"\x01\x19\x01\uffff\x01\x22\x01\x1a\x01\x0d\x01\x20\x01\x04"+
				"\x01\uffff\x01\x06\x0a\uffff\x01\x02\x01\x0b\x01\x0e\x01\x13"+
				"\x01\x18\x01\uffff\x01\x1b\x01\x21\x01\x03\x01\x0c\x01\x05"+
				"\x01\uffff\x01\x1f\x01\x1c\x08\uffff\x01\x14\x01\x1d\x01\x1e"+
				"\x01\uffff\x01\x15\x01\x16\x01\x1a\x10\uffff\x01\x1a\x02\uffff"+
				"\x01\x10",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				""
			};
	
			private static readonly short[] DFA2_eot = DFA.UnpackEncodedString(DFA2_eotS);
			private static readonly short[] DFA2_eof = DFA.UnpackEncodedString(DFA2_eofS);
			private static readonly char[] DFA2_min = DFA.UnpackEncodedStringToUnsignedChars(DFA2_minS);
			private static readonly char[] DFA2_max = DFA.UnpackEncodedStringToUnsignedChars(DFA2_maxS);
			private static readonly short[] DFA2_accept = DFA.UnpackEncodedString(DFA2_acceptS);
			private static readonly short[] DFA2_special = DFA.UnpackEncodedString(DFA2_specialS);
			private static readonly short[][] DFA2_transition;

			/// <summary>
			/// Unpacks each encoded row into DFA2_transition once, when the type is first used, in
			/// the same way as DFA1.
			/// </summary>
			static DFA2()
			{
				int numStates = DFA2_transitionS.Length;
				DFA2_transition = new short[numStates][];
				for ( int i=0; i < numStates; i++ )
				{
					DFA2_transition[i] = DFA.UnpackEncodedString(DFA2_transitionS[i]);
				}
			}

			/// <summary>
			/// Unlike DFA1, this constructor passes no special-state handler, so the base's
			/// parameterless constructor runs. The fields then point at the shared static tables,
			/// with decisionNumber 2.
			/// </summary>
			public DFA2( BaseRecognizer recognizer )
			{
				this.recognizer = recognizer;
				this.decisionNumber = 2;
				this.eot = DFA2_eot;
				this.eof = DFA2_eof;
				this.min = DFA2_min;
				this.max = DFA2_max;
				this.accept = DFA2_accept;
				this.special = DFA2_special;
				this.transition = DFA2_transition;
			}

		    /// <summary>
		    /// Grammar text of device_cmd, whose alternative order matches the numbers Predict
		    /// returns.
		    /// </summary>
		    public override string Description
		    {
		        get { return "322:1: device_cmd : ( ( DEVICE_ID WS device DPOINT WS devicespecific_cmd ) | ( devicespecific_cmd ) );"; }
		    }
			/// <summary>
			/// As in DFA1, the empty body makes a NoViableAltException passed here a no-op.
			/// </summary>
			public override void Error(NoViableAltException nvae) 
			{
			}

		}

}
} // namespace namespace quaridex.asql
