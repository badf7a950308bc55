using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.DAL.daos.impl;

namespace quaridex.asql
{
    /// <summary>
    /// This class is responsible for establishing connections to partners in the financial industry
    /// </summary>
    public class FinanceCoordinator
    {
        private static readonly FinanceCoordinator _instance = new FinanceCoordinator();

        /// <summary>
        /// singleton
        /// </summary>
        private FinanceCoordinator()
        {

        }

        public static FinanceCoordinator GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Reads the finance type with its provider associations and providers loaded, because the
        /// overload below walks them.
        /// </summary>
        public quaridex.interfaces.IServiceProvider GetServiceProvider(int financetypeId)
        {
            FinanceTypeDTO f = FinanceTypeDAO.GetInstance().ReadById(financetypeId,"Financialserviceproviderassociations","Financialserviceproviderassociations.Financialserviceprovider");
            return GetServiceProvider(f);
        }
        public quaridex.interfaces.IServiceProvider GetServiceProvider(FinanceTypeDTO ft)
        {
            List<quaridex.interfaces.IServiceProvider> list = new List<quaridex.interfaces.IServiceProvider>();
            foreach (FinancialServiceProviderAssociationDTO assoc in ft.Financialserviceproviderassociations)
            {
                list.Add(GetServiceProvider(assoc.Financialserviceprovider));
            }
            // Only the result for the first association is used; an empty list gives null.
            return list.FirstOrDefault();
        }

        public quaridex.interfaces.IServiceProvider GetServiceProvider(FinancialServiceProviderDTO fsp)
        {
            // Every provider type currently yields null, HOTEL included.
            if (fsp.Type.Equals(FinancialServiceProviderType.HOTEL.ToString()))
            { 
            }
            return null;
        }
    }
}
