namespace quaridex.asql
{
      using Antlr.Runtime;
      using IList 	= System.Collections.IList;
      using ArrayList 	= System.Collections.ArrayList;

      using Antlr.Runtime.Tree;
      using ITree 	= Antlr.Runtime.Tree.ITree;
    
      using System.Collections.Generic;
      using asql;
      using Newtonsoft.Json;
      using Newtonsoft.Json.Linq;
      using Newtonsoft.Json.Converters;
      using Antlr.Runtime;
    
    
      [System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.3 Nov 30, 2010 12:50:56")]
      [System.CLSCompliant(false)]
      public partial class ASQLParser : Parser
      {
          public const int EOF = -1;
          public const int C = 4;
          public const int I = 5;
          public const int A = 6;
          public const int O = 7;
          public const int CIAO = 8;
          public const int E = 9;
          public const int X = 10;
          public const int T = 11;
          public const int EXIT = 12;
          public const int J = 13;
          public const int K = 14;
          public const int JOKE = 15;
          public const int U = 16;
          public const int S = 17;
          public const int USE = 18;
          public const int R = 19;
          public const int G = 20;
          public const int N = 21;
          public const int Z = 22;
          public const int ORGANIZATIONS = 23;
          public const int ORGANIZATION = 24;
          public const int H = 25;
          public const int W = 26;
          public const int SHOW = 27;
          public const int USERS = 28;
          public const int USER = 29;
          public const int F = 30;
          public const int M = 31;
          public const int FROM = 32;
          public const int TO = 33;
          public const int GET = 34;
          public const int CXR = 35;
          public const int D = 36;
          public const int USD = 37;
          public const int EUR = 38;
          public const int B = 39;
          public const int P = 40;
          public const int GBP = 41;
          public const int NEWS = 42;
          public const int SET = 43;
          public const int L = 44;
          public const int LANGUAGE = 45;
          public const int LANG_DE = 46;
          public const int LANG_EN = 47;
          public const int LANG_IT = 48;
          public const int OUTPUT = 49;
          public const int MODE = 50;
          public const int TEXT = 51;
          public const int XML = 52;
          public const int V = 53;
          public const int CSV = 54;
          public const int HTML = 55;
          public const int PRINTER = 56;
          public const int ONLINE = 57;
          public const int OFFLINE = 58;
          public const int ACTIVE = 59;
          public const int INACTIVE = 60;
          public const int STATUS = 61;
          public const int FOR = 62;
          public const int ID = 63;
          public const int TERMINAL = 64;
          public const int MONITOR = 65;
          public const int PREZONE = 66;
          public const int INZONE = 67;
          public const int CALLEDZONE = 68;
          public const int WORKZONE = 69;
          public const int SERVZONE = 70;
          public const int OUTZONE = 71;
          public const int CANCELLED = 72;
          public const int EVENT = 73;
          public const int TIME = 74;
          public const int ACF = 75;
          public const int WITH = 76;
          public const int REGISTER = 77;
          public const int INITIALIZE = 78;
          public const int LOGIN = 79;
          public const int IDENTIFIED = 80;
          public const int Y = 81;
          public const int BY = 82;
          public const int LOGOUT = 83;
          public const int AS = 84;
          public const int TAN = 85;
          public const int CONFIRM = 86;
          public const int BILLS = 87;
          public const int BILL = 88;
          public const int PRINT = 89;
          public const int LISTENING = 90;
          public const int ON = 91;
          public const int OFF = 92;
          public const int AT = 93;
          public const int TABLE = 94;
          public const int NEXTTABLE = 95;
          public const int TABLEINFO = 96;
          public const int PLU = 97;
          public const int ARTICLE = 98;
          public const int MENU = 99;
          public const int TENDER = 100;
          public const int UPDATE = 101;
          public const int PRICE = 102;
          public const int PRICELEVEL = 103;
          public const int SORTORDER = 104;
          public const int EXTENDEDINFO = 105;
          public const int WEIGHT = 106;
          public const int ADDINFO = 107;
          public const int ONHOLD = 108;
          public const int ISINACTIVE = 109;
          public const int TAKEAWAY = 110;
          public const int CANCEL = 111;
          public const int ABORT = 112;
          public const int REASON = 113;
          public const int REFERENCE = 114;
          public const int FUNCTION = 115;
          public const int FULLARTICLE = 116;
          public const int PING = 117;
          public const int START = 118;
          public const int STOP = 119;
          public const int OPEN = 120;
          public const int CLOSE = 121;
          public const int SHUTDOWN = 122;
          public const int VERSION = 123;
          public const int IMPORT = 124;
          public const int EXPORT = 125;
          public const int REPLICATION = 126;
          public const int JOURNAL = 127;
          public const int MESSAGES = 128;
          public const int SPLIT = 129;
          public const int SEPARATE = 130;
          public const int CANCELLATION = 131;
          public const int FINANCE = 132;
          public const int AMOUNT = 133;
          public const int CODE = 134;
          public const int FINANCECAT = 135;
          public const int TOTAL = 136;
          public const int SUBTOTAL = 137;
          public const int WAITER = 138;
          public const int MEC = 139;
          public const int MECGROUP = 140;
          public const int CAT = 141;
          public const int DETAILCAT = 142;
          public const int GROSSCAT = 143;
          public const int SELLER = 144;
          public const int MENUCARD = 145;
          public const int SITE = 146;
          public const int SITUATION = 147;
          public const int SEARCH = 148;
          public const int DDDEBIT = 149;
          public const int DDBOOK = 150;
          public const int DDORDEREDCREDIT = 151;
          public const int DDCREDITINFO = 152;
          public const int RMI = 153;
          public const int SIP = 154;
          public const int TYPE = 155;
          public const int FILE = 156;
          public const int ADDRESS = 157;
          public const int BUSINESS = 158;
          public const int DATE = 159;
          public const int CLOSETABLES = 160;
          public const int ROOM = 161;
          public const int HOTEL = 162;
          public const int REFRESH = 163;
          public const int SLIP = 164;
          public const int ALL = 165;
          public const int IGNORECLAIM = 166;
          public const int ZCOUNT = 167;
          public const int DEVICE_ID = 168;
          public const int WS = 169;
          public const int DPOINT = 170;
          public const int SEP = 171;
          public const int LEFTP = 172;
          public const int RIGHTP = 173;
          public const int SPACE = 174;
          public const int MULT = 175;
          public const int COMMA = 176;
          public const int DQUOTE = 177;
          public const int QUOTE = 178;
          public const int UNDERSC = 179;
          public const int SLASH = 180;
          public const int SIGN = 181;
          public const int NBRCHAR = 182;
          public const int EQUALS = 183;
          public const int GREATER = 184;
          public const int LOWER = 185;
          public const int Q = 186;
          public const int AE = 187;
          public const int OE = 188;
          public const int UE = 189;
          public const int SZ = 190;
          public const int DIGIT = 191;
          public const int LETTER = 192;
          public const int SPECIAL_CHAR = 193;
    	public const int NAME = 194;
    
    
    	private ITreeAdaptor adaptor;
    
    
    	public Actions action;
      	public Subjects subject;
      	public string id = "";
      	public string deviceId = null;   
      	public string xmldata = null;
          public Dictionary<string, object> myparams = new Dictionary<string, object>();
    
    	private DFA1 dfa1;
    	private DFA2 dfa2;
    	private DFA3 dfa3;
    	private DFA20 dfa20;
    	private DFA18 dfa18;
    	private DFA21 dfa21;
    	private DFA23 dfa23;
    	private DFA22 dfa22;
    	private DFA24 dfa24;
    	private DFA25 dfa25;
    	private DFA26 dfa26;
    	private DFA27 dfa27;
    	private DFA28 dfa28;
    	private DFA29 dfa29;
    	private DFA38 dfa38;
    	private DFA39 dfa39;
    	private DFA40 dfa40;
    	private DFA41 dfa41;
    	private DFA42 dfa42;
    	private DFA56 dfa56;
    	private DFA61 dfa61;
    	private DFA58 dfa58;
    	private DFA59 dfa59;
    	private DFA60 dfa60;
    	private DFA62 dfa62;
    	private DFA77 dfa77;
    	private DFA78 dfa78;
    	private DFA79 dfa79;
    	private DFA80 dfa80;
    	private DFA81 dfa81;
    	private DFA86 dfa86;
    	private DFA87 dfa87;
    	private DFA88 dfa88;
    	private DFA94 dfa94;
    	private DFA95 dfa95;
    	private DFA96 dfa96;
    	private DFA111 dfa111;
    	private DFA113 dfa113;
    	private DFA112 dfa112;
    	private DFA114 dfa114;
    	private DFA115 dfa115;
    	private DFA148 dfa148;
      

        public ASQLParser(ITokenStream input)
    		: this(input, new RecognizerSharedState()) {
        }
        public ASQLParser(ITokenStream input, RecognizerSharedState state)
    		: base(input, state)
        {
    		this.state.ruleMemo = new System.Collections.Generic.IDictionary<int, int>[356];
    		ITreeAdaptor treeAdap = null;
             CreateTreeAdaptor(ref treeAdap);
             TreeAdaptor = treeAdap ?? new Antlr.Runtime.Tree.CommonTreeAdaptor();
    
             OnCreated();
        }
        private void CreateTreeAdaptor(ref ITreeAdaptor adaptor)
        {
    	}
        public ITreeAdaptor TreeAdaptor
        {
    		get { return adaptor; }
    		set { adaptor = value; }
        }
        public override string[] TokenNames {
    		get { return ASQLParser.tokenNames; }
        }
    
        public override string GrammarFileName {
    		get { return "ASQL.g";}
    	}
    
    
    	protected virtual void OnCreated(){}
    	protected virtual void EnterRule(string ruleName, int ruleIndex){}
    	protected virtual void LeaveRule(string ruleName, int ruleIndex){}
    	protected virtual void Enter_asql() {}
    	protected virtual void Leave_asql() {}
    
    	// $ANTLR start "asql"
    	// ASQL.g:206:1: asql : ( ciao_cmd | joke_cmd | version_cmd | shutdown_cmd | use_cmd | login_cmd | logout_cmd | activation_cmd | show_cmd | get_cmd | set_cmd | register_cmd | confirm_cmd | ping_cmd | rmi_cmd | sip_cmd | restart_cmd | device_cmd | replication_cmd );
    	[GrammarRule("asql")]
    	public ASQLParser.asql_return asql()
    	{
    		ASQLParser.asql_return retval = new ASQLParser.asql_return();
    		retval.Start = input.LT(1);
    		int asql_StartIndex = input.Index;
    		object root_0 = null;
    
    		ASQLParser.ciao_cmd_return ciao_cmd1 = default(ASQLParser.ciao_cmd_return);
    
    		ASQLParser.joke_cmd_return joke_cmd2 = default(ASQLParser.joke_cmd_return);
    
    		ASQLParser.version_cmd_return version_cmd3 = default(ASQLParser.version_cmd_return);
    
    		ASQLParser.shutdown_cmd_return shutdown_cmd4 = default(ASQLParser.shutdown_cmd_return);
    
    		ASQLParser.use_cmd_return use_cmd5 = default(ASQLParser.use_cmd_return);
    
    		ASQLParser.login_cmd_return login_cmd6 = default(ASQLParser.login_cmd_return);
    
    		ASQLParser.logout_cmd_return logout_cmd7 = default(ASQLParser.logout_cmd_return);
    
    		ASQLParser.show_cmd_return show_cmd9 = default(ASQLParser.show_cmd_return);
    
    		ASQLParser.get_cmd_return get_cmd10 = default(ASQLParser.get_cmd_return);
    
    		ASQLParser.set_cmd_return set_cmd11 = default(ASQLParser.set_cmd_return);
    
    		ASQLParser.register_cmd_return register_cmd12 = default(ASQLParser.register_cmd_return);
    
    		ASQLParser.confirm_cmd_return confirm_cmd13 = default(ASQLParser.confirm_cmd_return);
    
    		ASQLParser.ping_cmd_return ping_cmd14 = default(ASQLParser.ping_cmd_return);
    
    		ASQLParser.rmi_cmd_return rmi_cmd15 = default(ASQLParser.rmi_cmd_return);
    
    		ASQLParser.sip_cmd_return sip_cmd16 = default(ASQLParser.sip_cmd_return);
    
    		ASQLParser.device_cmd_return device_cmd18 = default(ASQLParser.device_cmd_return);
    
    		ASQLParser.replication_cmd_return replication_cmd19 = default(ASQLParser.replication_cmd_return);
    
    
    
        try
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 1) )
    	    {
    	    	return retval;
    	    }
    		// ASQL.g:207:2: ( ciao_cmd | joke_cmd | version_cmd | shutdown_cmd | use_cmd | login_cmd | logout_cmd | activation_cmd | show_cmd | get_cmd | set_cmd | register_cmd | confirm_cmd | ping_cmd | rmi_cmd | sip_cmd | restart_cmd | device_cmd | replication_cmd )
    		int alt1 = 19;
    		try 
    		{
    		    alt1 = dfa1.Predict(input);
    		}
    		catch (NoViableAltException) 
    		{
    		    throw;
    		}
    		switch (alt1) 
    		{
    		    case 1:
    		        // ASQL.g:208:3: ciao_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._ciao_cmd_in_asql2756);
    		        	ciao_cmd1 = ciao_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, ciao_cmd1.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 2:
    		        // ASQL.g:209:3: joke_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._joke_cmd_in_asql2760);
    		        	joke_cmd2 = joke_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, joke_cmd2.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 3:
    		        // ASQL.g:210:3: version_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._version_cmd_in_asql2764);
    		        	version_cmd3 = version_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, version_cmd3.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 4:
    		        // ASQL.g:211:3: shutdown_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._shutdown_cmd_in_asql2768);
    		        	shutdown_cmd4 = shutdown_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, shutdown_cmd4.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 5:
    		        // ASQL.g:212:3: use_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._use_cmd_in_asql2772);
    		        	use_cmd5 = use_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, use_cmd5.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 6:
    		        // ASQL.g:213:3: login_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._login_cmd_in_asql2776);
    		        	login_cmd6 = login_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, login_cmd6.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 7:
    		        // ASQL.g:214:3: logout_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._logout_cmd_in_asql2780);
    		        	logout_cmd7 = logout_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, logout_cmd7.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 8:
    		        {
    		        	root_0 = adaptor.Nil();
    		        }
    		        
    		        	break;
    
    		    case 9:
    		        // ASQL.g:216:3: show_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._show_cmd_in_asql2788);
    		        	show_cmd9 = show_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, show_cmd9.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 10:
    		        // ASQL.g:217:3: get_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._get_cmd_in_asql2792);
    		        	get_cmd10 = get_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, get_cmd10.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 11:
    		        // ASQL.g:218:3: set_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._set_cmd_in_asql2796);
    		        	set_cmd11 = set_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, set_cmd11.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 12:
    		        // ASQL.g:219:3: register_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._register_cmd_in_asql2800);
    		        	register_cmd12 = register_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, register_cmd12.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 13:
    		        // ASQL.g:220:3: confirm_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._confirm_cmd_in_asql2804);
    		        	confirm_cmd13 = confirm_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, confirm_cmd13.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 14:
    		        // ASQL.g:221:3: ping_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._ping_cmd_in_asql2808);
    		        	ping_cmd14 = ping_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, ping_cmd14.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 15:
    		        // ASQL.g:222:3: rmi_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._rmi_cmd_in_asql2812);
    		        	rmi_cmd15 = rmi_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, rmi_cmd15.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 16:
    		        // ASQL.g:223:3: sip_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._sip_cmd_in_asql2816);
    		        	sip_cmd16 = sip_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, sip_cmd16.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 17:
    		        {
    		        	root_0 = adaptor.Nil();
    		        }
    		        
    		        	break;
    
    		    case 18:
    		        // ASQL.g:225:3: device_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._device_cmd_in_asql2824);
    		        	device_cmd18 = device_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, device_cmd18.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 19:
    		        // ASQL.g:226:3: replication_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._replication_cmd_in_asql2828);
    		        	replication_cmd19 = replication_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, replication_cmd19.Tree);
    
    		        }
    		        
