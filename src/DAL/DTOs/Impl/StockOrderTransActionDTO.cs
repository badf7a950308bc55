/*
 * Holds one stock order transaction row. The row is tied to a stock article, a Lager and an
 * optional Mainlager (both StockArticlesuperGroupDTO), an optional waiter and terminal, and
 * several optional numeric values. Include names given to the constructor mark which related
 * objects are loaded, and reading one that is not marked throws
 * SyrotecClassNotEagerLoadedException. GetColumns and GetValues render the scalar fields as
 * matching SQL column and literal lists.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class StockOrderTransActionDTO : IDTO
    {
        /// <summary>
        /// Setting StockType to "NOTSET" makes GetValues write a quoted string instead of null. The
        /// include-based constructor does not set it, so there StockType and Version stay null.
        /// </summary>
        public StockOrderTransActionDTO()
        {
            Version = 0;

            StockType = "NOTSET";

            HasLa = false;
            HasMa = false;
            HasSt = false;
            HasWa = false;
        }

        /// <summary>
        /// The include names are the entity navigation names: "Stockarticlesupergroup" marks Lager
        /// and "StockarticlesupergroupNavigation" marks Mainlager. Matching is exact, so
        /// "Stockarticle" and "Stockarticlesupergroup" never set each other's flag, and unknown
        /// names are ignored.
        /// </summary>
        public StockOrderTransActionDTO(List<string> includes)
        {
            foreach (var include in includes)
            {
                switch (include)
                {
                    case "Stockarticlesupergroup":
                        HasLa = true;
                        break;
                    case "StockarticlesupergroupNavigation":
                        HasMa = true;
                        break;
                    case "Stockarticle":
                        HasSt = true;
                        break;
                    case "Waiter":
                        HasWa = true;
                        break;
                }
            }
        }
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public DateTime Bookdatetime { get; set; }
        public int Zcount { get; set; }
        public DateTime Businessdate { get; set; }
        public int StockarticleId { get; set; }
        public int LagerId { get; set; }
        public int? MainlagerId { get; set; }
        public int? WaiterId { get; set; }
        public int? TerminalId { get; set; }
        public long? Offer { get; set; }
        public long? Inventur { get; set; }
        public long? InventurDiff { get; set; }
        public string StockType { get; set; }
        public long? Transaction { get; set; }
        /// <summary>
        /// Only Id is offered for comparison. No name or number field exists here, so the other two
        /// comparison values are always null.
        /// </summary>
        public long? GetIdOrNullForCompare() {return Id;}
        public string GetNameOrNullForCompare() {return null;}
        public long? GetNumberOrNullForCompare() {return null;}
        public string GetTableName()
        {
            return "Stockordertransactions";
        }

        public string GetColumns()
        {
            return "id, version, organization_id, bookdatetime, zcount, businessdate, stockarticle_id, lager_id, mainlager_id, waiter_id, terminal_id, offer, inventur, inventur_diff, stock_type, transaction";
        }

        /// <summary>
        /// DateTime fields are written with the invariant culture as quoted 'yyyy-MM-dd HH:mm:ss'
        /// text, which drops fractions of a second and any time-zone kind. Nullable numbers without
        /// a value become null. For example, MainlagerId null and WaiterId 4 give the fragment
        /// "null, 4", and StockType "NOTSET" gives 'NOTSET'.
        /// </summary>
        public string GetValues()
        {
            return Id+", "+(Version.HasValue?""+Version:"null")+", "+OrganizationId+", '"+Bookdatetime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"', "+Zcount+", '"+Businessdate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"', "+StockarticleId+", "+LagerId+", "+(MainlagerId.HasValue?""+MainlagerId:"null")+", "+(WaiterId.HasValue?""+WaiterId:"null")+", "+(TerminalId.HasValue?""+TerminalId:"null")+", "+(Offer.HasValue?""+Offer:"null")+", "+(Inventur.HasValue?""+Inventur:"null")+", "+(InventurDiff.HasValue?""+InventurDiff:"null")+", "+(StockType==null?"null":"'"+Escape(StockType)+"'")+", "+(Transaction.HasValue?""+Transaction:"null");
        }

        /// <summary>
        /// Applies the same doubling of backslashes and single quotes as
        /// StockArticleUnitDTO.Escape.
        /// </summary>
        private static string Escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// These fields stay null until a mapper or caller assigns them. The Has flags, not these
        /// fields, decide whether a getter throws.
        /// </summary>
        private StockArticlesuperGroupDTO _Lager;
        private StockArticlesuperGroupDTO _Mainlager;
        private StockArticleDTO _Stockarticle;
        private WaiterDTO _Waiter;
        
        
        /// <summary>
        /// The setters are private and only the include-based constructor sets the flags to true,
        /// so they cannot change after construction.
        /// </summary>
        public bool HasLa { get; private set; }

        public bool HasMa { get; private set; }

        public bool HasSt { get; private set; }

        public bool HasWa { get; private set; }
        
        
        /// <summary>
        /// Lager and Mainlager share the type StockArticlesuperGroupDTO but have separate flags.
        /// Loading one does not make the other readable.
        /// </summary>
        public virtual StockArticlesuperGroupDTO Lager
        {
            get{
                if (!HasLa) {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Lager;
            }
            set {
                _Lager = value;
            }
        }
        public virtual StockArticlesuperGroupDTO Mainlager
        {
            get{
                if (!HasMa) {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Mainlager;
            }
            set {
                _Mainlager = value;
            }
        }
        public virtual StockArticleDTO Stockarticle
        {
            get{
                if (!HasSt) {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Stockarticle;
            }
            set {
                _Stockarticle = value;
            }
        }
        /// <summary>
        /// As with the other navigations, the setter ignores HasWa, so a value assigned without the
        /// flag still cannot be read back.
        /// </summary>
        public virtual WaiterDTO Waiter
        {
            get{
                if (!HasWa) {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Waiter;
            }
            set {
                _Waiter = value;
            }
        }
    }
}
