/*
 * Sets up the prediction object that mTokens uses to choose which of its 150 token alternatives to
 * match next. The constructor ties the DFA to its recognizer and copies the DFA11 tables into the
 * fields of the Antlr.Runtime DFA base. Description names the alternatives in the same order that
 * mTokens numbers its cases.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using System;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


namespace  quaridex.asql 
{
using Antlr.Runtime;
using CommonToken = Antlr.Runtime.CommonToken;


public partial class ASQLLexer : Lexer 
{
    private partial class DFA11 : DFA
    {
        #region class DFA11 

        /// <summary>
        /// The recognizer is the lexer that InitDFAs passes in. Decision number 11 is the decision
        /// whose result mTokens switches on, and it identifies this choice in recognition errors.
        /// </summary>
        public DFA11(BaseRecognizer recognizer)
            : base()
        {
            this.recognizer = recognizer;
            this.decisionNumber = 11;
            this.eot = DFA11_eot;
            this.eof = DFA11_eof;
            this.min = DFA11_min;
            this.max = DFA11_max;
            this.accept = DFA11_accept;
            this.special = DFA11_special;
            this.transition = DFA11_transition;

        }

        /// <summary>
        /// The alternatives run from CIAO as 1 to NAME as 150, in the order of mTokens' cases.
        /// Adding or moving a token rule means keeping this text and that switch in step, or error
        /// descriptions will name the wrong alternatives.
        /// </summary>
        override public string Description
        {
            get { return "1:1: Tokens : ( CIAO | EXIT | JOKE | USE | ORGANIZATIONS | ORGANIZATION | SHOW | USERS | USER | FROM | TO | GET | CXR | USD | EUR | GBP | NEWS | SET | LANGUAGE | LANG_DE | LANG_EN | LANG_IT | OUTPUT | MODE | TEXT | XML | CSV | HTML | PRINTER | ONLINE | OFFLINE | ACTIVE | INACTIVE | STATUS | FOR | ID | TERMINAL | MONITOR | PREZONE | INZONE | CALLEDZONE | WORKZONE | SERVZONE | OUTZONE | CANCELLED | EVENT | TIME | ACF | WITH | REGISTER | INITIALIZE | LOGIN | IDENTIFIED | BY | LOGOUT | AS | TAN | CONFIRM | BILLS | BILL | PRINT | LISTENING | ON | OFF | AT | TABLE | NEXTTABLE | TABLEINFO | PLU | ARTICLE | MENU | TENDER | UPDATE | PRICE | PRICELEVEL | SORTORDER | EXTENDEDINFO | WEIGHT | ADDINFO | ONHOLD | ISINACTIVE | TAKEAWAY | CANCEL | ABORT | REASON | REFERENCE | FUNCTION | FULLARTICLE | PING | START | STOP | OPEN | CLOSE | SHUTDOWN | VERSION | IMPORT | EXPORT | REPLICATION | JOURNAL | MESSAGES | SPLIT | SEPARATE | CANCELLATION | FINANCE | AMOUNT | CODE | FINANCECAT | TOTAL | SUBTOTAL | WAITER | MEC | MECGROUP | CAT | DETAILCAT | GROSSCAT | SELLER | MENUCARD | SITE | SITUATION | SEARCH | DDDEBIT | DDBOOK | DDORDEREDCREDIT | DDCREDITINFO | RMI | SIP | TYPE | FILE | ADDRESS | BUSINESS | DATE | CLOSETABLES | ROOM | HOTEL | REFRESH | SLIP | ALL | IGNORECLAIM | ZCOUNT | DEVICE_ID | WS | SEP | DQUOTE | QUOTE | UNDERSC | DPOINT | LEFTP | RIGHTP | SLASH | NAME );"; }
        }

        #endregion class DFA11 

        /// <summary>
        /// Empty hook, so nothing extra happens at this level when prediction finds no viable
        /// alternative.
        /// </summary>
        public override void Error(NoViableAltException nvae) {
        }
    }
} 
}