    		        	break;
    
    		}
    		retval.Stop = input.LT(-1);
    
    		if ( state.backtracking == 0 )
    		{	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
    
        }
      
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input, re);
    	retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	  {
            if ( state.backtracking > 0 ) 
            {
            	Memoize(input, 1, asql_StartIndex); 
            }
            }
    	return retval;
    
    	}
    	// $ANTLR end "asql"
    
    
    	protected virtual void Enter_device_cmd() {}
    	protected virtual void Leave_device_cmd() {}
    
    	// $ANTLR start "device_cmd"
    	// ASQL.g:261:1: device_cmd : ( DEVICE_ID WS device DPOINT WS devicespecific_cmd | devicespecific_cmd );
    	[GrammarRule("device_cmd")]
    	private ASQLParser.device_cmd_return device_cmd()
    	{
    		ASQLParser.device_cmd_return retval = new ASQLParser.device_cmd_return();
    		retval.Start = input.LT(1);
    		int device_cmd_StartIndex = input.Index;
    		object root_0 = null;
    
    		IToken DEVICE_ID20 = null;
    		IToken WS21 = null;
    		IToken DPOINT23 = null;
    		IToken WS24 = null;
    		ASQLParser.device_return device22 = default(ASQLParser.device_return);
    
    		ASQLParser.devicespecific_cmd_return devicespecific_cmd25 = default(ASQLParser.devicespecific_cmd_return);
    
    		ASQLParser.devicespecific_cmd_return devicespecific_cmd26 = default(ASQLParser.devicespecific_cmd_return);
    
    
    		object DEVICE_ID20_tree=null;
    		object WS21_tree=null;
    		object DPOINT23_tree=null;
    		object WS24_tree=null;
    
        try
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 2) )
    	    {
    	    	return retval;
    	    }
    		// ASQL.g:262:2: ( DEVICE_ID WS device DPOINT WS devicespecific_cmd | devicespecific_cmd )
    		int alt2 = 2;
    		try 
    		{
    		    alt2 = dfa2.Predict(input);
    		}
    		catch (NoViableAltException) 
    		{
    		    throw;
    		}
    		switch (alt2) 
    		{
    		    case 1:
    		        // ASQL.g:262:4: DEVICE_ID WS device DPOINT WS devicespecific_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	DEVICE_ID20=(IToken)Match(input,DEVICE_ID,Follow._DEVICE_ID_in_device_cmd2848); if (state.failed) return retval;
    		        	if ( state.backtracking == 0 )
    		        	{DEVICE_ID20_tree = (object)adaptor.Create(DEVICE_ID20);
    		        		adaptor.AddChild(root_0, DEVICE_ID20_tree);
    		        	}
    		        	WS21=(IToken)Match(input,WS,Follow._WS_in_device_cmd2850); if (state.failed) return retval;
    		        	if ( state.backtracking == 0 )
    		        	{WS21_tree = (object)adaptor.Create(WS21);
    		        		adaptor.AddChild(root_0, WS21_tree);
    		        	}
    		        	PushFollow(Follow._device_in_device_cmd2852);
    		        	device22 = device();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, device22.Tree);
    		        	if ( state.backtracking == 0 )
    		        	{ deviceId = (device22 != null ? input.ToString(device22.Start,device22.Stop) : null);}
    		        	DPOINT23=(IToken)Match(input,DPOINT,Follow._DPOINT_in_device_cmd2856); if (state.failed) return retval;
    		        	if ( state.backtracking == 0 )
    		        	{DPOINT23_tree = (object)adaptor.Create(DPOINT23);
    		        		adaptor.AddChild(root_0, DPOINT23_tree);
    		        	}
    		        	WS24=(IToken)Match(input,WS,Follow._WS_in_device_cmd2858); if (state.failed) return retval;
    		        	if ( state.backtracking == 0 )
    		        	{WS24_tree = (object)adaptor.Create(WS24);
    		        		adaptor.AddChild(root_0, WS24_tree);
    		        	}
    		        	PushFollow(Follow._devicespecific_cmd_in_device_cmd2860);
    		        	devicespecific_cmd25 = devicespecific_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, devicespecific_cmd25.Tree);
    
    		        }
    		        
    		        	break;
    
    		    case 2:
    		        // ASQL.g:263:4: devicespecific_cmd
    		        {
    		        	root_0 = adaptor.Nil();
    
    		        	PushFollow(Follow._devicespecific_cmd_in_device_cmd2868);
    		        	devicespecific_cmd26 = devicespecific_cmd();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, devicespecific_cmd26.Tree);
    
    		        }
    		        
    		        	break;
    
    		}
    		retval.Stop = input.LT(-1);
    
    		if ( state.backtracking == 0 )
    		{	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
    
        }
      
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input, re);
    	retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	  {
            if ( state.backtracking > 0 ) 
            {
            	Memoize(input, 2, device_cmd_StartIndex); 
            }
            }
    	return retval;
    
    	}
    	// $ANTLR end "device_cmd"
    
    	protected virtual void Enter_devicespecific_cmd() {}
    	protected virtual void Leave_devicespecific_cmd() {}
    }
}
