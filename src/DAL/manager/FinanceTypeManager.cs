/*
 * Answers whether a finance type counts as captive supply, payment or some kind of voucher, judged
 * from its category's type string or its linked providers' Type strings, and lists a type's
 * providers. The voucher checks read associations and providers straight off the DTO, so both must
 * already be loaded, as IsVoucherUsed does by naming both include paths. HasCaptiveSupply works on
 * a table's rows instead, summing their balances per captive supply finance type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using quaridex.DAL.dtos.impl;
using quaridex.DAL.daos.impl;
using quaridex.Booking;
using quaridex.enums;
using NLog;

namespace quaridex.DAL.manager
{
	public class FinanceTypeManager
	{
		private static readonly FinanceTypeManager _instance = new FinanceTypeManager();

		private FinanceTypeManager(){
		}
		public static FinanceTypeManager GetInstance(){
			return _instance;
		}


		/// <summary>
		/// Reads the association rows for finance type id, then loads each linked provider with its
		/// own ReadById call. The result keeps association order and has one entry per association,
		/// duplicates included. No associations give an empty list.
		/// </summary>
		public List<FinancialServiceProviderDTO> GetAllFinancialProviderByID(int id)
		{
			var listOut = new List<FinancialServiceProviderDTO>();
			var list = FinancialServiceProviderAssociationDAO.GetInstance().ReadAllByFinType(id);
			foreach(var association in list)
			{
				listOut.Add(FinancialServiceProviderDAO.GetInstance().ReadById(association.FinancialserviceproviderId));
			}
			return listOut;
		}

		public bool IsCaptiveSupply(FinanceTypeDTO financetype)
		{
			// Compares the category's type string exactly, so a missing category or Cattype yields
			// false rather than throwing.
			return financetype.Category != null && financetype.Category.Cattype != null && financetype.Category.Cattype.Equals("CAPTIVE_SUPPLY");
		}

		public bool IsVoucher(FinanceTypeDTO financetype)
		{
			// Returns true at the first association whose provider type is one of the four names
			// below. This set includes CZSNEU but not ACVS_HERMES_BRIDGE, unlike the set in
			// IsVoucherUsed.
			if(financetype.Financialserviceproviderassociations.Count == 0)
				return false;
			foreach(var fa in financetype.Financialserviceproviderassociations)
			{
				var type = fa.Financialserviceprovider.Type;
				if (type == FinancialServiceProviderType.VOUCHER.ToString() ||
				   type == FinancialServiceProviderType.VOUCHERLOCAL.ToString() ||
				   type == FinancialServiceProviderType.MACX.ToString() ||
				   type == FinancialServiceProviderType.CZSNEU.ToString())
					return true;
			}
			return false;
		}

		public bool IsLocalVoucher(FinanceTypeDTO finance)
		{
			foreach(var fa in finance.Financialserviceproviderassociations)
			{
				if(fa.Financialserviceprovider.Type.Equals(FinancialServiceProviderType.VOUCHERLOCAL.ToString()))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Articles may still be booked after a row of this finance type only when it says so.
		/// </summary>
		public bool IsBookAfterFinanceAllowed(FinanceTypeDTO finance)
		{
			return finance != null && "Y".Equals(finance.BookAfterAllowed);
		}

		public bool IsPaymentCat(FinanceTypeDTO finance)
		{
			return finance.Category != null && finance.Category.Cattype == FinanceCategoryType.PAYMENT.ToString();
		}

		public bool IsVoucherUsed()
		{
			// Scans every finance type from ReadAllWithoutZero, with associations and providers
			// loaded. Reports true at the first active type linked to an active provider of type
			// VOUCHER, ACVS_HERMES_BRIDGE, VOUCHERLOCAL or MACX. Inactive types and inactive
			// providers are skipped.
			foreach (FinanceTypeDTO finance in FinanceTypeDAO.GetInstance().ReadAllWithoutZero(new string[]{ "Financialserviceproviderassociations", "Financialserviceproviderassociations.Financialserviceprovider" }))
			{
                if ("Y".Equals(finance.IsActive))
                {
                    foreach (FinancialServiceProviderAssociationDTO association in finance.Financialserviceproviderassociations)
                    {
                        if ("Y".Equals(association.Financialserviceprovider.IsActive))
                        {
                            if (association.Financialserviceprovider.Type == FinancialServiceProviderType.VOUCHER.ToString() ||
                                association.Financialserviceprovider.Type == FinancialServiceProviderType.ACVS_HERMES_BRIDGE.ToString() ||
                                   association.Financialserviceprovider.Type == FinancialServiceProviderType.VOUCHERLOCAL.ToString() ||
                                   association.Financialserviceprovider.Type == FinancialServiceProviderType.MACX.ToString())
                            {
                                return true;
                            }

                        }
                    }
                }
			}
			return false;
		}

		/// <summary>
		/// Returns the finance type for the first captive supply id whose rows' balances do not net
		/// to zero, or null if there is none. Example: rows with id 5 and balances 300 and -300,
		/// plus a row with id 7 and balance 200, sum to {5: 0, 7: 200}, so type 7 is read.
		/// </summary>
		public FinanceTypeDTO HasCaptiveSupply(ITableDataRef tdref)
		{
			List<TableDataDTO> tableDatas = tdref.TableDataList;
			Dictionary<long, long> invidCount = new Dictionary<long, long>();
			foreach(var td in tableDatas)
			{
				// Rows whose captive supply id is null or 0 are left out of the sums.
				if(td.CaptiveSupplyFintypeId.GetValueOrDefault() != 0)
				{
					long count = 0;
					invidCount.TryGetValue((long)td.CaptiveSupplyFintypeId.GetValueOrDefault(), out count);
					if (count == 0)
						invidCount[(long)td.CaptiveSupplyFintypeId.GetValueOrDefault()] = td.Balance.GetValueOrDefault();
					else
					{
						count += td.Balance.GetValueOrDefault();
						invidCount[(long)td.CaptiveSupplyFintypeId.GetValueOrDefault()] = count;
					}

				}
			}
			// Pairs are visited in the dictionary's enumeration order, so when several ids have
			// non-zero sums, the one returned follows that order.
			for(int i = 0; i < invidCount.Count; i++)
			{
				var pair = invidCount.ElementAt(i);
				long fintype = pair.Key;
				if(pair.Value != 0)
					return FinanceTypeDAO.GetInstance().ReadById(fintype);
			}
			return null;

		}

		/// <summary>
		/// Like IsLocalVoucher, but VOUCHER also counts; returns early when there are no
		/// associations.
		/// </summary>
		public bool IsVoucherTokenOrLocal(FinanceTypeDTO finance)
		{
			if(finance.Financialserviceproviderassociations.Count == 0)
				return false;
			foreach(var fa in finance.Financialserviceproviderassociations)
			{
				var fsp = fa.Financialserviceprovider;
				if(fsp.Type.Equals(FinancialServiceProviderType.VOUCHER.ToString()) ||
				   fsp.Type.Equals(FinancialServiceProviderType.VOUCHERLOCAL.ToString()))
					return true;
			}
			return false;
		}

	}
}
