/*
 * Fetches sales articles with their prices and meccode loaded, and works out what an article costs
 * within a session. GetRightPrice picks one price row by menu card and site, and GetRightPriceLong
 * then takes one of that row's twenty level prices. SetRightPriceMapping runs this over a list of
 * articles, using the session's price level and menu card, and keeps only the priced ones.
 * SyrotecSessionManager supplies the session's settings: the level, the menu card, whether only
 * the menu card counts, and whether a missing level price becomes zero.
 */
using System;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using System.Collections.Generic;
using quaridex.asql;
using System.Diagnostics;
using NLog;

namespace quaridex.DAL.manager
{
	public class SalesArticleManager
	{
		private static readonly SalesArticleManager _instance = new SalesArticleManager();
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();

		private SalesArticleManager(){}
		public static SalesArticleManager GetInstance(){
			return _instance;
		}

		/// <summary>
		/// mec switches the search from the article name to the meccode name. Both searches load
		/// the Salesarticleprices and Meccode relations that price resolution needs.
		/// </summary>
		public List<SalesArticleDTO> GetArticlesByName(string name, bool mec, bool tender, bool isActive )
		{
			List<SalesArticleDTO> list = new List<SalesArticleDTO>();
			if(mec)
				list = SalesArticleDAO.GetInstance().ReadAllByMecCodeName(name, false, isActive, tender, new string[]{"Salesarticleprices", "Meccode"});
			else
				list = SalesArticleDAO.GetInstance().ReadByName(name, false, isActive, tender, new string[]{"Salesarticleprices", "Meccode"});


			return list;
		}

		public List<SalesArticleDTO> GetArticlesFromUntilNumber(int from, int until, bool mec, bool tender, bool isActive)
		{
			List<SalesArticleDTO> list = new List<SalesArticleDTO>();
			if(mec)
				list = SalesArticleDAO.GetInstance().ReadAllByMecCodeFromUntil(from,until, isActive, tender, new string[]{"Salesarticleprices", "Meccode"});
            else
                list = SalesArticleDAO.GetInstance().ReadAllFromUntil(from, until, isActive, tender, new string[] { "Salesarticleprices", "Meccode" });


			return list;
		}
			
		/// <summary>
		/// Walks the list backwards so that removing the current unpriced article does not shift
		/// the ones still to visit. Articles that get a price are added to priceMapping by id.
		/// Dictionary.Add throws if an id is already present, so the map must not already hold
		/// these articles and the list must not repeat one.
		/// </summary>
		public  void SetRightPriceMapping(SyrotecSessionDTO amaSession, List<SalesArticleDTO> articles, Dictionary<long, long> priceMapping)
		{
			int priceLevel = SyrotecSessionManager.GetInstance().GetPriceLevel(amaSession);
			MenuCardDTO menucard = SyrotecSessionManager.GetInstance().GetMenucard(amaSession);
            for(int i=articles.Count-1;i >=0;i--)
			{
				SalesArticleDTO article = articles[i];
				long? price = GetRightPriceLong(amaSession, article, article.Type, menucard.Id, (int)( amaSession.SiteId), priceLevel);
				if(price == null){
					articles.Remove(article);
				}
				else{
					priceMapping.Add(article.Id, (long)price);
				}
			}
		}

		/// <summary>
		/// Without the menu-card-only setting, tries four price rows in turn, each taken only if
		/// active: exact menu card and site, menu card with site 0, menu card 0 with site, then 0
		/// and 0. Example: for menucard 4 and site 2, with rows (4,2) inactive and (0,2) active,
		/// the first is dropped, (4,0) is absent, so (0,2) wins. With the setting, only
		/// (menucardId, session site) is tried.
		/// </summary>
		public SalesArticlePriceDTO GetRightPrice(SyrotecSessionDTO amaSession, SalesArticleDTO article, int menucardId, int siteId)
		{
			var prices = new List<SalesArticlePriceDTO>(article.Salesarticleprices);
			if(prices == null || prices.Count == 0)
				return null;
			SalesArticlePriceDTO rightPrice = null;
			if(SyrotecSessionManager.GetInstance().UseMenuCardOnly(amaSession))
			{
				rightPrice = GetPrice(prices,menucardId,(int) amaSession.SiteId);
			}
			else{
				rightPrice = GetPrice(prices, menucardId, siteId);
				if(rightPrice != null && !rightPrice.IsActive.Equals("Y"))
					rightPrice = null;
				// The > 0 guards skip a step that would only repeat the final (0, 0) lookup.
				if(rightPrice == null && menucardId>0)
				{
					var price = GetPrice(prices, menucardId,0);
					if(price != null && price.IsActive.Equals("Y"))
						rightPrice = price;
				}
				if(rightPrice == null && siteId > 0)
				{
					var price = GetPrice(prices,0,siteId);
					if(price != null && price.IsActive.Equals("Y"))
						rightPrice = price;
				}
				if(rightPrice == null)
				{
					var price = GetPrice(prices, 0, 0);
					if(price != null && price.IsActive.Equals("Y"))
						rightPrice = price;
				}
			}

			// This last check is what filters out an inactive row found in the menu-card-only
			// branch.
			if(rightPrice == null || !rightPrice.IsActive.Equals("Y"))
				return null;
			return rightPrice;
		}

