/*
 * Carries the version and the four foreign-key ids of one financial service provider association,
 * plus four related DTOs that can be read only when the include list given at construction named
 * them. GetTableName, GetColumns and GetValues together produce the table name, a column list and
 * a comma-separated value string in the same column order.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class FinancialServiceProviderAssociationDTO : IDTO
    {
        /// <summary>
        /// Set only by the includes constructor when the list contains exactly "Organization1". It
        /// guards the Organization1 getter.
        /// </summary>
        public bool HasOr
        {
            get;
            private set;
        }

        /// <summary>
        /// Set by an "Organization2" entry and guards Organization2.
        /// </summary>
        public bool HasOrg
        {
            get;
            private set;
        }

        /// <summary>
        /// Set by a "Financetype" entry and guards Financetype.
        /// </summary>
        public bool HasFi
        {
            get;
            private set;
        }

        /// <summary>
        /// Set by a "Financialserviceprovider" entry and guards Financialserviceprovider.
        /// </summary>
        public bool HasFin
        {
            get;
            private set;
        }

        public FinancialServiceProviderAssociationDTO()
        {
            Version = 0;
            HasOr = false;
            HasOrg = false;
            HasFi = false;
            HasFin = false;
        }

        /// <summary>
        /// Matches each entry exactly and case-sensitively, so dotted paths such as
        /// "Organization1.X" and unknown names set nothing. A null list throws
        /// NullReferenceException in the foreach. Version is not assigned here and stays null,
        /// unlike the parameterless constructor, which sets it to 0.
        /// </summary>
        public FinancialServiceProviderAssociationDTO(List<string> includes)
        {
            foreach (var include in includes)
            {
                switch (include)
                {
                    case "Organization1":
                    HasOr = true;
                    break;
                    case "Organization2":
                    HasOrg = true;
                    break;
                    case "Financetype":
                    HasFi = true;
                    break;
                    case "Financialserviceprovider":
                    HasFin = true;
                    break;
                    }
            }
        }

        public int? Version
        {
            get;
            set;
        }

        public int Organization1Id
        {
            get;
            set;
        }

        public int Organization2Id
        {
            get;
            set;
        }

        public int FinancetypeId
        {
            get;
            set;
        }

        public int FinancialserviceproviderId
        {
            get;
            set;
        }
        /// <summary>
        /// Returns null on every call. This type exposes no single id, name or number, only the
        /// four foreign keys.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return null;
        }

        public string GetNameOrNullForCompare()
        {
            return null;
        }

        public long? GetNumberOrNullForCompare()
        {
            return null;
        }

        public string GetTableName()
        {
            return "Financialserviceproviderassociation";
        }

        public string GetColumns()
        {
            return "version, organization1_id, organization2_id, financetype_id, financialserviceprovider_id";
        }

        /// <summary>
        /// Emits values in the same order as GetColumns and writes "null" when Version is missing.
        /// With Version 3 and ids 1, 2, 5, 7, the result is "3, 1, 2, 5, 7".
        /// </summary>
        public string GetValues()
        {
            return (this.Version.HasValue ? this.Version.ToString() : "null") + ", " + this.Organization1Id + ", " + this.Organization2Id + ", " + this.FinancetypeId + ", " + this.FinancialserviceproviderId;
        }

        OrganizationDTO _Organization1;
        public virtual OrganizationDTO Organization1
        {
            get
            {
            // Throws whenever HasOr is false, even if a value was assigned through the setter,
            // because the setter does not touch the flag.
            if (!HasOr)
            throw new AmadeusClassNotEagerLoadedException();
            return _Organization1;
            }
            set
            {
            _Organization1 = value;
            }
        }

        OrganizationDTO _Organization2;
        public virtual OrganizationDTO Organization2
        {
            get
            {
            if (!HasOrg)
            throw new AmadeusClassNotEagerLoadedException();
            return _Organization2;
            }
            set
            {
            _Organization2 = value;
            }
        }

        FinanceTypeDTO _Financetype;
        public virtual FinanceTypeDTO Financetype
        {
            get
            {
            // Same guard for Financetype. It depends only on the include list passed at
            // construction.
            if (!HasFi)
            throw new AmadeusClassNotEagerLoadedException();
            return _Financetype;
            }
            set
            {
            _Financetype = value;
            }
        }

        FinancialServiceProviderDTO _Financialserviceprovider;
        public virtual FinancialServiceProviderDTO Financialserviceprovider
        {
            get
            {
            if (!HasFin)
            throw new AmadeusClassNotEagerLoadedException();
            return _Financialserviceprovider;
            }
            set
            {
            _Financialserviceprovider = value;
            }
        }
    }
}
