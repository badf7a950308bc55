   using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

namespace quaridex.asql {

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.3 Nov 30, 2010 12:50:56")]
[System.CLSCompliant(false)]
public partial class ASQLLexer : Lexer {
    public const int EOF=-1;
    public const int C=4;
    public const int I=5;
    public const int A=6;
    public const int O=7;
    public const int CIAO=8;
    public const int E=9;
    public const int X=10;
    public const int T=11;
    public const int EXIT=12;
    public const int J=13;
    public const int K=14;
    public const int JOKE=15;
    public const int U=16;
    public const int S=17;
    public const int USE=18;
    public const int R=19;
    public const int G=20;
    public const int N=21;
    public const int Z=22;
    public const int ORGANIZATIONS=23;
    public const int ORGANIZATION=24;
    public const int H=25;
    public const int W=26;
    public const int SHOW=27;
    public const int USERS=28;
    public const int USER=29;
    public const int F=30;
    public const int M=31;
    public const int FROM=32;
    public const int TO=33;
    public const int GET=34;
    public const int CXR=35;
    public const int D=36;
    public const int USD=37;
    public const int EUR=38;
    public const int B=39;
    public const int P=40;
    public const int GBP=41;
    public const int NEWS=42;
    public const int SET=43;
    public const int L=44;
    public const int LANGUAGE=45;
    public const int LANG_DE=46;
    public const int LANG_EN=47;
    public const int LANG_IT=48;
    public const int OUTPUT=49;
    public const int MODE=50;
    public const int TEXT=51;
    public const int XML=52;
    public const int V=53;
    public const int CSV=54;
    public const int HTML=55;
    public const int PRINTER=56;
    public const int ONLINE=57;
    public const int OFFLINE=58;
    public const int ACTIVE=59;
    public const int INACTIVE=60;
    public const int STATUS=61;
    public const int FOR=62;
    public const int ID=63;
    public const int TERMINAL=64;
    public const int MONITOR=65;
    public const int PREZONE=66;
    public const int INZONE=67;
    public const int CALLEDZONE=68;
    public const int WORKZONE=69;
    public const int SERVZONE=70;
    public const int OUTZONE=71;
    public const int CANCELLED=72;
    public const int EVENT=73;
    public const int TIME=74;
    public const int ACF=75;
    public const int WITH=76;
    public const int REGISTER=77;
    public const int INITIALIZE=78;
    public const int LOGIN=79;
    public const int IDENTIFIED=80;
    public const int Y=81;
    public const int BY=82;
    public const int LOGOUT=83;
    public const int AS=84;
    public const int TAN=85;
    public const int CONFIRM=86;
    public const int BILLS=87;
    public const int BILL=88;
    public const int PRINT=89;
    public const int LISTENING=90;
    public const int ON=91;
    public const int OFF=92;
    public const int AT=93;
    public const int TABLE=94;
    public const int NEXTTABLE=95;
    public const int TABLEINFO=96;
    public const int PLU=97;
    public const int ARTICLE=98;
    public const int MENU=99;
    public const int TENDER=100;
    public const int UPDATE=101;
    public const int PRICE=102;
    public const int PRICELEVEL=103;
    public const int SORTORDER=104;
    public const int EXTENDEDINFO=105;
    public const int WEIGHT=106;
    public const int ADDINFO=107;
    public const int ONHOLD=108;
    public const int ISINACTIVE=109;
    public const int TAKEAWAY=110;
    public const int CANCEL=111;
    public const int ABORT=112;
    public const int REASON=113;
    public const int REFERENCE=114;
    public const int FUNCTION=115;
    public const int FULLARTICLE=116;
    public const int PING=117;
    public const int START=118;
    public const int STOP=119;
    public const int OPEN=120;
    public const int CLOSE=121;
    public const int SHUTDOWN=122;
    public const int VERSION=123;
    public const int IMPORT=124;
    public const int EXPORT=125;
    public const int REPLICATION=126;
    public const int JOURNAL=127;
    public const int MESSAGES=128;
    public const int SPLIT=129;
    public const int SEPARATE=130;
    public const int CANCELLATION=131;
    public const int FINANCE=132;
    public const int AMOUNT=133;
    public const int CODE=134;
    public const int FINANCECAT=135;
    public const int TOTAL=136;
    public const int SUBTOTAL=137;
    public const int WAITER=138;
    public const int MEC=139;
    public const int MECGROUP=140;
    public const int CAT=141;
    public const int DETAILCAT=142;
    public const int GROSSCAT=143;
    public const int SELLER=144;
    public const int MENUCARD=145;
    public const int SITE=146;
    public const int SITUATION=147;
    public const int SEARCH=148;
    public const int DDDEBIT=149;
    public const int DDBOOK=150;
    public const int DDORDEREDCREDIT=151;
    public const int DDCREDITINFO=152;
    public const int RMI=153;
    public const int SIP=154;
    public const int TYPE=155;
    public const int FILE=156;
    public const int ADDRESS=157;
    public const int BUSINESS=158;
    public const int DATE=159;
    public const int CLOSETABLES=160;
    public const int ROOM=161;
    public const int HOTEL=162;
    public const int REFRESH=163;
    public const int SLIP=164;
    public const int ALL=165;
    public const int IGNORECLAIM=166;
    public const int ZCOUNT=167;
    public const int DEVICE_ID=168;
    public const int WS=169;
    public const int DPOINT=170;
    public const int SEP=171;
    public const int LEFTP=172;
    public const int RIGHTP=173;
    public const int SPACE=174;
    public const int MULT=175;
    public const int COMMA=176;
    public const int DQUOTE=177;
    public const int QUOTE=178;
    public const int UNDERSC=179;
    public const int SLASH=180;
    public const int SIGN=181;
    public const int NBRCHAR=182;
    public const int EQUALS=183;
    public const int GREATER=184;
    public const int LOWER=185;
    public const int Q=186;
    public const int AE=187;
    public const int OE=188;
    public const int UE=189;
    public const int SZ=190;
    public const int DIGIT=191;
    public const int LETTER=192;
    public const int SPECIAL_CHAR=193;
    public const int NAME=194;

