/*
 * Holds one sales-article transfer record: identifying and booking fields, article data, amounts
 * and optional foreign keys, plus up to six related DTOs guarded by Has flags. The includes
 * constructor sets those flags from exact include names, and each navigation getter throws
 * SyrotecClassNotEagerLoadedException when its flag is false. GetTableName, GetColumns and
 * GetValues produce a table name, a column list and a matching literal list. GetValues writes null
 * for empty values, quotes and escapes strings, and formats the booking time, so the two lists can
 * be spliced into SQL text. The compare accessors expose Id and Number, and there is no name.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class SalesArticleTransferDTO : IDTO
    {
        public bool HasOr { get; private set; }
								public bool HasAr { get; private set; }
								public bool HasDe { get; private set; }
								public bool HasFi { get; private set; }
								public bool HasMe { get; private set; }
								public bool HasVa { get; private set; }
				

        /// <summary>
        /// New records default to Version 0 and IsActive 'Y', and all relation flags start false.
        /// </summary>
        public SalesArticleTransferDTO()
        {
            Version = 0;
												IsActive = "Y";
												HasOr = false;
												HasAr = false;
												HasDe = false;
												HasFi = false;
												HasMe = false;
												HasVa = false;
						
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves Version and IsActive null. A DTO
        /// built here and filled by hand therefore writes those two columns as null in GetValues
        /// unless they are set.
        /// </summary>
        public SalesArticleTransferDTO(List<string> includes)
        {
            foreach (var include in includes)
            {
                switch (include)
                {
                    
																				case "Organization":
																				HasOr = true;
																				break;
																				case "Salesarticle":
																				HasAr = true;
																				break;
																				case "Detailcategory":
																				HasDe = true;
																				break;
																				case "Financetype":
																				HasFi = true;
																				break;
																				case "Meccode":
																				HasMe = true;
																				break;
																				case "Vat":
																				HasVa = true;
																				break;
																}
            }
        }
         
        public int Id { get; set; }		public int? Version { get; set; }		public int OrganizationId { get; set; }		public String IsActive { get; set; }		public int Number { get; set; }		public DateTime Bookdatetime { get; set; }		public int ArticleId { get; set; }		public String ArticleName { get; set; }		public int Count { get; set; }		public long? Amount { get; set; }		public long PricePerUnit { get; set; }		public int? VatId { get; set; }		public int? DetailcategoryId { get; set; }		public int? MeccodeId { get; set; }		public int? FinancetypeId { get; set; }		public String SourceSystem { get; set; }		public String SourceId { get; set; }
		

        /// <summary>
        /// The int Id and Number widen to long? and are never null here, while the name accessor
        /// always returns null.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return 
                Id                ;
        } 

        public string GetNameOrNullForCompare()
        {
            return
                null                ;
        }

        public long? GetNumberOrNullForCompare()
        {
            return
                Number                ;
        }


        public string GetTableName()
        {
            return "Salesarticletransfers";
        }

        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, bookdatetime, article_id, article_name, count, amount, price_per_unit, vat_id, detailcategory_id, meccode_id, financetype_id, source_system, source_id";
        }

        /// <summary>
        /// Values come in the exact order of GetColumns. Nullable numbers become the bare word null
        /// when empty, and strings are wrapped in single quotes after Escape. Bookdatetime is
        /// quoted in the invariant yyyy-MM-dd HH:mm:ss form, so hour 14, minute 5 and second 0
        /// render as 14:05:00 on a 24-hour clock whatever the current culture is.
        /// </summary>
        public string GetValues()
        {
            return
                Id.ToString() + ", " + (Version!=null ? "" + Version.ToString() + "" : "null") + ", " + OrganizationId.ToString() + ", " + (IsActive==null ? "null" : "'" + Escape(IsActive) + "'") + ", " + Number.ToString() + ", '" + Bookdatetime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " + ArticleId.ToString() + ", " + (ArticleName==null ? "null" : "'" + Escape(ArticleName) + "'") + ", " + Count.ToString() + ", " + (Amount!=null ? "" + Amount.ToString() + "" : "null") + ", " + PricePerUnit.ToString() + ", " + (VatId!=null ? "" + VatId.ToString() + "" : "null") + ", " + (DetailcategoryId!=null ? "" + DetailcategoryId.ToString() + "" : "null") + ", " + (MeccodeId!=null ? "" + MeccodeId.ToString() + "" : "null") + ", " + (FinancetypeId!=null ? "" + FinancetypeId.ToString() + "" : "null") + ", " + (SourceSystem==null ? "null" : "'" + Escape(SourceSystem) + "'") + ", " + (SourceId==null ? "null" : "'" + Escape(SourceId) + "'")
                ;
        }

        /// <summary>
        /// Doubles each backslash and then each single quote, so It's becomes It''s and a\b becomes
        /// a\\b. value must not be null, which is why GetValues checks for null before calling.
        /// </summary>
        private static string Escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private OrganizationDTO _Organization;

        public virtual OrganizationDTO Organization
        {
            get
            {
                if (!HasOr) { throw new SyrotecClassNotEagerLoadedException(); }
                return _Organization;
            }
            set { _Organization = value; }
        }
								private SalesArticleDTO _Article;

        /// <summary>
        /// This property is guarded by HasAr, which the include name 'Salesarticle' sets; the name
        /// 'Article' sets nothing.
        /// </summary>
        public virtual SalesArticleDTO Article
        {
            get
            {
                if (!HasAr) { throw new SyrotecClassNotEagerLoadedException(); }
                return _Article;
            }
            set { _Article = value; }
        }
								private DetailCategoryDTO _Detailcategory;

        public virtual DetailCategoryDTO Detailcategory
        {
            get
            {
                if (!HasDe) { throw new SyrotecClassNotEagerLoadedException(); }
                return _Detailcategory;
            }
            set { _Detailcategory = value; }
        }
								private FinanceTypeDTO _Financetype;

        public virtual FinanceTypeDTO Financetype
        {
            get
            {
                if (!HasFi) { throw new SyrotecClassNotEagerLoadedException(); }
                return _Financetype;
            }
            set { _Financetype = value; }
        }
								private MeccodeDTO _Meccode;

        public virtual MeccodeDTO Meccode
        {
            get
            {
                if (!HasMe) { throw new SyrotecClassNotEagerLoadedException(); }
                return _Meccode;
            }
            set { _Meccode = value; }
        }
								private VatDTO _Vat;

        public virtual VatDTO Vat
        {
            get
            {
                if (!HasVa) { throw new SyrotecClassNotEagerLoadedException(); }
                return _Vat;
            }
            set { _Vat = value; }
        }
				
    }
}
