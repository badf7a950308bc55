using Antlr.Runtime;

namespace quaridex.asql
{
// Written for the build: the token and fragment rules that mTokens and mNAME call but no piece of
// ASQLLexer holds, and the predictions of decisions 8, 9 and 11 whose tables are empty.
public partial class ASQLLexer : Lexer
{
	// Matches one character out of the given ones (a case-insensitive letter fragment such as A : 'A' | 'a' ;).
	private void MatchAny(params char[] chars)
	{
		if (System.Array.IndexOf(chars, (char)input.LA(1)) >= 0)
		{
			input.Consume();
			return;
		}
		MismatchedSetException mse = new MismatchedSetException(null, input);
		Recover(mse);
		throw mse;
	}

	private void mA() { MatchAny('A', 'a'); }
	private void mB() { MatchAny('B', 'b'); }
	private void mC() { MatchAny('C', 'c'); }
	private void mD() { MatchAny('D', 'd'); }
	private void mE() { MatchAny('E', 'e'); }
	private void mF() { MatchAny('F', 'f'); }
	private void mG() { MatchAny('G', 'g'); }
	private void mH() { MatchAny('H', 'h'); }
	private void mI() { MatchAny('I', 'i'); }
	private void mJ() { MatchAny('J', 'j'); }
	private void mK() { MatchAny('K', 'k'); }
	private void mL() { MatchAny('L', 'l'); }
	private void mM() { MatchAny('M', 'm'); }
	private void mN() { MatchAny('N', 'n'); }
	private void mO() { MatchAny('O', 'o'); }
	private void mP() { MatchAny('P', 'p'); }
	private void mQ() { MatchAny('Q', 'q'); }
	private void mR() { MatchAny('R', 'r'); }
	private void mS() { MatchAny('S', 's'); }
	private void mT() { MatchAny('T', 't'); }
	private void mU() { MatchAny('U', 'u'); }
	private void mV() { MatchAny('V', 'v'); }
	private void mW() { MatchAny('W', 'w'); }
	private void mX() { MatchAny('X', 'x'); }
	private void mY() { MatchAny('Y', 'y'); }
	private void mZ() { MatchAny('Z', 'z'); }

	// HOTEL : H O T E L ;
	[GrammarRule("HOTEL")]
	private void mHOTEL() { mH(); mO(); mT(); mE(); mL(); state.type = HOTEL; state.channel = DefaultTokenChannel; }

	// REFRESH : R E F R E S H ;
	[GrammarRule("REFRESH")]
	private void mREFRESH() { mR(); mE(); mF(); mR(); mE(); mS(); mH(); state.type = REFRESH; state.channel = DefaultTokenChannel; }

	// SLIP : S L I P ;
	[GrammarRule("SLIP")]
	private void mSLIP() { mS(); mL(); mI(); mP(); state.type = SLIP; state.channel = DefaultTokenChannel; }

	// ALL : A L L ;
	[GrammarRule("ALL")]
	private void mALL() { mA(); mL(); mL(); state.type = ALL; state.channel = DefaultTokenChannel; }

	// IGNORECLAIM : I G N O R E C L A I M ;
	[GrammarRule("IGNORECLAIM")]
	private void mIGNORECLAIM() { mI(); mG(); mN(); mO(); mR(); mE(); mC(); mL(); mA(); mI(); mM(); state.type = IGNORECLAIM; state.channel = DefaultTokenChannel; }

	// ZCOUNT : Z C O U N T ;
	[GrammarRule("ZCOUNT")]
	private void mZCOUNT() { mZ(); mC(); mO(); mU(); mN(); mT(); state.type = ZCOUNT; state.channel = DefaultTokenChannel; }

	// DEVICE_ID : D E V I C E ;
	[GrammarRule("DEVICE_ID")]
	private void mDEVICE_ID() { mD(); mE(); mV(); mI(); mC(); mE(); state.type = DEVICE_ID; state.channel = DefaultTokenChannel; }

	// SEP : ';' ;
	[GrammarRule("SEP")]
	private void mSEP() { Match(';'); state.type = SEP; state.channel = DefaultTokenChannel; }

	// DQUOTE : '"' ;
	[GrammarRule("DQUOTE")]
	private void mDQUOTE() { Match('"'); state.type = DQUOTE; state.channel = DefaultTokenChannel; }

	// QUOTE : '\'' ;
	[GrammarRule("QUOTE")]
	private void mQUOTE() { Match('\''); state.type = QUOTE; state.channel = DefaultTokenChannel; }