    private DFA8 dfa8;
    private DFA9 dfa9;
    private DFA11 dfa11;

    public ASQLLexer() 
    {
		OnCreated();
    }
    public ASQLLexer(ICharStream input)
		: this(input, new RecognizerSharedState()) {
    }
    public ASQLLexer(ICharStream input, RecognizerSharedState state)
		: base(input, state) {

		OnCreated();
    }
    public override string GrammarFileName { get { return "ASQL.g"; } }

	protected virtual void OnCreated() {}
	protected virtual void EnterRule(string ruleName, int ruleIndex) {}
	protected virtual void LeaveRule(string ruleName, int ruleIndex) {}

	 // $ANTLR start CIAO 
	protected virtual void Enter_CIAO() {}
	protected virtual void Leave_CIAO() {}

	// $ANTLR start "CIAO"
	[GrammarRule("CIAO")]
	private void mCIAO()
	{
		int _type = CIAO;
		int _channel = DefaultTokenChannel;
		mC();
		mI();
		mA();
		mO();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "CIAO"

	 // $ANTLR start EXIT 
	protected virtual void Enter_EXIT() {}
	protected virtual void Leave_EXIT() {}

	// $ANTLR start "EXIT"
	[GrammarRule("EXIT")]
	private void mEXIT()
	{
		int _type = EXIT;
		int _channel = DefaultTokenChannel;
		mE();
		mX();
		mI();
		mT();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "EXIT"

	 // $ANTLR start JOKE 
	protected virtual void Enter_JOKE() {}
	protected virtual void Leave_JOKE() {}

	// $ANTLR start "JOKE"
	[GrammarRule("JOKE")]
	private void mJOKE()
	{
		int _type = JOKE;
		int _channel = DefaultTokenChannel;
		mJ();
		mO();
		mK();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "JOKE"

	 // $ANTLR start USE 
	protected virtual void Enter_USE() {}
	protected virtual void Leave_USE() {}

	// $ANTLR start "USE"
	[GrammarRule("USE")]
	private void mUSE()
	{
		int _type = USE;
		int _channel = DefaultTokenChannel;
		mU();
		mS();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "USE"

	 // $ANTLR start ORGANIZATIONS 
	protected virtual void Enter_ORGANIZATIONS() {}
	protected virtual void Leave_ORGANIZATIONS() {}

	// $ANTLR start "ORGANIZATIONS"
	[GrammarRule("ORGANIZATIONS")]
	private void mORGANIZATIONS()
	{
		int _type = ORGANIZATIONS;
		int _channel = DefaultTokenChannel;
		mO();
		mR();
		mG();
		mA();
		mN();
		mI();
		if (input.LA(1) == LOGOUT || input.LA(1) == LISTENING || input.LA(1) == FUNCTION || input.LA(1) == SHUTDOWN) {
			input.Consume();
		}
		else {
			MismatchedSetException mse = new MismatchedSetException(null, input);
			Recover(mse);
			throw mse;
		}

		mA();
		mT();
		mI();
		mO();
		mN();
		mS();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "ORGANIZATIONS"

	 // $ANTLR start ORGANIZATION 
	protected virtual void Enter_ORGANIZATION() {}
	protected virtual void Leave_ORGANIZATION() {}

	// $ANTLR start "ORGANIZATION"
	[GrammarRule("ORGANIZATION")]
	private void mORGANIZATION()
	{
		int _type = ORGANIZATION;
		int _channel = DefaultTokenChannel;
		mO();
		mR();
		mG();
		mA();
		mN();
		mI();
		if (input.LA(1) == LOGOUT || input.LA(1) == LISTENING || input.LA(1) == FUNCTION || input.LA(1) == SHUTDOWN) {
			input.Consume();
		}
		else {
			MismatchedSetException mse = new MismatchedSetException(null, input);
			Recover(mse);
			throw mse;
		}

		mA();
		mT();
		mI();
		mO();
		mN();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "ORGANIZATION"

	 // $ANTLR start SHOW 
	protected virtual void Enter_SHOW() {}
	protected virtual void Leave_SHOW() {}

	// $ANTLR start "SHOW"
	[GrammarRule("SHOW")]
	private void mSHOW()
	{
		int _type = SHOW;
		int _channel = DefaultTokenChannel;
		mS();
		mH();
		mO();
		mW();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "SHOW"

	 // $ANTLR start USERS 
	protected virtual void Enter_USERS() {}
	protected virtual void Leave_USERS() {}

	// $ANTLR start "USERS"
	[GrammarRule("USERS")]
	private void mUSERS()
	{
		int _type = USERS;
		int _channel = DefaultTokenChannel;
		mU();
		mS();
		mE();
		mR();
		mS();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "USERS"

	 // $ANTLR start USER 
	protected virtual void Enter_USER() {}
	protected virtual void Leave_USER() {}

	// $ANTLR start "USER"
	[GrammarRule("USER")]
	private void mUSER()
	{
		int _type = USER;
		int _channel = DefaultTokenChannel;
		mU();
		mS();
		mE();
		mR();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "USER"

	 // $ANTLR start FROM 
	protected virtual void Enter_FROM() {}
	protected virtual void Leave_FROM() {}

	// $ANTLR start "FROM"
	[GrammarRule("FROM")]
	private void mFROM()
	{
		int _type = FROM;
		int _channel = DefaultTokenChannel;
		mF();
		mR();
		mO();
		mM();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "FROM"

	 // $ANTLR start TO 
	protected virtual void Enter_TO() {}
	protected virtual void Leave_TO() {}

	// $ANTLR start "TO"
	[GrammarRule("TO")]
	private void mTO()
	{
		int _type = TO;
		int _channel = DefaultTokenChannel;
		mT();
		mO();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "TO"

	 // $ANTLR start GET 
	protected virtual void Enter_GET() {}
	protected virtual void Leave_GET() {}

	// $ANTLR start "GET"
	[GrammarRule("GET")]
	private void mGET()
	{
		int _type = GET;
		int _channel = DefaultTokenChannel;
		mG();
		mE();
		mT();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "GET"

	 // $ANTLR start CXR 
	protected virtual void Enter_CXR() {}
	protected virtual void Leave_CXR() {}

	// $ANTLR start "CXR"
	[GrammarRule("CXR")]
	private void mCXR()
	{
		int _type = CXR;
		int _channel = DefaultTokenChannel;
		mC();
		mX();
		mR();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "CXR"

	 // $ANTLR start USD 
	protected virtual void Enter_USD() {}
	protected virtual void Leave_USD() {}

	// $ANTLR start "USD"
	[GrammarRule("USD")]
	private void mUSD()
	{
		int _type = USD;
		int _channel = DefaultTokenChannel;
		mU();
		mS();
		mD();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "USD"

	 // $ANTLR start EUR 
	protected virtual void Enter_EUR() {}
	protected virtual void Leave_EUR() {}

	// $ANTLR start "EUR"
	[GrammarRule("EUR")]
	private void mEUR()
	{
		int _type = EUR;
		int _channel = DefaultTokenChannel;
		mE();
		mU();
		mR();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "EUR"

	 // $ANTLR start GBP 
	protected virtual void Enter_GBP() {}
	protected virtual void Leave_GBP() {}

	// $ANTLR start "GBP"
	[GrammarRule("GBP")]
	private void mGBP()
	{
		int _type = GBP;
		int _channel = DefaultTokenChannel;
		mG();
		mB();
		mP();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "GBP"

	 // $ANTLR start NEWS 
	protected virtual void Enter_NEWS() {}
	protected virtual void Leave_NEWS() {}

	// $ANTLR start "NEWS"
	[GrammarRule("NEWS")]
	private void mNEWS()
	{
		int _type = NEWS;
		int _channel = DefaultTokenChannel;
		mN();
		mE();
		mW();
		mS();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "NEWS"

	 // $ANTLR start SET 
	protected virtual void Enter_SET() {}
	protected virtual void Leave_SET() {}

	// $ANTLR start "SET"
	[GrammarRule("SET")]
	private void mSET()
	{
		int _type = SET;
		int _channel = DefaultTokenChannel;
		mS();
		mE();
		mT();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "SET"

	 // $ANTLR start LANGUAGE 
	protected virtual void Enter_LANGUAGE() {}
	protected virtual void Leave_LANGUAGE() {}

	// $ANTLR start "LANGUAGE"
	[GrammarRule("LANGUAGE")]
	private void mLANGUAGE()
	{
		int _type = LANGUAGE;
		int _channel = DefaultTokenChannel;
		mL();
		mA();
		mN();
		mG();
		mU();
		mA();
		mG();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "LANGUAGE"

	 // $ANTLR start LANG_DE 
	protected virtual void Enter_LANG_DE() {}
	protected virtual void Leave_LANG_DE() {}

	// $ANTLR start "LANG_DE"
	[GrammarRule("LANG_DE")]
	private void mLANG_DE()
	{
		int _type = LANG_DE;
		int _channel = DefaultTokenChannel;
		mD();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "LANG_DE"

	 // $ANTLR start LANG_EN 
	protected virtual void Enter_LANG_EN() {}
	protected virtual void Leave_LANG_EN() {}

	// $ANTLR start "LANG_EN"
	[GrammarRule("LANG_EN")]
	private void mLANG_EN()
	{
		int _type = LANG_EN;
		int _channel = DefaultTokenChannel;
		mE();
		mN();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "LANG_EN"

	 // $ANTLR start LANG_IT 
	protected virtual void Enter_LANG_IT() {}
	protected virtual void Leave_LANG_IT() {}

	// $ANTLR start "LANG_IT"
	[GrammarRule("LANG_IT")]
	private void mLANG_IT()
	{
		int _type = LANG_IT;
		int _channel = DefaultTokenChannel;
		mI();
		mT();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "LANG_IT"

	 // $ANTLR start OUTPUT 
	protected virtual void Enter_OUTPUT() {}
	protected virtual void Leave_OUTPUT() {}

	// $ANTLR start "OUTPUT"
	[GrammarRule("OUTPUT")]
	private void mOUTPUT()
	{
		int _type = OUTPUT;
		int _channel = DefaultTokenChannel;
		mO();
		mU();
		mT();
		mP();
		mU();
		mT();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "OUTPUT"

	 // $ANTLR start MODE 
	protected virtual void Enter_MODE() {}
	protected virtual void Leave_MODE() {}

	// $ANTLR start "MODE"
	[GrammarRule("MODE")]
	private void mMODE()
	{
		int _type = MODE;
		int _channel = DefaultTokenChannel;
		mM();
		mO();
		mD();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "MODE"

	 // $ANTLR start TEXT 
	protected virtual void Enter_TEXT() {}
	protected virtual void Leave_TEXT() {}

	// $ANTLR start "TEXT"
	[GrammarRule("TEXT")]
	private void mTEXT()
	{
		int _type = TEXT;
		int _channel = DefaultTokenChannel;
		mT();
		mE();
		mX();
		mT();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "TEXT"

	 // $ANTLR start XML 
	protected virtual void Enter_XML() {}
	protected virtual void Leave_XML() {}

	// $ANTLR start "XML"
	[GrammarRule("XML")]
	private void mXML()
	{
		int _type = XML;
		int _channel = DefaultTokenChannel;
		mX();
		mM();
		mL();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "XML"

	 // $ANTLR start CSV 
	protected virtual void Enter_CSV() {}
	protected virtual void Leave_CSV() {}

	// $ANTLR start "CSV"
	[GrammarRule("CSV")]
	private void mCSV()
	{
		int _type = CSV;
		int _channel = DefaultTokenChannel;
		mC();
		mS();
		mV();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "CSV"

	 // $ANTLR start HTML 
	protected virtual void Enter_HTML() {}
	protected virtual void Leave_HTML() {}

	// $ANTLR start "HTML"
	[GrammarRule("HTML")]
	private void mHTML()
	{
		int _type = HTML;
		int _channel = DefaultTokenChannel;
		mH();
		mT();
		mM();
		mL();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "HTML"

	 // $ANTLR start PRINTER 
	protected virtual void Enter_PRINTER() {}
	protected virtual void Leave_PRINTER() {}

	// $ANTLR start "PRINTER"
	[GrammarRule("PRINTER")]
	private void mPRINTER()
	{
		int _type = PRINTER;
		int _channel = DefaultTokenChannel;
		mP();
		mR();
		mI();
		mN();
		mT();
		mE();
		mR();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "PRINTER"

	 // $ANTLR start ONLINE 
	protected virtual void Enter_ONLINE() {}
	protected virtual void Leave_ONLINE() {}

	// $ANTLR start "ONLINE"
	[GrammarRule("ONLINE")]
	private void mONLINE()
	{
		int _type = ONLINE;
		int _channel = DefaultTokenChannel;
		mO();
		mN();
		mL();
		mI();
		mN();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "ONLINE"

	 // $ANTLR start OFFLINE 
	protected virtual void Enter_OFFLINE() {}
	protected virtual void Leave_OFFLINE() {}

	// $ANTLR start "OFFLINE"
	[GrammarRule("OFFLINE")]
	private void mOFFLINE()
	{
		int _type = OFFLINE;
		int _channel = DefaultTokenChannel;
		mO();
		mF();
		mF();
		mL();
		mI();
		mN();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "OFFLINE"

	 // $ANTLR start ACTIVE 
	protected virtual void Enter_ACTIVE() {}
	protected virtual void Leave_ACTIVE() {}

	// $ANTLR start "ACTIVE"
	[GrammarRule("ACTIVE")]
	private void mACTIVE()
	{
		int _type = ACTIVE;
		int _channel = DefaultTokenChannel;
		mA();
		mC();
		mT();
		mI();
		mV();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "ACTIVE"

	 // $ANTLR start INACTIVE 
	protected virtual void Enter_INACTIVE() {}
	protected virtual void Leave_INACTIVE() {}

	// $ANTLR start "INACTIVE"
	[GrammarRule("INACTIVE")]
	private void mINACTIVE()
	{
		int _type = INACTIVE;
		int _channel = DefaultTokenChannel;
		mI();
		mN();
		mA();
		mC();
		mT();
		mI();
		mV();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "INACTIVE"

	 // $ANTLR start STATUS 
	protected virtual void Enter_STATUS() {}
	protected virtual void Leave_STATUS() {}

	// $ANTLR start "STATUS"
	[GrammarRule("STATUS")]
	private void mSTATUS()
	{
		int _type = STATUS;
		int _channel = DefaultTokenChannel;
		mS();
		mT();
		mA();
		mT();
		mU();
		mS();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "STATUS"

	 // $ANTLR start FOR 
	protected virtual void Enter_FOR() {}
	protected virtual void Leave_FOR() {}

	// $ANTLR start "FOR"
	[GrammarRule("FOR")]
	private void mFOR()
	{
		int _type = FOR;
		int _channel = DefaultTokenChannel;
		mF();
		mO();
		mR();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "FOR"

	 // $ANTLR start ID 
	protected virtual void Enter_ID() {}
	protected virtual void Leave_ID() {}

	// $ANTLR start "ID"
	[GrammarRule("ID")]
	private void mID()
	{
		int _type = ID;
		int _channel = DefaultTokenChannel;
		mI();
		mD();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "ID"

	 // $ANTLR start TERMINAL 
	protected virtual void Enter_TERMINAL() {}
	protected virtual void Leave_TERMINAL() {}

	// $ANTLR start "TERMINAL"
	[GrammarRule("TERMINAL")]
	private void mTERMINAL()
	{
		int _type = TERMINAL;
		int _channel = DefaultTokenChannel;
		mT();
		mE();
		mR();
		mM();
		mI();
		mN();
		mA();
		mL();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "TERMINAL"

	 // $ANTLR start MONITOR 
	protected virtual void Enter_MONITOR() {}
	protected virtual void Leave_MONITOR() {}

	// $ANTLR start "MONITOR"
	[GrammarRule("MONITOR")]
	private void mMONITOR()
	{
		int _type = MONITOR;
		int _channel = DefaultTokenChannel;
		mM();
		mO();
		mN();
		mI();
		mT();
		mO();
		mR();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "MONITOR"

	 // $ANTLR start PREZONE 
	protected virtual void Enter_PREZONE() {}
	protected virtual void Leave_PREZONE() {}

	// $ANTLR start "PREZONE"
	[GrammarRule("PREZONE")]
	private void mPREZONE()
	{
		int _type = PREZONE;
		int _channel = DefaultTokenChannel;
		mP();
		mR();
		mE();
		mZ();
		mO();
		mN();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "PREZONE"

	 // $ANTLR start INZONE 
	protected virtual void Enter_INZONE() {}
	protected virtual void Leave_INZONE() {}

	// $ANTLR start "INZONE"
	[GrammarRule("INZONE")]
	private void mINZONE()
	{
		int _type = INZONE;
		int _channel = DefaultTokenChannel;
		mI();
		mN();
		mZ();
		mO();
		mN();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "INZONE"

	 // $ANTLR start CALLEDZONE 
	protected virtual void Enter_CALLEDZONE() {}
	protected virtual void Leave_CALLEDZONE() {}

	// $ANTLR start "CALLEDZONE"
	[GrammarRule("CALLEDZONE")]
	private void mCALLEDZONE()
	{
		int _type = CALLEDZONE;
		int _channel = DefaultTokenChannel;
		mC();
		mA();
		mL();
		mL();
		mE();
		mD();
		mZ();
		mO();
		mN();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "CALLEDZONE"

	 // $ANTLR start WORKZONE 
	protected virtual void Enter_WORKZONE() {}
	protected virtual void Leave_WORKZONE() {}

	// $ANTLR start "WORKZONE"
	[GrammarRule("WORKZONE")]
	private void mWORKZONE()
	{
		int _type = WORKZONE;
		int _channel = DefaultTokenChannel;
		mW();
		mO();
		mR();
		mK();
		mZ();
		mO();
		mN();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "WORKZONE"

	 // $ANTLR start SERVZONE 
	protected virtual void Enter_SERVZONE() {}
	protected virtual void Leave_SERVZONE() {}

	// $ANTLR start "SERVZONE"
	[GrammarRule("SERVZONE")]
	private void mSERVZONE()
	{
		int _type = SERVZONE;
		int _channel = DefaultTokenChannel;
		mS();
		mE();
		mR();
		mV();
		mZ();
		mO();
		mN();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "SERVZONE"

	 // $ANTLR start OUTZONE 
	protected virtual void Enter_OUTZONE() {}
	protected virtual void Leave_OUTZONE() {}

	// $ANTLR start "OUTZONE"
	[GrammarRule("OUTZONE")]
	private void mOUTZONE()
	{
		int _type = OUTZONE;
		int _channel = DefaultTokenChannel;
		mO();
		mU();
		mT();
		mZ();
		mO();
		mN();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "OUTZONE"

	 // $ANTLR start CANCELLED 
	protected virtual void Enter_CANCELLED() {}
	protected virtual void Leave_CANCELLED() {}

	// $ANTLR start "CANCELLED"
	[GrammarRule("CANCELLED")]
	private void mCANCELLED()
	{
		int _type = CANCELLED;
		int _channel = DefaultTokenChannel;
		mC();
		mA();
		mN();
		mC();
		mE();
		mL();
		mL();
		mE();
		mD();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "CANCELLED"

	 // $ANTLR start EVENT 
	protected virtual void Enter_EVENT() {}
	protected virtual void Leave_EVENT() {}

	// $ANTLR start "EVENT"
	[GrammarRule("EVENT")]
	private void mEVENT()
	{
		int _type = EVENT;
		int _channel = DefaultTokenChannel;
		mE();
		mV();
		mE();
		mN();
		mT();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "EVENT"

	 // $ANTLR start TIME 
	protected virtual void Enter_TIME() {}
	protected virtual void Leave_TIME() {}

	// $ANTLR start "TIME"
	[GrammarRule("TIME")]
	private void mTIME()
	{
		int _type = TIME;
		int _channel = DefaultTokenChannel;
		mT();
		mI();
		mM();
		mE();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "TIME"

	 // $ANTLR start ACF 
	protected virtual void Enter_ACF() {}
	protected virtual void Leave_ACF() {}

	// $ANTLR start "ACF"
	[GrammarRule("ACF")]
	private void mACF()
	{
		int _type = ACF;
		int _channel = DefaultTokenChannel;
		mA();
		mC();
		mF();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "ACF"

	 // $ANTLR start WITH 
	protected virtual void Enter_WITH() {}
	protected virtual void Leave_WITH() {}

	// $ANTLR start "WITH"
	[GrammarRule("WITH")]
	private void mWITH()
	{
		int _type = WITH;
		int _channel = DefaultTokenChannel;
		mW();
		mI();
		mT();
		mH();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "WITH"

	 // $ANTLR start REGISTER 
	protected virtual void Enter_REGISTER() {}
	protected virtual void Leave_REGISTER() {}

	// $ANTLR start "REGISTER"
	[GrammarRule("REGISTER")]
	private void mREGISTER()
	{
		int _type = REGISTER;
		int _channel = DefaultTokenChannel;
		mR();
		mE();
		mG();
		mI();
		mS();
		mT();
		mE();
		mR();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "REGISTER"

	 // $ANTLR start INITIALIZE 
	protected virtual void Enter_INITIALIZE() {}
	protected virtual void Leave_INITIALIZE() {}

	// $ANTLR start "INITIALIZE"
	[GrammarRule("INITIALIZE")]
	private void mINITIALIZE()
	{
		int _type = INITIALIZE;
		int _channel = DefaultTokenChannel;
		int alt2=2;
		try 
    	{
    	    int LA2_0 = input.LA(1);
    	    if ( (LA2_0==EVENT || LA2_0==EXTENDEDINFO) )
    	    {
    	        int LA2_1 = input.LA(2);
    	        if ( (LA2_1==INITIALIZE || LA2_1==TAKEAWAY) )
    	        {
    	            int LA2_3 = input.LA(3);
    	            if ( (LA2_3==EVENT || LA2_3==EXTENDEDINFO) )
    	            {
    	                int LA2_5 = input.LA(4);
    	                if ( (LA2_5==AS || LA2_5==FULLARTICLE) )
    	                {
    	                    int LA2_7 = input.LA(5);
    	                    if ( (LA2_7==EVENT || LA2_7==EXTENDEDINFO) ) {
    	                        alt2 = 1;
    	                    }
    	                    else {
    	                        alt2 = 2;
    	                    }

    	                }
    	                else {
    	                    NoViableAltException nvae = new NoViableAltException("", 1, 3, input);
    	                    throw nvae;
    	                }
    	            }
    	            else {
    	                NoViableAltException nvae = new NoViableAltException("", 1, 2, input);
    	                throw nvae;
    	            }
    	        }
    	        else {
    	            NoViableAltException nvae = new NoViableAltException("", 1, 1, input);
    	            throw nvae;
    	        }
    	    }
    	    else {
    	        NoViableAltException nvae = new NoViableAltException("", 1, 0, input);
    	        throw nvae;
    	    }
    	    switch (alt2) 
    	    {
    	        case 1 :
    	            {
    	            	mI();
    	            	mN();
    	            	mI();
    	            	mT();
    	            	mI();
    	            	mA();
    	            	mL();
    	            	mI();
    	            	mZ();
    	            	mE();
    	            }
    	            break;
    	        case 2 :
    	            {
    	            	mI();
    	            	mN();
    	            	mI();
    	            	mT();
    	            }
    	            break;
    	    
    	    }
    	}
		finally 
    	{
    	}
		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "INITIALIZE"

	 // $ANTLR start LOGIN 
	protected virtual void Enter_LOGIN() {}
	protected virtual void Leave_LOGIN() {}

	// $ANTLR start "LOGIN"
	[GrammarRule("LOGIN")]
	private void mLOGIN()
	{
		int _type = LOGIN;
		int _channel = DefaultTokenChannel;
		mL();
		mO();
		mG();
		mI();
		mN();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "LOGIN"

	 // $ANTLR start IDENTIFIED 
	protected virtual void Enter_IDENTIFIED() {}
	protected virtual void Leave_IDENTIFIED() {}

	// $ANTLR start "IDENTIFIED"
	[GrammarRule("IDENTIFIED")]
	private void mIDENTIFIED()
	{
		int _type = IDENTIFIED;
		int _channel = DefaultTokenChannel;
		mI();
		mD();
		mE();
		mN();
		mT();
		mI();
		mF();
		mI();
		mE();
		mD();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "IDENTIFIED"

	 // $ANTLR start BY 
	protected virtual void Enter_BY() {}
	protected virtual void Leave_BY() {}

	// $ANTLR start "BY"
	[GrammarRule("BY")]
	private void mBY()
	{
		int _type = BY;
		int _channel = DefaultTokenChannel;
		mB();
		mY();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "BY"

	 // $ANTLR start LOGOUT 
	protected virtual void Enter_LOGOUT() {}
	protected virtual void Leave_LOGOUT() {}

	// $ANTLR start "LOGOUT"
	[GrammarRule("LOGOUT")]
	private void mLOGOUT()
	{
		int _type = LOGOUT;
		int _channel = DefaultTokenChannel;
		mL();
		mO();
		mG();
		mO();
		mU();
		mT();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "LOGOUT"

	 // $ANTLR start AS 
	protected virtual void Enter_AS() {}
	protected virtual void Leave_AS() {}

	// $ANTLR start "AS"
	[GrammarRule("AS")]
	private void mAS()
	{
		int _type = AS;
		int _channel = DefaultTokenChannel;
		mA();
		mS();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "AS"

	 // $ANTLR start TAN 
	protected virtual void Enter_TAN() {}
	protected virtual void Leave_TAN() {}

	// $ANTLR start "TAN"
	[GrammarRule("TAN")]
	private void mTAN()
	{
		int _type = TAN;
		int _channel = DefaultTokenChannel;
		mT();
		mA();
		mN();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "TAN"

	 // $ANTLR start CONFIRM 
	protected virtual void Enter_CONFIRM() {}
	protected virtual void Leave_CONFIRM() {}

	// $ANTLR start "CONFIRM"
	[GrammarRule("CONFIRM")]
	private void mCONFIRM()
	{
		int _type = CONFIRM;
		int _channel = DefaultTokenChannel;
		mC();
		mO();
		mN();
		mF();
		mI();
		mR();
		mM();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "CONFIRM"

	 // $ANTLR start BILLS 
	protected virtual void Enter_BILLS() {}
	protected virtual void Leave_BILLS() {}

	// $ANTLR start "BILLS"
	[GrammarRule("BILLS")]
	private void mBILLS()
	{
		int _type = BILLS;
		int _channel = DefaultTokenChannel;
		mB();
		mI();
		mL();
		mL();
		mS();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "BILLS"

	 // $ANTLR start BILL 
	protected virtual void Enter_BILL() {}
	protected virtual void Leave_BILL() {}

	// $ANTLR start "BILL"
	[GrammarRule("BILL")]
	private void mBILL()
	{
		int _type = BILL;
		int _channel = DefaultTokenChannel;
		mB();
		mI();
		mL();
		mL();


		this.state.type = _type;
		this.state.channel = _channel;
	}
	// $ANTLR end "BILL"

	 // $ANTLR start PRINT 
	protected virtual void Enter_PRINT() {}
	protected virtual void Leave_PRINT() {}
}
}
