/*
 * Turns the character stream into ASQL tokens using the Antlr.Runtime lexer machinery. mTokens
 * asks dfa11 for one of 150 alternatives and calls the matching rule method. For NAME, that rule
 * consumes characters and then records the token type and channel in state. mNAME accepts either a
 * run of word characters or a body between QUOTE or DQUOTE delimiters, and dfa8 or dfa9 decides
 * each body step. InitDFAs must build dfa8, dfa9 and dfa11 before any rule runs. ReportError logs
 * each recognition failure, with the full input, through the shared NLog logger.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Map = System.Collections.IDictionary;
using HashMap = System.Collections.Hashtable;

using NLog;

namespace quaridex.asql {
public partial class ASQLLexer : Lexer {
    private static readonly bool[] decisionCanBacktrack = new bool[0];

    /// <summary>
    /// Shared per-class NLog logger; in this code ReportError is its only writer.
    /// </summary>
    private static readonly Logger logger = LogManager.GetCurrentClassLogger();

    // $ANTLR start "SPECIAL_CHAR"
    [GrammarRule("SPECIAL_CHAR")]
    private void mSPECIAL_CHAR() {
        // Matches exactly one lookahead value from the set TO, USD, the range NEWS through
        // LANG_DE, ID, NEXTTABLE and IMPORT. These token-type constants are the values compared,
        // so renumbering them changes what this rule accepts. No state.type is set here, and
        // within this code the rule is reached only from the quoted bodies of mNAME, so what it
        // matches becomes part of a NAME.
        if (input.LA(1) == TO || input.LA(1) == USD || (input.LA(1) >= NEWS && input.LA(1) <= LANG_DE)
                || input.LA(1) == ID || input.LA(1) == NEXTTABLE || input.LA(1) == IMPORT) {
            // Consuming advances the stream by one position; this rule never takes more than one.
            input.Consume();

        } else {
            // The lookahead is outside the set. The MismatchedSetException records the current
            // input position, Recover runs so the base Lexer can resync, and the throw then ends
            // the enclosing NAME match.
            MismatchedSetException mse = new MismatchedSetException(null, input);
            Recover(mse);
            throw mse;
        }
    }
    // $ANTLR end "SPECIAL_CHAR"

    #region Enter / Leave rule scope

    protected virtual void Enter_NAME() { }
    protected virtual void Leave_NAME() { }

    #endregion

    // $ANTLR start "NAME"
    [GrammarRule("NAME")]
    private void mNAME() {
        // The finally block is empty, so an exception from any branch leaves the method before
        // state.type and state.channel are written at the end.
        try {
        // NAME goes on the default channel, where the parser reads tokens. Both values reach state
        // only after a complete, successful match.
        int _type = NAME;
        int _channel = DefaultTokenChannel;

        // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:709:5: ( ( WORD )+ | ( QUOTE ( LETTER | DIGIT | UNDERSC | WS | SPECIAL_CHAR | LEFTP | RIGHTP | EQUALS | SLASH )+ QUOTE ) | ( DQUOTE ( LETTER | DIGIT | UNDERSC | WS | SPECIAL_CHAR | LEFTP | RIGHTP | EQUALS | SLASH )+ DQUOTE ) )
        int alt7 = 3;
        // One character of lookahead picks the form. Any value in the long case list starts an
        // unquoted run of word characters (alt 1), case 39 starts the QUOTE-delimited form (alt
        // 2), and case 34 starts the DQUOTE-delimited form (alt 3).
        switch (input.LA(1)) {
        case TO:
        case USD:
        case P:
        case 41:
        case NEWS:
        case 43:
        case 44:
        case 45:
        case LANG_DE:
        case 47:
        case 48:
        case 49:
        case 50:
        case 51:
        case 52:
        case 53:
        case 54:
        case 55:
        case 56:
        case ONLINE:
        case 61:
        case ID:
        case MONITOR:
        case 66:
        case 67:
        case 68:
        case 69:
        case 70:
        case 71:
        case 72:
        case 73:
        case 74:
        case 75:
        case 76:
        case 77:
        case 78:
        case 79:
        case 80:
        case 81:
        case 82:
        case 83:
        case 84:
        case 85:
        case 86:
        case 87:
        case 88:
        case 89:
        case LISTENING:
        case NEXTTABLE:
        case 97:
        case 98:
        case 99:
        case 100:
        case 101:
        case 102:
        case 103:
        case 104:
        case 105:
        case 106:
        case 107:
        case 108:
        case 109:
        case 110:
        case 111:
        case 112:
        case 113:
        case 114:
        case 115:
        case 116:
        case 117:
        case 118:
        case 119:
        case 120:
        case 121:
        case SHUTDOWN:
        case 124:
        case 196:
        case 214:
        case 220:
        case 223:
        case 228:
        case 246:
        case 252:
            alt7 = 1;
            break;
        // Only this value selects the QUOTE form. The delimiter itself is not consumed here but by
        // mQUOTE at the start of alt 2.
        case 39:
            alt7 = 2;
            break;
        // Only this value selects the DQUOTE form, whose delimiter mDQUOTE consumes at the start
        // of alt 3.
        case 34:
            alt7 = 3;
            break;
        default:
            // No form of NAME can start with any other value. The exception reports decision 10 at
            // state 0 and is thrown without calling Recover, unlike the set mismatches further
            // down.
            NoViableAltException nvae = new NoViableAltException("", 10, 0, input);

            throw nvae;
        }

        // alt7 can only be 1, 2 or 3 here, because every other first value has already thrown.
        switch (alt7) {
        case 1:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:709:9: ( WORD )+
            {
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:709:9: ( WORD )+
            int cnt1 = 0;
            // One-or-more loop in which cnt1 counts consumed characters. Example: if the first
            // character is in the set and the second is not, the first pass consumes one character
            // and sets cnt1 to 1. The second pass picks alt1 = 2, and because cnt1 >= 1 the loop
            // exits with a one-character NAME.
            do {
                int alt1 = 2;
                int LA1_0 = input.LA(1);

                // Membership test for the next character of the run, written as ranges (P through
                // ONLINE, MONITOR through LISTENING, PLU through SHUTDOWN) plus STATUS, IMPORT and
                // several single values. Any value outside it ends the run.
                if ((LA1_0 == TO || LA1_0 == USD || (LA1_0 >= P && LA1_0 <= ONLINE) || LA1_0 == STATUS || LA1_0 == ID || (LA1_0 >= MONITOR && LA1_0 <= LISTENING) || LA1_0 == NEXTTABLE || (LA1_0 >= PLU && LA1_0 <= SHUTDOWN) || LA1_0 == IMPORT || LA1_0 == 196 || LA1_0 == 214 || LA1_0 == 220 || LA1_0 == 223 || LA1_0 == 228 || LA1_0 == 246 || LA1_0 == 252)) {
                    alt1 = 1;
                }


                switch (alt1) {
                case 1:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:
                    {
                    // Repeats the prediction test on the same, still unconsumed lookahead, so
                    // whenever alt1 is 1 this test passes and the character is consumed.
                    if (input.LA(1) == TO || input.LA(1) == USD || (input.LA(1) >= P && input.LA(1) <= ONLINE) || input.LA(1) == STATUS || input.LA(1) == ID || (input.LA(1) >= MONITOR && input.LA(1) <= LISTENING) || input.LA(1) == NEXTTABLE || (input.LA(1) >= PLU && input.LA(1) <= SHUTDOWN) || input.LA(1) == IMPORT || input.LA(1) == 196 || input.LA(1) == 214 || input.LA(1) == 220 || input.LA(1) == 223 || input.LA(1) == 228 || input.LA(1) == 246 || input.LA(1) == 252) {
                        input.Consume();

                    } else {
                        MismatchedSetException mse = new MismatchedSetException(null, input);
                        Recover(mse);
                        throw mse;
                    }


                    }
                    break;

                // No further word character: leave the loop if at least one character was
                // consumed, otherwise fail.
                default:
                    if (cnt1 >= 1)
                        goto loop1;

                    // Reached only when cnt1 is 0. The EarlyExitException with decision 7 reports
                    // that the (WORD)+ loop matched zero times, and no Recover is done first.
                    EarlyExitException eee = new EarlyExitException(7, input);
                    throw eee;
                }
                // Only the zero-versus-nonzero state of this count is ever tested, in the default
                // branch above.
                cnt1++;
            } while (true);

            loop1:
                ;   // Stops C# compiler whinging that label 'loop1' has no statements


            }
            // Alt 1 ends with the word characters consumed; type and channel are written after the
            // outer switch.
            break;
        case 2:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:710:11: ( QUOTE ( LETTER | DIGIT | UNDERSC | WS | SPECIAL_CHAR | LEFTP | RIGHTP | EQUALS | SLASH )+ QUOTE )
            {
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:710:11: ( QUOTE ( LETTER | DIGIT | UNDERSC | WS | SPECIAL_CHAR | LEFTP | RIGHTP | EQUALS | SLASH )+ QUOTE )
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:710:13: QUOTE ( LETTER | DIGIT | UNDERSC | WS | SPECIAL_CHAR | LEFTP | RIGHTP | EQUALS | SLASH )+ QUOTE
            {
            // Opening delimiter. The same mQUOTE call closes the body below, so both ends of this
            // form use the same delimiter.
            mQUOTE(); 
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:711:9: ( LETTER | DIGIT | UNDERSC | WS | SPECIAL_CHAR | LEFTP | RIGHTP | EQUALS | SLASH )+
            int cnt2 = 0;
            // Body loop: on each pass dfa8 says which of nine item rules comes next, and any other
            // result ends the body.
            do {
                int alt2 = 10;
                // dfa8 predicts from the current lookahead without consuming anything. Results 1
                // through 9 map in order to LETTER, DIGIT, UNDERSC, WS, SPECIAL_CHAR, LEFTP,
                // RIGHTP, EQUALS and SLASH.
                alt2 = dfa8.Predict(input);
                switch (alt2) {
                // The case numbers must follow the item order that dfa8 returns; swapping two
                // cases would call the wrong rule for the predicted item.
                case 1:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:711:12: LETTER
                    {
                    mLETTER(); 

                    }
                    break;
                case 2:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:711:19: DIGIT
                    {
                    mDIGIT(); 

                    }
                    break;
                case 3:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:711:25: UNDERSC
                    {
                    mUNDERSC(); 

                    }
                    break;
                case 4:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:712:12: WS
                    {
                    // WS is matched here as a body item, so whitespace between the quotes stays
                    // inside the NAME instead of forming a separate WS token.
                    mWS(); 

                    }
                    break;
                case 5:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:712:20: SPECIAL_CHAR
                    {
                    // SPECIAL_CHAR consumes one value from its own set; otherwise it calls Recover
                    // and throws, which ends the whole NAME.
                    mSPECIAL_CHAR(); 

                    }
                    break;
                case 6:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:712:38: LEFTP
                    {
                    mLEFTP(); 

                    }
                    break;
                case 7:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:713:12: RIGHTP
                    {
                    mRIGHTP(); 

                    }
                    break;
                case 8:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:713:20: EQUALS
                    {
                    mEQUALS(); 

                    }
                    break;
                case 9:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:713:37: SLASH
                    {
                    mSLASH(); 

                    }
                    break;

                default:
                    // An empty body fails. For two QUOTE delimiters side by side, the first
                    // prediction is not 1 to 9 while cnt2 is still 0, so EarlyExitException with
                    // decision 8 is thrown.
                    if (cnt2 >= 1)
                        goto loop2;

                    EarlyExitException eee = new EarlyExitException(8, input);
                    throw eee;
                }
                // Counts body items; only whether the count is nonzero is ever checked.
                cnt2++;
            } while (true);

            loop2:
                ;   // Stops C# compiler whinging that label 'loop2' has no statements

            // Closing delimiter, matched by the same rule as the opening one. The body loop has
            // already stopped at a value that dfa8 did not map to 1 through 9.
            mQUOTE(); 

            }


            }
            break;
        case 3:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:715:13: ( DQUOTE ( LETTER | DIGIT | UNDERSC | WS | SPECIAL_CHAR | LEFTP | RIGHTP | EQUALS | SLASH )+ DQUOTE )
            {
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:715:13: ( DQUOTE ( LETTER | DIGIT | UNDERSC | WS | SPECIAL_CHAR | LEFTP | RIGHTP | EQUALS | SLASH )+ DQUOTE )
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:715:15: DQUOTE ( LETTER | DIGIT | UNDERSC | WS | SPECIAL_CHAR | LEFTP | RIGHTP | EQUALS | SLASH )+ DQUOTE
            {
            // Mirrors alt 2, but opens and closes with mDQUOTE and uses dfa9 to predict the body.
            mDQUOTE(); 
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:716:9: ( LETTER | DIGIT | UNDERSC | WS | SPECIAL_CHAR | LEFTP | RIGHTP | EQUALS | SLASH )+
            int cnt3 = 0;
            do {
                int alt3 = 10;
                // dfa9 plays dfa8's role for this body and returns 1 through 9 in the same item
                // order, which the cases below must keep.
                alt3 = dfa9.Predict(input);
                switch (alt3) {
                case 1:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:716:12: LETTER
                    {
                    mLETTER(); 

                    }
                    break;
                case 2:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:716:19: DIGIT
                    {
                    mDIGIT(); 

                    }
                    break;
                case 3:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:716:25: UNDERSC
                    {
                    mUNDERSC(); 

                    }
                    break;
                case 4:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:717:12: WS
                    {
                    mWS(); 

                    }
                    break;
                case 5:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:717:20: SPECIAL_CHAR
                    {
                    mSPECIAL_CHAR(); 

                    }
                    break;
                case 6:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:717:38: LEFTP
                    {
                    mLEFTP(); 

                    }
                    break;
                case 7:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:718:12: RIGHTP
                    {
                    mRIGHTP(); 

                    }
                    break;
                case 8:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:718:20: EQUALS
                    {
                    mEQUALS(); 

                    }
                    break;
                case 9:
                    // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:718:37: SLASH
                    {
                    mSLASH(); 

                    }
                    break;

                default:
                    // Same empty-body rule as alt 2, reported with decision 9.
                    if (cnt3 >= 1)
                        goto loop3;

                    EarlyExitException eee = new EarlyExitException(9, input);
                    throw eee;
                }
                cnt3++;
            } while (true);

            loop3:
                ;   // Stops C# compiler whinging that label 'loop3' has no statements

            // Closing DQUOTE. A double-quoted name therefore spans both delimiters plus at least
            // one body item.
            mDQUOTE(); 

            }


            }
            break;

        }
        // Written only after one of the three branches finishes without throwing. Once mTokens
        // returns, the base Lexer builds the token from these state values.
        state.type = _type;
        state.channel = _channel;
        }
        finally {
        }
    }
    // $ANTLR end "NAME"

    override public void mTokens() {
        // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:8: ( CIAO | EXIT | JOKE | USE | ORGANIZATIONS | ORGANIZATION | SHOW | USERS | USER | FROM | TO | GET | CXR | USD | EUR | GBP | NEWS | SET | LANGUAGE | LANG_DE | LANG_EN | LANG_IT | OUTPUT | MODE | TEXT | XML | CSV | HTML | PRINTER | ONLINE | OFFLINE | ACTIVE | INACTIVE | STATUS | FOR | ID | TERMINAL | MONITOR | PREZONE | INZONE | CALLEDZONE | WORKZONE | SERVZONE | OUTZONE | CANCELLED | EVENT | TIME | ACF | WITH | REGISTER | INITIALIZE | LOGIN | IDENTIFIED | BY | LOGOUT | AS | TAN | CONFIRM | BILLS | BILL | PRINT | LISTENING | ON | OFF | AT | TABLE | NEXTTABLE | TABLEINFO | PLU | ARTICLE | MENU | TENDER | UPDATE | PRICE | PRICELEVEL | SORTORDER | EXTENDEDINFO | WEIGHT | ADDINFO | ONHOLD | ISINACTIVE | TAKEAWAY | CANCEL | ABORT | REASON | REFERENCE | FUNCTION | FULLARTICLE | PING | START | STOP | OPEN | CLOSE | SHUTDOWN | VERSION | IMPORT | EXPORT | REPLICATION | JOURNAL | MESSAGES | SPLIT | SEPARATE | CANCELLATION | FINANCE | AMOUNT | CODE | FINANCECAT | TOTAL | SUBTOTAL | WAITER | MEC | MECGROUP | CAT | DETAILCAT | GROSSCAT | SELLER | MENUCARD | SITE | SITUATION | SEARCH | DDDEBIT | DDBOOK | DDORDEREDCREDIT | DDCREDITINFO | RMI | SIP | TYPE | FILE | ADDRESS | BUSINESS | DATE | CLOSETABLES | ROOM | HOTEL | REFRESH | SLIP | ALL | IGNORECLAIM | ZCOUNT | DEVICE_ID | WS | SEP | DQUOTE | QUOTE | UNDERSC | DPOINT | LEFTP | RIGHTP | SLASH | NAME )
        int alt11 = 150;
        // dfa11 looks ahead over the input and returns the number of the alternative to match. The
        // numbers 1 through 150 follow the order of names in DFA11's Description, and each case
        // calls exactly one rule method.
        alt11 = dfa11.Predict(input);
        // When an input could match more than one keyword rule, dfa11 settles the winner before
        // this switch runs. Reordering cases here changes nothing as long as each number keeps its
        // rule method.
        switch (alt11) {
        case 1:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:10: CIAO
            {
            // Alternative 1; every later case follows the same single-call pattern.
            mCIAO(); 

            }
            break;
        case 2:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:15: EXIT
            {
            mEXIT(); 

            }
            break;
        case 3:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:20: JOKE
            {
            mJOKE(); 

            }
            break;
        case 4:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:25: USE
            {
            mUSE(); 

            }
            break;
        case 5:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:29: ORGANIZATIONS
            {
            // ORGANIZATIONS and ORGANIZATION are alternatives 5 and 6. dfa11 has already picked
            // one of them, and this case only runs the matching rule.
            mORGANIZATIONS(); 

            }
            break;
        case 6:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:43: ORGANIZATION
            {
            mORGANIZATION(); 

            }
            break;
        case 7:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:56: SHOW
            {
            mSHOW(); 

            }
            break;
        case 8:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:61: USERS
            {
            // USERS and USER, alternatives 8 and 9, are likewise told apart by dfa11 and not by
            // the order of these cases.
            mUSERS(); 

            }
            break;
        case 9:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:67: USER
            {
            mUSER(); 

            }
            break;
        case 10:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:72: FROM
            {
            mFROM(); 

            }
            break;
        case 11:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:77: TO
            {
            // TO is also one of the values that mSPECIAL_CHAR and mNAME compare the lookahead
            // against, so the constant must keep its value for those rules to accept the same
            // input.
            mTO(); 

            }
            break;
        case 12:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:80: GET
            {
            mGET(); 

            }
            break;
        case 13:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:84: CXR
            {
            mCXR(); 

            }
            break;
        case 14:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:88: USD
            {
            // USD is likewise reused as a lookahead value, in mSPECIAL_CHAR and in the mNAME entry
            // switch.
            mUSD(); 

            }
            break;
        case 15:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:92: EUR
            {
            mEUR(); 

            }
            break;
        case 16:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:96: GBP
            {
            mGBP(); 

            }
            break;
        case 17:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:100: NEWS
            {
            // NEWS is the lower bound, and LANG_DE (alternative 20) the upper bound, of the range
            // mSPECIAL_CHAR accepts; values between the two constants count as special characters.
            mNEWS(); 

            }
            break;
        case 18:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:105: SET
            {
            mSET(); 

            }
            break;
        case 19:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:109: LANGUAGE
            {
            mLANGUAGE(); 

            }
            break;
        case 20:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:118: LANG_DE
            {
            mLANG_DE(); 

            }
            break;
        case 21:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:126: LANG_EN
            {
            mLANG_EN(); 

            }
            break;
        case 22:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:134: LANG_IT
            {
            mLANG_IT(); 

            }
            break;
        case 23:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:142: OUTPUT
            {
            mOUTPUT(); 

            }
            break;
        case 24:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:149: MODE
            {
            mMODE(); 

            }
            break;
        case 25:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:154: TEXT
            {
            mTEXT(); 

            }
            break;
        case 26:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:159: XML
            {
            mXML(); 

            }
            break;
        case 27:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:163: CSV
            {
            mCSV(); 

            }
            break;
        case 28:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:167: HTML
            {
            mHTML(); 

            }
            break;
        case 29:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:172: PRINTER
            {
            // PRINTER is alternative 29 and PRINT alternative 61; the gap between their numbers
            // does not matter, because only dfa11 chooses between them.
            mPRINTER(); 

            }
            break;
        case 30:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:180: ONLINE
            {
            // ONLINE closes the range that starts at P in the mNAME word-loop test.
            mONLINE(); 

            }
            break;
        case 31:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:187: OFFLINE
            {
            mOFFLINE(); 

            }
            break;
        case 32:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:195: ACTIVE
            {
            mACTIVE(); 

            }
            break;
        case 33:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:202: INACTIVE
            {
            mINACTIVE(); 

            }
            break;
        case 34:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:211: STATUS
            {
            // STATUS is a single value in the word-loop membership test of mNAME.
            mSTATUS(); 

            }
            break;
        case 35:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:218: FOR
            {
            mFOR(); 

            }
            break;
        case 36:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:222: ID
            {
            // ID appears in mSPECIAL_CHAR, in the mNAME entry switch and in the word-loop test.
            mID(); 

            }
            break;
        case 37:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:225: TERMINAL
            {
            mTERMINAL(); 

            }
            break;
        case 38:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:234: MONITOR
            {
            // MONITOR opens the MONITOR through LISTENING range of the word-loop test; LISTENING
            // is alternative 62.
            mMONITOR(); 

            }
            break;
        case 39:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:242: PREZONE
            {
            mPREZONE(); 

            }
            break;
        case 40:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:250: INZONE
            {
            mINZONE(); 

            }
            break;
        case 41:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:257: CALLEDZONE
            {
            mCALLEDZONE(); 

            }
            break;
        case 42:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:268: WORKZONE
            {
            mWORKZONE(); 

            }
            break;
        case 43:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:277: SERVZONE
            {
            mSERVZONE(); 

            }
            break;
        case 44:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:286: OUTZONE
            {
            mOUTZONE(); 

            }
            break;
        case 45:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:294: CANCELLED
            {
            // CANCELLED, CANCEL and CANCELLATION are the separate alternatives 45, 83 and 103.
            // Which one an input gets is decided by dfa11, not by this switch.
            mCANCELLED(); 

            }
            break;
        case 46:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:304: EVENT
            {
            mEVENT(); 

            }
            break;
        case 47:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:310: TIME
            {
            mTIME(); 

            }
            break;
        case 48:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:315: ACF
            {
            mACF(); 

            }
            break;
        case 49:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:319: WITH
            {
            mWITH(); 

            }
            break;
        case 50:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:324: REGISTER
            {
            mREGISTER(); 

            }
            break;
        case 51:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:333: INITIALIZE
            {
            mINITIALIZE(); 

            }
            break;
        case 52:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:344: LOGIN
            {
            mLOGIN(); 

            }
            break;
        case 53:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:350: IDENTIFIED
            {
            mIDENTIFIED(); 

            }
            break;
        case 54:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:361: BY
            {
            mBY(); 

            }
            break;
        case 55:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:364: LOGOUT
            {
            mLOGOUT(); 

            }
            break;
        case 56:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:371: AS
            {
            mAS(); 

            }
            break;
        case 57:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:374: TAN
            {
            mTAN(); 

            }
            break;
        case 58:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:378: CONFIRM
            {
            mCONFIRM(); 

            }
            break;
        case 59:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:386: BILLS
            {
            mBILLS(); 

            }
            break;
        case 60:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:392: BILL
            {
            // BILLS and BILL, alternatives 59 and 60, each have their own rule; this case runs
            // only after dfa11 has chosen 60.
            mBILL(); 

            }
            break;
        case 61:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:397: PRINT
            {
            mPRINT(); 

            }
            break;
        case 62:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:403: LISTENING
            {
            mLISTENING(); 

            }
            break;
        case 63:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:413: ON
            {
            // ON, ONLINE and ONHOLD are alternatives 63, 30 and 80, each reached only through
            // dfa11's choice.
            mON(); 

            }
            break;
        case 64:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:416: OFF
            {
            mOFF(); 

            }
            break;
        case 65:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:420: AT
            {
            mAT(); 

            }
            break;
        case 66:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:423: TABLE
            {
            // TABLE and TABLEINFO are alternatives 66 and 68, with NEXTTABLE in between as 67.
            mTABLE(); 

            }
            break;
        case 67:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:429: NEXTTABLE
            {
            // NEXTTABLE is reused as a lookahead value in mSPECIAL_CHAR, in the mNAME entry switch
            // and in the word-loop test.
            mNEXTTABLE(); 

            }
            break;
        case 68:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:439: TABLEINFO
            {
            mTABLEINFO(); 

            }
            break;
        case 69:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:449: PLU
            {
            // PLU through SHUTDOWN (alternative 94) is another range in the mNAME word-loop test.
            mPLU(); 

            }
            break;
        case 70:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:453: ARTICLE
            {
            mARTICLE(); 

            }
            break;
        case 71:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:461: MENU
            {
            mMENU(); 

            }
            break;
        case 72:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:466: TENDER
            {
            mTENDER(); 

            }
            break;
        case 73:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:473: UPDATE
            {
            mUPDATE(); 

            }
            break;
        case 74:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:480: PRICE
            {
            // PRICE and PRICELEVEL are the neighbouring alternatives 74 and 75.
            mPRICE(); 

            }
            break;
        case 75:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:486: PRICELEVEL
            {
            mPRICELEVEL(); 

            }
            break;
        case 76:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:497: SORTORDER
            {
            mSORTORDER(); 

            }
            break;
        case 77:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:507: EXTENDEDINFO
            {
            mEXTENDEDINFO(); 

            }
            break;
        case 78:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:520: WEIGHT
            {
            mWEIGHT(); 

            }
            break;
        case 79:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:527: ADDINFO
            {
            mADDINFO(); 

            }
            break;
        case 80:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:535: ONHOLD
            {
            mONHOLD(); 

            }
            break;
        case 81:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:542: ISINACTIVE
            {
            mISINACTIVE(); 

            }
            break;
        case 82:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:553: TAKEAWAY
            {
            mTAKEAWAY(); 

            }
            break;
        case 83:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:562: CANCEL
            {
            mCANCEL(); 

            }
            break;
        case 84:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:569: ABORT
            {
            mABORT(); 

            }
            break;
        case 85:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:575: REASON
            {
            mREASON(); 

            }
            break;
        case 86:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:582: REFERENCE
            {
            mREFERENCE(); 

            }
            break;
        case 87:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:592: FUNCTION
            {
            mFUNCTION(); 

            }
            break;
        case 88:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:601: FULLARTICLE
            {
            mFULLARTICLE(); 

            }
            break;
        case 89:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:613: PING
            {
            mPING(); 

            }
            break;
        case 90:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:618: START
            {
            mSTART(); 

            }
            break;
        case 91:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:624: STOP
            {
            mSTOP(); 

            }
            break;
        case 92:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:629: OPEN
            {
            mOPEN(); 

            }
            break;
        case 93:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:634: CLOSE
            {
            mCLOSE(); 

            }
            break;
        case 94:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:640: SHUTDOWN
            {
            mSHUTDOWN(); 

            }
            break;
        case 95:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:649: VERSION
            {
            mVERSION(); 

            }
            break;
        case 96:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:657: IMPORT
            {
            // IMPORT is accepted as a lookahead value by both mSPECIAL_CHAR and the word-loop
            // test.
            mIMPORT(); 

            }
            break;
        case 97:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:664: EXPORT
            {
            mEXPORT(); 

            }
            break;
        case 98:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:671: REPLICATION
            {
            mREPLICATION(); 

            }
            break;
        case 99:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:683: JOURNAL
            {
            mJOURNAL(); 

            }
            break;
        case 100:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:691: MESSAGES
            {
            mMESSAGES(); 

            }
            break;
        case 101:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:700: SPLIT
            {
            mSPLIT(); 

            }
            break;
        case 102:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:706: SEPARATE
            {
            mSEPARATE(); 

            }
            break;
        case 103:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:715: CANCELLATION
            {
            mCANCELLATION(); 

            }
            break;
        case 104:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:728: FINANCE
            {
            // FINANCE and FINANCECAT are alternatives 104 and 107, separated by AMOUNT and CODE.
            mFINANCE(); 

            }
            break;
        case 105:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:736: AMOUNT
            {
            mAMOUNT(); 

            }
            break;
        case 106:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:743: CODE
            {
            mCODE(); 

            }
            break;
        case 107:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:748: FINANCECAT
            {
            mFINANCECAT(); 

            }
            break;
        case 108:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:759: TOTAL
            {
            mTOTAL(); 

            }
            break;
        case 109:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:765: SUBTOTAL
            {
            mSUBTOTAL(); 

            }
            break;
        case 110:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:774: WAITER
            {
            mWAITER(); 

            }
            break;
        case 111:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:781: MEC
            {
            // MEC and MECGROUP are alternatives 111 and 112.
            mMEC(); 

            }
            break;
        case 112:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:785: MECGROUP
            {
            mMECGROUP(); 

            }
            break;
        case 113:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:794: CAT
            {
            mCAT(); 

            }
            break;
        case 114:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:798: DETAILCAT
            {
            mDETAILCAT(); 

            }
            break;
        case 115:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:808: GROSSCAT
            {
            mGROSSCAT(); 

            }
            break;
        case 116:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:817: SELLER
            {
            mSELLER(); 

            }
            break;
        case 117:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:824: MENUCARD
            {
            // MENUCARD is alternative 117 and MENU alternative 71.
            mMENUCARD(); 

            }
            break;
        case 118:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:833: SITE
            {
            mSITE(); 

            }
            break;
        case 119:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:838: SITUATION
            {
            mSITUATION(); 

            }
            break;
        case 120:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:848: SEARCH
            {
            mSEARCH(); 

            }
            break;
        case 121:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:855: DDDEBIT
            {
            mDDDEBIT(); 

            }
            break;
        case 122:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:863: DDBOOK
            {
            mDDBOOK(); 

            }
            break;
        case 123:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:870: DDORDEREDCREDIT
            {
            mDDORDEREDCREDIT(); 

            }
            break;
        case 124:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:886: DDCREDITINFO
            {
            mDDCREDITINFO(); 

            }
            break;
        case 125:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:899: RMI
            {
            mRMI(); 

            }
            break;
        case 126:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:903: SIP
            {
            mSIP(); 

            }
            break;
        case 127:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:907: TYPE
            {
            mTYPE(); 

            }
            break;
        case 128:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:912: FILE
            {
            mFILE(); 

            }
            break;
        case 129:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:917: ADDRESS
            {
            mADDRESS(); 

            }
            break;
        case 130:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:925: BUSINESS
            {
            mBUSINESS(); 

            }
            break;
        case 131:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:934: DATE
            {
            mDATE(); 

            }
            break;
        case 132:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:939: CLOSETABLES
            {
            // CLOSETABLES is alternative 132 and CLOSE alternative 93.
            mCLOSETABLES(); 

            }
            break;
        case 133:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:951: ROOM
            {
            mROOM(); 

            }
            break;
        case 134:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:956: HOTEL
            {
            mHOTEL(); 

            }
            break;
        case 135:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:962: REFRESH
            {
            mREFRESH(); 

            }
            break;
        case 136:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:970: SLIP
            {
            mSLIP(); 

            }
            break;
        case 137:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:975: ALL
            {
            mALL(); 

            }
            break;
        case 138:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:979: IGNORECLAIM
            {
            mIGNORECLAIM(); 

            }
            break;
        case 139:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:991: ZCOUNT
            {
            mZCOUNT(); 

            }
            break;
        case 140:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:998: DEVICE_ID
            {
            mDEVICE_ID(); 

            }
            break;
        case 141:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:1008: WS
            {
            // Whitespace outside quotes becomes a WS token of its own here. Inside a quoted NAME,
            // the same mWS rule is called from the body loop instead.
            mWS(); 

            }
            break;
        case 142:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:1011: SEP
            {
            // Neither SEP nor DPOINT (alternative 146) is called from the quoted bodies of mNAME;
            // they occur only as tokens of their own.
            mSEP(); 

            }
            break;
        case 143:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:1015: DQUOTE
            {
            // A DQUOTE that dfa11 does not take as the start of a quoted NAME (alternative 150) is
            // lexed alone by this case. mNAME calls the same mDQUOTE for its delimiters.
            mDQUOTE(); 

            }
            break;
        case 144:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:1022: QUOTE
            {
            // A lone QUOTE token, matched by the same rule that mNAME uses for its single-quote
            // delimiters.
            mQUOTE(); 

            }
            break;
        case 145:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:1028: UNDERSC
            {
            // A lone UNDERSC token; mUNDERSC is also one of the nine body items inside quoted
            // names.
            mUNDERSC(); 

            }
            break;
        case 146:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:1036: DPOINT
            {
            mDPOINT(); 

            }
            break;
        case 147:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:1043: LEFTP
            {
            // LEFTP, RIGHTP and SLASH (alternatives 147 to 149) are single tokens here, and also
            // body items inside quoted names.
            mLEFTP(); 

            }
            break;
        case 148:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:1049: RIGHTP
            {
            mRIGHTP(); 

            }
            break;
        case 149:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:1056: SLASH
            {
            mSLASH(); 

            }
            break;
        case 150:
            // d:\\source_net7\\ANTLR3_Runtime2\\tutorial\\asql\\ASQL.g:1:1062: NAME
            {
            // NAME is the last alternative. It covers both unquoted word runs and quoted text, and
            // it is the one rule here that writes its own type and channel into state.
            mNAME(); 

            }
            break;

        }

    }


    /// <summary>
    /// Builds the three prediction objects the rules rely on: mNAME needs dfa8 and dfa9, and
    /// mTokens needs dfa11, so this must run before the first token is read. base.InitDFAs runs
    /// first so the base class sets up its own part.
    /// </summary>
    protected override void InitDFAs() {
        base.InitDFAs();
        dfa8 = new DFA8(this);
        dfa9 = new DFA9(this);
        // Each DFA keeps this lexer as its recognizer.
        dfa11 = new DFA11(this);
    }

    /// <summary>
    /// Keeps the base error handling and then adds one log line per reported error.
    /// </summary>
    public override void ReportError(RecognitionException e) {
        base.ReportError(e);
        // The whole input text goes into the log, not just the failing part, so long inputs
        // produce long log lines.
        string inputText = input.ToString();
        // Some recognition errors carry no token. tokenText is then null, and C# string
        // concatenation prints it as empty text after Token.Text=.
        string tokenText = e.Token != null ? e.Token.Text : null;
        logger.Error("ErrorMessage=" + e.Message + " / Input=" + inputText + " / Token.Text=" + tokenText + " / error in parser at line " + e.Line.ToString() + ":" + e.CharPositionInLine.ToString());
    }

    #region DFA
    ///<summary>
    /// DFA 8.
    ///</summary>
    class DFA8 : DFA {
        /// <summary>
        /// Encoded table strings for the Antlr.Runtime DFA base; the static fields below unpack
        /// them once.
        /// </summary>
        const string DFA8_eotS =
            "\u000B\uFFFF";
        const string DFA8_eofS =
            "\u000B\uFFFF";
        const string DFA8_minS =
            "\u0001\u0009\n\uFFFF";
        const string DFA8_maxS =
            "\u0001\u00FC\n\uFFFF";
        const string DFA8_acceptS =
            "";
        const string DFA8_specialS =
            "\u000B\uFFFF}>";
        /// <summary>
        /// One entry per DFA state. The static constructor unpacks each entry into a row of
        /// DFA8_transition, which gives eleven rows.
        /// </summary>
        static readonly string[] DFA8_transitionS = {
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

        /// <summary>
        /// Static field initialisers run once per type, so every DFA8 instance shares these arrays.
        /// </summary>
        static readonly short[] DFA8_eot = DFA.UnpackEncodedString(DFA8_eotS);
        static readonly short[] DFA8_eof = DFA.UnpackEncodedString(DFA8_eofS);
        static readonly char[] DFA8_min = DFA.UnpackEncodedStringToUnsignedChars(DFA8_minS);
        static readonly char[] DFA8_max = DFA.UnpackEncodedStringToUnsignedChars(DFA8_maxS);
        static readonly short[] DFA8_accept = DFA.UnpackEncodedString(DFA8_acceptS);
        static readonly short[] DFA8_special = DFA.UnpackEncodedString(DFA8_specialS);
        /// <summary>
        /// Filled in the static constructor rather than by an initialiser, because each row needs
        /// its own unpack call.
        /// </summary>
        static readonly short[][] DFA8_transition;

        static DFA8() {
            int numStates = DFA8_transitionS.Length;
            DFA8_transition = new short[numStates][];
            // Row i comes from DFA8_transitionS[i], so state numbers and row indices stay aligned.
            for (int i = 0; i < numStates; i++) {
                DFA8_transition[i] = DFA.UnpackEncodedString(DFA8_transitionS[i]);
            }
        }

        /// <summary>
        /// Prediction for the single-quoted body loop is PredictQuoted(input). mNAME treats 1
        /// through 9 as the next body item and any other value as the end of the body.
        /// </summary>
        public override int Predict(IIntStream input) { return PredictQuoted(input); }

        /// <summary>
        /// Wires the unpacked tables into the base DFA fields; decision 8 is the number that
        /// mNAME's empty-body error also reports.
        /// </summary>
        public DFA8(BaseRecognizer recognizer) {
            this.recognizer = recognizer;
            this.decisionNumber = 8;
            this.eot = DFA8_eot;
            this.eof = DFA8_eof;
            this.min = DFA8_min;
            this.max = DFA8_max;
            this.accept = DFA8_accept;
            this.special = DFA8_special;
            this.transition = DFA8_transition;

        }

        /// <summary>
        /// Describes this decision as the ()+ loop of a quoted body, for use in recognition error
        /// text.
        /// </summary>
        override public string Description {
            get { return "()+ loopback of 707:10: ( LETTER | DIGIT | UNDERSC | WS | SPECIAL_CHAR | LEFTP | RIGHTP | EQUALS | SLASH )+"; }
        }
        /// <summary>
        /// Empty hook, so a failed prediction gets no extra handling here.
        /// </summary>
        override public void Error(NoViableAltException nvae) {
        }
    }
    ///<summary>
    /// DFA 9.
    ///</summary>
    class DFA9 : DFA {
        /// <summary>
        /// Encoded tables for the double-quoted body loop, unpacked once into the static arrays
        /// below in the same way as for DFA8.
        /// </summary>
        const string DFA9_eotS =
            "\u000B\uFFFF";
        const string DFA9_eofS =
            "\u000B\uFFFF";
        const string DFA9_minS =
            "\u0001\u0009\n\uFFFF";
        const string DFA9_maxS =
            "\u0001\u00FC\n\uFFFF";
        const string DFA9_acceptS =
            "";
        const string DFA9_specialS =
            "\u000B\uFFFF}>";
        /// <summary>
        /// One entry per state, unpacked row by row in the static constructor; eleven entries give
        /// eleven rows.
        /// </summary>
        static readonly string[] DFA9_transitionS = {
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

        static readonly short[] DFA9_eot = DFA.UnpackEncodedString(DFA9_eotS);
        static readonly short[] DFA9_eof = DFA.UnpackEncodedString(DFA9_eofS);
        static readonly char[] DFA9_min = DFA.UnpackEncodedStringToUnsignedChars(DFA9_minS);
        static readonly char[] DFA9_max = DFA.UnpackEncodedStringToUnsignedChars(DFA9_maxS);
        static readonly short[] DFA9_accept = DFA.UnpackEncodedString(DFA9_acceptS);
        static readonly short[] DFA9_special = DFA.UnpackEncodedString(DFA9_specialS);
        static readonly short[][] DFA9_transition;

        /// <summary>
        /// Runs once for the type; row i of DFA9_transition comes from DFA9_transitionS[i].
        /// </summary>
        static DFA9() {
            int numStates = DFA9_transitionS.Length;
            DFA9_transition = new short[numStates][];
            for (int i = 0; i < numStates; i++) {
                DFA9_transition[i] = DFA.UnpackEncodedString(DFA9_transitionS[i]);
            }
        }

        /// <summary>
        /// Same contract as DFA8: mNAME's DQUOTE branch reads 1 through 9 as body items and
        /// anything else as the end of the body.
        /// </summary>
        public override int Predict(IIntStream input) { return PredictQuoted(input); }

        /// <summary>
        /// Decision 9 matches the number that mNAME reports when a double-quoted body is empty.
        /// </summary>
        public DFA9(BaseRecognizer recognizer) {
            this.recognizer = recognizer;
            this.decisionNumber = 9;
            this.eot = DFA9_eot;
            this.eof = DFA9_eof;
            this.min = DFA9_min;
            this.max = DFA9_max;
            this.accept = DFA9_accept;
            this.special = DFA9_special;
            this.transition = DFA9_transition;

        }

        override public string Description {
            get { return "()+ loopback of 708:11: ( LETTER | DIGIT | UNDERSC | WS | SPECIAL_CHAR | LEFTP | RIGHTP | EQUALS | SLASH )+"; }
        }
        /// <summary>
        /// Empty hook; a failed prediction in this loop gets no extra handling here.
        /// </summary>
        override public void Error(NoViableAltException nvae) {
        }
    }
    #endregion
}
} // namespace quaridex.asql
