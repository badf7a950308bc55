/*
 * Handles article commands for a terminal session: OPEN either books one PLU onto the session's
 * table or returns a list of articles, mec codes, finance data, waiters, price levels or sort
 * orders; CANCEL writes negative counter-bookings; SET goes to UpdateArticle. HandleCommand loads
 * the session with its table rows, runs CheckRights.SessionTableCheck, and dispatches by action.
 * List requests parse command.id into a shared infos dictionary (isAll, search, text, from/until),
 * which the chosen Search method reads and extends with its result code. Bookings and
 * cancellations build TableDataDTO rows from the session, menu card, price level and VAT level,
 * then pass them to BookingManagerImpl.StoreBooking. Command ids may carry a count prefix such as
 * "3x105", which getCountIndex splits off, and several branches record their outcome as extra keys
 * in command.parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using NLog;
using quaridex.AmadeusCode;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.manager;
using quaridex.Booking;
using quaridex.asql;
using quaridex.enums;
using quaridex.HelperClasses;

namespace quaridex.asql {
	public class ArticleCommandHandler : ICommandHandler
	{
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Single shared instance; the constructor is private, so GetInstance is the only way to
		/// obtain the handler.
		/// </summary>
		private static readonly ArticleCommandHandler _instance = new ArticleCommandHandler();

		/// <summary>
		/// Key added to command.parameters with value "Y" when OpenArticle answers with a list
		/// instead of a booking.
		/// </summary>
		public static readonly string _FROMSEARCH = "fromsearch";

		private ArticleCommandHandler()
		{
		}

		public static ArticleCommandHandler GetInstance() {
			return _instance;
		}

		/// <summary>
		/// Dispatches on command.action after loading the session. Each action first runs
		/// CheckRights.SessionTableCheck, and a non-null result from it is returned alone. OPEN
		/// passes its search flag, while CANCEL and SET pass false; the last argument is 0, 1 or 2
		/// depending on the action.
		/// </summary>
		public List<Result> HandleCommand(Command command)	{
			Stopwatch stopwatch = new Stopwatch();
			stopwatch.Start();

			DebugUtil.Debug_Command("ArticleCommandHandler()", command);		

			List<Result> resultList=new List<Result>();

			// Loads the session with its table header, table rows and their sales articles, waiter
			// navigation, waiter and operations profile included, so that the cancel and booking
			// paths can read amaSession.Tableheader.Tabledatas.
			AmadeusSessionDTO amaSession= AmadeusSessionManager.GetInstance().GetSyrotecsession(command, new string[]{"Tableheader", "Tableheader.Tabledatas", "Tableheader.Tabledatas.Salesarticle", "WaiterNavigation", "Waiter", "Operationsprofile"});

			bool searching;

			Result result;
			switch( command.action ) {

			case Actions.OPEN:
				// Only the literal value "Y" enables search; any other value, or a missing key,
				// counts as false.
				searching=command.parameters.ContainsKey("search") && command.parameters["search"].Equals("Y");

				result=CheckRights.SessionTableCheck(command, amaSession, searching, 0);
				if(result!=null) {
					resultList.Add(result);
					return resultList;
				}

				List<Result> ret=OpenArticle(command, amaSession);

				stopwatch.Stop();
				logger.Log(LogLevel.Trace, "Zeit in Handlecommand: "+ stopwatch.Elapsed.Milliseconds);

				return ret;

			case Actions.CANCEL:
				result=CheckRights.SessionTableCheck(command, amaSession, false, 1);
				if(result!=null) {
					resultList.Add(result);
					return resultList;
				}

				return CancelArticle(command, amaSession);

			case Actions.SET:
				result=CheckRights.SessionTableCheck(command, amaSession, false, 2);
				if(result!=null) {
					resultList.Add(result);
					return resultList;
				}

				return UpdateArticle(command, amaSession);

			default:
				// Any action other than OPEN, CANCEL or SET yields a single FAIL result with
				// Code.UNKNOWN_OPTION.
				resultList.Add(CheckRights.GetResult(command, CodeDefinition.TERMINAL_NOT_STARTED, Severity.FAIL, Code.UNKNOWN_OPTION, null, null));
				return resultList;
			}
		}

		private List<Result> UpdateArticle(Command command, AmadeusSessionDTO amaSession) {
			throw new NotImplementedException();
		}

		/// <summary>
		/// A "plu" parameter, whatever its value, sends the command straight to BookPlu. Otherwise
		/// each list flag set to "Y" fills the shared infos dictionary and runs its search. Because
		/// GetInfosFromCommand uses Add, a second set flag would throw on the duplicate "isAll"
		/// key, so a command may carry only one list flag. A non-null result array is wrapped in a
		/// SUCCESS result, using the code the search stored under infos["code"].
		/// </summary>
		private List<Result> OpenArticle(Command command, AmadeusSessionDTO amaSession) {

			List<Result> resultList=new List<Result>();

			bool search=( command.parameters.ContainsKey("search") && command.parameters["search"].Equals("Y") );

			SiteDTO site=SiteDAO.GetInstance().ReadById(amaSession.SiteId.Value);
			MenuCardDTO menucard=AmadeusSessionManager.GetInstance().GetMenucard(amaSession);

			if(command.parameters.ContainsKey("plu")) {
				// BookPlu receives null for refidMap, so IsMenuTender returns false on this path.
				return BookPlu(command, amaSession, menucard, site, null);
			}

			object[] resultobjarray=null;

			Dictionary<string, Object> infos=new Dictionary<string, Object>();

			if(command.parameters.ContainsKey("article") && command.parameters["article"].Equals("Y")) {
				GetInfosFromCommand(command, infos);
				resultobjarray=SearchArticle(amaSession, infos);
			}

			if(command.parameters.ContainsKey("mecgroup") && command.parameters["mecgroup"].Equals("Y")) {
				GetInfosFromCommand(command, infos);
				resultobjarray=SearchMecGroup(amaSession, infos);
			}

			if(command.parameters.ContainsKey("mec") && command.parameters["mec"].Equals("Y")) {
				GetInfosFromCommand(command, infos);
				resultobjarray=SearchMec(amaSession, infos);
			}

			if(command.parameters.ContainsKey("financecat") && command.parameters["financecat"].Equals("Y")) {
				GetInfosFromCommand(command, infos);
				resultobjarray=SearchFinanceCat(amaSession, infos);
			}

			if(command.parameters.ContainsKey("finance") && command.parameters["finance"].Equals("Y")) {
				GetInfosFromCommand(command, infos);
				resultobjarray=SearchFinance(amaSession, infos);
			}

			if(command.parameters.ContainsKey("waiter") && command.parameters["waiter"].Equals("Y")) {
				GetInfosFromCommand(command, infos);
				resultobjarray=SearchWaiter(amaSession, infos);
			}

			if(command.parameters.ContainsKey("pricelevel") && command.parameters["pricelevel"].Equals("Y")) {
				GetInfosFromCommand(command, infos);
				resultobjarray=SearchPriceLevel(amaSession, infos);
			}

			if(command.parameters.ContainsKey("sortorder") && command.parameters["sortorder"].Equals("Y")) {
				GetInfosFromCommand(command, infos);
				resultobjarray=SearchSortOrder(amaSession, infos);
			}

			if(command.parameters.ContainsKey("search tender") && command.parameters["search tender"].Equals("Y")) {
				GetInfosFromCommand(command, infos);
				// The "search tender mec" flag becomes the first boolean of the article lookups in
				// SearchTenderMec.
				resultobjarray=SearchTenderMec(amaSession, infos , command.parameters.ContainsKey("search tender mec") && command.parameters["search tender mec"].Equals("Y"));
			}

			if(resultobjarray!=null) {
				// Marks the command as answered by a list; Dictionary.Add throws if the key is
				// already present.
				command.parameters.Add(_FROMSEARCH, "Y");
				Result result = CheckRights.GetResult(command, (CodeDefinition)infos["code"], Severity.INFO, Code.SUCCESS, new object[]{command.id}, resultobjarray);
				resultList.Add(result);
				return resultList;
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// With an empty id, the mec groups themselves are listed. With a text or a number range,
		/// mec codes are returned instead, so the result code switches from MECGROUP_LIST to
		/// MEC_LIST. Each branch returns {null, list}, matching the leading null slot of the
		/// article searches, which add a third refidmap element.
		/// </summary>
		private object[] SearchMecGroup(AmadeusSessionDTO amaSession, Dictionary<string, Object> infos) {
			if((bool)infos["isAll"]) {
				infos.Add("code", CodeDefinition.ARTICLE_BOOK_MECGROUP_LIST);
				if((bool)infos["search"]) {
					// A search lists groups straight from the DAO with ReadAllWithoutZero instead
					// of the manager's dynamic read, which depends on UseMenuCardOnly.
					return new object[] { null, MeccodeGroupDAO.GetInstance().ReadAllWithoutZero() };
				}
				return new object[]{null, MeccodeGroupManager.GetInstance().ReadAllDynamic(AmadeusSessionManager.GetInstance().UseMenuCardOnly(amaSession))};
			}
			infos.Add("code", CodeDefinition.ARTICLE_BOOK_MEC_LIST);
			if(infos["text"]!=null) {
				return new object[]{null, MeccodeManager.GetInstance().ReadAllDynamic(AmadeusSessionManager.GetInstance().UseMenuCardOnly(amaSession), (string)infos["text"])};
			}
			return new object[]{null, MeccodeManager.GetInstance().ReadAllDynamic(AmadeusSessionManager.GetInstance().UseMenuCardOnly(amaSession), (int)infos["from"], (int)infos["until"])};
		}

		/// <summary>
		/// With an empty id, the mec codes are listed; otherwise sales articles are listed,
		/// filtered by name or by number range. A search with a text or range returns null without
		/// setting "code", which leaves resultobjarray null in OpenArticle.
		/// </summary>
		private object[] SearchMec(AmadeusSessionDTO amaSession, Dictionary<string, Object> infos) {
			if((bool)infos["isAll"]) {
				infos.Add("code", CodeDefinition.ARTICLE_BOOK_MEC_LIST);
				if((bool)infos["search"]) {
					return new object[] { null, MeccodeDAO.GetInstance().ReadAllWithoutZero() };
				}
				return new object[]{null, MeccodeManager.GetInstance().ReadAllDynamic(AmadeusSessionManager.GetInstance().UseMenuCardOnly(amaSession))};
			}

			if((bool)infos["search"]) {
				return null;
			}

			infos.Add("code", CodeDefinition.ARTICLE_BOOK_ARTICLE_LIST);
			List<SalesArticleDTO> articles;

			if(infos["text"]!=null) {
				// Search is already known to be false here, so the last argument is always true;
				// the first argument is true where SearchArticle passes false.
				articles=SalesArticleManager.GetInstance().GetArticlesByName((string)infos["text"], true , false, !((bool)infos["search"]));
			} else {
				articles=SalesArticleManager.GetInstance().GetArticlesFromUntilNumber((int)infos["from"], (int)infos["until"], true, false, !((bool)infos["search"]));
			}

			Dictionary<long, long> refidmap=new Dictionary<long, long>();

			// SetRightPriceMapping fills refidmap for the listed articles, and the map travels as
			// the third array element next to the list.
			SalesArticleManager.GetInstance().SetRightPriceMapping(amaSession, articles, refidmap);

			return new object[]{null, articles, refidmap};
		}

		/// <summary>
		/// Lists sales articles: all of them for an empty id, by name for a text search, otherwise
		/// by number range; the result code is always ARTICLE_BOOK_ARTICLE_LIST. When search is set
		/// and all articles are requested, ReadAllWithoutZero replaces ReadAllWithParams.
		/// </summary>
		private object[] SearchArticle(AmadeusSessionDTO amaSession, Dictionary<string, Object> infos) {

			infos.Add("code", CodeDefinition.ARTICLE_BOOK_ARTICLE_LIST);
			List<SalesArticleDTO> articles;

			if((bool)infos["isAll"]) {
				if((bool)infos["search"]) {
					articles=SalesArticleDAO.GetInstance().ReadAllWithoutZero( new string[]{"Salesarticleprices", "Meccode"});
				} else {
					articles=SalesArticleDAO.GetInstance().ReadAllWithParams(true, false, new string[]{"Salesarticleprices", "Meccode"});
				}
			} else if(infos["text"]!=null) {
				articles=SalesArticleManager.GetInstance().GetArticlesByName((string)infos["text"], false, false, !((bool)infos["search"]));
			} else {
				articles=SalesArticleManager.GetInstance().GetArticlesFromUntilNumber((int)infos["from"], (int)infos["until"], false,false, !((bool)infos["search"]));
			}

			Dictionary<long, long> refidmap=new Dictionary<long, long>();

			SalesArticleManager.GetInstance().SetRightPriceMapping(amaSession, articles, refidmap);

			return new object[]{null, articles, refidmap};
		}

		/// <summary>
		/// Chooses between finance categories and finance types by the shape of the id. An empty id
		/// or a name lists categories, and a range lists categories. A single number, for which
		/// GetNumberFromUntil makes from equal until, lists the finance types of that category
		/// number instead. For example, "4" returns the finance types of category 4 under
		/// FINANCE_LIST, while "2-5" returns categories 2 through 5 under FINANCECAT_LIST.
		/// </summary>
		private object[] SearchFinanceCat(AmadeusSessionDTO amaSession, Dictionary<string, Object> infos) {

			if((bool)infos["isAll"]) {
				infos.Add("code", CodeDefinition.ARTICLE_BOOK_FINANCECAT_LIST);
				return new object[]{null, FinanceCategoryDAO.GetInstance().ReadAllIsActive(!((bool)infos["search"]), true)};
			}

			if(infos["text"]!=null) {
				infos.Add("code", CodeDefinition.ARTICLE_BOOK_FINANCECAT_LIST);
				// The expression (!search) && true reduces to !search.
				return new object[]{null, FinanceCategoryDAO.GetInstance().ReadByName((string)infos["text"], false, (!(bool)infos["search"]) && true, true, new string[]{"Financecategory"})};
			}
			int from=(int)infos["from"];
			int until=(int)infos["until"];
			if(from==until) {
				infos.Add("code", CodeDefinition.ARTICLE_BOOK_FINANCE_LIST);
				return new object[]{null, FinanceTypeDAO.GetInstance().ReadByCatNumber(from, !((bool)infos["search"]), new string[]{"Financecategory"})};
			}
			infos.Add("code", CodeDefinition.ARTICLE_BOOK_FINANCECAT_LIST);
			return new object[]{null, FinanceCategoryDAO.GetInstance().ReadFromUntilNumber((int)infos["from"], (int)infos["until"], !((bool)infos["search"]), new string[]{"Financecategory"})};
		}

		/// <summary>
		/// Lists finance types with their category included: all of them, by name, or by number
		/// range; every branch passes !search to the DAO.
		/// </summary>
		private object[] SearchFinance(AmadeusSessionDTO amaSession, Dictionary<string, Object> infos) {

			bool search=(bool)infos["search"];

			infos.Add("code", CodeDefinition.ARTICLE_BOOK_FINANCE_LIST);

			if((bool)infos["isAll"]) {
				return new object[]{null, FinanceTypeDAO.GetInstance().ReadAllActiveInCat(!search, new string[]{"Financecategory"})};
			}

			if(infos["text"]!=null) {
				return new object[]{null, FinanceTypeDAO.GetInstance().ReadByName((string)infos["text"], false, !search, new string[]{"Financecategory"})};
			}

			return new object[]{null, FinanceTypeDAO.GetInstance().ReadFromUntilNumber((int)infos["from"], (int)infos["until"], !search, new string[]{"Financecategory"})};
		}

		/// <summary>
		/// Waiters use the same three-way split as the finance lookups: empty id, text search, or
		/// number range from GetNumberFromUntil, each passing !search.
		/// </summary>
		private object[] SearchWaiter(AmadeusSessionDTO amaSession, Dictionary<string, Object> infos) {

			infos.Add("code", CodeDefinition.ARTICLE_BOOK_WAITER_LIST);

			if((bool)infos["isAll"]) {
				return new object[]{null, WaiterDAO.GetInstance().ReadAllActive(!((bool)infos["search"]))};
			}

			if(infos["text"]!=null) {
				return new object[]{null, WaiterDAO.GetInstance().ReadByName((string)infos["text"], false, !((bool)infos["search"]))};
			}

			return new object[]{null, WaiterDAO.GetInstance().ReadFromUntilNumber((int)infos["from"], (int)infos["until"], !((bool)infos["search"]))};
		}

		/// <summary>
		/// Price levels follow the same empty id, text and number range split, with the result code
		/// set before any branch.
		/// </summary>
		private object[] SearchPriceLevel(AmadeusSessionDTO amaSession, Dictionary<string, Object> infos) {

			infos.Add("code", CodeDefinition.ARTICLE_BOOK_PRICELEVEL_LIST);

			if((bool)infos["isAll"]) {
				return new object[]{null, PriceLevelDAO.GetInstance().ReadAllActive(!((bool)infos["search"]))};
			}

			if(infos["text"]!=null) {
				return new object[]{null, PriceLevelDAO.GetInstance().ReadByName((string)infos["text"], false, !((bool)infos["search"]))};
			}

			return new object[]{null, PriceLevelDAO.GetInstance().ReadFromUntilNumber((int)infos["from"], (int)infos["until"], !((bool)infos["search"]))};
		}

		/// <summary>
		/// Sort orders follow the same empty id, text and number range split as waiters and price
		/// levels.
		/// </summary>
		private object[] SearchSortOrder(AmadeusSessionDTO amaSession, Dictionary<string, Object> infos) {

			infos.Add("code", CodeDefinition.ARTICLE_BOOK_SORTORDER_LIST);

			if((bool)infos["isAll"]) {
				return new object[]{null, SortOrderDAO.GetInstance().ReadAllActive(!((bool)infos["search"]))};
			}

			if(infos["text"]!=null) {
				return new object[]{null, SortOrderDAO.GetInstance().ReadByName((string)infos["text"], false, !((bool)infos["search"]))};
			}

			return new object[]{null, SortOrderDAO.GetInstance().ReadFromUntilNumber((int)infos["from"], (int)infos["until"], !((bool)infos["search"]))};
		}

		/// <summary>
		/// Lists articles for tender selection and does not consult the search flag. The
		/// all-articles read uses ReadAllWithParams(false, true), and the name and range lookups
		/// pass the caller's mec flag first, true second and false last.
		/// </summary>
		private object[] SearchTenderMec(AmadeusSessionDTO amaSession, Dictionary<string, Object> infos, bool mec) {

			infos.Add("code", CodeDefinition.ARTICLE_BOOK_ARTICLE_LIST);
			List<SalesArticleDTO> articles;

			if((bool)infos["isAll"]) {
				articles=SalesArticleDAO.GetInstance().ReadAllWithParams(false, true, new string[]{"Salesarticleprices", "Meccode"});
			} else if(infos["text"]!=null) {
				articles=SalesArticleManager.GetInstance().GetArticlesByName((string)infos["text"], mec, true, false);
			} else {
				articles=SalesArticleManager.GetInstance().GetArticlesFromUntilNumber((int)infos["from"], (int)infos["until"], mec, true, false);
			}

			Dictionary<long, long> refidmap=new Dictionary<long, long>();

			SalesArticleManager.GetInstance().SetRightPriceMapping(amaSession, articles, refidmap);

			return new object[]{null, articles, refidmap};
		}

		/// <summary>
		/// Returns null for a null dictionary or a missing key, and otherwise the value's ToString.
		/// </summary>
		private String GetCommandParameter(IDictionary<String, Object> dictionary, String value) {
			if(dictionary==null || !dictionary.ContainsKey(value)) {
				return null;
			}
			return dictionary[value].ToString();
		}

		/// <summary>
		/// Builds a cancellation for an article given by PLU. The command id may carry a count
		/// prefix: "2x105" gives count 2 and PLU "105", and without a prefix the count is 1. A
		/// tender article is cancelled at once against an unprinted row, and the method returns
		/// null with a result in resultList. Any other article gets a negative TableDataDTO built
		/// from the current price, returned unsaved for CancelArticle to store.
		/// </summary>
		private ITableDataRef CancelPlu(Command command, AmadeusSessionDTO amaSession, SalesArticleDTO article, List<Result> resultList) {
			ITableDataRef ret=null;
			string count="1";
			String id=command.id;

			int idx=getCountIndex(command.id);
			if(idx!=-1) {
				count=id.Substring(0, idx);
				id=id.Substring(idx+1);
			}

			// The int.Parse below runs only when this check returns null.
			Result result=CheckRights.IsCountValid4Book(command, amaSession, count, false);
			if(result!=null) {
				resultList.Add(result);
				return ret;
			}

			int icount=int.Parse(count);			

			result=CheckRights.IsArticleValid(command, amaSession, article, "", false, 1, false);
			if(result!=null) {
				resultList.Add(result);
				return ret;
			}

			// Searches the compressed unprinted rows of this waiter and terminal for the first row
			// of the same article whose count covers the requested count. The booking stored for
			// that row is a direct cancellation referencing it; for example, cancelling 2 of a row
			// booked at 350 per unit stores Count 2 and Balance -700.
			if(article.Type.Equals("TENDER")) {
				List<TableDataDTO> unprinted=TableHeaderManager.GetInstance().GetUnprintedData(amaSession.Tableheader, amaSession.WaiterId.GetValueOrDefault(), amaSession.TerminalId);
				IList<ITableDataRef> unprintedrefs=CompressionManagerImpl.GetInstance().GetCompressed(unprinted, false);

				foreach (ITableDataRef r in unprintedrefs) {
					foreach(TableDataDTO t in r._refTableData) {
						if(t.ArticleId==article.Id && t.Count >= icount) {
							TableDataDTO data=BookingManagerImpl.GetInstance().PrepareBooking(amaSession.Tableheader, amaSession);
							data.ArticleId=t.ArticleId;
							data.Articlename=article.Name;
							data.Count=icount;
							data.PricePerUnit=t.PricePerUnit;
							data.Balance=t.PricePerUnit*icount*(-1);
							data.FinancetypeId=(int)FinanceTypes.FINANCE_TYPE_DIRECT_CANCELLATION;
							data.PricelevelId=t.PricelevelId;
							data.SiteId=t.SiteId;
							data.MenucardId=t.MenucardId;
							data.Article=article;
							data.VatId=t.VatId;
							// SituationId takes the referenced row's SiteId here, while the
							// new-row path below uses the session's site id.
							data.SituationId=t.SiteId;
							data.ReferenceId=t.Id;
							BookingManagerImpl.GetInstance().StoreBooking(data);
							resultList.Add(CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_OK, Severity.INFO, Code.SUCCESS, null, null));
							return null;
						}
					}
				}

				// No unprinted row of this tender with enough count exists, so the cancel is
				// refused with NOT_ALLOWED.
				Result res = CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_NOT_ALLOWED, Severity.FAIL, Code.NOT_ALLOWED, null, null);
				resultList.Add(res);
				return null;
			}

			SiteDTO site=SiteDAO.GetInstance().ReadById(amaSession.SiteId.Value);
			MenuCardDTO menucard=AmadeusSessionManager.GetInstance().GetMenucard(amaSession);
			// The price is looked up by the PLU text left after removing the count prefix, for the
			// session's menu card and site.
			SalesArticlePriceDTO price=SalesArticleManager.GetInstance().GetPriceFromPlu(amaSession, menucard.Id, amaSession.SiteId.Value,id );
			
			int priceLevelNumber=AmadeusSessionManager.GetInstance().GetPriceLevel(amaSession);
			PriceLevelDTO pricelevel=PriceLevelDAO.GetInstance().ReadByNumber(priceLevelNumber);

			result=CheckRights.IsNull(command, price, CodeDefinition.ARTICLE_BOOK_NOT_ALLOWED);
			if(result!=null) {
				resultList.Add(result);
				return null;
			}

			// The article is re-read from price.ArticleId with its prices, so the cancelled
			// article is the one the price record points to.
			article=SalesArticleDAO.GetInstance().ReadById(price.ArticleId, new string[]{"Salesarticleprices"});

			// GetRightPriceLong picks the unit price for the menu card, site and price level; a
			// null price makes Balance null too, because lifted long? arithmetic propagates null.
			long? finalprice=SalesArticleManager.GetInstance().GetRightPriceLong(amaSession, article, article.Type, menucard.Id, site.Id, priceLevelNumber);

			int vatlevel=AmadeusSessionManager.GetInstance().GetVatLevel(amaSession);
			int vatid=0;
			// The session's VAT level 1, 2 or 3 selects Vat1Id, Vat2Id or Vat3Id of the price; any
			// other level, or a missing id, leaves vatid at 0.
			if(vatlevel==1) {
				vatid=price.Vat1Id.GetValueOrDefault();
			} else if(vatlevel==2) {
				vatid=price.Vat2Id.GetValueOrDefault();
			} else if(vatlevel==3) {
				vatid=price.Vat3Id.GetValueOrDefault();
			}

			// Mirrors BookPlu's booking row but negates the balance and uses the CANCELLATION
			// finance type; for example, count 3 at 200 gives Balance -600.
			TableDataDTO tabledata=new TableDataDTO() {
							Version=1,
							TableheaderId=amaSession.TableheaderId.GetValueOrDefault(),
							TerminalId=amaSession.TerminalId,
							OrganizationId=amaSession.OrganizationId,
							Bookdatetime=DateTime.Now,
							Count=icount,
							Amount=MathImpl.ConvertInSyrotecLong(icount),
							PricePerUnit=finalprice,
							Balance=finalprice*icount*(-1),
							ArticleId=article.Id,
							Articlename=article.Name,
							Article=article,
							SiteId=amaSession.SiteId.GetValueOrDefault(),
							MenucardId=menucard.Id,
							PricelevelId=pricelevel.Id,
							VatId=vatid,
							SituationId=amaSession.SiteId.GetValueOrDefault(),
							Addinfo=null,
							WaiterId=amaSession.WaiterId.GetValueOrDefault(),
							WaiterpersonId=amaSession.WaiterId.GetValueOrDefault(),
							MasterwaiterId=amaSession.MasterwaiterId.GetValueOrDefault(),
							MasterwaiterpersonId=amaSession.MasterwaiterId.GetValueOrDefault(),
							FinancetypeId=(int)FinanceTypes.FINANCE_TYPE_CANCELLATION,
							BooknbrFrom=0,
							BooknbrUntil=0,
							EventNumber=0,
							SortorderId=0,
							Cancellationreason=0,
							ProvisionFree=price.ProvisionFree,
							Coursepriceprint=0,
							OperationsprofileId=2,
							PrintOnhold="N",
							Printed="N",
							Relevant4balance="Y",
							Relevant4billing="Y",
							PrintedProdbon="N",
			};

			// Not stored here; CancelArticle stores it after setting the finance type, print flags
			// and session fields.
			ret=new TableDataRefImpl(tabledata);

			return ret;
		}

		/// <summary>
		/// Turns a row id into a cancellation of that row. "2x57" cancels count 2 of row 57, a bare
		/// "57" cancels count 1, and an unparsable prefix leaves count at 0. A non-numeric row id
		/// parses to 0 and is rejected by IsZero. The returned ITableDataRef holds the loaded rows,
		/// changed in place into cancellation rows with Id 0 and not yet stored.
		/// </summary>
		private ITableDataRef CancelId(Command command, AmadeusSessionDTO amaSession, string id, List<Result> resultList) {
			int count=0;

			int idx=getCountIndex(id);
			if(idx!=-1) {
				string scount=id.Substring(0, idx);
				id=id.Substring(idx+1);
				int.TryParse(scount, out count);
			} else {
				count=1;
			}

			long lid;
			long.TryParse(id, out lid);

			Result res=CheckRights.IsZero(command, CodeDefinition.ARTICLE_CANCEL_INVALID_INPUT, lid, new object[]{id}, new object[]{id});
			if(res!=null) {
				resultList.Add(res);
				return null;
			}

			TableDataDTO data=TableDataDAO.GetInstance().ReadById(lid, new string[]{"Salesarticle"});

			// Rejects unknown ids and rows of another table, so a cancel only touches the table
			// open in this session.
			if(data==null || data.TableheaderId!=amaSession.TableheaderId) {
				res=CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_INVALID_TABLE, Severity.FAIL, Code.INVALID_TABLE, null, null);
				resultList.Add(res);
				return null;
			}

			TableHeaderDTO table=TableHeaderDAO.GetInstance().ReadById(data.TableheaderId, new string[]{"Tabledatas", "Tabledatas.Salesarticle"});

			//article Bon and printed
			if(data.ReferenceId!=null) {
				// A row that references another row is cancelled through the uncompressed entry
				// for the referenced id, which must still be unprinted and have no print time.
				ITableDataRef cancelrow=CompressionManagerImpl.GetInstance().getTableDataRefListNOTCompressed(table, (long)data.ReferenceId, false);
				if(cancelrow==null || cancelrow._mainTableData==null) {
					res=CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_INVALID_ARTICLE, Severity.FAIL, Code.INVALID_TABLE, null, null);
					resultList.Add(res);
					return null;
				}

				if(!cancelrow._mainTableData.Printed.Equals("N") || cancelrow._mainTableData.PrintAt!=null) {
					res=CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_INVALID_INPUT, Severity.FAIL, Code.INVALID_TABLE, null, null);
					resultList.Add(res);
					return null;
				}

				//CANCEL
				cancelrow._mainTableData.Count=count;
				// The negated balance uses the requested count; for example, count 2 at unit price
				// 450 gives -900. The old id moves into ReferenceId, and Id 0 marks the row as
				// new.
				cancelrow._mainTableData.Balance=cancelrow._mainTableData.PricePerUnit*count*(-1);
				cancelrow._mainTableData.ReferenceId=cancelrow._mainTableData.Id;
				cancelrow._mainTableData.Id=0;
				return cancelrow;
			}
			

			// A row without a reference is looked up together with its reference rows in the
			// session's own table data.
			ITableDataRef cancel=TableDataManager.GetInstance().GetReferenceList(amaSession.Tableheader.Tabledatas, data);
			if(data==null || cancel==null) {
				throw new NotImplementedException("Test it better");
			}
			cancel._mainTableData.Count=count;
			cancel._mainTableData.Balance=cancel._mainTableData.PricePerUnit*count*(-1);
			cancel._mainTableData.ReferenceId=cancel._mainTableData.Id;
			cancel._mainTableData.Id=0;
			foreach(TableDataDTO refdata in cancel._refTableData) {
				// Reference rows keep their own count and only have their balance negated: Count 1
				// at 100 becomes -100, whatever count was requested for the main row.
				refdata.Balance=refdata.PricePerUnit*refdata.Count*(-1);
				refdata.Id=0;
			}

			return cancel;
		}

		/// <summary>
		/// Picks the row to cancel from the parameters, in this order: command id "last" takes the
		/// newest unprinted row, a "plu" parameter cancels by article number, and an id from the
		/// "id" parameter or from the earlier steps cancels that row. The resulting rows get their
		/// finance type, print flags, booking numbers, waiter and terminal reset from the session.
		/// The main row is stored first so that its new id can become each reference row's
		/// ReferenceId. If no path yields a row, a single INVALID_INPUT failure is returned.
		/// </summary>
		private List<Result> CancelArticle(Command command, AmadeusSessionDTO amaSession) {

			List<Result> resultList=new List<Result>();

			string foridobj=GetCommandParameter(command.parameters, "for id");

			string id=GetCommandParameter(command.parameters, "id");

			string addinfo=GetCommandParameter(command.parameters, "addinfo");

			string plu=GetCommandParameter(command.parameters, "plu");

			if(addinfo!=null && addinfo.Length>0) {
				try {
					// Invalid Base64 is logged, and addinfo falls back to null instead of failing
					// the cancel.
					Byte[] barray=System.Convert.FromBase64String(addinfo);
					addinfo=System.Text.Encoding.UTF8.GetString(barray);

				} catch (Exception e) {
					logger.Error(e.ToString());
					addinfo=null;
				}
			}

			long previousid=0;

			ICollection<TableDataDTO> tabledata=amaSession.Tableheader.Tabledatas;

			if(tabledata!=null && tabledata.Count!=0) {
				// previousid is the highest row id on the table before this cancel, or 0 for an
				// empty table.
				previousid=tabledata.Max(a => a.Id);
			}

			//for debugging
			command.parameters.Add("previousid", previousid);

			bool? canceled=null;
			ITableDataRef canceltable=null;

			if("last".Equals(command.id)) {
				// Only unprinted rows of this waiter and terminal qualify, and the highest id
				// among them becomes the id to cancel. An empty list or a top id of 0 is refused.
				List<TableDataDTO> tabledatalist=TableHeaderManager.GetInstance().GetUnprintedData(amaSession.Tableheader, amaSession.WaiterId.GetValueOrDefault(), amaSession.TerminalId);
				if(tabledatalist==null || tabledatalist.Count==0) {
					Result res=CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_LAST_NOT_ALLOWED, Severity.FAIL, Code.INVALID_INPUT, null, null);
					resultList.Add(res);
					return resultList;
				}

				long max=tabledatalist.Max(t => t.Id);
				if(max==0) {
					Result res=CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_LAST_NOT_ALLOWED, Severity.FAIL, Code.INVALID_INPUT, null, null);
					resultList.Add(res);
					return resultList;
				}

				id=max.ToString();
			}

			//CANCEL PLU
			if(plu!=null) {
				// The PLU is taken from command.id after any count prefix; when getCountIndex
				// returns -1, Substring(0) keeps the whole id.
				int pluid=int.Parse(command.id.Substring(getCountIndex(command.id)+1));
				SalesArticleDTO article=SalesArticleDAO.GetInstance().ReadByNumber(pluid);

				Result res=CheckRights.IsArticleValid(command, amaSession, article, "", false, 1, false);

				if(res!=null) {
					resultList.Add(res);
					return resultList;
				}

				// Collects every row of this article on the table and compresses them. If the
				// first compressed entry is a SALES booking with a positive count, the PLU cancel
				// becomes a cancel of that row's id; otherwise CancelPlu builds a fresh
				// cancellation row.
				List<TableDataDTO> tdataobjects=amaSession.Tableheader.Tabledatas.ToList().FindAll(m => m.ArticleId==article.Id);

				List<ITableDataRef> tdata=CompressionManagerImpl.GetInstance().GetCompressed(tdataobjects, false);

				if(tdata!=null && tdata.Count!=0 && tdata[0]._mainTableData.FinancetypeId==(int)FinanceTypes.FINANCE_TYPE_SALES && tdata[0]._mainTableData.Count>0) { //CAPTIVE ARTICLE -> CANCEL ID
					id=tdata[0]._mainTableData.Id.ToString();
				} else  {				
					canceltable=CancelPlu(command, amaSession, article, resultList);
					canceled=false;
					// CancelPlu adds a result only on failure or after it has already booked a
					// tender cancel, so any result ends the request here.
					if(resultList.Count>0) {
						return resultList;
					}
				}
			}
			
			//CANCEL ID
			if(id!=null) {
				// When an id is present, this replaces any canceltable from CancelPlu; a null
				// return means CancelId has already added its failure.
				canceltable=CancelId(command, amaSession, id, resultList);
				if(canceltable==null) {
					return resultList;
				}

				// An unprinted row with no print time leads to DIRECT_CANCELLATION below, and a
				// printed one to CANCELLATION.
				if(canceltable._mainTableData.Printed.Equals("N") && canceltable._mainTableData.PrintAt==null) {
					canceled=true; //NOT PRINTED 
				} else {
					canceled=false;
				}

			//CANCEL FOR ID
			} else if(foridobj!=null) {
				int foridint;
				int.TryParse(foridobj, out foridint);

				Result res=CheckRights.IsZero(command, CodeDefinition.ARTICLE_CANCEL_INVALID_INPUT, foridint, new object[]{foridint}, new object[]{foridint});
				if(res!=null) {
					resultList.Add(res);
					return resultList;
				}

				TableDataDAO.GetInstance().ReadById(foridint);
			}

			//COMMON STUFF
			if(canceltable!=null && canceled!=null) {
				if(canceled==true) {
					canceltable._mainTableData.FinancetypeId=(int)FinanceTypes.FINANCE_TYPE_DIRECT_CANCELLATION; //CANCEL PRINTED BEFORE
				} else {
					canceltable._mainTableData.FinancetypeId=(int)FinanceTypes.FINANCE_TYPE_CANCELLATION; //CANCEL FOR BILLING
				}

				canceltable._mainTableData.EventNumber=0;
				canceltable._mainTableData.Version=0;
				canceltable._mainTableData.BonNumbers="";
				canceltable._mainTableData.Bookdatetime=new DateTime();
				canceltable._mainTableData.PrintOnhold="N";
				canceltable._mainTableData.Printed="N";
				canceltable._mainTableData.Relevant4balance="Y";
				canceltable._mainTableData.Relevant4billing="Y";
				canceltable._mainTableData.PrintedProdbon="N";				

				canceltable._mainTableData.Bookdatetime=DateTime.Now;
				canceltable._mainTableData.BooknbrFrom=0;
				canceltable._mainTableData.BooknbrUntil=0;
				canceltable._mainTableData.EventNumber=0;
				canceltable._mainTableData.WaiterId=amaSession.WaiterId.GetValueOrDefault();
				canceltable._mainTableData.WaiterpersonId=amaSession.WaiterId.GetValueOrDefault();
				canceltable._mainTableData.MasterwaiterId=amaSession.MasterwaiterId.GetValueOrDefault();
				canceltable._mainTableData.MasterwaiterpersonId=amaSession.MasterwaiterId.GetValueOrDefault();
				canceltable._mainTableData.TerminalId=amaSession.TerminalId;

				// StoreBooking returns the new id. A null id becomes 0 on the main row, and
				// storedid, possibly null, is written as each reference row's ReferenceId.
				long? storedid=BookingManagerImpl.GetInstance().StoreBooking(canceltable._mainTableData);
				canceltable._mainTableData.Id=storedid.GetValueOrDefault();

				foreach(TableDataDTO refdata in canceltable._refTableData) {
					// Each reference row takes the main row's finance type, points to the stored
					// main row, and gets the same resets and session fields before it is stored.
					refdata.FinancetypeId=canceltable._mainTableData.FinancetypeId;
					refdata.ReferenceId=storedid;

					refdata.EventNumber=0;
					refdata.Version=0;
					refdata.BonNumbers="";
					refdata.Bookdatetime=new DateTime();
					refdata.PrintOnhold="N";
					refdata.Printed="N";
					refdata.Relevant4balance="Y";
					refdata.Relevant4billing="Y";
					refdata.PrintedProdbon="N";

					refdata.Bookdatetime=DateTime.Now;
					refdata.BooknbrFrom=0;
					refdata.BooknbrUntil=0;
					refdata.EventNumber=0;
					refdata.WaiterId=amaSession.WaiterId.GetValueOrDefault();
					refdata.WaiterpersonId=amaSession.WaiterId.GetValueOrDefault();
					refdata.MasterwaiterId=amaSession.MasterwaiterId.GetValueOrDefault();
					refdata.MasterwaiterpersonId=amaSession.MasterwaiterId.GetValueOrDefault();
					refdata.TerminalId=amaSession.TerminalId;
					BookingManagerImpl.GetInstance().StoreBooking(refdata);
				}				

				// The cancel rows are passed on through command.parameters under
				// "canceltabledata".
				command.parameters.Add("canceltabledata", canceltable);				
				Result res=CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_OK, Severity.INFO, Code.SUCCESS, new object[]{} , new object[]{null, null});
				resultList.Add(res);
				return resultList;
			}

			Result fail = CheckRights.GetResult(command, CodeDefinition.ARTICLE_CANCEL_INVALID_INPUT, Severity.FAIL, Code.INVALID_ARTICLE, new object[]{} , new object[]{null, null});
			resultList.Add(fail);
			return resultList;
		}

		/// <summary>
		/// Books one article by PLU number or name onto the session's table. Checks run in order:
		/// table open and not blocked, non-empty id, PLU permission, count, article validity and
		/// price, and the first failing check is returned alone. The table may be reopened or
		/// opened on the fly before the row is built. Tender articles go to BookTender; other rows
		/// are stored directly, and when the price asks for it the answer carries the tender
		/// articles that may follow.
		/// </summary>
		private List<Result> BookPlu(Command command, AmadeusSessionDTO amaSession, MenuCardDTO menucard, SiteDTO site, Dictionary<string, TableDataDTO> refidMap) {

			List<Result> resultsList = new List<Result>();

			//CHECK OPEN TABLE
			Result result = CheckRights.IsTableOpenBlocked(command, amaSession);
			if(result != null) {
				resultsList.Add(result);
				return resultsList;
			}

			//CHECK ARTICLE INPUT
			result = CheckRights.IsEmptyNullEmptyString(command, CodeDefinition.ARTICLE_BOOK_INVALID_INPUT, command.id);
			if(result != null) {
				resultsList.Add(result);
				return resultsList;
			}

			//CHECK PERMISSION
			bool rksv=command.parameters.ContainsKey("rksv");
			result = CheckRights.HasSessionParam(command, amaSession, CodeDefinition.ARTICLE_BOOK_INVALID_INPUT, ParameterDefinition.WaiterRolePermissions.PLU_ALLOWED.ToString(), null, null);
			// Any "rksv" key, whatever its value, skips the PLU permission result.
			if(!rksv && result!=null) {
				resultsList.Add(result);
				return resultsList;
			}

			//GET STUFF
			string count="1";
			string serialnr=command.id;

			// Same split as CancelPlu: "3x105", "3*105" or "3X105" yields count "3" and PLU "105".
			int idx=getCountIndex(command.id);
			if(idx!=-1) {
				count=serialnr.Substring(0, idx);
				serialnr=serialnr.Substring(idx+1);
			}

			//GET STUFF COMMAND
			GetCommandParameter(command.parameters, "finance");
			GetCommandParameter(command.parameters, "pricelevel");
			GetCommandParameter(command.parameters, "weight");
			GetCommandParameter(command.parameters, "price");
			GetCommandParameter(command.parameters, "sortorder");
			string foridobj=GetCommandParameter(command.parameters, "for id");
			string addinfo=GetCommandParameter(command.parameters, "addinfo");
			if(addinfo!=null && addinfo.Length>0) {
				try {
					Byte[] barray=System.Convert.FromBase64String(addinfo);
					addinfo=System.Text.Encoding.UTF8.GetString(barray);

				} catch (Exception e) {
					logger.Error(e.ToString());
					addinfo=null;
				}
			}
			
			// onhold only sets PrintOnhold on the new row; isinactive is passed on to
			// IsArticleValid.
			bool onhold=false;
			if(command.parameters.ContainsKey("onhold")) {
				onhold=command.parameters["onhold"].ToString().Equals("Y");
			}

			bool inactivetoo=false;
			if(command.parameters.ContainsKey("isinactive")) {
				inactivetoo=command.parameters["isinactive"].ToString().Equals("Y");
			}

			bool autoopentable="Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.WaiterRolePermissions.WR_AUTOOPEN_TABLE_ON_BILLS.ToString()));

			result=null;

			// When the session's table carries a Document value other than 0 and the role
			// parameter for auto-opening tables on bills is "Y", the same table number is opened
			// again. The session is then saved with the new header, and "table.details" is set to
			// "Y".
			if(amaSession.Tableheader!=null && amaSession.Tableheader.Document!=0 && autoopentable) {
				TableHeaderDTO tmptable=amaSession.Tableheader;
				tmptable=BookingManagerImpl.GetInstance().OpenTable(tmptable.TableNumber, amaSession, false);
				amaSession.TableheaderId=tmptable.Id;
				amaSession.Tableheader=tmptable;
				AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);			
				command.parameters.Add("table.details", "Y");			
			}			
			//table must be open if not open it if not allowed break it
			if(amaSession.Tableheader==null && !AmadeusSessionManager.GetInstance().IsTableInputRequired(amaSession)) {
				// With no table and no table input required, a waiter's own table "." is opened
				// when the role uses own tables, allows table input, and COMMA_TABLE is not "Y";
				// the session is then saved with that header id.
				if(AmadeusSessionManager.GetInstance().UseWaitersOwnTable(amaSession) && AmadeusSessionManager.GetInstance().IsTableInputAllowed(amaSession)) {
					if(!"Y".Equals(AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.WaiterRolePermissions.COMMA_TABLE.ToString()))) {
						amaSession.Tableheader=BookingManagerImpl.GetInstance().OpenTable(".", amaSession, true);
					}
				}				
				amaSession.TableheaderId=amaSession.Tableheader.Id;
				AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
			}			

			//IF MENU CARD TENDER

			bool menutender=IsMenuTender(refidMap);

			//IF MAIN DATA NOT OKAY
			result = CheckRights.IsCountValid4Book(command, amaSession, count, menutender);
			if(result!=null) {
				resultsList.Add(result);
				return resultsList;
			}

			//GET ARTICLE
			int icount=int.Parse(count);

			SalesArticleDTO article=null;

			// number starts at 0, and a blank id leaves article null when IsArticleValid runs.
			int? number=0;
			if(serialnr!=null && serialnr.Trim().Length>0) {
				int parsednumber;
				// A numeric id looks the article up by number; anything else is read by name,
				// taking the first match, for example "105" versus "soup".
				number=int.TryParse(serialnr, out parsednumber)?(int?)parsednumber:null;
				if(number!=null) {
					article=SalesArticleDAO.GetInstance().ReadByNumber((int)number);
				} else {
					article=SalesArticleDAO.GetInstance().ReadByName(serialnr, true, false, false).FirstOrDefault();
				}
			}

			result = CheckRights.IsArticleValid(command, amaSession, article, serialnr, menutender, icount, inactivetoo);
			if(result != null) {
				resultsList.Add(result);
				return resultsList;
			}
			
			// The price is found by the PLU text, so a name lookup above only serves the validity
			// check.
			SalesArticlePriceDTO price=SalesArticleManager.GetInstance().GetPriceFromPlu(amaSession, menucard.Id, amaSession.SiteId.Value, serialnr);

			int priceLevelNumber=AmadeusSessionManager.GetInstance().GetPriceLevel(amaSession);
			PriceLevelDTO pricelevel=PriceLevelDAO.GetInstance().ReadByNumber(priceLevelNumber);

			result=CheckRights.IsNull(command, price, CodeDefinition.ARTICLE_BOOK_NOT_ALLOWED);
			if(result!=null) {
				resultsList.Add(result);
				return resultsList;
			}

			// The article is re-read from price.ArticleId with its prices, so the booked article
			// is the one the price record points to.
			article=SalesArticleDAO.GetInstance().ReadById(price.ArticleId, new string[]{"Salesarticleprices"} );

			// A null unit price from GetRightPriceLong leaves PricePerUnit and Balance null.
			long? finalprice = SalesArticleManager.GetInstance().GetRightPriceLong(amaSession, article, article.Type, menucard.Id, site.Id, priceLevelNumber);
			
			// Same VAT level choice as in CancelPlu: levels 1 to 3 pick the matching price VAT id,
			// and any other level leaves 0.
			int vatlevel=AmadeusSessionManager.GetInstance().GetVatLevel(amaSession);
			int vatid=0;
			if(vatlevel==1) {
				vatid=price.Vat1Id.GetValueOrDefault();
			} else if(vatlevel==2) {
				vatid=price.Vat2Id.GetValueOrDefault();
			} else if(vatlevel==3) {
				vatid=price.Vat3Id.GetValueOrDefault();
			}			

			// Balance is unit price times count, so 2 at 450 gives 900. The finance type comes
			// from the article and falls back to 0, and PrintOnhold follows the onhold parameter.
			TableDataDTO data=new TableDataDTO() {
							Version=1,
							TableheaderId=amaSession.Tableheader.Id,
							TerminalId=amaSession.TerminalId,
							OrganizationId=amaSession.OrganizationId,
							Bookdatetime=DateTime.Now,
							Count=icount,
							Amount=MathImpl.ConvertInSyrotecLong(icount),
							PricePerUnit=finalprice,
							Balance=finalprice*icount,
							ArticleId=article.Id,
							Article=article,
							Articlename= article.Name,							
							SiteId=amaSession.SiteId.GetValueOrDefault(),
							MenucardId=menucard.Id,
							PricelevelId=pricelevel.Id,							
							VatId=vatid,
							SituationId=amaSession.SiteId.GetValueOrDefault(),
							Addinfo=addinfo,
							WaiterId=amaSession.WaiterId.GetValueOrDefault(),
							WaiterpersonId=amaSession.WaiterId.GetValueOrDefault(),
							MasterwaiterId=amaSession.MasterwaiterId.GetValueOrDefault(),
							MasterwaiterpersonId=amaSession.MasterwaiterId.GetValueOrDefault(),
							FinancetypeId=article.FinancetypeId.GetValueOrDefault(),
							BooknbrFrom=0,
							BooknbrUntil=0,
							EventNumber=0,
							SortorderId=0,
							CaptiveSupplyFintypeId=0,
							ProvisionFree=price.ProvisionFree,
							Coursepriceprint=0,
							OperationsprofileId=2,
							PrintOnhold=onhold ? "Y" : "N",
							Printed="N",
							Relevant4balance="Y",
							Relevant4billing="Y",
							PrintedProdbon="N",
			};

			//TENDER
			if(article.Type==SalesArticleType.TENDER.ToString()) {
				// A tender article is not stored here; BookTender sets its count, balance and
				// reference from the row it applies to, then stores it.
				resultsList = BookTender(command, amaSession, amaSession.Tableheader, icount, foridobj, article, data);
				return resultsList;
			}
			
			// A null id from StoreBooking leads to the NOT_ALLOWED failure at the end.
			long? done=BookingManagerImpl.GetInstance().StoreBooking(data);

			if(done!=null) {
				command.parameters.Add("bookplu", "Y");
				command.parameters.Add("actualid", (long)done);

				// The tender list is attached as result data only when the price's ShowTenders is
				// "Y", and the "tenderlist" flag marks that case.
				Object[] tenderinfos=GetTenderListFromPrice(amaSession, price);

				if(tenderinfos!=null) {
					command.parameters.Add("tenderlist", "Y");
				}

				Result res = CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_OK, Severity.INFO, Code.SUCCESS, new object[]{ command.id, article.Name} , tenderinfos );
				resultsList.Add(res);
				return resultsList;
			}

			Result fail = CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_INVALID_INPUT, Severity.FAIL, Code.NOT_ALLOWED, null, null);
			resultsList.Add(fail);
			return resultsList;
		}

		/// <summary>
		/// Builds the tender choices for a price: the directly associated tender articles, plus the
		/// articles of associated mec codes not already listed. If both give nothing, every article
		/// from ReadAllWithParams(true, true) is used. Exclusive associations are removed
		/// afterwards. The array has the same {null, articles, refidmap} shape as the search
		/// results.
		/// </summary>
		private object[] GetTenderListFromPrice(AmadeusSessionDTO amaSession, SalesArticlePriceDTO price) {

			if(!"Y".Equals(price.ShowTenders)) {
				return null;
			}

			List<String> includes=new List<String>();
			includes.Add("Tenderassociations");
			includes.Add("Tenderassociations.Salesarticle");
			includes.Add("Tenderassociations.Salesarticle.Salesarticleprices");
			includes.Add("Tenderassociations.Salesarticle.Meccode");
			includes.Add("Tenderexclusiveassociations");
			includes.Add("Tenderexclusiveassociations.Salesarticle");
			includes.Add("Tenderexclusiveassociations.Salesarticle.Salesarticleprices");
			includes.Add("Tenderexclusiveassociations.Salesarticle.Meccode");
			includes.Add("Tendermecassociations");

			// Re-reads the price with its three association sets loaded, together with their
			// articles, prices and mec codes.
			SalesArticlePriceDTO mainprice=SalesArticlePriceDAO.GetInstance().ReadById(price.Id, includes.ToArray());

			ICollection<TenderAssociationDTO> tenderassociations=mainprice.Tenderassociations;			
			ICollection<TenderExclusiveAssociationDTO> tenderexclusiveassociations=mainprice.Tenderexclusiveassociations;
			ICollection<TenderMecAssociationDTO> tendermecassociations=mainprice.Tendermecassociations;

			List<SalesArticleDTO> articles=new List<SalesArticleDTO>();
			if(tenderassociations!=null) {
				foreach(TenderAssociationDTO tender in tenderassociations) {
					articles.Add(tender.TenderArticle);
				}
			}

			if(tendermecassociations!=null) {
				List<int> meccodeids=new List<int>();
				foreach(TenderMecAssociationDTO meccode in tendermecassociations) {
					meccodeids.Add(meccode.MeccodeId);
				}
				foreach(SalesArticleDTO tempart in SalesArticleDAO.GetInstance().ReadAllInMecCodeNumberList(meccodeids, true, true, new string[]{"Salesarticleprices", "Meccode" })) {
					// Contains and Remove compare with SalesArticleDTO.Equals, so a mec-code
					// article equal to a directly associated one is not added twice.
					if(!articles.Contains(tempart)) {
						articles.Add(tempart); 
					}
				}
			}

			if(articles.Count==0) {
				foreach(SalesArticleDTO article in SalesArticleDAO.GetInstance().ReadAllWithParams(true, true,new string[]{"Salesarticleprices", "Meccode" })) {
					articles.Add(article);
				}
			}

			if(tenderexclusiveassociations!=null) {
				foreach(TenderExclusiveAssociationDTO tenderexclusive in tenderexclusiveassociations) {
					articles.Remove(tenderexclusive.TenderArticle);
				}
			}

			Dictionary<long, long> refidmap=new Dictionary<long, long>();
			SalesArticleManager.GetInstance().SetRightPriceMapping(amaSession, articles, refidmap);

			return new object[]{null, articles, refidmap};
		}

		/// <summary>
		/// True only for a non-null map whose "set" entry is non-null; the indexer throws
		/// KeyNotFoundException when a non-null map lacks "set".
		/// </summary>
		private bool IsMenuTender(Dictionary<string, TableDataDTO> refidmap) {
			if(refidmap!=null && refidmap["set"]!=null) {
				return true;
			}

			return false;
		}

		/// <summary>
		/// Finds the separator between count and PLU by trying 'x', then '*', then 'X', and returns
		/// -1 when none occurs. For example, "3*105" gives 2. 'x' wins over '*' even when it comes
		/// later, so "2*3x5" gives 3.
		/// </summary>
		private int getCountIndex(String id) {
			int idx=id.IndexOf('x');
			if(idx==-1) {
				idx=id.IndexOf('*');
			}
			if(idx==-1) {
				idx=id.IndexOf('X');
			}
			return idx;
		}

		/// <summary>
		/// An empty id means list all. Otherwise a "text" flag of "Y" makes the id a name search,
		/// and any other value parses the id as a number or range into "from"/"until". "isAll",
		/// "search" and "text" are always added, with text null except for a name search, so the
		/// Search methods test text for null before falling back to from/until.
		/// </summary>
		private void GetInfosFromCommand(Command command, IDictionary<string, object> infos) {
			bool isall=string.IsNullOrEmpty(command.id);
			string text=null;
			if(!isall) {
				bool textsearch=command.parameters.ContainsKey("text") && command.parameters["text"].Equals("Y");
				if(!textsearch) {
					GetNumberFromUntil(command.id, infos);
				} else {
					text=command.id;
				}
			}

			bool search=command.parameters.ContainsKey("search") && command.parameters["search"].Equals("Y");

			infos.Add("isAll", isall);
			infos.Add("search", search);
			infos.Add("text", text);
		}

		/// <summary>
		/// A missing bound is open: "-10" gives 1 to 10, "3-" gives 3 to Int32.MaxValue, "3-7"
		/// gives 3 to 7, and "5" gives 5 to 5. Only the first '-' splits, and a non-numeric part
		/// throws FormatException from int.Parse or Convert.ToInt32.
		/// </summary>
		private void GetNumberFromUntil(string text, IDictionary<string, object> number2fromuntil) {
			int from=0;
			int until=0;

			int idx=text.IndexOf("-");
			if(idx==-1) {
				from=int.Parse(text);
				until=from;
			} else {
				if(idx==0) {
					from=1;
				} else {
					from=Convert.ToInt32(text.Substring(0, idx));
				}
				if(idx==(text.Length-1) ) {
					until=Int32.MaxValue;
				} else {
					until=Convert.ToInt32(text.Substring(idx+1, text.Length-(idx+1)));
				}
			}

			// Uses indexer assignment rather than Add, so existing from/until entries are
			// overwritten.
			number2fromuntil["from"]=from;
			number2fromuntil["until"]=until;
		}

		/// <summary>
		/// Completes a tender row prepared by BookPlu against the row it belongs to. The "for id"
		/// parameter names that row; otherwise the last unprinted row of the table is used. The
		/// count is derived from the TENDER_FACTOR parameter, the tender is stored with ReferenceId
		/// set to that row, and a captive supply is booked when HasCaptiveSupply returns a finance
		/// type.
		/// </summary>
		private List<Result> BookTender(Command command, AmadeusSessionDTO amaSession, TableHeaderDTO table, long count, string foridobj, SalesArticleDTO article, TableDataDTO data) {
			List<Result> ret=new List<Result>();

			//FACTOR

			string factor=AmadeusSessionManager.GetInstance().GetParameter(amaSession, ParameterDefinition.CommonStuff.TENDER_FACTOR.ToString());

			// When HasTa is false, the table is re-read with its rows, their articles and their
			// finance types before GetReferenceList uses table.Tabledatas.
			if(!table.HasTa) {
				table=TableHeaderDAO.GetInstance().ReadById(table.Id, new string[]{"Tabledatas", "Tabledatas.Salesarticle", "Tabledatas.Financetype"});
			}

			TableDataDTO tdata;

			if(foridobj!=null) {
				int icount;
				int.TryParse(foridobj, out icount);

				// A non-numeric or zero "for id" parses to 0 and is rejected.
				Result res=CheckRights.IsZero(command, CodeDefinition.ARTICLE_BOOK_INVALID_INPUT, icount, new object[]{icount}, new object[]{icount, null});

				if(res!=null) {
					ret.Add(res);
					return ret;
				}

				tdata=TableDataDAO.GetInstance().ReadById(icount);
			} else {
				tdata=TableHeaderManager.GetInstance().TableGetLastTableDataRefNotPrinted(table);
			}

			Result res2=CheckRights.IsTenderForDataValid(command, tdata, article);
			if(res2!=null) {
				ret.Add(res2);
				return ret;
			}

			long bcount=1;

			// Example with tender count 3 and main row count 4: "tenderindependent" books 3,
			// "tenderfactormain" books 4 because bcount starts at 1, and any other setting books
			// 1. Only a negative tender count turns the default into -1.
			switch(factor) {
			case"tenderindependent":
				bcount=count;
				break;
			case"tenderfactormain":
				bcount*=tdata.Count.GetValueOrDefault();
				break;
			default:
				bcount=(count>=0)?(1):(-1);
				break;
			}

			data.Count=bcount;
			// Balance is recomputed from the chosen count, replacing BookPlu's price times
			// requested count; unit price 50 and bcount 4 give 200.
			data.Balance=data.PricePerUnit*bcount;
			data.ReferenceId=tdata.Id;
			data.Articlename=article.Name;

			//CHECK FOR CAPTIVE SUPPLY
			ITableDataRef tdataref=TableDataManager.GetInstance().GetReferenceList(table.Tabledatas, tdata);
			// The captive supply check runs on the table rows read before the tender is stored.
			FinanceTypeDTO financetypesupply=FinanceTypeManager.GetInstance().HasCaptiveSupply(tdataref);

			//BOOK THE MAIN PART
			long? booked=BookingManagerImpl.GetInstance().StoreBooking(data);

			// A null or 0 id from StoreBooking ends the call with ARTICLE_BOOK_INVALID_INPUT
			// before any parameters are added.
			res2=CheckRights.IsZero(command, CodeDefinition.ARTICLE_BOOK_INVALID_INPUT, booked.GetValueOrDefault(), null, null);
			if(res2!=null) {
				ret.Add(res2);
				return ret;
			}

			command.parameters.Add("bookplu", "Y");
			command.parameters.Add("actualid", booked.GetValueOrDefault());

			//BOOK THE CAPTIVE SUPPLY
			if(financetypesupply!=null) {
				// The captive supply is booked from the stored tender row and tied to the id of
				// the row it applies to.
				BookingManagerImpl.GetInstance().BookCaptiveSupply(financetypesupply, data, tdata.Id);
			}

			res2=CheckRights.GetResult(command, CodeDefinition.ARTICLE_BOOK_OK, Severity.INFO, Code.SUCCESS, new object[]{ command.id, article.Name} , null);
			ret.Add(res2);
			return ret;
		}
	}
}
