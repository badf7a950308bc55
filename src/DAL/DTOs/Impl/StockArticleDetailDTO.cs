/*
 * Carries one stock article detail row: scalar columns, two related DTOs guarded by load flags,
 * and helpers that render the row as SQL column and value lists. The include-list constructor
 * turns exact top-level include names into the HasOr and HasLa flags, and the Organization and
 * Lager getters throw when their flag is false. GetColumns and GetValues must list the same twelve
 * columns in the same order for the output to pair up.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
	public class StockArticleDetailDTO : IDTO
	{
		private OrganizationDTO _Organization;

		private StockArticlesuperGroupDTO _Lager;

		public bool HasOr { get; private set; }

		public bool HasLa { get; private set; }

		/// <summary>
		/// Sets business defaults such as IsActive "Y" and AutoOrder "N" and leaves both load flags
		/// false, so reading Organization or Lager on an object built this way throws.
		/// </summary>
		public StockArticleDetailDTO()
		{

            LagerId = 0;
            StockarticleId = 0;
            Version = 0;
            TargetStock = 0;
            IsActive = "Y";
            MinimalStock = 0;
            AutoOrder = "N";
            StockCurrentDay = 0;
			Zcount = 0;
            HasOr = false;

            HasLa = false;

		}

		/// <summary>
		/// Skips the defaults of the parameterless constructor, so nullable fields start null and
		/// IsActive and AutoOrder start null until assigned.
		/// </summary>
		public StockArticleDetailDTO(List<string> includes)
		{
			
			foreach(string include in includes)
			{
				// Matching is exact and case-sensitive: "Organization.Address" alone does not set
				// HasOr, so nested paths only have an effect when the top-level name is also
				// listed.
				switch (include)
				{
			case "Organization":
                    HasOr = true;
                    break;
                    
			case "Stockarticlesupergroup":
                    HasLa = true;
                    break;
                    
				}
			}
		}
		
		public int Id { get; set; }

		public int? Version { get; set; }

		public int OrganizationId { get; set; }

		public string IsActive { get; set; }

		public int? LagerId { get; set; }

		public int? StockarticleId { get; set; }

		public long? MinimalStock { get; set; }

		public long? TargetStock { get; set; }

		public string AutoOrder { get; set; }

		public long? StockCurrentDay { get; set; }

		public int? Zcount { get; set; }

		public DateTime? Businessdate { get; set; }

        public long? GetIdOrNullForCompare()
        {
            return Id;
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
            return "Stockarticledetails";
        }

        public string GetColumns()
        {
            return "id, version, organization_id, is_active, lager_id, stockarticle_id, minimal_stock, target_stock, auto_order, stock_current_day, zcount, businessdate";
        }

        /// <summary>
        /// Doubles backslashes first and then single quotes, so O'K becomes O''K inside the quotes
        /// added by GetValues.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Renders values in GetColumns order: nullable numbers as their digits or null, strings
        /// quoted and escaped, Businessdate quoted as yyyy-MM-dd HH:mm:ss in invariant culture; for
        /// example, IsActive "Y" with a null Version gives "5, null, 3, 'Y', ...".
        /// </summary>
        public string GetValues()
        {
          return Id + ", " + (Version != null ? "" + Version : "null") + ", " + OrganizationId + ", " + (IsActive != null ? ("'"+EscapeSql(IsActive)+"'") : "null") + ", " + (LagerId != null ? "" + LagerId : "null") + ", " + (StockarticleId != null ? "" + StockarticleId : "null") + ", " + (MinimalStock != null ? "" + MinimalStock : "null") + ", " + (TargetStock != null ? "" + TargetStock : "null") + ", " + (AutoOrder != null ? ("'"+EscapeSql(AutoOrder)+"'") : "null") + ", " + (StockCurrentDay != null ? "" + StockCurrentDay : "null") + ", " + (Zcount != null ? "" + Zcount : "null") + ", " + (Businessdate != null ? ("'" + Businessdate.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") : "null") ;
        }

		/// <summary>
		/// The getter throws unless Organization was requested, which tells "not loaded" apart from
		/// "loaded but null"; the setter does not check the flag.
		/// </summary>
		public virtual OrganizationDTO Organization
		{
			get
			{
				if (!HasOr) throw new AmadeusClassNotEagerLoadedException();
				
				return _Organization;
			}
			set
			{
				_Organization = value;
			}
		}

		public virtual StockArticlesuperGroupDTO Lager
		{
			get
			{
				if (!HasLa) throw new AmadeusClassNotEagerLoadedException();
				
				return _Lager;
			}
			set
			{
				_Lager = value;
			}
		}
	}
}