		public SalesArticlePriceDTO GetPriceFromPlu(SyrotecSessionDTO amaSession, int menucardId, int siteId,string plunumber)
		{
			// A non-numeric PLU parses to null and so finds no price. The parsed PLU is also
			// passed as the article number.
			int parsedplu;
			int? priceLevel = Int32.TryParse(plunumber, out parsedplu) ? (int?)parsedplu : null;
			SalesArticleDTO arti = null;
			if(priceLevel != null)
				arti = SalesArticleDAO.GetInstance().ReadByNumberAndPlu(priceLevel.Value, plunumber, new string[]{"Salesarticleprices", "Meccode"});
			if(arti == null)
				return null;
			return GetRightPrice(amaSession, arti, menucardId, siteId);

		}

		public long? GetRightPriceLong(SyrotecSessionDTO amaSession, SalesArticleDTO article, string articleType, int menucardId, int siteId, int level){
			var watch = new Stopwatch();
			watch.Start();
			SalesArticlePriceDTO _price = this.GetRightPrice(amaSession, article, menucardId, siteId);
			watch.Stop();
            // Information articles are priced at 0 whether or not a price row was found; the
            // lookup above still runs first.
            if (articleType.Equals("INFORMATION"))
                return 0;
			if (_price != null)
			{
				// Level 1 returns Price1 as is, or 0 if it is null. Levels 2–20 use their own
				// price only when it is non-zero, otherwise falling through. Example: level 3 with
				// Price3 = 0 gives 0 under the zero-price setting, otherwise Price1.
				switch (level)
				{
					case 1:
						return _price.Price1.GetValueOrDefault();
					case 2:
						if (_price.Price2.GetValueOrDefault() != 0)
							return (long)_price.Price2;
						break;
					case 3:
						if (_price.Price3.GetValueOrDefault() != 0)
							return (long)_price.Price3;
						break;
					case 4:
						if (_price.Price4.GetValueOrDefault() != 0)
							return (long)_price.Price4;
						break;
					case 5:
						if (_price.Price5.GetValueOrDefault() != 0)
							return (long)_price.Price5;
						break;
					case 6:
						if (_price.Price6.GetValueOrDefault() != 0)
							return (long)_price.Price6;
						break;
					case 7:
						if (_price.Price7.GetValueOrDefault() != 0)
							return (long)_price.Price7;
						break;
					case 8:
						if (_price.Price8.GetValueOrDefault() != 0)
							return (long)_price.Price8;
						break;
					case 9:
						if (_price.Price9.GetValueOrDefault() != 0)
							return (long)_price.Price9;
						break;
					case 10:
						if (_price.Price10.GetValueOrDefault() != 0)
							return (long)_price.Price10;
						break;
					case 11:
						if (_price.Price11.GetValueOrDefault() != 0)
							return (long)_price.Price11;
						break;
					case 12:
						if (_price.Price12.GetValueOrDefault() != 0)
							return (long)_price.Price12;
						break;
					case 13:
						if (_price.Price13.GetValueOrDefault() != 0)
							return (long)_price.Price13;
						break;
					case 14:
						if (_price.Price14.GetValueOrDefault() != 0)
							return (long)_price.Price14;
						break;
					case 15:
						if (_price.Price15.GetValueOrDefault() != 0)
							return (long)_price.Price15;
						break;
					case 16:
						if (_price.Price16.GetValueOrDefault() != 0)
							return (long)_price.Price16;
						break;
					case 17:
						if (_price.Price17.GetValueOrDefault() != 0)
							return (long)_price.Price17;
						break;
					case 18:
						if (_price.Price18.GetValueOrDefault() != 0)
							return (long)_price.Price18;
						break;
					case 19:
						if (_price.Price19.GetValueOrDefault() != 0)
							return (long)_price.Price19;
						break;
					case 20:
						if (_price.Price20.GetValueOrDefault() != 0)
							return (long)_price.Price20;
						break;


				}
                // Reached when the level's price is 0 or null, or when the level lies outside 1 to
                // 20 (for example 0 or 21). The session's zero-price setting then decides between
                // 0 and Price1.
                if (SyrotecSessionManager.GetInstance().UseZeroPrice(amaSession))
                    return 0;
                else
                    return _price.Price1.GetValueOrDefault();
			}
			else
				return null;
		}

		private long? CalcPrice(SyrotecSessionDTO amaSession, SalesArticlePriceDTO price, string articleType, int priceLevel)
		{
			var level = PriceLevelDAO.GetInstance().ReadByNumber(priceLevel);
			if(level == null || level.FormulaId == null || articleType == "TENDER")
			{
				return null;
			}
			var form = PriceFormulaDAO.GetInstance().ReadById((int)level.FormulaId);
			if(form != null && form.MainarticleOnly.Equals("Y"))
				;
			return null;
		}

		/// <summary>
		/// Matches both ids exactly and returns the first such row in list order, or null. Here 0
		/// is compared like any other id, which is why GetRightPrice asks for each fallback pair
		/// explicitly.
		/// </summary>
		public SalesArticlePriceDTO GetPrice(List<SalesArticlePriceDTO> prices, int menucardId, int siteId)
		{
			foreach(SalesArticlePriceDTO price in prices){
				if(price.MenucardId == menucardId && price.SiteId == siteId){
					return price;
				}
			}
			return null;
		}
	}
}
