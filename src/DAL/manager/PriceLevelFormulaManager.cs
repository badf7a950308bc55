/*
 * Eagerly built singleton exposing GetPrice, which yields null whatever formula it is given.
 */
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.manager
{
	public class PriceLevelFormulaManager
	{
		private static readonly PriceLevelFormulaManager _instance = new PriceLevelFormulaManager();

		private PriceLevelFormulaManager(){
		}
		public static PriceLevelFormulaManager GetInstance(){
			return _instance;
		}

		public long? GetPrice(PriceFormulaDTO formula){
			return null;
		}
	}
}
