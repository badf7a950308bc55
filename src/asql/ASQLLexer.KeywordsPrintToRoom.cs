/*
 * Recognises the ASQL command keywords, from PRINT through ROOM, as part of an ANTLR runtime
 * lexer. Each m-prefixed rule method consumes its keyword through a fixed series of single-letter
 * helper calls. It then records the keyword's token type and the default channel in the lexer's
 * shared state object, and the runtime builds the emitted token from that state. A few rules
 * accept either of two spellings and pick one by lookahead on input.LA, throwing
 * NoViableAltException when no spelling applies. The paired Enter_/Leave_ methods are empty
 * virtual hooks that a derived lexer can override.
 */
using Antlr.Runtime;
using ANTLR = Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

namespace quaridex.asql
{
	public partial class ASQLLexer : Lexer
	{
        /// <summary>
        /// Matches the five-letter PRINT keyword. Unlike the rules that follow, it has no
        /// try/finally wrapper and no Enter_/Leave_ hook pair here. An exception from any letter
        /// step still propagates straight to the caller.
        /// </summary>
        [GrammarRule("PRINT")]
        private void mPRINT()
        {
            // The token type is held in a local and published only after every letter matches. If
            // a letter call throws, state.type is left as whatever it held before this rule
            // started.
            int _type = PRINT;
            // DefaultTokenChannel puts the token on the channel the parser reads, not a hidden
            // one; every keyword rule in this file uses it.
            int _channel = DefaultTokenChannel;
            
            // ASQL.g3:1:8: ( 'PRINT' )
            // ASQL.g3:1:10: 'PRINT'
            {
            	// The letters are consumed strictly left to right, one helper call per character,
            	// so P-R-I-N-T takes five calls and advances the input five positions.
            	mP(); 
            	mR(); 
            	mI(); 
            	mN(); 
            	mT(); 
            
            }

            // These two assignments are the rule's whole output. The runtime reads state.type and
            // state.channel once the rule returns, so they must come after the last letter call
            // and must both be set.
            state.type = _type;
            state.channel = _channel;
        }


	    /// <summary>
	    /// Empty by default. A derived lexer can override this pair to observe the LISTENING rule;
	    /// the base versions do nothing.
	    /// </summary>
	    protected virtual void Enter_LISTENING() {}
	    protected virtual void Leave_LISTENING() {}

