/*
 * Recognizes one article command in the token stream and turns it into a flat AST plus entries in
 * the parser's shared subject, action, id and myparams fields. The command is a leading PLU, then
 * either one of thirteen keyword flags with an optional TEXT flag or a second PLU. After that come
 * an optional name with a fixed-order run of optional clauses, an optional xml_param chosen by a
 * syntactic predicate, and a required end. Bare keywords are recorded in myparams as "Y" and
 * valued clauses as the text of their value tokens, but only on the real pass; while backtracking,
 * nothing is built and none of those fields change. The result is memoized by start index when
 * speculating, and recognition errors are reported, recovered from and returned as an error node.
 */
namespace quaridex.asql
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;

    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;
    using System.IO;

    public partial class ASQLParser : Parser
    {
        // $ANTLR start "article_cmd"
        [GrammarRule("article_cmd")]
        private ASQLParser.article_cmd_return article_cmd()
        {
            // The return object collects the rule's outcome: Start and Stop mark the token span
            // consumed, and Tree holds the AST built when not backtracking. It is returned on
            // every normal exit, including after a failed speculative attempt or a recovered
            // error.
            ASQLParser.article_cmd_return retval = new ASQLParser.article_cmd_return();
            // LT(1) is the first token not yet consumed, so Start points at the PLU token this
            // rule is about to match. It is also the left edge of the error node if recognition
            // fails.
            retval.Start = input.LT(1);
            // This is the stream index before any token is consumed. The finally block memoizes
            // against this position, so a later speculative attempt starting here can be answered
            // from the memo instead of re-parsing.
            int article_cmd_StartIndex = input.Index;
            // Root of this rule's AST. It stays null until Nil() creates an empty list root inside
            // the try block, and every matched token or sub-rule tree is then appended to it as a
            // flat child.
            object root_0 = null;
            // Each matched token is kept in its own local so a tree node can be created from it
            // right after the match. The alternatives below are mutually exclusive and mostly
            // optional, so many of these stay null for any given command.
            IToken PLU223 = null;
            IToken WS224 = null;
            IToken ARTICLE225 = null;
            IToken WS226 = null;
            IToken MEC227 = null;
            IToken WS228 = null;
            IToken MECGROUP229 = null;
            IToken WS230 = null;
            IToken CAT231 = null;
            IToken WS232 = null;
            IToken DETAILCAT233 = null;
            IToken WS234 = null;
            IToken GROSSCAT235 = null;
            IToken WS236 = null;
            IToken WAITER237 = null;
            IToken WS238 = null;
            IToken FINANCECAT239 = null;
            IToken WS240 = null;
            IToken FINANCE241 = null;
            IToken WS242 = null;
            IToken PRICELEVEL243 = null;
            IToken WS244 = null;
            IToken SORTORDER245 = null;
            IToken WS246 = null;
            IToken SELLER247 = null;
            IToken WS248 = null;
            IToken FULLARTICLE249 = null;
            IToken WS250 = null;
            IToken TEXT251 = null;
            IToken WS252 = null;
            IToken PLU253 = null;
            IToken WS254 = null;
            IToken NAME256 = null;
            IToken WS257 = null;
            IToken FINANCE258 = null;
            IToken WS260 = null;
            IToken WS261 = null;
            IToken WS263 = null;
            IToken WEIGHT264 = null;
            IToken WS266 = null;
            IToken WS268 = null;
            IToken PRICE269 = null;
            IToken WS271 = null;
            IToken WS273 = null;
            IToken PRICELEVEL274 = null;
            IToken WS276 = null;
            IToken WS278 = null;
            IToken SORTORDER279 = null;
            IToken WS281 = null;
            IToken WS283 = null;
            IToken ADDINFO284 = null;
            IToken WS286 = null;
            IToken WS288 = null;
            IToken FOR289 = null;
            IToken WS291 = null;
            IToken WS293 = null;
            IToken ONHOLD294 = null;
            IToken WS296 = null;
            IToken IGNORECLAIM297 = null;
            IToken WS298 = null;
            IToken ISINACTIVE299 = null;
            IToken WS300 = null;
            IToken TAKEAWAY301 = null;
            // Results of the sub-rules, each assigned only if its clause is entered. Their Start
            // and Stop tokens are later turned into text for myparams or id, and a null result
            // yields a null value there.
            ASQLParser.name_return name255 = default(ASQLParser.name_return);

            ASQLParser.param2_return param2259 = default(ASQLParser.param2_return);

            ASQLParser.param3_return param3262 = default(ASQLParser.param3_return);

            ASQLParser.param4_return param4265 = default(ASQLParser.param4_return);

            ASQLParser.param5_return param5270 = default(ASQLParser.param5_return);

            ASQLParser.param6_return param6275 = default(ASQLParser.param6_return);

            ASQLParser.param7_return param7280 = default(ASQLParser.param7_return);

            ASQLParser.param8_return param8285 = default(ASQLParser.param8_return);

            ASQLParser.xml_param_return xml_param287 = default(ASQLParser.xml_param_return);

            ASQLParser.end_return end290 = default(ASQLParser.end_return);


            // Tree nodes for the matched tokens are created only when state.backtracking is zero,
            // so during speculation these remain null and no AST work is done.
            object PLU223_tree=null;
            object WS224_tree=null;
            object ARTICLE225_tree=null;
            object WS226_tree=null;
            object MEC227_tree=null;
            object WS228_tree=null;
            object MECGROUP229_tree=null;
            object WS230_tree=null;
            object CAT231_tree=null;
            object WS232_tree=null;
            object DETAILCAT233_tree=null;
            object WS234_tree=null;
            object GROSSCAT235_tree=null;
            object WS236_tree=null;
            object WAITER237_tree=null;
            object WS238_tree=null;
            object FINANCECAT239_tree=null;
            object WS240_tree=null;
            object FINANCE241_tree=null;
            object WS242_tree=null;
            object PRICELEVEL243_tree=null;
            object WS244_tree=null;
            object SORTORDER245_tree=null;
            object WS246_tree=null;
            object SELLER247_tree=null;
            object WS248_tree=null;
            object FULLARTICLE249_tree=null;
            object WS250_tree=null;
            object TEXT251_tree=null;
            object WS252_tree=null;
            object PLU253_tree=null;
            object WS254_tree=null;
            object NAME256_tree=null;
            object WS257_tree=null;
            object FINANCE258_tree=null;
            object WS260_tree=null;
            object WS261_tree=null;
            object WS263_tree=null;
            object WEIGHT264_tree=null;
            object WS266_tree=null;
            object WS268_tree=null;
            object PRICE269_tree=null;
            object WS271_tree=null;
            object WS273_tree=null;
            object PRICELEVEL274_tree=null;
            object WS276_tree=null;
            object WS278_tree=null;
            object SORTORDER279_tree=null;
            object WS281_tree=null;
            object WS283_tree=null;
            object ADDINFO284_tree=null;
            object WS286_tree=null;
            object WS288_tree=null;
            object FOR289_tree=null;
            object WS291_tree=null;
            object WS293_tree=null;
            object ONHOLD294_tree=null;
            object WS296_tree=null;
            object IGNORECLAIM297_tree=null;
            object WS298_tree=null;
            object ISINACTIVE299_tree=null;
            object WS300_tree=null;
            object TAKEAWAY301_tree=null;

            // Any RecognitionException raised inside lands in the catch at the end of the method,
            // including the NoViableAltException rethrown after a DFA prediction. That catch
            // reports it and replaces the tree with an error node.
            try 
    	    {
    	    	// When speculating, a memoized result for this rule at the current position lets
    	    	// it return at once. The runtime either skips the input past the earlier success
    	    	// or marks this attempt failed, and retval goes back with no tree.
    	    	if ( (state.backtracking > 0) && AlreadyParsedRule(input, Z) ) 
    	    	{
    	    		return retval; 
    	    	}
                // ASQL.g:371:2: ( PLU ) ( ( WS ARTICLE{...} | WS MEC{...} | WS MECGROUP{...} | WS CAT{...} | WS DETAILCAT{...} | WS GROSSCAT{...} | WS WAITER{...} | WS FINANCECAT{...} | WS FINANCE{...} | WS PRICELEVEL{...} | WS SORTORDER{...} | WS SELLER{...} | WS FULLARTICLE{...} ) ( WS TEXT{...} )? | WS PLU{...} ) ( WS name{...} ( WS FINANCE ({...}? => WS param2 {...} )? ( WS WEIGHT ({...}? => WS param3 {...} )? )? ( WS PRICE WS param4{...} )? ( WS PRICELEVEL WS param5{...} )? ( WS SORTORDER WS param6{...} )? ( WS ADDINFO WS param7{...} )? ( WS FOR WS param8{...} )? ( WS ONHOLD{...} )? ( WS IGNORECLAIM{...} )? ( WS ISINACTIVE{...} )? ( WS TAKEAWAY )? )? ) ( ({...}? => WS xml_param )=> xml_param )? ( end )
                {
                // Nil() yields an empty list node. No token is ever made a root here, so the final
                // tree is a flat sequence of every token, whitespace included, and every sub-rule
                // tree, in input order.
                root_0 = (object)adaptor.Nil();

                // ASQL.g:371:2: ( PLU )
                // ASQL.g:372:3: PLU
                {
                	// PLU must come first. On a mismatch while backtracking, the runtime sets
                	// state.failed instead of throwing, and the check returns at once so the
                	// enclosing speculation can try another path; otherwise the mismatch goes
                	// through the runtime's error recovery.
                	PLU223=(IToken)Match(input,PLU,Follow._PLU_in_article_cmd3498); if (state.failed) return retval;
                	// The WS and keyword tokens are all kept as tree nodes, so users of the AST
                	// see the whitespace tokens as siblings of the keywords.
                	if ( state.backtracking == 0 ) {PLU223_tree = (object)adaptor.Create(PLU223);
                		adaptor.AddChild(root_0, PLU223_tree);
                	}
                	// Grammar actions run only on the real pass. If they ran during speculation,
                	// shared state would be changed by an attempt that might later be abandoned.
                	if ( state.backtracking == 0 )
                	{

                	  		// These are set as soon as the leading PLU is matched, before the rest
                	  		// of the command is checked. They keep these values even if a later
                	  		// part of this rule reports an error.
                	  		subject = Subjects.ARTICLE;
                	  		action = Actions.OPEN;
                	  	
                	}

                }

                // ASQL.g:375:2: ( ( WS ARTICLE{...} | WS MEC{...} | WS MECGROUP{...} | WS CAT{...} | WS DETAILCAT{...} | WS GROSSCAT{...} | WS WAITER{...} | WS FINANCECAT{...} | WS FINANCE{...} | WS PRICELEVEL{...} | WS SORTORDER{...} | WS SELLER{...} | WS FULLARTICLE{...} ) ( WS TEXT{...} )? | WS PLU{...} )
                int alt32 = 2;
                try 
                {
                    // Both branches start with WS: the first is a keyword flag with optional TEXT,
                    // the second is a second PLU. One token of lookahead therefore cannot choose,
                    // and dfa20 looks further ahead; for example, WS then MEC leads to branch 1
                    // and WS then PLU leads to branch 2.
                    alt32 = dfa20.Predict(input);
                }
                catch (NoViableAltException) 
                {
                    // Rethrowing leaves the exception unchanged. It propagates to the
                    // RecognitionException handler at the end of the method rather than being
                    // handled here.
                    throw;
                }

                switch (alt32) 
                {
                    // Branch 1 consumes one keyword flag from a fixed set of thirteen and then,
                    // optionally, a TEXT flag. For instance, the tokens WS CAT WS TEXT leave
                    // myparams with cat and text both set to Y.
                    case 1 :
                        // ASQL.g:376:3: ( WS ARTICLE{...} | WS MEC{...} | WS MECGROUP{...} | WS CAT{...} | WS DETAILCAT{...} | WS GROSSCAT{...} | WS WAITER{...} | WS FINANCECAT{...} | WS FINANCE{...} | WS PRICELEVEL{...} | WS SORTORDER{...} | WS SELLER{...} | WS FULLARTICLE{...} ) ( WS TEXT{...} )?
                        {
                        	// ASQL.g:376:3: ( WS ARTICLE{...} | WS MEC{...} | WS MECGROUP{...} | WS CAT{...} | WS DETAILCAT{...} | WS GROSSCAT{...} | WS WAITER{...} | WS FINANCECAT{...} | WS FINANCE{...} | WS PRICELEVEL{...} | WS SORTORDER{...} | WS SELLER{...} | WS FULLARTICLE{...} )
                        	int alt17 = 13;
                        	try 
                        	{
                        	    // dfa18 picks which of the thirteen keywords follows the WS. Every
                        	    // alternative begins with the same WS, so the decision rests on
                        	    // the second token. The initial value 13 is overwritten by the
                        	    // prediction.
                        	    alt17 = dfa18.Predict(input);
                        	}
                        	catch (NoViableAltException) 
                        	{
                        	    throw;
                        	}
                        	switch (alt17) 
                        	{
                        	    case 1 :
                        	        // ASQL.g:377:4: WS ARTICLE{...}
                        	        {
                        	        	// Every alternative matches WS and then its keyword as two
                        	        	// separate tokens. Both become tree children and both must
                        	        	// match, so a missing keyword after the whitespace fails
                        	        	// the rule at this point.
                        	        	WS224=(IToken)Match(input,WS,Follow._WS_in_article_cmd3506); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS224_tree = (object)adaptor.Create(WS224);
                        	        		adaptor.AddChild(root_0, WS224_tree);
                        	        	}
                        	        	ARTICLE225=(IToken)Match(input,ARTICLE,Follow._ARTICLE_in_article_cmd3508); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {ARTICLE225_tree = (object)adaptor.Create(ARTICLE225);
                        	        		adaptor.AddChild(root_0, ARTICLE225_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// Bare keywords carry no value, so their presence is
                        	        	   	 	// recorded as the string Y under the keyword's
                        	        	   	 	// lowercase name.
                        	        	   	 	myparams.Add("article","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;
                        	    case 2 :
                        	        // ASQL.g:383:4: WS MEC{...}
                        	        {
                        	        	WS226=(IToken)Match(input,WS,Follow._WS_in_article_cmd3515); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS226_tree = (object)adaptor.Create(WS226);
                        	        		adaptor.AddChild(root_0, WS226_tree);
                        	        	}
                        	        	MEC227=(IToken)Match(input,MEC,Follow._MEC_in_article_cmd3517); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {MEC227_tree = (object)adaptor.Create(MEC227);
                        	        		adaptor.AddChild(root_0, MEC227_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// Same pattern as the article flag: the key mec is
                        	        	   	 	// added with Y only on the real pass, after both
                        	        	   	 	// tokens matched.
                        	        	   	 	myparams.Add("mec","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;
                        	    case 3 :
                        	        // ASQL.g:389:4: WS MECGROUP{...}
                        	        {
                        	        	WS228=(IToken)Match(input,WS,Follow._WS_in_article_cmd3524); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS228_tree = (object)adaptor.Create(WS228);
                        	        		adaptor.AddChild(root_0, WS228_tree);
                        	        	}
                        	        	MECGROUP229=(IToken)Match(input,MECGROUP,Follow._MECGROUP_in_article_cmd3526); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {MECGROUP229_tree = (object)adaptor.Create(MECGROUP229);
                        	        		adaptor.AddChild(root_0, MECGROUP229_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// mecgroup is a separate key from mec. Choosing this
                        	        	   	 	// alternative adds only mecgroup, since the thirteen
                        	        	   	 	// alternatives are mutually exclusive.
                        	        	   	 	myparams.Add("mecgroup","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;
                        	    case 4 :
                        	        // ASQL.g:395:4: WS CAT{...}
                        	        {
                        	        	WS230=(IToken)Match(input,WS,Follow._WS_in_article_cmd3533); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS230_tree = (object)adaptor.Create(WS230);
                        	        		adaptor.AddChild(root_0, WS230_tree);
                        	        	}
                        	        	CAT231=(IToken)Match(input,CAT,Follow._CAT_in_article_cmd3535); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {CAT231_tree = (object)adaptor.Create(CAT231);
                        	        		adaptor.AddChild(root_0, CAT231_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// The cat key is added here. detailcat, grosscat and
                        	        	   	 	// financecat are distinct keys set by their own
                        	        	   	 	// alternatives, so one command records just one of
                        	        	   	 	// them in this position.
                        	        	   	 	myparams.Add("cat","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;
                        	    case 5 :
                        	        // ASQL.g:401:4: WS DETAILCAT{...}
                        	        {
                        	        	WS232=(IToken)Match(input,WS,Follow._WS_in_article_cmd3542); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS232_tree = (object)adaptor.Create(WS232);
                        	        		adaptor.AddChild(root_0, WS232_tree);
                        	        	}
                        	        	DETAILCAT233=(IToken)Match(input,DETAILCAT,Follow._DETAILCAT_in_article_cmd3544); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {DETAILCAT233_tree = (object)adaptor.Create(DETAILCAT233);
                        	        		adaptor.AddChild(root_0, DETAILCAT233_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// The detailcat flag is set only on the real pass
                        	        	   	 	// and only after both WS and DETAILCAT matched.
                        	        	   	 	myparams.Add("detailcat","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;
                        	    case 6 :
                        	        // ASQL.g:407:4: WS GROSSCAT{...}
                        	        {
                        	        	WS234=(IToken)Match(input,WS,Follow._WS_in_article_cmd3551); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS234_tree = (object)adaptor.Create(WS234);
                        	        		adaptor.AddChild(root_0, WS234_tree);
                        	        	}
                        	        	GROSSCAT235=(IToken)Match(input,GROSSCAT,Follow._GROSSCAT_in_article_cmd3553); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {GROSSCAT235_tree = (object)adaptor.Create(GROSSCAT235);
                        	        		adaptor.AddChild(root_0, GROSSCAT235_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	myparams.Add("grosscat","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;
                        	    case 7 :
                        	        // ASQL.g:413:4: WS WAITER{...}
                        	        {
                        	        	WS236=(IToken)Match(input,WS,Follow._WS_in_article_cmd3560); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS236_tree = (object)adaptor.Create(WS236);
                        	        		adaptor.AddChild(root_0, WS236_tree);
                        	        	}
                        	        	WAITER237=(IToken)Match(input,WAITER,Follow._WAITER_in_article_cmd3562); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WAITER237_tree = (object)adaptor.Create(WAITER237);
                        	        		adaptor.AddChild(root_0, WAITER237_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// The waiter flag is stored as Y.
                        	        	   	 	myparams.Add("waiter","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;
                        	    case 8 :
                        	        // ASQL.g:419:4: WS FINANCECAT{...}
                        	        {
                        	        	WS238=(IToken)Match(input,WS,Follow._WS_in_article_cmd3569); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS238_tree = (object)adaptor.Create(WS238);
                        	        		adaptor.AddChild(root_0, WS238_tree);
                        	        	}
                        	        	FINANCECAT239=(IToken)Match(input,FINANCECAT,Follow._FINANCECAT_in_article_cmd3571); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {FINANCECAT239_tree = (object)adaptor.Create(FINANCECAT239);
                        	        		adaptor.AddChild(root_0, FINANCECAT239_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// financecat is a separate key from finance; finance
                        	        	   	 	// is written by the FINANCE alternative below and by
                        	        	   	 	// the FINANCE value clause after the name.
                        	        	   	 	myparams.Add("financecat","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;
                        	    case 9 :
                        	        // ASQL.g:425:6: WS FINANCE{...}
                        	        {
                        	        	WS240=(IToken)Match(input,WS,Follow._WS_in_article_cmd3578); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS240_tree = (object)adaptor.Create(WS240);
                        	        		adaptor.AddChild(root_0, WS240_tree);
                        	        	}
                        	        	FINANCE241=(IToken)Match(input,FINANCE,Follow._FINANCE_in_article_cmd3580); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {FINANCE241_tree = (object)adaptor.Create(FINANCE241);
                        	        		adaptor.AddChild(root_0, FINANCE241_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	myparams.Add("finance","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;
                        	    case 10 :
                        	        // ASQL.g:431:4: WS PRICELEVEL{...}
                        	        {
                        	        	WS242=(IToken)Match(input,WS,Follow._WS_in_article_cmd3587); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS242_tree = (object)adaptor.Create(WS242);
                        	        		adaptor.AddChild(root_0, WS242_tree);
                        	        	}
                        	        	PRICELEVEL243=(IToken)Match(input,PRICELEVEL,Follow._PRICELEVEL_in_article_cmd3589); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {PRICELEVEL243_tree = (object)adaptor.Create(PRICELEVEL243);
                        	        		adaptor.AddChild(root_0, PRICELEVEL243_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	myparams.Add("pricelevel","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;
                        	    case 11 :
                        	        // ASQL.g:437:4: WS SORTORDER{...}
                        	        {
                        	        	WS244=(IToken)Match(input,WS,Follow._WS_in_article_cmd3596); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS244_tree = (object)adaptor.Create(WS244);
                        	        		adaptor.AddChild(root_0, WS244_tree);
                        	        	}
                        	        	SORTORDER245=(IToken)Match(input,SORTORDER,Follow._SORTORDER_in_article_cmd3598); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {SORTORDER245_tree = (object)adaptor.Create(SORTORDER245);
                        	        		adaptor.AddChild(root_0, SORTORDER245_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	myparams.Add("sortorder","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;
                        	    case 12 :
                        	        // ASQL.g:443:4: WS SELLER{...}
                        	        {
                        	        	WS246=(IToken)Match(input,WS,Follow._WS_in_article_cmd3605); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS246_tree = (object)adaptor.Create(WS246);
                        	        		adaptor.AddChild(root_0, WS246_tree);
                        	        	}
                        	        	SELLER247=(IToken)Match(input,SELLER,Follow._SELLER_in_article_cmd3607); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {SELLER247_tree = (object)adaptor.Create(SELLER247);
                        	        		adaptor.AddChild(root_0, SELLER247_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// The seller flag is stored as Y.
                        	        	   	 	myparams.Add("seller","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;
                        	    case 13 :
                        	        // ASQL.g:449:4: WS FULLARTICLE{...}
                        	        {
                        	        	WS248=(IToken)Match(input,WS,Follow._WS_in_article_cmd3615); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS248_tree = (object)adaptor.Create(WS248);
                        	        		adaptor.AddChild(root_0, WS248_tree);
                        	        	}
                        	        	FULLARTICLE249=(IToken)Match(input,FULLARTICLE,Follow._FULLARTICLE_in_article_cmd3617); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {FULLARTICLE249_tree = (object)adaptor.Create(FULLARTICLE249);
                        	        		adaptor.AddChild(root_0, FULLARTICLE249_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// fullarticle is the last of the thirteen keyword
                        	        	   	 	// alternatives. After any of them, control goes on
                        	        	   	 	// to the optional TEXT check below.
                        	        	   	 	myparams.Add("fullarticle","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;

                        	}

                        	// ASQL.g:456:3: ( WS TEXT{...} )?
                        	int alt18 = 2;
                        	// The TEXT flag is optional and is decided with plain two-token
                        	// lookahead: LA(1) must be WS and LA(2) must be TEXT. Checking only
                        	// for WS would enter this clause when the WS actually introduces a
                        	// following name, and the TEXT match would then fail.
                        	int LA18_0 = input.LA(1);

                        	if ( (LA18_0 == WS) )
                        	{
                        	    int LA18_1 = input.LA(2);

                        	    if ( (LA18_1 == TEXT) )
                        	    {
                        	        // alt18 becomes 1 only for WS TEXT. In every other case it
                        	        // stays 2, the switch below does nothing, and the WS is left
                        	        // for the next clause.
                        	        alt18 = 1;
                        	    }
                        	}
                        	switch (alt18) 
                        	{
                        	    case 1 :
                        	        // ASQL.g:457:4: WS TEXT{...}
                        	        {
                        	        	WS250=(IToken)Match(input,WS,Follow._WS_in_article_cmd3624); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS250_tree = (object)adaptor.Create(WS250);
                        	        		adaptor.AddChild(root_0, WS250_tree);
                        	        	}
                        	        	TEXT251=(IToken)Match(input,TEXT,Follow._TEXT_in_article_cmd3626); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {TEXT251_tree = (object)adaptor.Create(TEXT251);
                        	        		adaptor.AddChild(root_0, TEXT251_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// TEXT is a flag too: only Y is stored under text,
                        	        	   	 	// not the token's own text.
                        	        	   	 	myparams.Add("text","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;

                        	}


                        }
                        break;
                    // Branch 2 is the bare WS PLU form, so two PLU tokens appear in a row with
                    // whitespace between them. It records plu as Y and offers no keyword flag or
                    // TEXT option.
                    case 2 :
                        // ASQL.g:464:3: WS PLU{...}
                        {
                        	WS252=(IToken)Match(input,WS,Follow._WS_in_article_cmd3635); if (state.failed) return retval;
                        	if ( state.backtracking == 0 ) {WS252_tree = (object)adaptor.Create(WS252);
                        		adaptor.AddChild(root_0, WS252_tree);
                        	}
                        	PLU253=(IToken)Match(input,PLU,Follow._PLU_in_article_cmd3637); if (state.failed) return retval;
                        	if ( state.backtracking == 0 ) {PLU253_tree = (object)adaptor.Create(PLU253);
                        		adaptor.AddChild(root_0, PLU253_tree);
                        	}
                        	if ( state.backtracking == 0 )
                        	{

                        	   	 	myparams.Add("plu","Y");
                        	   	 
                        	}

                        }
                        break;

                }

                // ASQL.g:470:2: ( WS name{...} ( WS FINANCE ({...}? => WS param2 {...} )? ( WS WEIGHT ({...}? => WS param3 {...} )? )? ( WS PRICE WS param4{...} )? ( WS PRICELEVEL WS param5{...} )? ( WS SORTORDER WS param6{...} )? ( WS ADDINFO WS param7{...} )? ( WS FOR WS param8{...} )? ( WS ONHOLD{...} )? ( WS IGNORECLAIM{...} )? ( WS ISINACTIVE{...} )? ( WS TAKEAWAY )? )? )
                int alt44 = 2;
                // The whole name part is optional and is entered only when the next two tokens are
                // WS and NAME. Without a name, none of the later clauses such as FINANCE or PRICE
                // are parsed, and the input goes straight to the xml_param and end checks.
                int LA44_0 = input.LA(1);

                if ( (LA44_0 == WS) )
                {
                    int LA44_1 = input.LA(2);

                    if ( (LA44_1 == NAME) )
                    {
                        alt44 = 1;
                    }
                }
                switch (alt44) 
                {
                    case 1 :
                        // ASQL.g:471:3: WS name{...} ( WS FINANCE ({...}? => WS param2 {...} )? ( WS WEIGHT ({...}? => WS param3 {...} )? )? ( WS PRICE WS param4{...} )? ( WS PRICELEVEL WS param5{...} )? ( WS SORTORDER WS param6{...} )? ( WS ADDINFO WS param7{...} )? ( WS FOR WS param8{...} )? ( WS ONHOLD{...} )? ( WS IGNORECLAIM{...} )? ( WS ISINACTIVE{...} )? ( WS TAKEAWAY )? )?
                        {
                        	// The NAME token after this WS was checked above, so this WS match is
                        	// expected to succeed. name() then consumes the name itself.
                        	WS254=(IToken)Match(input,WS,Follow._WS_in_article_cmd3644); if (state.failed) return retval;
                        	if ( state.backtracking == 0 ) {WS254_tree = (object)adaptor.Create(WS254);
                        		adaptor.AddChild(root_0, WS254_tree);
                        	}
                        	// PushFollow saves the follow set that error recovery uses inside
                        	// name(), and PopFollow after the call restores it. The pair stays
                        	// balanced because the failure check comes only after PopFollow.
                        	PushFollow(Follow._name_in_article_cmd3646);
                        	name255 = name();
                        	PopFollow();
                        	// A failure flagged inside name() while backtracking propagates by
                        	// returning here, before id is touched.
                        	if (state.failed) return retval;
                        	// The sub-rule's tree is added as one child of the flat root, so the
                        	// name's own structure stays nested while the surrounding tokens
                        	// remain siblings.
                        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, name255.Tree);
                        	if ( state.backtracking == 0 )
                        	{

                        	  	 	// id gets the source text of every token that name() spanned,
                        	  	 	// from its Start to its Stop token, as one string from the
                        	  	 	// token stream. If name255 were null, id would be set to null.
                        	  	 	id = (name255 != null ? input.ToString(name255.Start,name255.Stop) : null);
                        	  	 
                        	}
                        	// ASQL.g:474:3: ( WS FINANCE ({...}? => WS param2 {...} )? ( WS WEIGHT ({...}? => WS param3 {...} )? )? ( WS PRICE WS param4{...} )? ( WS PRICELEVEL WS param5{...} )? ( WS SORTORDER WS param6{...} )? ( WS ADDINFO WS param7{...} )? ( WS FOR WS param8{...} )? ( WS ONHOLD{...} )? ( WS IGNORECLAIM{...} )? ( WS ISINACTIVE{...} )? ( WS TAKEAWAY )? )?
                        	int alt39 = 2;
                        	try 
                        	{
                        	    // dfa21 decides whether the FINANCE clause follows the name. It
                        	    // returns 2 to skip the clause, which is also the default kept in
                        	    // alt39.
                        	    alt39 = dfa21.Predict(input);
                        	}
                        	catch (NoViableAltException) 
                        	{
                        	    throw;
                        	}
                        	switch (alt39) 
                        	{
                        	    case 1 :
                        	        // ASQL.g:475:4: WS FINANCE ({...}? => WS param2 {...} )? ( WS WEIGHT ({...}? => WS param3 {...} )? )? ( WS PRICE WS param4{...} )? ( WS PRICELEVEL WS param5{...} )? ( WS SORTORDER WS param6{...} )? ( WS ADDINFO WS param7{...} )? ( WS FOR WS param8{...} )? ( WS ONHOLD{...} )? ( WS IGNORECLAIM{...} )? ( WS ISINACTIVE{...} )? ( WS TAKEAWAY )?
                        	        {
                        	        	// Taking this clause requires the full sequence WS FINANCE
                        	        	// WS param2. Once the clause is predicted, no part of it
                        	        	// is optional, so a missing value makes one of these
                        	        	// matches or param2 fail.
                        	        	WS257=(IToken)Match(input,WS,Follow._WS_in_article_cmd3651); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS257_tree = (object)adaptor.Create(WS257);
                        	        		adaptor.AddChild(root_0, WS257_tree);
                        	        	}
                        	        	FINANCE258=(IToken)Match(input,FINANCE,Follow._FINANCE_in_article_cmd3653); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {FINANCE258_tree = (object)adaptor.Create(FINANCE258);
                        	        		adaptor.AddChild(root_0, FINANCE258_tree);
                        	        	}
                        	        	// The space before the value is matched explicitly because
                        	        	// whitespace reaches the parser as WS tokens, as every
                        	        	// clause here shows.
                        	        	WS260=(IToken)Match(input,WS,Follow._WS_in_article_cmd3655); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS260_tree = (object)adaptor.Create(WS260);
                        	        		adaptor.AddChild(root_0, WS260_tree);
                        	        	}
                        	        	PushFollow(Follow._param2_in_article_cmd3657);
                        	        	param2259 = param2();
                        	        	PopFollow();
                        	        	if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param2259.Tree);
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// The finance value is the text of the tokens param2
                        	        	   	 	// consumed. For example, if param2 spans one token
                        	        	   	 	// whose text is 12, myparams gets finance set to the
                        	        	   	 	// string 12, not a number.
                        	        	   	 	myparams.Add("finance",(param2259 != null ? input.ToString(param2259.Start,param2259.Stop) : null));
                        	        	   	 
                        	        	}

                        	        }
                        	        break;

                        	}

                        	// ASQL.g:481:3: ( WS WEIGHT ({...}? => WS param3 {...} )? )?
                        	int alt41 = 2;
                        	try 
                        	{
                        	    // dfa23 decides on the WEIGHT clause independently of whether
                        	    // FINANCE was taken, so either may appear without the other. When
                        	    // both are present, WEIGHT can only come after FINANCE.
                        	    alt41 = dfa23.Predict(input);
                        	}
                        	catch (NoViableAltException) 
                        	{
                        	    throw;
                        	}
                        	switch (alt41) 
                        	{
                        	    case 1 :
                        	        // ASQL.g:482:4: WS WEIGHT ({...}? => WS param3 {...} )?
                        	        {
                        	        	WS261=(IToken)Match(input,WS,Follow._WS_in_article_cmd3664); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS261_tree = (object)adaptor.Create(WS261);
                        	        		adaptor.AddChild(root_0, WS261_tree);
                        	        	}
                        	        	// WEIGHT itself is required once the clause is predicted.
                        	        	// The value that follows is a separate optional decision
                        	        	// made by dfa22.
                        	        	WEIGHT264=(IToken)Match(input,WEIGHT,Follow._WEIGHT_in_article_cmd3666); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WEIGHT264_tree = (object)adaptor.Create(WEIGHT264);
                        	        		adaptor.AddChild(root_0, WEIGHT264_tree);
                        	        	}
                        	        	// ASQL.g:483:4: ( WS param3 {...} )?
                        	        	int alt40 = 2;
                        	        	try 
                        	        	{
                        	        	    // dfa22 chooses whether a WS param3 value follows
                        	        	    // WEIGHT. When it predicts 2, WEIGHT is accepted alone
                        	        	    // and no weight key is added to myparams.
                        	        	    alt40 = dfa22.Predict(input);
                        	        	}
                        	        	catch (NoViableAltException) 
                        	        	{
                        	        	    throw;
                        	        	}
                        	        	switch (alt40) 
                        	        	{
                        	        	    case 1 :
                        	        	        // ASQL.g:484:5: WS param3 {...}
                        	        	        {
                        	        	        	WS263=(IToken)Match(input,WS,Follow._WS_in_article_cmd3669); if (state.failed) return retval;
                        	        	        	if ( state.backtracking == 0 ) {WS263_tree = (object)adaptor.Create(WS263);
                        	        	        		adaptor.AddChild(root_0, WS263_tree);
                        	        	        	}
                        	        	        	// PushFollow and PopFollow bracket param3 the same
                        	        	        	// way they bracket name(), so error recovery inside
                        	        	        	// param3 sees the right follow set.
                        	        	        	PushFollow(Follow._param3_in_article_cmd3671);
                        	        	        	param3262 = param3();
                        	        	        	PopFollow();
                        	        	        	if (state.failed) return retval;
                        	        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param3262.Tree);
                        	        	        	if ( state.backtracking == 0 )
                        	        	        	{

                        	        	        	   	 	// weight is stored only when a value was parsed, as
                        	        	        	   	 	// the text spanned by param3.
                        	        	        	   	 	myparams.Add("weight",(param3262 != null ? input.ToString(param3262.Start,param3262.Stop) : null));
                        	        	        	   	 
                        	        	        	}

                        	        	        }
                        	        	        break;

                        	        	}


                        	        }
                        	        break;

                        	}

                        	// ASQL.g:490:3: ( WS PRICE WS param4{...} )?
                        	int alt42 = 2;
                        	try 
                        	{
                        	    // dfa24 decides the PRICE clause. Like every clause after the
                        	    // name, it is tried once and only in this slot, so a WEIGHT
                        	    // written after PRICE is not matched by any later clause and is
                        	    // left for xml_param or end.
                        	    alt42 = dfa24.Predict(input);
                        	}
                        	catch (NoViableAltException) 
                        	{
                        	    throw;
                        	}
                        	switch (alt42) 
                        	{
                        	    case 1 :
                        	        // ASQL.g:491:4: WS PRICE WS param4{...}
                        	        {
                        	        	// PRICE takes a required value: WS PRICE WS param4 must
                        	        	// all match once the clause is chosen.
                        	        	WS266=(IToken)Match(input,WS,Follow._WS_in_article_cmd3680); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS266_tree = (object)adaptor.Create(WS266);
                        	        		adaptor.AddChild(root_0, WS266_tree);
                        	        	}
                        	        	PRICE269=(IToken)Match(input,PRICE,Follow._PRICE_in_article_cmd3682); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {PRICE269_tree = (object)adaptor.Create(PRICE269);
                        	        		adaptor.AddChild(root_0, PRICE269_tree);
                        	        	}
                        	        	WS268=(IToken)Match(input,WS,Follow._WS_in_article_cmd3684); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS268_tree = (object)adaptor.Create(WS268);
                        	        		adaptor.AddChild(root_0, WS268_tree);
                        	        	}
                        	        	PushFollow(Follow._param4_in_article_cmd3686);
                        	        	param4265 = param4();
                        	        	PopFollow();
                        	        	if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param4265.Tree);
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// price holds the raw text of the param4 tokens,
                        	        	   	 	// with no conversion done here.
                        	        	   	 	myparams.Add("price",(param4265 != null ? input.ToString(param4265.Start,param4265.Stop) : null));
                        	        	   	 
                        	        	}

                        	        }
                        	        break;

                        	}

                        	// ASQL.g:497:3: ( WS PRICELEVEL WS param5{...} )?
                        	int alt43 = 2;
                        	try 
                        	{
                        	    // dfa25 decides the PRICELEVEL value clause. Here the keyword must
                        	    // be followed by WS and param5, unlike the bare PRICELEVEL flag in
                        	    // branch 1.
                        	    alt43 = dfa25.Predict(input);
                        	}
                        	catch (NoViableAltException) 
                        	{
                        	    throw;
                        	}
                        	switch (alt43) 
                        	{
                        	    case 1 :
                        	        // ASQL.g:498:4: WS PRICELEVEL WS param5{...}
                        	        {
                        	        	WS271=(IToken)Match(input,WS,Follow._WS_in_article_cmd3693); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS271_tree = (object)adaptor.Create(WS271);
                        	        		adaptor.AddChild(root_0, WS271_tree);
                        	        	}
                        	        	PRICELEVEL274=(IToken)Match(input,PRICELEVEL,Follow._PRICELEVEL_in_article_cmd3695); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {PRICELEVEL274_tree = (object)adaptor.Create(PRICELEVEL274);
                        	        		adaptor.AddChild(root_0, PRICELEVEL274_tree);
                        	        	}
                        	        	WS273=(IToken)Match(input,WS,Follow._WS_in_article_cmd3697); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS273_tree = (object)adaptor.Create(WS273);
                        	        		adaptor.AddChild(root_0, WS273_tree);
                        	        	}
                        	        	PushFollow(Follow._param5_in_article_cmd3699);
                        	        	param5270 = param5();
                        	        	PopFollow();
                        	        	if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param5270.Tree);
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// pricelevel stores the text of the param5 tokens.
                        	        	   	 	myparams.Add("pricelevel",(param5270 != null ? input.ToString(param5270.Start,param5270.Stop) : null));
                        	        	   	 
                        	        	}

                        	        }
                        	        break;

                        	}

                        	// ASQL.g:504:3: ( WS SORTORDER WS param6{...} )?
                        	int alt45 = 2;
                        	try 
                        	{
                        	    // dfa26 decides the SORTORDER value clause, which requires WS and
                        	    // param6 after the keyword.
                        	    alt45 = dfa26.Predict(input);
                        	}
                        	catch (NoViableAltException) 
                        	{
                        	    throw;
                        	}
                        	switch (alt45) 
                        	{
                        	    case 1 :
                        	        // ASQL.g:505:4: WS SORTORDER WS param6{...}
                        	        {
                        	        	WS276=(IToken)Match(input,WS,Follow._WS_in_article_cmd3706); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS276_tree = (object)adaptor.Create(WS276);
                        	        		adaptor.AddChild(root_0, WS276_tree);
                        	        	}
                        	        	SORTORDER279=(IToken)Match(input,SORTORDER,Follow._SORTORDER_in_article_cmd3708); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {SORTORDER279_tree = (object)adaptor.Create(SORTORDER279);
                        	        		adaptor.AddChild(root_0, SORTORDER279_tree);
                        	        	}
                        	        	WS278=(IToken)Match(input,WS,Follow._WS_in_article_cmd3710); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS278_tree = (object)adaptor.Create(WS278);
                        	        		adaptor.AddChild(root_0, WS278_tree);
                        	        	}
                        	        	PushFollow(Follow._param6_in_article_cmd3712);
                        	        	param6275 = param6();
                        	        	PopFollow();
                        	        	if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param6275.Tree);
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// sortorder holds the text spanned by param6.
                        	        	   	 	myparams.Add("sortorder",(param6275 != null ? input.ToString(param6275.Start,param6275.Stop) : null));
                        	        	   	 
                        	        	}

                        	        }
                        	        break;

                        	}

                        	// ASQL.g:511:3: ( WS ADDINFO WS param7{...} )?
                        	int alt46 = 2;
                        	try 
                        	{
                        	    // dfa27 decides the ADDINFO clause, whose value param7 is stored
                        	    // as text under addinfo.
                        	    alt46 = dfa27.Predict(input);
                        	}
                        	catch (NoViableAltException) 
                        	{
                        	    throw;
                        	}
                        	switch (alt46) 
                        	{
                        	    case 1 :
                        	        // ASQL.g:512:4: WS ADDINFO WS param7{...}
                        	        {
                        	        	WS281=(IToken)Match(input,WS,Follow._WS_in_article_cmd3719); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS281_tree = (object)adaptor.Create(WS281);
                        	        		adaptor.AddChild(root_0, WS281_tree);
                        	        	}
                        	        	ADDINFO284=(IToken)Match(input,ADDINFO,Follow._ADDINFO_in_article_cmd3721); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {ADDINFO284_tree = (object)adaptor.Create(ADDINFO284);
                        	        		adaptor.AddChild(root_0, ADDINFO284_tree);
                        	        	}
                        	        	WS283=(IToken)Match(input,WS,Follow._WS_in_article_cmd3723); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS283_tree = (object)adaptor.Create(WS283);
                        	        		adaptor.AddChild(root_0, WS283_tree);
                        	        	}
                        	        	PushFollow(Follow._param7_in_article_cmd3725);
                        	        	param7280 = param7();
                        	        	PopFollow();
                        	        	if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param7280.Tree);
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// The stored text runs from param7's first to its
                        	        	   	 	// last token, so a multi-token value arrives as one
                        	        	   	 	// string.
                        	        	   	 	myparams.Add("addinfo",(param7280 != null ? input.ToString(param7280.Start,param7280.Stop) : null));
                        	        	   	 
                        	        	}

                        	        }
                        	        break;

                        	}

                        	// ASQL.g:518:3: ( WS FOR WS param8{...} )?
                        	int alt47 = 2;
                        	try 
                        	{
                        	    // dfa28 decides the FOR clause, which takes param8 as its value.
                        	    alt47 = dfa28.Predict(input);
                        	}
                        	catch (NoViableAltException) 
                        	{
                        	    throw;
                        	}
                        	switch (alt47) 
                        	{
                        	    case 1 :
                        	        // ASQL.g:519:4: WS FOR WS param8{...}
                        	        {
                        	        	WS286=(IToken)Match(input,WS,Follow._WS_in_article_cmd3732); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS286_tree = (object)adaptor.Create(WS286);
                        	        		adaptor.AddChild(root_0, WS286_tree);
                        	        	}
                        	        	FOR289=(IToken)Match(input,FOR,Follow._FOR_in_article_cmd3734); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {FOR289_tree = (object)adaptor.Create(FOR289);
                        	        		adaptor.AddChild(root_0, FOR289_tree);
                        	        	}
                        	        	WS288=(IToken)Match(input,WS,Follow._WS_in_article_cmd3736); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS288_tree = (object)adaptor.Create(WS288);
                        	        		adaptor.AddChild(root_0, WS288_tree);
                        	        	}
                        	        	PushFollow(Follow._param8_in_article_cmd3738);
                        	        	param8285 = param8();
                        	        	PopFollow();
                        	        	if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, param8285.Tree);
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// The key here is for id, with a space, not the
                        	        	   	 	// keyword itself, so anything reading myparams must
                        	        	   	 	// use that exact string.
                        	        	   	 	myparams.Add("for id",(param8285 != null ? input.ToString(param8285.Start,param8285.Stop) : null));
                        	        	   	 
                        	        	}

                        	        }
                        	        break;

                        	}

                        	// ASQL.g:525:3: ( WS ONHOLD{...} )?
                        	int alt48 = 2;
                        	try 
                        	{
                        	    // ONHOLD is predicted by dfa29. The three flag clauses after it
                        	    // decide with plain two-token lookahead instead.
                        	    alt48 = dfa29.Predict(input);
                        	}
                        	catch (NoViableAltException) 
                        	{
                        	    throw;
                        	}
                        	switch (alt48) 
                        	{
                        	    case 1 :
                        	        // ASQL.g:526:4: WS ONHOLD{...}
                        	        {
                        	        	WS291=(IToken)Match(input,WS,Follow._WS_in_article_cmd3745); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS291_tree = (object)adaptor.Create(WS291);
                        	        		adaptor.AddChild(root_0, WS291_tree);
                        	        	}
                        	        	ONHOLD294=(IToken)Match(input,ONHOLD,Follow._ONHOLD_in_article_cmd3747); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {ONHOLD294_tree = (object)adaptor.Create(ONHOLD294);
                        	        		adaptor.AddChild(root_0, ONHOLD294_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// onhold is a flag, so only Y is stored.
                        	        	   	 	myparams.Add("onhold","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;

                        	}

                        	// ASQL.g:532:3: ( WS IGNORECLAIM{...} )?
                        	int alt49 = 2;
                        	// The IGNORECLAIM flag is taken only for WS followed by IGNORECLAIM.
                        	// Any other next token leaves alt49 at 2 and the WS in place for the
                        	// following checks.
                        	int LA49_0 = input.LA(1);

                        	if ( (LA49_0 == WS) )
                        	{
                        	    int LA49_1 = input.LA(2);

                        	    if ( (LA49_1 == IGNORECLAIM) )
                        	    {
                        	        alt49 = 1;
                        	    }
                        	}
                        	switch (alt49) 
                        	{
                        	    case 1 :
                        	        // ASQL.g:533:4: WS IGNORECLAIM{...}
                        	        {
                        	        	WS296=(IToken)Match(input,WS,Follow._WS_in_article_cmd3754); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS296_tree = (object)adaptor.Create(WS296);
                        	        		adaptor.AddChild(root_0, WS296_tree);
                        	        	}
                        	        	IGNORECLAIM297=(IToken)Match(input,IGNORECLAIM,Follow._IGNORECLAIM_in_article_cmd3756); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {IGNORECLAIM297_tree = (object)adaptor.Create(IGNORECLAIM297);
                        	        		adaptor.AddChild(root_0, IGNORECLAIM297_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// ignoreclaim is recorded as Y.
                        	        	   	 	myparams.Add("ignoreclaim","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;

                        	}

                        	// ASQL.g:539:3: ( WS ISINACTIVE{...} )?
                        	int alt50 = 2;
                        	// The same two-token test is used for ISINACTIVE. It runs after
                        	// IGNORECLAIM, so both flags are consumed only if they appear in that
                        	// order.
                        	int LA50_0 = input.LA(1);

                        	if ( (LA50_0 == WS) )
                        	{
                        	    int LA50_1 = input.LA(2);

                        	    if ( (LA50_1 == ISINACTIVE) )
                        	    {
                        	        alt50 = 1;
                        	    }
                        	}
                        	switch (alt50) 
                        	{
                        	    case 1 :
                        	        // ASQL.g:540:4: WS ISINACTIVE{...}
                        	        {
                        	        	WS298=(IToken)Match(input,WS,Follow._WS_in_article_cmd3763); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS298_tree = (object)adaptor.Create(WS298);
                        	        		adaptor.AddChild(root_0, WS298_tree);
                        	        	}
                        	        	ISINACTIVE299=(IToken)Match(input,ISINACTIVE,Follow._ISINACTIVE_in_article_cmd3765); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {ISINACTIVE299_tree = (object)adaptor.Create(ISINACTIVE299);
                        	        		adaptor.AddChild(root_0, ISINACTIVE299_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// isinactive is a flag stored as Y.
                        	        	   	 	myparams.Add("isinactive","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;

                        	}

                        	// ASQL.g:546:3: ( WS TAKEAWAY )?
                        	int alt51 = 2;
                        	// TAKEAWAY is the last optional clause of the name part and uses the
                        	// same WS-then-keyword test.
                        	int LA51_0 = input.LA(1);

                        	if ( (LA51_0 == WS) )
                        	{
                        	    int LA51_1 = input.LA(2);

                        	    if ( (LA51_1 == TAKEAWAY) )
                        	    {
                        	        alt51 = 1;
                        	    }
                        	}
                        	switch (alt51) 
                        	{
                        	    case 1 :
                        	        // ASQL.g:547:4: WS TAKEAWAY
                        	        {
                        	        	WS300=(IToken)Match(input,WS,Follow._WS_in_article_cmd3772); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {WS300_tree = (object)adaptor.Create(WS300);
                        	        		adaptor.AddChild(root_0, WS300_tree);
                        	        	}
                        	        	TAKEAWAY301=(IToken)Match(input,TAKEAWAY,Follow._TAKEAWAY_in_article_cmd3774); if (state.failed) return retval;
                        	        	if ( state.backtracking == 0 ) {TAKEAWAY301_tree = (object)adaptor.Create(TAKEAWAY301);
                        	        		adaptor.AddChild(root_0, TAKEAWAY301_tree);
                        	        	}
                        	        	if ( state.backtracking == 0 )
                        	        	{

                        	        	   	 	// takeaway is recorded as Y, like the other flags.
                        	        	   	 	myparams.Add("takeaway","Y");
                        	        	   	 
                        	        	}

                        	        }
                        	        break;

                        	}


                        }
                        break;

                }

                // ASQL.g:558:2: ( ({...}? => WS xml_param )=> xml_param )?
                int alt52 = 2;
                // xml_param is optional and may start with either WS or SEP. In both cases the
                // choice is made by evaluating the syntactic predicate synpred100_ASQL_fragment,
                // not by token types alone.
                int LA52_0 = input.LA(1);

                if ( (LA52_0 == WS) )
                {
                    int LA52_1 = input.LA(2);

                    // EvaluatePredicate runs the fragment speculatively with backtracking raised
                    // and rewinds the input afterwards. It only reports whether xml_param would
                    // parse here, without consuming tokens or running actions.
                    if ( (EvaluatePredicate(synpred100_ASQL_fragment)) )
                    {
                        alt52 = 1;
                    }
                }
                else if ( (LA52_0 == SEP) )
                {
                    // With SEP next, the same predicate decides. Any other token skips xml_param
                    // and goes straight to end.
                    int LA52_1 = input.LA(2);

                    if ( (EvaluatePredicate(synpred100_ASQL_fragment)) )
                    {
                        alt52 = 1;
                    }
                }
                switch (alt52) 
                {
                    case 1 :
                        // ASQL.g:559:3: ( ({...}? => WS xml_param )=> xml_param )
                        {
                        	// ASQL.g:559:3: ( ({...}? => WS xml_param )=> xml_param )
                        	// ASQL.g:560:4: ({...}? => WS xml_param )=> xml_param
                        	{
                        		// This is entered only after the predicate succeeded, so the call
                        		// is expected to match. Its tree is appended to the flat root like
                        		// the others.
                        		PushFollow(Follow._xml_param_in_article_cmd3784);
                        		xml_param287 = xml_param();
                        		PopFollow();
                        		if (state.failed) return retval;
                        		if ( state.backtracking == 0 ) adaptor.AddChild(root_0, xml_param287.Tree);

                        	}


                        }
                        break;

                }

                // end is required for every article command and is matched after all optional
                // parts. Any tokens the clauses above left unconsumed must be accepted by end, or
                // the rule fails here.
                PushFollow(Follow._end_in_article_cmd3788);
                end290 = end();
                PopFollow();
                if (state.failed) return retval;
                if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end290.Tree);

                }

                // LT(-1) is the last token consumed, so Start through Stop covers the whole
                // command, end included.
                retval.Stop = input.LT(-1);

                // RulePostProcessing turns the nil root into the final tree, and
                // SetTokenBoundaries records the Start and Stop tokens on it. Neither runs during
                // speculation, when Tree stays unset.
                if ( state.backtracking == 0 )
                {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
                	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
            }
            catch (RecognitionException re) 
            {
                // ReportError sends the error to the parser's reporting path, and Recover skips
                // input toward a token the caller can resume from.
                ReportError(re);
                Recover(input,re);
        	// The returned tree becomes an error node covering Start through the last consumed
        	// token, replacing any partial tree. subject and action, set at the PLU match, stay as
        	// they were.
        	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
            }
            finally 
            {
            	// Memoization happens only while speculating. It runs in finally so that both
            	// successful and failed attempts are recorded for this start index.
            	if ( state.backtracking > 0 ) 
            	{
            	    Memoize(input, Z, article_cmd_StartIndex); 
            	}
            }
            // Every exit returns retval, whether the parse succeeded, failed during backtracking
            // with state.failed set and no tree, or was recovered with an error node; only
            // exceptions other than RecognitionException leave without it.
            return retval;
        }
        // $ANTLR end "article_cmd"
    }
}
