/*
 * Holds one row of the Salesarticleprices table as flat properties, plus related objects and
 * collections that can be read only when their matching Has flag is set. Only the two constructors
 * set those flags: the parameterless one clears them all, and the one taking include names raises
 * one flag per recognised name. Each navigation getter checks its flag before returning the stored
 * value. GetTableName, GetColumns and GetValues describe the row as SQL text, with the column list
 * and the value list in the same order so that the n-th value belongs to the n-th column.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Newtonsoft.Json;

using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
	/// <summary>
	/// Encapsulates the prices per article, organization, site and menucard specified by a Salesarticle.
	/// </summary>
	public class SalesArticlePriceDTO : IDTO
	{
        #region these are the internal variables

        /// <summary>
        /// Each Has flag pairs with the private field that follows it and gates the public
        /// navigation property for that field. The flags have private setters and are assigned only
        /// in the constructors, so the set of readable relations is fixed once an instance exists.
        /// </summary>
        public bool HasOr { get; private set; }
        private OrganizationDTO _Organization;

        /// <summary>
        /// HasAr gates Article and is raised by the include name "Salesarticle", not "Article".
        /// </summary>
        public bool HasAr { get; private set; }
        private SalesArticleDTO _Article;

        /// <summary>
        /// HasBo gates Bon1 and is raised by the include name "Document", which contains no Bon in
        /// its name.
        /// </summary>
        public bool HasBo { get; private set; }
        private DocumentDTO _Bon1;

        /// <summary>
        /// HasBon gates Bon2 and is raised by "DocumentNavigation". Bon3 to Bon5 follow with
        /// "Document1" to "Document3", so each include number is two lower than its Bon number.
        /// </summary>
        public bool HasBon { get; private set; }
        private DocumentDTO _Bon2;

        public bool HasBon3 { get; private set; }
        private DocumentDTO _Bon3;

        public bool HasBon4 { get; private set; }
        private DocumentDTO _Bon4;

        public bool HasBon5 { get; private set; }
        private DocumentDTO _Bon5;

        public bool HasMe { get; private set; }
        private MenuCardDTO _Menucard;

        public bool HasSi { get; private set; }
        private SiteDTO _Site;

        public bool HasSt { get; private set; }
        private StockArticleDTO _Stockarticle;

        /// <summary>
        /// HasVa gates Vat1 through "Vat", and HasVat gates Vat2 through "VatNavigation". HasVat3
        /// gates Vat3 through "Vat1", so asking for "Vat1" makes the third VAT relation readable,
        /// not the first.
        /// </summary>
        public bool HasVa { get; private set; }
        private VatDTO _Vat1;

        public bool HasVat { get; private set; }
        private VatDTO _Vat2;

        public bool HasVat3 { get; private set; }
        private VatDTO _Vat3;

        /// <summary>
        /// The virtual document flags follow the Bon pattern: "Virtualdocument" for Vbon1,
        /// "VirtualdocumentNavigation" for Vbon2, then "Virtualdocument1" to "Virtualdocument3" for
        /// Vbon3 to Vbon5.
        /// </summary>
        public bool HasVb { get; private set; }
        private VirtualDocumentDTO _Vbon1;

        public bool HasVbo { get; private set; }
        private VirtualDocumentDTO _Vbon2;

        public bool HasVbon { get; private set; }
        private VirtualDocumentDTO _Vbon3;

        public bool HasVbon4 { get; private set; }
        private VirtualDocumentDTO _Vbon4;

        public bool HasVbon5 { get; private set; }
        private VirtualDocumentDTO _Vbon5;

        /// <summary>
        /// The collection fields start out null and nothing in this class creates an empty
        /// collection. A flagged getter therefore returns null until a collection is assigned
        /// through the setter.
        /// </summary>
        public bool HasCh { get; private set; }
        private ICollection<ChainAssociationDTO> _Chainassociations;

        public bool HasTe { get; private set; }
        private ICollection<TenderExclusiveAssociationDTO> _Tenderexclusiveassociations;

        public bool HasSto { get; private set; }
        private ICollection<StockArticleRecipeItemDTO> _Stockarticlerecipeitems;

        public bool HasTen { get; private set; }
        private ICollection<TenderAssociationDTO> _Tenderassociations;

        public bool HasTend { get; private set; }
        private ICollection<TenderMecAssociationDTO> _Tendermecassociations;

        #endregion

        #region Constructors
        /// <summary>
        /// Gives a fresh record its defaults. IsActive and RabattAble start as "Y" and the other
        /// flag strings as "N". The twenty prices, PricePerUnit, PriceFixed, Version and the three
        /// time fields start at 0, and every Has flag is false, so no navigation property can be
        /// read.
        /// </summary>
        public SalesArticlePriceDTO()
        {
            // The foreign keys Vat1Id to Vat3Id, the Bon and Vbon ids, CourseBonId and
            // StockarticleId are not set here, and neither are the Pricemap strings. GetValues
            // writes all of these as null, while the fields set to 0 here are written as 0.
            IsActive = "Y"; Cancellationreason = "N"; ControllingTime = 0; Price9 = 0; Price4 = 0; ProvisionFree = "N"; Price3 = 0; Price2 = 0; Price1 = 0; Price8 = 0; Version = 0; Price7 = 0; Price6 = 0; Price20 = 0; Price5 = 0; PricePerUnit = 0; WeightingArticle = "N"; RabattAble = "Y"; Price19 = 0; Price18 = 0; Setpricebill = "N"; ManualPrinting = "N"; BonDelay = 0; WithFax = "N"; OpenPrice = "N"; ShowTenders = "N"; Price11 = 0; Price10 = 0; Price13 = 0; Price12 = 0; PreparationTime = 0; Price15 = 0; Price14 = 0; PriceFixed = 0; Price17 = 0; Price16 = 0; HasOr = false; HasAr = false; HasBo = false; HasBon = false; HasBon3 = false; HasBon4 = false; HasBon5 = false; HasMe = false; HasSi = false; HasSt = false; HasVa = false; HasVat = false; HasVat3 = false; HasVb = false; HasVbo = false; HasVbon = false; HasVbon4 = false; HasVbon5 = false; HasCh = false; HasTe = false; HasSto = false; HasTen = false; HasTend = false;
        }
        /// <summary>
        /// Builds an instance that allows reading only the named relations. Unlike the
        /// parameterless constructor, it assigns no defaults. IsActive, the other flag strings and
        /// every nullable number therefore stay null, and GetValues writes them as null unless they
        /// are set later.
        /// </summary>
        public SalesArticlePriceDTO(List<String> includes)
        {
            // A null list makes the foreach throw a NullReferenceException. An empty list leaves
            // every Has flag false, the same flags the parameterless constructor gives.
            foreach(String s in includes)
            {
                // Matching is exact and case sensitive. A name not listed, such as "organization"
                // in lower case, matches no case and is ignored without error. A name repeated in
                // the list only sets the same flag again.
                switch(s)
                {
                    case "Organization": HasOr = true; break;
                    case "Salesarticle": HasAr = true; break;
                    case "Document": HasBo = true; break;
                    case "DocumentNavigation": HasBon = true; break;
                    case "Document1": HasBon3 = true; break;
                    case "Document2": HasBon4 = true; break;
                    case "Document3": HasBon5 = true; break;
                    case "Menucard": HasMe = true; break;
                    case "Site": HasSi = true; break;
                    case "Stockarticle": HasSt = true; break;
                    case "Vat": HasVa = true; break;
                    case "VatNavigation": HasVat = true; break;
                    case "Vat1": HasVat3 = true; break;
                    case "Virtualdocument": HasVb = true; break;
                    case "VirtualdocumentNavigation": HasVbo = true; break;
                    case "Virtualdocument1": HasVbon = true; break;
                    case "Virtualdocument2": HasVbon4 = true; break;
                    case "Virtualdocument3": HasVbon5 = true; break;
                    case "Chainassociations": HasCh = true; break;
                    case "Tenderexclusiveassociations": HasTe = true; break;
                    case "Stockarticlerecipeitems": HasSto = true; break;
                    case "Tenderassociations": HasTen = true; break;
                    case "Tendermecassociations": HasTend = true; break;
                }
            }
        }

#endregion

#region required IDTO interface methods

        /// <summary>
        /// Id is written unquoted as the first value, and GetIdOrNullForCompare returns it.
        /// </summary>
        public int Id { get; set;}
        public int? Version { get; set;}
        /// <summary>
        /// IsActive and the other text flags are strings, so GetValues puts them in quotes; with
        /// the default this column becomes 'Y'.
        /// </summary>
        public string IsActive { get; set;}
        public int OrganizationId { get; set;}
        public int ArticleId { get; set;}
        public int MenucardId { get; set;}
        public int SiteId { get; set;}
        public int? Vat1Id { get; set;}
        public int? Vat2Id { get; set;}
        public int? Vat3Id { get; set;}
        /// <summary>
        /// The prices are nullable long values written as plain digits, with no scaling or
        /// formatting. For example, Price1 = 1250 becomes 1250 in the value list, and a Price1 with
        /// no value becomes null.
        /// </summary>
        public long? Price1 { get; set;}
        public long? Price2 { get; set;}
        public long? Price3 { get; set;}
        public long? Price4 { get; set;}
        public long? Price5 { get; set;}
        public long? Price6 { get; set;}
        public long? Price7 { get; set;}
        public long? Price8 { get; set;}
        public long? Price9 { get; set;}
        public long? Price10 { get; set;}
        public long? Price11 { get; set;}
        public long? Price12 { get; set;}
        public long? Price13 { get; set;}
        public long? Price14 { get; set;}
        public long? Price15 { get; set;}
        public long? Price16 { get; set;}
        public long? Price17 { get; set;}
        public long? Price18 { get; set;}
        public long? Price19 { get; set;}
        public long? Price20 { get; set;}
        public long? PricePerUnit { get; set;}
        public long? PriceFixed { get; set;}
        /// <summary>
        /// Each Pricemap string is passed through Escape and written in single quotes, so Pricemap1
        /// = "a'b" ends up as 'a''b' in the value list.
        /// </summary>
        public string Pricemap1 { get; set;}
        public string Pricemap2 { get; set;}
        public string Pricemap3 { get; set;}
        public string Pricemap4 { get; set;}
        public string Pricemap5 { get; set;}
        public string Pricemap6 { get; set;}
        public string Pricemap7 { get; set;}
        public string Pricemap8 { get; set;}
        public string Pricemap9 { get; set;}
        public string Pricemap10 { get; set;}
        public string Pricemap11 { get; set;}
        public string Pricemap12 { get; set;}
        public string Pricemap13 { get; set;}
        public string Pricemap14 { get; set;}
        public string Pricemap15 { get; set;}
        public string Pricemap16 { get; set;}
        public string Pricemap17 { get; set;}
        public string Pricemap18 { get; set;}
        public string Pricemap19 { get; set;}
        public string Pricemap20 { get; set;}
        /// <summary>
        /// Setting one of these ids does not fill the matching Bon or Vbon navigation property or
        /// raise its Has flag; the id and the object are stored apart.
        /// </summary>
        public int? Bon1Id { get; set;}
        public int? Bon2Id { get; set;}
        public int? Bon3Id { get; set;}
        public int? Bon4Id { get; set;}
        public int? Bon5Id { get; set;}
        public int? CourseBonId { get; set;}
        public int? Vbon1Id { get; set;}
        public int? Vbon2Id { get; set;}
        public int? Vbon3Id { get; set;}
        public int? Vbon4Id { get; set;}
        public int? Vbon5Id { get; set;}
        public int? VcourseBonId { get; set;}
        public string OpenPrice { get; set;}
        public string WeightingArticle { get; set;}
        public string WithFax { get; set;}
        public string ShowTenders { get; set;}
        public string Cancellationreason { get; set;}
        public string ManualPrinting { get; set;}
        public int? PreparationTime { get; set;}
        public int? BonDelay { get; set;}
        public int? StockarticleId { get; set;}
        public int? ControllingTime { get; set;}
        public string ProvisionFree { get; set;}
        public string RabattAble { get; set;}
        public string Setpricebill { get; set;}

        /// <summary>
        /// Always returns Id as a value and never null, because Id is a non-nullable int widened to
        /// a 64-bit integer.
        /// </summary>
        public Int64? GetIdOrNullForCompare()
        {
          return (Int64?) Id;
        }

        /// <summary>
        /// Always null: no field of this type serves as a name for comparison.
        /// </summary>
        public String GetNameOrNullForCompare()
        {
          return null;
        }
        
        /// <summary>
        /// Always null as well: no field of this type serves as a number for comparison.
        /// </summary>
        public Int64? GetNumberOrNullForCompare()
        {
          return null;
        }
        /// <summary>
        /// The table name comes back without quoting or a schema prefix.
        /// </summary>
        public String GetTableName()
        {
          return "Salesarticleprices";
        }

        /// <summary>
        /// The order of names here must stay in step with the order of values in GetValues. Adding,
        /// removing or moving a column in one place but not the other shifts every later value into
        /// the wrong column, for example a price into a pricemap column.
        /// </summary>
        public String GetColumns()
        {
          return "id, version, is_active, organization_id, article_id, menucard_id, site_id, vat1_id, vat2_id, vat3_id, price1, price2, price3, price4, price5, price6, price7, price8, price9, price10, price11, price12, price13, price14, price15, price16, price17, price18, price19, price20, price_per_unit, price_fixed, pricemap1, pricemap2, pricemap3, pricemap4, pricemap5, pricemap6, pricemap7, pricemap8, pricemap9, pricemap10, pricemap11, pricemap12, pricemap13, pricemap14, pricemap15, pricemap16, pricemap17, pricemap18, pricemap19, pricemap20, bon1_id, bon2_id, bon3_id, bon4_id, bon5_id, course_bon_id, vbon1_id, vbon2_id, vbon3_id, vbon4_id, vbon5_id, vcourse_bon_id, open_price, weighting_article, with_fax, show_tenders, cancellationreason, manual_printing, preparation_time, bon_delay, stockarticle_id, controlling_time, provision_free, rabatt_able, setpricebill";
        }

        /// <summary>
        /// Doubles each backslash and then each single quote, so the text x\y'z becomes x\\y''z. A
        /// null argument throws a NullReferenceException, so every caller tests for null first, as
        /// GetValues does for each string.
        /// </summary>
        private static String Escape(String value)
        {
          return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds one comma-separated value list in column order. Numbers are written bare, strings
        /// are escaped and put in single quotes, and a null string or a nullable with no value
        /// becomes the word null.
        /// </summary>
        public String GetValues()
        {
          // With the parameterless defaults and Id = 7, OrganizationId = 1, ArticleId = 2,
          // MenucardId = 3 and SiteId = 4, the text begins 7, 0, 'Y', 1, 2, 3, 4, null, null,
          // null, 0. The four non-nullable ids are always written as numbers, giving 0 rather than
          // null when never set.
          return Id + ", " +
              (Version.HasValue ? Version.ToString() : "null") + ", " +
              (IsActive == null ? "null" : "'" + Escape(IsActive) + "'") + ", " +
              OrganizationId + ", " +
              ArticleId + ", " +
              MenucardId + ", " +
              SiteId + ", " +
              (Vat1Id.HasValue ? Vat1Id.ToString() : "null") + ", " +
              (Vat2Id.HasValue ? Vat2Id.ToString() : "null") + ", " +
              (Vat3Id.HasValue ? Vat3Id.ToString() : "null") + ", " +
              (Price1.HasValue ? Price1.ToString() : "null") + ", " +
              (Price2.HasValue ? Price2.ToString() : "null") + ", " +
              (Price3.HasValue ? Price3.ToString() : "null") + ", " +
              (Price4.HasValue ? Price4.ToString() : "null") + ", " +
              (Price5.HasValue ? Price5.ToString() : "null") + ", " +
              (Price6.HasValue ? Price6.ToString() : "null") + ", " +
              (Price7.HasValue ? Price7.ToString() : "null") + ", " +
              (Price8.HasValue ? Price8.ToString() : "null") + ", " +
              (Price9.HasValue ? Price9.ToString() : "null") + ", " +
              (Price10.HasValue ? Price10.ToString() : "null") + ", " +
              (Price11.HasValue ? Price11.ToString() : "null") + ", " +
              (Price12.HasValue ? Price12.ToString() : "null") + ", " +
              (Price13.HasValue ? Price13.ToString() : "null") + ", " +
              (Price14.HasValue ? Price14.ToString() : "null") + ", " +
              (Price15.HasValue ? Price15.ToString() : "null") + ", " +
              (Price16.HasValue ? Price16.ToString() : "null") + ", " +
              (Price17.HasValue ? Price17.ToString() : "null") + ", " +
              (Price18.HasValue ? Price18.ToString() : "null") + ", " +
              (Price19.HasValue ? Price19.ToString() : "null") + ", " +
              (Price20.HasValue ? Price20.ToString() : "null") + ", " +
              (PricePerUnit.HasValue ? PricePerUnit.ToString() : "null") + ", " +
              (PriceFixed.HasValue ? PriceFixed.ToString() : "null") + ", " +
              (Pricemap1 == null ? "null" : "'" + Escape(Pricemap1) + "'") + ", " +
              (Pricemap2 == null ? "null" : "'" + Escape(Pricemap2) + "'") + ", " +
              (Pricemap3 == null ? "null" : "'" + Escape(Pricemap3) + "'") + ", " +
              (Pricemap4 == null ? "null" : "'" + Escape(Pricemap4) + "'") + ", " +
              (Pricemap5 == null ? "null" : "'" + Escape(Pricemap5) + "'") + ", " +
              (Pricemap6 == null ? "null" : "'" + Escape(Pricemap6) + "'") + ", " +
              (Pricemap7 == null ? "null" : "'" + Escape(Pricemap7) + "'") + ", " +
              (Pricemap8 == null ? "null" : "'" + Escape(Pricemap8) + "'") + ", " +
              (Pricemap9 == null ? "null" : "'" + Escape(Pricemap9) + "'") + ", " +
              (Pricemap10 == null ? "null" : "'" + Escape(Pricemap10) + "'") + ", " +
              (Pricemap11 == null ? "null" : "'" + Escape(Pricemap11) + "'") + ", " +
              (Pricemap12 == null ? "null" : "'" + Escape(Pricemap12) + "'") + ", " +
              (Pricemap13 == null ? "null" : "'" + Escape(Pricemap13) + "'") + ", " +
              (Pricemap14 == null ? "null" : "'" + Escape(Pricemap14) + "'") + ", " +
              (Pricemap15 == null ? "null" : "'" + Escape(Pricemap15) + "'") + ", " +
              (Pricemap16 == null ? "null" : "'" + Escape(Pricemap16) + "'") + ", " +
              (Pricemap17 == null ? "null" : "'" + Escape(Pricemap17) + "'") + ", " +
              (Pricemap18 == null ? "null" : "'" + Escape(Pricemap18) + "'") + ", " +
              (Pricemap19 == null ? "null" : "'" + Escape(Pricemap19) + "'") + ", " +
              (Pricemap20 == null ? "null" : "'" + Escape(Pricemap20) + "'") + ", " +
              (Bon1Id.HasValue ? Bon1Id.ToString() : "null") + ", " +
              (Bon2Id.HasValue ? Bon2Id.ToString() : "null") + ", " +
              (Bon3Id.HasValue ? Bon3Id.ToString() : "null") + ", " +
              (Bon4Id.HasValue ? Bon4Id.ToString() : "null") + ", " +
              (Bon5Id.HasValue ? Bon5Id.ToString() : "null") + ", " +
              (CourseBonId.HasValue ? CourseBonId.ToString() : "null") + ", " +
              (Vbon1Id.HasValue ? Vbon1Id.ToString() : "null") + ", " +
              (Vbon2Id.HasValue ? Vbon2Id.ToString() : "null") + ", " +
              (Vbon3Id.HasValue ? Vbon3Id.ToString() : "null") + ", " +
              (Vbon4Id.HasValue ? Vbon4Id.ToString() : "null") + ", " +
              (Vbon5Id.HasValue ? Vbon5Id.ToString() : "null") + ", " +
              (VcourseBonId.HasValue ? VcourseBonId.ToString() : "null") + ", " +
              (OpenPrice == null ? "null" : "'" + Escape(OpenPrice) + "'") + ", " +
              (WeightingArticle == null ? "null" : "'" + Escape(WeightingArticle) + "'") + ", " +
              (WithFax == null ? "null" : "'" + Escape(WithFax) + "'") + ", " +
              (ShowTenders == null ? "null" : "'" + Escape(ShowTenders) + "'") + ", " +
              (Cancellationreason == null ? "null" : "'" + Escape(Cancellationreason) + "'") + ", " +
              (ManualPrinting == null ? "null" : "'" + Escape(ManualPrinting) + "'") + ", " +
              (PreparationTime.HasValue ? PreparationTime.ToString() : "null") + ", " +
              (BonDelay.HasValue ? BonDelay.ToString() : "null") + ", " +
              (StockarticleId.HasValue ? StockarticleId.ToString() : "null") + ", " +
              (ControllingTime.HasValue ? ControllingTime.ToString() : "null") + ", " +
              (ProvisionFree == null ? "null" : "'" + Escape(ProvisionFree) + "'") + ", " +
              (RabattAble == null ? "null" : "'" + Escape(RabattAble) + "'") + ", " +
              (Setpricebill == null ? "null" : "'" + Escape(Setpricebill) + "'");
        }

        #endregion

#region BackReferences

#endregion

#region ForwardReferences

        /// <summary>
        /// this getter/setter returns a OrganizationDTO that joins this artigle's Organization.
        /// </summary>
        public virtual OrganizationDTO Organization {
            // Throws SyrotecClassNotEagerLoadedException when "Organization" was not in the
            // include list, even if a value was assigned. When the flag is set, it returns
            // whatever is stored, which is null if nothing was assigned.
            get {
              if(!HasOr) throw new SyrotecClassNotEagerLoadedException();
              return _Organization;
            }                            
            // Stores the value without raising HasOr, so an instance built without the include
            // still throws on read after this assignment. Every other navigation setter below
            // behaves the same way.
            set { _Organization = value; }
        }

        /// <summary>
        /// this getter/setter returns a SalesArticleDTO that joins this artigle's Article.
        /// </summary>
        public virtual SalesArticleDTO Article {
            get {
              // Readable only when "Salesarticle" was in the include list.
              if(!HasAr) throw new SyrotecClassNotEagerLoadedException();
              return _Article;
            }                            
            set { _Article = value; }
        }

        /// <summary>
        /// this getter/setter returns a DocumentDTO that joins this artigle's Bon1.
        /// </summary>
        public virtual DocumentDTO Bon1 {
            get {
              // Checks HasBo, which only the include name "Document" sets.
              if(!HasBo) throw new SyrotecClassNotEagerLoadedException();
              return _Bon1;
            }                            
            set { _Bon1 = value; }
        }

        /// <summary>
        /// this getter/setter returns a DocumentDTO that joins this artigle's Bon2.
        /// </summary>
        public virtual DocumentDTO Bon2 {
            get {
              // Checks HasBon, which only "DocumentNavigation" sets.
              if(!HasBon) throw new SyrotecClassNotEagerLoadedException();
              return _Bon2;
            }                            
            set { _Bon2 = value; }
        }

        /// <summary>
        /// this getter/setter returns a DocumentDTO that joins this artigle's Bon3.
        /// </summary>
        public virtual DocumentDTO Bon3 {
            get {
              // Checks HasBon3, which "Document1" sets.
              if(!HasBon3) throw new SyrotecClassNotEagerLoadedException();
              return _Bon3;
            }                            
            set { _Bon3 = value; }
        }

        /// <summary>
        /// this getter/setter returns a DocumentDTO that joins this artigle's Bon4.
        /// </summary>
        public virtual DocumentDTO Bon4 {
            get {
              // Checks HasBon4, which "Document2" sets.
              if(!HasBon4) throw new SyrotecClassNotEagerLoadedException();
              return _Bon4;
            }                            
            set { _Bon4 = value; }
        }

        /// <summary>
        /// this getter/setter returns a DocumentDTO that joins this artigle's Bon5.
        /// </summary>
        public virtual DocumentDTO Bon5 {
            get {
              // Checks HasBon5, which "Document3" sets.
              if(!HasBon5) throw new SyrotecClassNotEagerLoadedException();
              return _Bon5;
            }                            
            set { _Bon5 = value; }
        }

        /// <summary>
        /// this getter/setter returns a MenuCardDTO that joins this artigle's Menucard.
        /// </summary>
        public virtual MenuCardDTO Menucard {
            get {
              // Checks HasMe, set by the include name "Menucard".
              if(!HasMe) throw new SyrotecClassNotEagerLoadedException();
              return _Menucard;
            }                            
            set { _Menucard = value; }
        }

        /// <summary>
        /// this getter/setter returns a SiteDTO that joins this artigle's Site.
        /// </summary>
        public virtual SiteDTO Site {
            get {
              // Checks HasSi, set by the include name "Site".
              if(!HasSi) throw new SyrotecClassNotEagerLoadedException();
              return _Site;
            }                            
            set { _Site = value; }
        }

        /// <summary>
        /// this getter/setter returns a StockArticleDTO that joins this artigle's Stockarticle.
        /// </summary>
        public virtual StockArticleDTO Stockarticle {
            get {
              // Checks HasSt, set by "Stockarticle". Whether StockarticleId has a value does not
              // affect this check.
              if(!HasSt) throw new SyrotecClassNotEagerLoadedException();
              return _Stockarticle;
            }                            
            set { _Stockarticle = value; }
        }

        /// <summary>
        /// this getter/setter returns a VatDTO that joins this artigle's Vat1.
        /// </summary>
        public virtual VatDTO Vat1 {
            get {
              // Checks HasVa, which "Vat" sets; "Vat1" does not make this property readable.
              if(!HasVa) throw new SyrotecClassNotEagerLoadedException();
              return _Vat1;
            }                            
            set { _Vat1 = value; }
        }

        /// <summary>
        /// this getter/setter returns a VatDTO that joins this artigle's Vat2.
        /// </summary>
        public virtual VatDTO Vat2 {
            get {
              // Checks HasVat, which "VatNavigation" sets.
              if(!HasVat) throw new SyrotecClassNotEagerLoadedException();
              return _Vat2;
            }                            
            set { _Vat2 = value; }
        }

        /// <summary>
        /// this getter/setter returns a VatDTO that joins this artigle's Vat3.
        /// </summary>
        public virtual VatDTO Vat3 {
            get {
              // Checks HasVat3, which the include name "Vat1" sets.
              if(!HasVat3) throw new SyrotecClassNotEagerLoadedException();
              return _Vat3;
            }                            
            set { _Vat3 = value; }
        }

        /// <summary>
        /// this getter/setter returns a VirtualDocumentDTO that joins this artigle's Vbon1.
        /// </summary>
        public virtual VirtualDocumentDTO Vbon1 {
            get {
              // Checks HasVb, which "Virtualdocument" sets.
              if(!HasVb) throw new SyrotecClassNotEagerLoadedException();
              return _Vbon1;
            }                            
            set { _Vbon1 = value; }
        }

        /// <summary>
        /// this getter/setter returns a VirtualDocumentDTO that joins this artigle's Vbon2.
        /// </summary>
        public virtual VirtualDocumentDTO Vbon2 {
            get {
              // Checks HasVbo, which "VirtualdocumentNavigation" sets.
              if(!HasVbo) throw new SyrotecClassNotEagerLoadedException();
              return _Vbon2;
            }                            
            set { _Vbon2 = value; }
        }

        /// <summary>
        /// this getter/setter returns a VirtualDocumentDTO that joins this artigle's Vbon3.
        /// </summary>
        public virtual VirtualDocumentDTO Vbon3 {
            get {
              // Checks HasVbon, which "Virtualdocument1" sets.
              if(!HasVbon) throw new SyrotecClassNotEagerLoadedException();
              return _Vbon3;
            }                            
            set { _Vbon3 = value; }
        }

        /// <summary>
        /// this getter/setter returns a VirtualDocumentDTO that joins this artigle's Vbon4.
        /// </summary>
        public virtual VirtualDocumentDTO Vbon4 {
            get {
              // Checks HasVbon4, which "Virtualdocument2" sets.
              if(!HasVbon4) throw new SyrotecClassNotEagerLoadedException();
              return _Vbon4;
            }                            
            set { _Vbon4 = value; }
        }

        /// <summary>
        /// this getter/setter returns a VirtualDocumentDTO that joins this artigle's Vbon5.
        /// </summary>
        public virtual VirtualDocumentDTO Vbon5 {
            get {
              // Checks HasVbon5, which "Virtualdocument3" sets.
              if(!HasVbon5) throw new SyrotecClassNotEagerLoadedException();
              return _Vbon5;
            }                            
            set { _Vbon5 = value; }
        }

        /// <summary>
        /// this getter/setter returns a ChainAssociationDTO that joins this artigle's Chainassociations.
        /// </summary>
        public virtual ICollection<ChainAssociationDTO> Chainassociations {
            // Neither the navigation objects nor these collections appear in GetColumns or
            // GetValues, so they never reach the generated SQL text.
            get {
              // Returns the stored collection itself, not a copy, so changes made through the
              // returned reference show on this instance. It is readable only with
              // "Chainassociations" in the include list.
              if(!HasCh) throw new SyrotecClassNotEagerLoadedException();
              return _Chainassociations;
            }                            
            set { _Chainassociations = value; }
        }

        /// <summary>
        /// this getter/setter returns a TenderExclusiveAssociationDTO that joins this artigle's Tenderexclusiveassociations.
        /// </summary>
        public virtual ICollection<TenderExclusiveAssociationDTO> Tenderexclusiveassociations {
            get {
              // Readable only with "Tenderexclusiveassociations" in the include list, and returns
              // the stored reference.
              if(!HasTe) throw new SyrotecClassNotEagerLoadedException();
              return _Tenderexclusiveassociations;
            }                            
            set { _Tenderexclusiveassociations = value; }
        }

        /// <summary>
        /// this getter/setter returns a StockArticleRecipeItemDTO that joins this artigle's Stockarticlerecipeitems.
        /// </summary>
        public virtual ICollection<StockArticleRecipeItemDTO> Stockarticlerecipeitems {
            get {
              // Readable only with "Stockarticlerecipeitems" in the include list, and returns the
              // stored reference.
              if(!HasSto) throw new SyrotecClassNotEagerLoadedException();
              return _Stockarticlerecipeitems;
            }                            
            set { _Stockarticlerecipeitems = value; }
        }

        /// <summary>
        /// this getter/setter returns a TenderAssociationDTO that joins this artigle's Tenderassociations.
        /// </summary>
        public virtual ICollection<TenderAssociationDTO> Tenderassociations {
            get {
              // Readable only with "Tenderassociations" in the include list, which is different
              // from "Tendermecassociations" and "Tenderexclusiveassociations".
              if(!HasTen) throw new SyrotecClassNotEagerLoadedException();
              return _Tenderassociations;
            }                            
            set { _Tenderassociations = value; }
        }

        /// <summary>
        /// this getter/setter returns a TenderMecAssociationDTO that joins this artigle's Tendermecassociations.
        /// </summary>
        public virtual ICollection<TenderMecAssociationDTO> Tendermecassociations {
            get {
              // Readable only with "Tendermecassociations" in the include list, and returns the
              // stored reference.
              if(!HasTend) throw new SyrotecClassNotEagerLoadedException();
              return _Tendermecassociations;
            }                            
            set { _Tendermecassociations = value; }
        }
#endregion
    };
} //end of root namespace