        [GrammarRule("LISTENING")]
        private void mLISTENING()
        {
            int _type = LISTENING;
            int _channel = DefaultTokenChannel;

            // The try has an empty finally, so it adds no cleanup; any exception raised by a
            // letter call leaves the method unchanged and propagates to the caller.
            try 
            {
                // ASQL.g3:1:28: ( 'LISTENING' )
                // ASQL.g3:1:31: 'LISTENING'
                {
                	mL(); 
                	mI(); 
                	mS(); 
                	mT(); 
                	mE(); 
                	mN(); 
                	mI(); 
                	mN(); 
                	mG(); 
                
                }

                // Reached only if all nine letters matched, so a partial input such as LISTEN
                // never gets the LISTENING type from this method.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_ON() {}
	    protected virtual void Leave_ON() {}

        /// <summary>
        /// Matches the two-letter ON. ONHOLD shares this prefix, and this method stops after two
        /// characters, so choosing between ON and ONHOLD has to happen before this rule is entered.
        /// </summary>
        [GrammarRule("ON")]
        private void mON()
        {
            int _type = ON;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:41: ( 'ON' )
                // ASQL.g3:1:44: 'ON'
                {
                	mO(); 
                	mN(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_OFF() {}
	    protected virtual void Leave_OFF() {}

        /// <summary>
        /// Matches OFF. It shares only the leading O with ON, ONHOLD and OPEN, so it can be told
        /// apart from them at the second character.
        /// </summary>
        [GrammarRule("OFF")]
        private void mOFF()
        {
            int _type = OFF;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:49: ( 'OFF' )
                // ASQL.g3:1:52: 'OFF'
                {
                	// F is consumed twice in a row; each call advances one position, so OFF costs
                	// three steps in total.
                	mO(); 
                	mF(); 
                	mF(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_AT() {}
	    protected virtual void Leave_AT() {}

        /// <summary>
        /// Matches the two-letter AT. ARTICLE, ADDINFO, ADDRESS, ABORT and AMOUNT also begin with A
        /// but differ at the second letter.
        /// </summary>
        [GrammarRule("AT")]
        private void mAT()
        {
            int _type = AT;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:56: ( 'AT' )
                // ASQL.g3:1:59: 'AT'
                {
                	mA(); 
                	mT(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_TABLE() {}
	    protected virtual void Leave_TABLE() {}

        /// <summary>
        /// Matches exactly five letters, T-A-B-L-E. TABLEINFO begins with the same five, so input
        /// TABLEINFO entering here would stop after TABLE and leave INFO unconsumed.
        /// </summary>
        [GrammarRule("TABLE")]
        private void mTABLE()
        {
            int _type = TABLE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:65: ( 'TABLE' )
                // ASQL.g3:1:68: 'TABLE'
                {
                	// The letter order is fixed. Swapping two calls would make the rule accept a
                	// different word and reject TABLE.
                	mT(); 
                	mA(); 
                	mB(); 
                	mL(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_NEXTTABLE() {}
	    protected virtual void Leave_NEXTTABLE() {}

        /// <summary>
        /// Matches NEXTTABLE in nine steps. The doubled T at positions 4 and 5 is two separate
        /// calls, so NEXTABLE with a single T fails at the fifth step.
        /// </summary>
        [GrammarRule("NEXTTABLE")]
        private void mNEXTTABLE()
        {
            int _type = NEXTTABLE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:76: ( 'NEXTTABLE' )
                // ASQL.g3:1:79: 'NEXTTABLE'
                {
                	mN(); 
                	mE(); 
                	mX(); 
                	mT(); 
                	mT(); 
                	mA(); 
                	mB(); 
                	mL(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_TABLEINFO() {}
	    protected virtual void Leave_TABLEINFO() {}

        /// <summary>
        /// Matches the nine letters of TABLEINFO, the longer form of the TABLE keyword, and gives
        /// the whole run the TABLEINFO type.
        /// </summary>
        [GrammarRule("TABLEINFO")]
        private void mTABLEINFO()
        {
            int _type = TABLEINFO;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:89: ( 'TABLEINFO' )
                // ASQL.g3:1:92: 'TABLEINFO'
                {
                	mT(); 
                	mA(); 
                	mB(); 
                	mL(); 
                	mE(); 
                	mI(); 
                	mN(); 
                	mF(); 
                	mO(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_PLU() {}
	    protected virtual void Leave_PLU() {}

        /// <summary>
        /// Produces the PLU token type from either of two spellings, PLU or BOOK. The spelling is
        /// chosen from a single lookahead value before any character is consumed.
        /// </summary>
        [GrammarRule("PLU")]
        private void mPLU()
        {
            int _type = PLU;
            int _channel = DefaultTokenChannel;

            try 
            {
                // The initial 2 is never used as-is: each branch below either assigns alt1 or
                // throws first.
                int alt1 = 2;
                // LA(1) peeks at the next input symbol without consuming it, so the decision
                // leaves the input position where it was.
                int LA1_0 = input.LA(1);
                // If the peeked value equals IDENTIFIED or ABORT, the three-letter PLU spelling is
                // selected.
                if ( (LA1_0 == IDENTIFIED || LA1_0 == ABORT) )
                {
                    alt1 = 1;
                }
                else if ( (LA1_0 == PREZONE || LA1_0 == ARTICLE) )
                {
                    // If the peeked value equals PREZONE or ARTICLE, the four-letter BOOK spelling
                    // is selected instead.
                    alt1 = 2;
                }
                else 
                {
                    // Any other lookahead value fails the decision. The arguments record decision
                    // number 2, state 0 and the input stream, and the exception is thrown before
                    // any character is consumed.
                    NoViableAltException nvae = new NoViableAltException("", 2, 0, input);

                    throw nvae;
                }
                // Only one case runs. Both cases fall through to the same type assignment, so the
                // token type is PLU whichever spelling matched.
                switch (alt1) 
                {
                case 1 :
                    // 'PLU'
                    {
                    	mP(); 
                    	mL(); 
                    	mU(); 
                    
                    }
                    break;
                case 2 :
                    // 'BOOK'
                    {
                    	// The BOOK spelling consumes four characters with O twice. The emitted
                    	// token still carries type PLU, not a separate type.
                    	mB(); 
                    	mO(); 
                    	mO(); 
                    	mK(); 
                    
                    }
                    break;

                }
                // Runs after either alternative has matched, so both spellings publish identical
                // type and channel values.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_ARTICLE() {}
	    protected virtual void Leave_ARTICLE() {}

        /// <summary>
        /// Matches ARTICLE in seven steps. FULLARTICLE ends with the same seven letters but starts
        /// with F, so the two rules never compete at the first character.
        /// </summary>
        [GrammarRule("ARTICLE")]
        private void mARTICLE()
        {
            int _type = ARTICLE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:143: ( 'ARTICLE' )
                // ASQL.g3:1:146: 'ARTICLE'
                {
                	mA(); 
                	mR(); 
                	mT(); 
                	mI(); 
                	mC(); 
                	mL(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_MENU() {}
	    protected virtual void Leave_MENU() {}

        /// <summary>
        /// Matches MENU in four letters. MENUCARD extends it, and MESSAGES, MEC and MECGROUP share
        /// the leading ME, so this rule is one of five that start M-E.
        /// </summary>
        [GrammarRule("MENU")]
        private void mMENU()
        {
            int _type = MENU;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:155: ( 'MENU' )
                // ASQL.g3:1:158: 'MENU'
                {
                	mM(); 
                	mE(); 
                	mN(); 
                	mU(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_TENDER() {}
	    protected virtual void Leave_TENDER() {}

        /// <summary>
        /// Matches TENDER. It shares only T with TABLE, TAKEAWAY, TOTAL and TYPE and diverges at
        /// the second letter, E.
        /// </summary>
        [GrammarRule("TENDER")]
        private void mTENDER()
        {
            int _type = TENDER;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:163: ( 'TENDER' )
                // ASQL.g3:1:166: 'TENDER'
                {
                	mT(); 
                	mE(); 
                	mN(); 
                	mD(); 
                	mE(); 
                	mR(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_UPDATE() {}
	    protected virtual void Leave_UPDATE() {}

        /// <summary>
        /// Matches the six letters of UPDATE; it is the only rule here whose keyword starts with U.
        /// </summary>
        [GrammarRule("UPDATE")]
        private void mUPDATE()
        {
            int _type = UPDATE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:175: ( 'UPDATE' )
                // ASQL.g3:1:178: 'UPDATE'
                {
                	mU(); 
                	mP(); 
                	mD(); 
                	mA(); 
                	mT(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_PRICE() {}
	    protected virtual void Leave_PRICE() {}

        /// <summary>
        /// Matches five letters, P-R-I-C-E. PRICELEVEL begins with the same five, so this method
        /// consumes only the prefix if given PRICELEVEL.
        /// </summary>
        [GrammarRule("PRICE")]
        private void mPRICE()
        {
            int _type = PRICE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:185: ( 'PRICE' )
                // ASQL.g3:1:188: 'PRICE'
                {
                	mP(); 
                	mR(); 
                	mI(); 
                	mC(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_PRICELEVEL() {}
	    protected virtual void Leave_PRICELEVEL() {}

        /// <summary>
        /// Matches PRICELEVEL in ten steps: the PRICE prefix followed by L-E-V-E-L, where E appears
        /// three times overall.
        /// </summary>
        [GrammarRule("PRICELEVEL")]
        private void mPRICELEVEL()
        {
            int _type = PRICELEVEL;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:193: ( 'PRICELEVEL' )
                // ASQL.g3:1:196: 'PRICELEVEL'
                {
                	mP(); 
                	mR(); 
                	mI(); 
                	mC(); 
                	mE(); 
                	mL(); 
                	mE(); 
                	mV(); 
                	mE(); 
                	mL(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_SORTORDER() {}
	    protected virtual void Leave_SORTORDER() {}

        /// <summary>
        /// Matches SORTORDER in nine letters, with R three times and O twice, each as its own call.
        /// </summary>
        [GrammarRule("SORTORDER")]
        private void mSORTORDER()
        {
            int _type = SORTORDER;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:209: ( 'SORTORDER' )
                // ASQL.g3:1:212: 'SORTORDER'
                {
                	mS(); 
                	mO(); 
                	mR(); 
                	mT(); 
                	mO(); 
                	mR(); 
                	mD(); 
                	mE(); 
                	mR(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_EXTENDEDINFO() {}
	    protected virtual void Leave_EXTENDEDINFO() {}

        /// <summary>
        /// Matches EXTENDEDINFO in twelve steps. EXPORT shares the EX prefix and diverges at the
        /// third letter, T versus P.
        /// </summary>
        [GrammarRule("EXTENDEDINFO")]
        private void mEXTENDEDINFO()
        {
            int _type = EXTENDEDINFO;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:225: ( 'EXTENDEDINFO' )
                // ASQL.g3:1:228: 'EXTENDEDINFO'
                {
                	mE(); 
                	mX(); 
                	mT(); 
                	mE(); 
                	mN(); 
                	mD(); 
                	mE(); 
                	mD(); 
                	mI(); 
                	mN(); 
                	mF(); 
                	mO(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_WEIGHT() {}
	    protected virtual void Leave_WEIGHT() {}

        /// <summary>
        /// Matches WEIGHT; WAITER shares only the W and differs at the second letter.
        /// </summary>
        [GrammarRule("WEIGHT")]
        private void mWEIGHT()
        {
            int _type = WEIGHT;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:242: ( 'WEIGHT' )
                // ASQL.g3:1:245: 'WEIGHT'
                {
                	mW(); 
                	mE(); 
                	mI(); 
                	mG(); 
                	mH(); 
                	mT(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_ADDINFO() {}
	    protected virtual void Leave_ADDINFO() {}

        [GrammarRule("ADDINFO")]
        private void mADDINFO()
        {
            int _type = ADDINFO;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:251: ( 'ADDINFO' )
                // ASQL.g3:1:254: 'ADDINFO'
                {
                	mA(); 
                	mD(); 
                	mD(); 
                	mI(); 
                	mN(); 
                	mF(); 
                	mO(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_ONHOLD() {}
	    protected virtual void Leave_ONHOLD() {}

        /// <summary>
        /// Matches ONHOLD in six letters; its first two steps are the same as the whole of the ON
        /// rule.
        /// </summary>
        [GrammarRule("ONHOLD")]
        private void mONHOLD()
        {
            int _type = ONHOLD;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:261: ( 'ONHOLD' )
                // ASQL.g3:1:264: 'ONHOLD'
                {
                	mO(); 
                	mN(); 
                	mH(); 
                	mO(); 
                	mL(); 
                	mD(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_ISINACTIVE() {}
	    protected virtual void Leave_ISINACTIVE() {}

        [GrammarRule("ISINACTIVE")]
        private void mISINACTIVE()
        {
            int _type = ISINACTIVE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:272: ( 'ISINACTIVE' )
                // ASQL.g3:1:275: 'ISINACTIVE'
                {
                	mI(); 
                	mS(); 
                	mI(); 
                	mN(); 
                	mA(); 
                	mC(); 
                	mT(); 
                	mI(); 
                	mV(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_TAKEAWAY() {}
	    protected virtual void Leave_TAKEAWAY() {}

        /// <summary>
        /// Matches TAKEAWAY in eight steps, with A consumed three times at positions 2, 5 and 7.
        /// </summary>
        [GrammarRule("TAKEAWAY")]
        private void mTAKEAWAY()
        {
            int _type = TAKEAWAY;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:287: ( 'TAKEAWAY' )
                // ASQL.g3:1:290: 'TAKEAWAY'
                {
                	mT(); 
                	mA(); 
                	mK(); 
                	mE(); 
                	mA(); 
                	mW(); 
                	mA(); 
                	mY(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_CANCEL() {}
	    protected virtual void Leave_CANCEL() {}

        /// <summary>
        /// Matches six letters, C-A-N-C-E-L. CANCELLATION starts with exactly these six, so this
        /// rule would leave LATION unconsumed on that input.
        /// </summary>
        [GrammarRule("CANCEL")]
        private void mCANCEL()
        {
            int _type = CANCEL;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:297: ( 'CANCEL' )
                // ASQL.g3:1:300: 'CANCEL'
                {
                	mC(); 
                	mA(); 
                	mN(); 
                	mC(); 
                	mE(); 
                	mL(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_ABORT() {}
	    protected virtual void Leave_ABORT() {}

        /// <summary>
        /// Matches ABORT in five letters, giving it its own ABORT type.
        /// </summary>
        [GrammarRule("ABORT")]
        private void mABORT()
        {
            int _type = ABORT;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:305: ( 'ABORT' )
                // ASQL.g3:1:308: 'ABORT'
                {
                	mA(); 
                	mB(); 
                	mO(); 
                	mR(); 
                	mT(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_REASON() {}
	    protected virtual void Leave_REASON() {}

        /// <summary>
        /// Matches REASON. REFERENCE and REPLICATION share RE and diverge at the third letter: A, F
        /// and P respectively.
        /// </summary>
        [GrammarRule("REASON")]
        private void mREASON()
        {
            int _type = REASON;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:315: ( 'REASON' )
                // ASQL.g3:1:318: 'REASON'
                {
                	mR(); 
                	mE(); 
                	mA(); 
                	mS(); 
                	mO(); 
                	mN(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_REFERENCE() {}
	    protected virtual void Leave_REFERENCE() {}

        /// <summary>
        /// Matches REFERENCE in nine steps, with E appearing four times.
        /// </summary>
        [GrammarRule("REFERENCE")]
        private void mREFERENCE()
        {
            int _type = REFERENCE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:324: ( 'REFERENCE' )
                // ASQL.g3:1:327: 'REFERENCE'
                {
                	mR(); 
                	mE(); 
                	mF(); 
                	mE(); 
                	mR(); 
                	mE(); 
                	mN(); 
                	mC(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_FUNCTION() {}
	    protected virtual void Leave_FUNCTION() {}

        /// <summary>
        /// Produces the FUNCTION token type from either FUNCTION or FUNC. The spelling is chosen by
        /// a lookahead chain up to five symbols deep, and every lookahead check finishes before any
        /// character is consumed.
        /// </summary>
        [GrammarRule("FUNCTION")]
        private void mFUNCTION()
        {
            int _type = FUNCTION;
            int _channel = DefaultTokenChannel;

            try 
            {
                // Every path below either assigns alt2 or throws, so this starting value is only a
                // placeholder.
                int alt2 = 2;
                // The first peeked value must be SERVZONE or PRICE to go on; any other value falls
                // to the default branch and throws.
                switch ( input.LA(1) ) 
                {
                case SERVZONE:
                case PRICE:
                	{
                    // The second lookahead position is examined only after the first has matched.
                    int LA2_1 = input.LA(2);

                    // The second value must be TAN or PING, or decision 3 fails in state 1.
                    if ( (LA2_1 == TAN || LA2_1 == PING) )
                    {
                        int LA2_3 = input.LA(3);

                        // The third value must be TAKEAWAY or INITIALIZE, or decision 3 fails in
                        // state 2.
                        if ( (LA2_3 == TAKEAWAY || LA2_3 == INITIALIZE) )
                        {
                            int LA2_6 = input.LA(4);

                            // The fourth value must be INZONE or MENU, or decision 3 fails in
                            // state 3.
                            if ( (LA2_6 == INZONE || LA2_6 == MENU) )
                            {
                                int LA2_7 = input.LA(5);

                                // Only the fifth value picks the spelling. AS or FULLARTICLE
                                // selects the eight-letter FUNCTION; anything else selects FUNC.
                                // For example, if positions 1 to 4 match their pairs and position
                                // 5 is neither AS nor FULLARTICLE, alt2 becomes 2 and four letters
                                // are consumed.
                                if ( (LA2_7 == AS || LA2_7 == FULLARTICLE) )
                                {
                                    alt2 = 1;
                                }
                                else 
                                {
                                    alt2 = 2;
                                }
                            }
                            else 
                            {
                                // The state numbers 0 to 3 in these exceptions show how deep the
                                // chain got before it failed. State 3 here means the first three
                                // positions matched and the fourth did not.
                                NoViableAltException nvae = new NoViableAltException("", 3, 3, input);

                                throw nvae;
                            }
                        }
                        else 
                        {
                            NoViableAltException nvae = new NoViableAltException("", 3, 2, input);

                            throw nvae;
                        }
                    }
                    else 
                    {
                        NoViableAltException nvae = new NoViableAltException("", 3, 1, input);

                        throw nvae;
                    }
                    
                    }
                    break;
                default:
                	{
                        // Raised when the very first lookahead value is neither SERVZONE nor
                        // PRICE, before any deeper position is read.
                        NoViableAltException nvae = new NoViableAltException("", 3, 0, input);

                        throw nvae;
                    }
                }

                // The selected alternative runs exactly once, and both alternatives publish type
                // FUNCTION.
                switch (alt2) 
                {
                case 1 :
                    // 'FUNCTION'
                    {
                    	mF(); 
                    	mU(); 
                    	mN(); 
                    	mC(); 
                    	mT(); 
                    	mI(); 
                    	mO(); 
                    	mN(); 
                    
                    }
                    break;
                case 2 :
                    // 'FUNC'
                    {
                    	// The short form consumes only F-U-N-C, the first four letters of the long
                    	// form.
                    	mF(); 
                    	mU(); 
                    	mN(); 
                    	mC(); 
                    
                    }
                    break;

                }
                // Set after either spelling, so the parser cannot tell FUNC from FUNCTION by token
                // type.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_FULLARTICLE() {}
	    protected virtual void Leave_FULLARTICLE() {}

        /// <summary>
        /// Matches the eleven letters of FULLARTICLE, with L consumed three times.
        /// </summary>
        [GrammarRule("FULLARTICLE")]
        private void mFULLARTICLE()
        {
            int _type = FULLARTICLE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:391: ( 'FULLARTICLE' )
                // ASQL.g3:1:394: 'FULLARTICLE'
                {
                	mF(); 
                	mU(); 
                	mL(); 
                	mL(); 
                	mA(); 
                	mR(); 
                	mT(); 
                	mI(); 
                	mC(); 
                	mL(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_PING() {}
	    protected virtual void Leave_PING() {}

        /// <summary>
        /// Matches PING in four letters. PRINT, PRICE, PRICELEVEL and PLU also begin with P but
        /// differ at the second letter.
        /// </summary>
        [GrammarRule("PING")]
        private void mPING()
        {
            int _type = PING;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:400: ( 'PING' )
                // ASQL.g3:1:403: 'PING'
                {
                	mP(); 
                	mI(); 
                	mN(); 
                	mG(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_START() {}
	    protected virtual void Leave_START() {}

        /// <summary>
        /// Matches START. STOP shares the ST prefix and diverges at the third letter, A versus O.
        /// </summary>
        [GrammarRule("START")]
        private void mSTART()
        {
            int _type = START;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:409: ( 'START' )
                // ASQL.g3:1:412: 'START'
                {
                	mS(); 
                	mT(); 
                	mA(); 
                	mR(); 
                	mT(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_STOP() {}
	    protected virtual void Leave_STOP() {}

        /// <summary>
        /// Matches STOP in four letters, the last being P.
        /// </summary>
        [GrammarRule("STOP")]
        private void mSTOP()
        {
            int _type = STOP;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:416: ( 'STOP' )
                // ASQL.g3:1:419: 'STOP'
                {
                	mS(); 
                	mT(); 
                	mO(); 
                	mP(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_OPEN() {}
	    protected virtual void Leave_OPEN() {}

        /// <summary>
        /// Matches OPEN in four steps; it differs from ON, OFF and ONHOLD at the second letter.
        /// </summary>
        [GrammarRule("OPEN")]
        private void mOPEN()
        {
            int _type = OPEN;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:424: ( 'OPEN' )
                // ASQL.g3:1:427: 'OPEN'
                {
                	mO(); 
                	mP(); 
                	mE(); 
                	mN(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_CLOSE() {}
	    protected virtual void Leave_CLOSE() {}

        /// <summary>
        /// Matches five letters, C-L-O-S-E. CLOSETABLES begins with the same five, so this rule
        /// alone stops short on that input.
        /// </summary>
        [GrammarRule("CLOSE")]
        private void mCLOSE()
        {
            int _type = CLOSE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:433: ( 'CLOSE' )
                // ASQL.g3:1:436: 'CLOSE'
                {
                	mC(); 
                	mL(); 
                	mO(); 
                	mS(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_SHUTDOWN() {}
	    protected virtual void Leave_SHUTDOWN() {}

        /// <summary>
        /// Matches SHUTDOWN in eight letters; H as the second letter separates it from the other S
        /// keywords.
        /// </summary>
        [GrammarRule("SHUTDOWN")]
        private void mSHUTDOWN()
        {
            int _type = SHUTDOWN;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:442: ( 'SHUTDOWN' )
                // ASQL.g3:1:445: 'SHUTDOWN'
                {
                	mS(); 
                	mH(); 
                	mU(); 
                	mT(); 
                	mD(); 
                	mO(); 
                	mW(); 
                	mN(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_VERSION() {}
	    protected virtual void Leave_VERSION() {}

        /// <summary>
        /// Matches VERSION in seven steps; it is the only rule here whose keyword starts with V.
        /// </summary>
        [GrammarRule("VERSION")]
        private void mVERSION()
        {
            int _type = VERSION;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:454: ( 'VERSION' )
                // ASQL.g3:1:457: 'VERSION'
                {
                	mV(); 
                	mE(); 
                	mR(); 
                	mS(); 
                	mI(); 
                	mO(); 
                	mN(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_IMPORT() {}
	    protected virtual void Leave_IMPORT() {}

        /// <summary>
        /// Matches IMPORT in six letters. It shares the ORT ending with EXPORT and ABORT, but the
        /// two letters before that differ.
        /// </summary>
        [GrammarRule("IMPORT")]
        private void mIMPORT()
        {
            int _type = IMPORT;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:464: ( 'IMPORT' )
                // ASQL.g3:1:467: 'IMPORT'
                {
                	mI(); 
                	mM(); 
                	mP(); 
                	mO(); 
                	mR(); 
                	mT(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_EXPORT() {}
	    protected virtual void Leave_EXPORT() {}

        /// <summary>
        /// Matches EXPORT in six letters, diverging from EXTENDEDINFO at the third.
        /// </summary>
        [GrammarRule("EXPORT")]
        private void mEXPORT()
        {
            int _type = EXPORT;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:474: ( 'EXPORT' )
                // ASQL.g3:1:477: 'EXPORT'
                {
                	mE(); 
                	mX(); 
                	mP(); 
                	mO(); 
                	mR(); 
                	mT(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_REPLICATION() {}
	    protected virtual void Leave_REPLICATION() {}

        [GrammarRule("REPLICATION")]
        private void mREPLICATION()
        {
            int _type = REPLICATION;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:484: ( 'REPLICATION' )
                // ASQL.g3:1:487: 'REPLICATION'
                {
                	mR(); 
                	mE(); 
                	mP(); 
                	mL(); 
                	mI(); 
                	mC(); 
                	mA(); 
                	mT(); 
                	mI(); 
                	mO(); 
                	mN(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_JOURNAL() {}
	    protected virtual void Leave_JOURNAL() {}

        /// <summary>
        /// Matches JOURNAL in seven letters; it is the only rule here that starts with J.
        /// </summary>
        [GrammarRule("JOURNAL")]
        private void mJOURNAL()
        {
            int _type = JOURNAL;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:499: ( 'JOURNAL' )
                // ASQL.g3:1:502: 'JOURNAL'
                {
                	mJ(); 
                	mO(); 
                	mU(); 
                	mR(); 
                	mN(); 
                	mA(); 
                	mL(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_MESSAGES() {}
	    protected virtual void Leave_MESSAGES() {}

        /// <summary>
        /// Matches MESSAGES in eight letters, with S consumed four times, two of them back to back.
        /// </summary>
        [GrammarRule("MESSAGES")]
        private void mMESSAGES()
        {
            int _type = MESSAGES;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:512: ( 'MESSAGES' )
                // ASQL.g3:1:515: 'MESSAGES'
                {
                	mM(); 
                	mE(); 
                	mS(); 
                	mS(); 
                	mA(); 
                	mG(); 
                	mE(); 
                	mS(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_SPLIT() {}
	    protected virtual void Leave_SPLIT() {}

        /// <summary>
        /// Matches SPLIT in five letters; P as the second letter separates it from the other S
        /// keywords.
        /// </summary>
        [GrammarRule("SPLIT")]
        private void mSPLIT()
        {
            int _type = SPLIT;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:525: ( 'SPLIT' )
                // ASQL.g3:1:528: 'SPLIT'
                {
                	mS(); 
                	mP(); 
                	mL(); 
                	mI(); 
                	mT(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_SEPARATE() {}
	    protected virtual void Leave_SEPARATE() {}

        /// <summary>
        /// Matches SEPARATE. SELLER and SEARCH share SE and diverge at the third letter, P, L and A
        /// respectively.
        /// </summary>
        [GrammarRule("SEPARATE")]
        private void mSEPARATE()
        {
            int _type = SEPARATE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:534: ( 'SEPARATE' )
                // ASQL.g3:1:537: 'SEPARATE'
                {
                	mS(); 
                	mE(); 
                	mP(); 
                	mA(); 
                	mR(); 
                	mA(); 
                	mT(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_CANCELLATION() {}
	    protected virtual void Leave_CANCELLATION() {}

        /// <summary>
        /// Matches the twelve letters of CANCELLATION, which include the whole CANCEL keyword as a
        /// prefix.
        /// </summary>
        [GrammarRule("CANCELLATION")]
        private void mCANCELLATION()
        {
            int _type = CANCELLATION;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:549: ( 'CANCELLATION' )
                // ASQL.g3:1:552: 'CANCELLATION'
                {
                	mC(); 
                	mA(); 
                	mN(); 
                	mC(); 
                	mE(); 
                	mL(); 
                	mL(); 
                	mA(); 
                	mT(); 
                	mI(); 
                	mO(); 
                	mN(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_FINANCE() {}
	    protected virtual void Leave_FINANCE() {}

        /// <summary>
        /// Produces the FINANCE token type from either FINANCE or PAYMENT, chosen by a single
        /// lookahead value before anything is consumed.
        /// </summary>
        [GrammarRule("FINANCE")]
        private void mFINANCE()
        {
            int _type = FINANCE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // Overwritten or bypassed by a throw on every path, so the 2 here is never what
                // drives the switch.
                int alt3 = 2;
                int LA3_0 = input.LA(1);
                // SERVZONE or PRICE at the next position selects the seven-letter FINANCE
                // spelling.
                if ( (LA3_0 == SERVZONE || LA3_0 == PRICE) )
                {
                    alt3 = 1;
                }
                else if ( (LA3_0 == IDENTIFIED || LA3_0 == ABORT) )
                {
                    alt3 = 2;
                }
                else 
                {
                    // Any other value fails decision 4 in state 0 without consuming input.
                    NoViableAltException nvae = new NoViableAltException("", 4, 0, input);

                    throw nvae;
                }
                switch (alt3) 
                {
                case 1 :
                    // 'FINANCE'
                    {
                    	mF(); 
                    	mI(); 
                    	mN(); 
                    	mA(); 
                    	mN(); 
                    	mC(); 
                    	mE(); 
                    
                    }
                    break;
                case 2 :
                    // 'PAYMENT'
                    {
                    	// PAYMENT is also seven letters, but the token produced is still typed
                    	// FINANCE.
                    	mP(); 
                    	mA(); 
                    	mY(); 
                    	mM(); 
                    	mE(); 
                    	mN(); 
                    	mT(); 
                    
                    }
                    break;

                }
                // Shared by both alternatives, so either spelling yields an identical FINANCE
                // token type on the default channel.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_AMOUNT() {}
	    protected virtual void Leave_AMOUNT() {}

        /// <summary>
        /// Matches AMOUNT in six letters; M as the second letter separates it from the other A
        /// keywords.
        /// </summary>
        [GrammarRule("AMOUNT")]
        private void mAMOUNT()
        {
            int _type = AMOUNT;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:631: ( 'AMOUNT' )
                // ASQL.g3:1:634: 'AMOUNT'
                {
                	mA(); 
                	mM(); 
                	mO(); 
                	mU(); 
                	mN(); 
                	mT(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_CODE() {}
	    protected virtual void Leave_CODE() {}

        /// <summary>
        /// Matches CODE in four letters; it diverges from CANCEL, CAT, CLOSE and CLOSETABLES at the
        /// second.
        /// </summary>
        [GrammarRule("CODE")]
        private void mCODE()
        {
            int _type = CODE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:640: ( 'CODE' )
                // ASQL.g3:1:643: 'CODE'
                {
                	mC(); 
                	mO(); 
                	mD(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_FINANCECAT() {}
	    protected virtual void Leave_FINANCECAT() {}

        /// <summary>
        /// Produces the FINANCECAT type from FINANCECAT or PAYMENTCAT. It uses the same lookahead
        /// sets as mFINANCE but is recorded as decision 5.
        /// </summary>
        [GrammarRule("FINANCECAT")]
        private void mFINANCECAT()
        {
            int _type = FINANCECAT;
            int _channel = DefaultTokenChannel;

            try 
            {
                int alt4 = 2;
                int LA4_0 = input.LA(1);
                // SERVZONE or PRICE chooses FINANCECAT, and IDENTIFIED or ABORT chooses
                // PAYMENTCAT, just as in mFINANCE.
                if ( (LA4_0 == SERVZONE || LA4_0 == PRICE) )
                {
                    alt4 = 1;
                }
                else if ( (LA4_0 == IDENTIFIED || LA4_0 == ABORT) )
                {
                    alt4 = 2;
                }
                else 
                {
                    // No matching lookahead value fails decision 5 in state 0 before any letter is
                    // read.
                    NoViableAltException nvae = new NoViableAltException("", 5, 0, input);

                    throw nvae;
                }
                switch (alt4) 
                {
                case 1 :
                    // 'FINANCECAT'
                    {
                    	mF(); 
                    	mI(); 
                    	mN(); 
                    	mA(); 
                    	mN(); 
                    	mC(); 
                    	mE(); 
                    	mC(); 
                    	mA(); 
                    	mT(); 
                    
                    }
                    break;
                case 2 :
                    // 'PAYMENTCAT'
                    {
                    	// The ten letters are the PAYMENT spelling followed by C-A-T; the
                    	// resulting token type is FINANCECAT.
                    	mP(); 
                    	mA(); 
                    	mY(); 
                    	mM(); 
                    	mE(); 
                    	mN(); 
                    	mT(); 
                    	mC(); 
                    	mA(); 
                    	mT(); 
                    
                    }
                    break;

                }
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_TOTAL() {}
	    protected virtual void Leave_TOTAL() {}

        /// <summary>
        /// Matches TOTAL in five letters. SUBTOTAL ends with the same five, but it begins with S,
        /// so the two never compete at the first character.
        /// </summary>
        [GrammarRule("TOTAL")]
        private void mTOTAL()
        {
            int _type = TOTAL;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:714: ( 'TOTAL' )
                // ASQL.g3:1:717: 'TOTAL'
                {
                	mT(); 
                	mO(); 
                	mT(); 
                	mA(); 
                	mL(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_SUBTOTAL() {}
	    protected virtual void Leave_SUBTOTAL() {}

        /// <summary>
        /// Matches SUBTOTAL in eight steps, with T consumed three times.
        /// </summary>
        [GrammarRule("SUBTOTAL")]
        private void mSUBTOTAL()
        {
            int _type = SUBTOTAL;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:723: ( 'SUBTOTAL' )
                // ASQL.g3:1:726: 'SUBTOTAL'
                {
                	mS(); 
                	mU(); 
                	mB(); 
                	mT(); 
                	mO(); 
                	mT(); 
                	mA(); 
                	mL(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_WAITER() {}
	    protected virtual void Leave_WAITER() {}

        /// <summary>
        /// Matches WAITER in six letters, diverging from WEIGHT at the second.
        /// </summary>
        [GrammarRule("WAITER")]
        private void mWAITER()
        {
            int _type = WAITER;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:735: ( 'WAITER' )
                // ASQL.g3:1:738: 'WAITER'
                {
                	mW(); 
                	mA(); 
                	mI(); 
                	mT(); 
                	mE(); 
                	mR(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_MEC() {}
	    protected virtual void Leave_MEC() {}

        /// <summary>
        /// Matches three letters, M-E-C. MECGROUP starts with exactly these, so this rule would
        /// leave GROUP unconsumed on that input.
        /// </summary>
        [GrammarRule("MEC")]
        private void mMEC()
        {
            int _type = MEC;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:744: ( 'MEC' )
                // ASQL.g3:1:747: 'MEC'
                {
                	mM(); 
                	mE(); 
                	mC(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_MECGROUP() {}
	    protected virtual void Leave_MECGROUP() {}

        /// <summary>
        /// Matches MECGROUP in eight letters: the MEC prefix followed by G-R-O-U-P.
        /// </summary>
        [GrammarRule("MECGROUP")]
        private void mMECGROUP()
        {
            int _type = MECGROUP;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:751: ( 'MECGROUP' )
                // ASQL.g3:1:754: 'MECGROUP'
                {
                	mM(); 
                	mE(); 
                	mC(); 
                	mG(); 
                	mR(); 
                	mO(); 
                	mU(); 
                	mP(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_CAT() {}
	    protected virtual void Leave_CAT() {}

        /// <summary>
        /// Matches CAT in three letters. It is a prefix of no other keyword here, though DETAILCAT,
        /// GROSSCAT, FINANCECAT and PAYMENTCAT all end with it.
        /// </summary>
        [GrammarRule("CAT")]
        private void mCAT()
        {
            int _type = CAT;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:761: ( 'CAT' )
                // ASQL.g3:1:764: 'CAT'
                {
                	mC(); 
                	mA(); 
                	mT(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_DETAILCAT() {}
	    protected virtual void Leave_DETAILCAT() {}

        /// <summary>
        /// Matches DETAILCAT in nine letters; E as the second letter separates it from DATE and the
        /// DD-prefixed keywords.
        /// </summary>
        [GrammarRule("DETAILCAT")]
        private void mDETAILCAT()
        {
            int _type = DETAILCAT;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:769: ( 'DETAILCAT' )
                // ASQL.g3:1:772: 'DETAILCAT'
                {
                	mD(); 
                	mE(); 
                	mT(); 
                	mA(); 
                	mI(); 
                	mL(); 
                	mC(); 
                	mA(); 
                	mT(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_GROSSCAT() {}
	    protected virtual void Leave_GROSSCAT() {}

        /// <summary>
        /// Matches GROSSCAT in eight steps, with S consumed twice in a row.
        /// </summary>
        [GrammarRule("GROSSCAT")]
        private void mGROSSCAT()
        {
            int _type = GROSSCAT;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:780: ( 'GROSSCAT' )
                // ASQL.g3:1:783: 'GROSSCAT'
                {
                	mG(); 
                	mR(); 
                	mO(); 
                	mS(); 
                	mS(); 
                	mC(); 
                	mA(); 
                	mT(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_SELLER() {}
	    protected virtual void Leave_SELLER() {}

        /// <summary>
        /// Matches SELLER, with L and E each consumed twice.
        /// </summary>
        [GrammarRule("SELLER")]
        private void mSELLER()
        {
            int _type = SELLER;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:791: ( 'SELLER' )
                // ASQL.g3:1:794: 'SELLER'
                {
                	mS(); 
                	mE(); 
                	mL(); 
                	mL(); 
                	mE(); 
                	mR(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_MENUCARD() {}
	    protected virtual void Leave_MENUCARD() {}

        /// <summary>
        /// Matches MENUCARD in eight letters; its first four steps are the whole MENU rule.
        /// </summary>
        [GrammarRule("MENUCARD")]
        private void mMENUCARD()
        {
            int _type = MENUCARD;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:800: ( 'MENUCARD' )
                // ASQL.g3:1:803: 'MENUCARD'
                {
                	mM(); 
                	mE(); 
                	mN(); 
                	mU(); 
                	mC(); 
                	mA(); 
                	mR(); 
                	mD(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_SITE() {}
	    protected virtual void Leave_SITE() {}

        /// <summary>
        /// Matches four letters, S-I-T-E. SITUATION and SIP share the SI prefix, and SITUATION
        /// diverges from this rule at the fourth letter, U versus E.
        /// </summary>
        [GrammarRule("SITE")]
        private void mSITE()
        {
            int _type = SITE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:810: ( 'SITE' )
                // ASQL.g3:1:813: 'SITE'
                {
                	mS(); 
                	mI(); 
                	mT(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_SITUATION() {}
	    protected virtual void Leave_SITUATION() {}

        [GrammarRule("SITUATION")]
        private void mSITUATION()
        {
            int _type = SITUATION;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:818: ( 'SITUATION' )
                // ASQL.g3:1:821: 'SITUATION'
                {
                	mS(); 
                	mI(); 
                	mT(); 
                	mU(); 
                	mA(); 
                	mT(); 
                	mI(); 
                	mO(); 
                	mN(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_SEARCH() {}
	    protected virtual void Leave_SEARCH() {}

        /// <summary>
        /// Matches SEARCH in six letters, diverging from SELLER and SEPARATE at the third.
        /// </summary>
        [GrammarRule("SEARCH")]
        private void mSEARCH()
        {
            int _type = SEARCH;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:832: ( 'SEARCH' )
                // ASQL.g3:1:835: 'SEARCH'
                {
                	mS(); 
                	mE(); 
                	mA(); 
                	mR(); 
                	mC(); 
                	mH(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_DDDEBIT() {}
	    protected virtual void Leave_DDDEBIT() {}

        /// <summary>
        /// Matches DDDEBIT, seven letters that open with three D calls in a row.
        /// </summary>
        [GrammarRule("DDDEBIT")]
        private void mDDDEBIT()
        {
            int _type = DDDEBIT;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:840: ( 'DDDEBIT' )
                // ASQL.g3:1:843: 'DDDEBIT'
                {
                	mD(); 
                	mD(); 
                	mD(); 
                	mE(); 
                	mB(); 
                	mI(); 
                	mT(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_DDBOOK() {}
	    protected virtual void Leave_DDBOOK() {}

        /// <summary>
        /// Matches DDBOOK in six letters. It diverges from the other DD keywords at the third
        /// letter, B.
        /// </summary>
        [GrammarRule("DDBOOK")]
        private void mDDBOOK()
        {
            int _type = DDBOOK;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:850: ( 'DDBOOK' )
                // ASQL.g3:1:853: 'DDBOOK'
                {
                	mD(); 
                	mD(); 
                	mB(); 
                	mO(); 
                	mO(); 
                	mK(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_DDORDEREDCREDIT() {}
	    protected virtual void Leave_DDORDEREDCREDIT() {}

        /// <summary>
        /// Matches DDORDEREDCREDIT, the longest keyword here at fifteen letter steps. D is consumed
        /// five times and R three times.
        /// </summary>
        [GrammarRule("DDORDEREDCREDIT")]
        private void mDDORDEREDCREDIT()
        {
            int _type = DDORDEREDCREDIT;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:860: ( 'DDORDEREDCREDIT' )
                // ASQL.g3:1:863: 'DDORDEREDCREDIT'
                {
                	mD(); 
                	mD(); 
                	mO(); 
                	mR(); 
                	mD(); 
                	mE(); 
                	mR(); 
                	mE(); 
                	mD(); 
                	mC(); 
                	mR(); 
                	mE(); 
                	mD(); 
                	mI(); 
                	mT(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_DDCREDITINFO() {}
	    protected virtual void Leave_DDCREDITINFO() {}

        /// <summary>
        /// Matches DDCREDITINFO in twelve letters, with C as the third letter.
        /// </summary>
        [GrammarRule("DDCREDITINFO")]
        private void mDDCREDITINFO()
        {
            int _type = DDCREDITINFO;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:881: ( 'DDCREDITINFO' )
                // ASQL.g3:1:884: 'DDCREDITINFO'
                {
                	mD(); 
                	mD(); 
                	mC(); 
                	mR(); 
                	mE(); 
                	mD(); 
                	mI(); 
                	mT(); 
                	mI(); 
                	mN(); 
                	mF(); 
                	mO(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_RMI() {}
	    protected virtual void Leave_RMI() {}

        /// <summary>
        /// Matches RMI in three letters; M as the second letter separates it from the RE keywords
        /// and ROOM.
        /// </summary>
        [GrammarRule("RMI")]
        private void mRMI()
        {
            int _type = RMI;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:902: ( 'RMI' )
                // ASQL.g3:1:905: 'RMI'
                {
                	mR(); 
                	mM(); 
                	mI(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_SIP() {}
	    protected virtual void Leave_SIP() {}

        /// <summary>
        /// Matches SIP, three letters, diverging from SITE and SITUATION at the third.
        /// </summary>
        [GrammarRule("SIP")]
        private void mSIP()
        {
            int _type = SIP;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:909: ( 'SIP' )
                // ASQL.g3:1:912: 'SIP'
                {
                	mS(); 
                	mI(); 
                	mP(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_TYPE() {}
	    protected virtual void Leave_TYPE() {}

        /// <summary>
        /// Matches TYPE in four letters, with Y as the second.
        /// </summary>
        [GrammarRule("TYPE")]
        private void mTYPE()
        {
            int _type = TYPE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:916: ( 'TYPE' )
                // ASQL.g3:1:919: 'TYPE'
                {
                	mT(); 
                	mY(); 
                	mP(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_FILE() {}
	    protected virtual void Leave_FILE() {}

        /// <summary>
        /// Matches FILE, diverging from FUNCTION, FUNC and FULLARTICLE at the second letter and
        /// from FINANCE at the third.
        /// </summary>
        [GrammarRule("FILE")]
        private void mFILE()
        {
            int _type = FILE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:924: ( 'FILE' )
                // ASQL.g3:1:927: 'FILE'
                {
                	mF(); 
                	mI(); 
                	mL(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_ADDRESS() {}
	    protected virtual void Leave_ADDRESS() {}

        /// <summary>
        /// Matches ADDRESS in seven letters, ending with a doubled S.
        /// </summary>
        [GrammarRule("ADDRESS")]
        private void mADDRESS()
        {
            int _type = ADDRESS;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:932: ( 'ADDRESS' )
                // ASQL.g3:1:935: 'ADDRESS'
                {
                	mA(); 
                	mD(); 
                	mD(); 
                	mR(); 
                	mE(); 
                	mS(); 
                	mS(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_BUSINESS() {}
	    protected virtual void Leave_BUSINESS() {}

        /// <summary>
        /// Matches BUSINESS in eight letters. It shares only the leading B with the BOOK spelling
        /// of the PLU rule.
        /// </summary>
        [GrammarRule("BUSINESS")]
        private void mBUSINESS()
        {
            int _type = BUSINESS;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:941: ( 'BUSINESS' )
                // ASQL.g3:1:944: 'BUSINESS'
                {
                	mB(); 
                	mU(); 
                	mS(); 
                	mI(); 
                	mN(); 
                	mE(); 
                	mS(); 
                	mS(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_DATE() {}
	    protected virtual void Leave_DATE() {}

        /// <summary>
        /// Matches DATE in four letters, diverging from the D-E and D-D keywords at the second.
        /// </summary>
        [GrammarRule("DATE")]
        private void mDATE()
        {
            int _type = DATE;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:950: ( 'DATE' )
                // ASQL.g3:1:953: 'DATE'
                {
                	mD(); 
                	mA(); 
                	mT(); 
                	mE(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_CLOSETABLES() {}
	    protected virtual void Leave_CLOSETABLES() {}

        /// <summary>
        /// Matches CLOSETABLES in eleven steps: the five letters of CLOSE, then T-A-B-L-E-S.
        /// </summary>
        [GrammarRule("CLOSETABLES")]
        private void mCLOSETABLES()
        {
            int _type = CLOSETABLES;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:957: ( 'CLOSETABLES' )
                // ASQL.g3:1:960: 'CLOSETABLES'
                {
                	mC(); 
                	mL(); 
                	mO(); 
                	mS(); 
                	mE(); 
                	mT(); 
                	mA(); 
                	mB(); 
                	mL(); 
                	mE(); 
                	mS(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    protected virtual void Enter_ROOM() {}
	    protected virtual void Leave_ROOM() {}

        /// <summary>
        /// Matches ROOM in four letters, with O consumed twice.
        /// </summary>
        [GrammarRule("ROOM")]
        private void mROOM()
        {
            int _type = ROOM;
            int _channel = DefaultTokenChannel;

            try 
            {
                // ASQL.g3:1:967: ( 'ROOM' )
                // ASQL.g3:1:970: 'ROOM'
                {
                	mR(); 
                	mO(); 
                	mO(); 
                	mM(); 
                
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
            }
        }

	    /// <summary>
	    /// Empty virtual hooks for HOTEL; like the other pairs, they do nothing unless a derived
	    /// lexer overrides them.
	    /// </summary>
	    protected virtual void Enter_HOTEL() {}
	    protected virtual void Leave_HOTEL() {}
	}
}