	// UNDERSC : '_' ;
	[GrammarRule("UNDERSC")]
	private void mUNDERSC() { Match('_'); state.type = UNDERSC; state.channel = DefaultTokenChannel; }

	// DPOINT : ':' ;
	[GrammarRule("DPOINT")]
	private void mDPOINT() { Match(':'); state.type = DPOINT; state.channel = DefaultTokenChannel; }

	// LEFTP : '(' ;
	[GrammarRule("LEFTP")]
	private void mLEFTP() { Match('('); state.type = LEFTP; state.channel = DefaultTokenChannel; }

	// RIGHTP : ')' ;
	[GrammarRule("RIGHTP")]
	private void mRIGHTP() { Match(')'); state.type = RIGHTP; state.channel = DefaultTokenChannel; }

	// SLASH : '/' ;
	[GrammarRule("SLASH")]
	private void mSLASH() { Match('/'); state.type = SLASH; state.channel = DefaultTokenChannel; }

	// WS : ( ' ' | '\t' | '\r' | '\n' )+ ;
	[GrammarRule("WS")]
	private void mWS()
	{
		do MatchAny(' ', '\t', '\r', '\n'); while (input.LA(1) == ' ' || input.LA(1) == '\t' || input.LA(1) == '\r' || input.LA(1) == '\n');
		state.type = WS;
		state.channel = DefaultTokenChannel;
	}

	// fragment EQUALS : '=' ;
	private void mEQUALS() { Match('='); }
	// fragment DIGIT : '0'..'9' ;
	private void mDIGIT() { MatchRange('0', '9'); }
	// fragment LETTER : 'a'..'z' | 'A'..'Z' | '\u00c4' | '\u00d6' | '\u00dc' | '\u00df' | '\u00e4' | '\u00f6' | '\u00fc' ;
	private void mLETTER()
	{
		int c = input.LA(1);
		if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z')) input.Consume();
		else MatchAny('\u00c4', '\u00d6', '\u00dc', '\u00df', '\u00e4', '\u00f6', '\u00fc');
	}

	// Decisions 8 and 9: which piece comes next inside a quoted NAME ( LETTER | DIGIT | UNDERSC | WS |
	// SPECIAL_CHAR | LEFTP | RIGHTP | EQUALS | SLASH )+ ; 10 leaves the loop (the closing quote).
	private static int PredictQuoted(IIntStream input)
	{
		int c = input.LA(1);
		if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || "\u00c4\u00d6\u00dc\u00df\u00e4\u00f6\u00fc".IndexOf((char)c) >= 0) return 1;
		if (c >= '0' && c <= '9') return 2;
		if (c == '_') return 3;
		if (c == ' ' || c == '\t' || c == '\r' || c == '\n') return 4;
		if (c == '!' || c == '%' || (c >= '*' && c <= '.') || c == '?' || c == '|') return 5;
		if (c == '(') return 6;
		if (c == ')') return 7;
		if (c == '=') return 8;
		if (c == '/') return 9;
		return 10;
	}

	// The alternative DFA11 hands out while it tries one on the input; 0 when not trying.
	private int probeAlt;

	private partial class DFA11 : DFA
	{
		private static readonly short[] DFA11_eot = new short[0];
		private static readonly short[] DFA11_eof = new short[0];
		private static readonly char[] DFA11_min = new char[0];
		private static readonly char[] DFA11_max = new char[0];
		private static readonly short[] DFA11_accept = new short[0];
		private static readonly short[] DFA11_special = new short[0];
		private static readonly short[][] DFA11_transition = new short[0][];

		// The Tokens decision as an ANTLR lexer makes it: the token rule that matches the longest
		// input wins, ties go to the rule listed first. Each rule is tried through mTokens itself.
		public override int Predict(IIntStream input)
		{
			ASQLLexer lexer = (ASQLLexer)recognizer;
			if (lexer.probeAlt > 0) return lexer.probeAlt;
			int best = 0, bestLength = 0, start = input.Index;
			for (int alt = 1; alt <= 150; alt++)
			{
				int marker = input.Mark();
				lexer.probeAlt = alt;
				try
				{
					lexer.mTokens();
					if (input.Index - start > bestLength) { best = alt; bestLength = input.Index - start; }
				}
				catch (RecognitionException) { }
				finally
				{
					lexer.probeAlt = 0;
					input.Rewind(marker);
				}
			}
			if (best == 0) NoViableAlt(0, input);
			return best;
		}
	}
}
}
