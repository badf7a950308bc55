/*
 * Holds one Financeextendedinfo row plus optional related data, and records which relations were
 * requested. Reading a relation that was not requested throws instead of quietly returning null.
 * It also renders itself as a SQL column list and a literal value list in the same column order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace quaridex.DAL.dtos.impl
{
    public class FinanceExtendedInfoDTO : IDTO
    {
        private OrganizationDTO _Organization;
        private FinancialServiceProviderDTO _Fsp;
        private ICollection<TableDataArchiveDTO> _Tabledataarchives;
        private ICollection<TableDataDTO> _Tabledatas;

        /// <summary>
        /// Private setters mean only the constructors set these flags. Assigning a navigation
        /// property later stores the value but does not make it readable.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasFs { get; private set; }
        public bool HasTa { get; private set; }
        public bool HasTab { get; private set; }

        /// <summary>
        /// Version and the balances start at 0 here. The include-list constructor leaves them null,
        /// so the two constructors give different defaults for the same fields.
        /// </summary>
        public FinanceExtendedInfoDTO()
        {
            this.BalancePost = 0;
            this.Version = 0;
            this.BalancePre = 0;
            this.HasOr = false;
            this.HasFs = false;
            this.HasTa = false;
            this.HasTab = false;
        }

        /// <summary>
        /// Only exact top-level names set a flag. Dotted paths such as "Organization.Country" fall
        /// to default and are left for the mapper to forward. The Fsp property is unlocked by the
        /// name "Financialserviceprovider". A null list throws NullReferenceException in the
        /// foreach.
        /// </summary>
        public FinanceExtendedInfoDTO(List<string> includes)
        {
            foreach (String include in includes)
            {
                switch (include)
                {
                    case "Organization":
                        this.HasOr = true;
                        break;
                    case "Financialserviceprovider":
                        this.HasFs = true;
                        break;
                    case "Tabledataarchives":
                        this.HasTa = true;
                        break;
                    case "Tabledatas":
                        this.HasTab = true;
                        break;
                    default:
                        break;
                }
            }
        }
        public int Id { get; set; }
        public Int32? Version { get; set; }
        public int OrganizationId { get; set; }
        public DateTime Bookdatetime { get; set; }
        public string AccountId { get; set; }
        public Int64? BalancePre { get; set; }
        public Int64? BalancePost { get; set; }
        public int FspId { get; set; }
        public string Text { get; set; }
        public Nullable<Int64> GetIdOrNullForCompare() {
            return Id;
        }
        /// <summary>
        /// Name and number are always null, so Id is the only value this type offers for
        /// comparison.
        /// </summary>
        public string GetNameOrNullForCompare()
        {
            return null;
        }
        public Nullable<Int64> GetNumberOrNullForCompare()
        {
            return null;
        }
        public string GetTableName()
        {
            return "Financeextendedinfos";
        }
        public string GetColumns()
        {
            return "id, version, organization_id, bookdatetime, account_id, balance_pre, balance_post, fsp_id, text";
        }
        /// <summary>
        /// Emits values in the same order as GetColumns. Strings are quoted and escaped, and absent
        /// nullables become the bare word null. With Version null and BalancePre 1500, the output
        /// holds ", null, " and ", 1500, " at those positions. The date uses the invariant culture
        /// and whole seconds, so fractions of a second are dropped.
        /// </summary>
        public string GetValues()
        {
            return Id + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + OrganizationId + ", '" + Bookdatetime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "', " + (AccountId == null ? "null" : "'" + EscapeSql(AccountId) +"'") + ", " + (BalancePre.HasValue ? BalancePre.ToString() : "null") + ", " + (BalancePost.HasValue ? BalancePost.ToString() : "null") + ", " + FspId + ", " + (Text == null ? "null" : "'" + EscapeSql(Text) +"'");
        }

        /// <summary>
        /// Backslashes are doubled, then single quotes, so it's becomes it''s once placed inside
        /// quotes. Neither replacement adds the other character.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }


        /// <summary>
        /// Each navigation getter below throws AmadeusClassNotEagerLoadedException while its flag
        /// is false, even if a value was assigned. The setters never check the flag.
        /// </summary>
        public virtual OrganizationDTO Organization {
            get {
                if (this.HasOr == false ) {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Organization;
            }
            set {
                _Organization = value;
            }
        }

        public virtual FinancialServiceProviderDTO Fsp {
            get {
                if (this.HasFs == false ) {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Fsp;
            }
            set {
                _Fsp = value;
            }
        }

        public virtual ICollection<TableDataArchiveDTO> Tabledataarchives {
            get {
                if (this.HasTa == false ) {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Tabledataarchives;
            }
            set {
                _Tabledataarchives = value;
            }
        }

        public virtual ICollection<TableDataDTO> Tabledatas {
            get {
                if (this.HasTab == false ) {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Tabledatas;
            }
            set {
                _Tabledatas = value;
            }
        }




    }
}
