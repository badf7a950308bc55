/*
 * Holds one sales-article row as a plain object, turns it into SQL text, and guards its related
 * records behind include flags. The parameterless constructor fills column defaults. The list
 * constructor instead records which related records were requested, raising one Has flag for each
 * name it recognises. GetTableName, GetColumns and GetValues give the table name, a column list
 * and a value list in the same order, with every string escaped by Quote. Each navigation getter
 * checks its flag and throws when that relation was not requested, so the object must be built
 * from the right include names before any relation is read.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using quaridex;
using quaridex.enums;

namespace quaridex.DAL.dtos.impl
{
    public class SalesArticleDTO : IDTO
    {
        /// <summary>
        /// Each Has flag gates one navigation property further down, in declaration order: HasOr
        /// gates Organization, HasDe gates Detailcategory, and so on through HasSales and
        /// Salesarticleprices. The setters are private, so only the constructors raise these flags,
        /// and nothing in the class lowers them again.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasDe { get; private set; }
        public bool HasFi { get; private set; }
        public bool HasMe { get; private set; }
        public bool HasPr { get; private set; }
        public bool HasSo { get; private set; }
        public bool HasCh { get; private set; }
        public bool HasTe { get; private set; }
        public bool HasCo { get; private set; }
        public bool HasCou { get; private set; }
        public bool HasSa { get; private set; }
        public bool HasPl { get; private set; }
        public bool HasTa { get; private set; }
        public bool HasDd { get; private set; }
        public bool HasSt { get; private set; }
        public bool HasTen { get; private set; }
        public bool HasTab { get; private set; }
        public bool HasRe { get; private set; }
        /// <summary>
        /// HasSal, HasSale and HasSales are three separate flags for Salesarticleddmodes,
        /// Salesarticletransfers and Salesarticleprices in that order, so swapping them unlocks the
        /// wrong collection.
        /// </summary>
        public bool HasSal { get; private set; }
        public bool HasSale { get; private set; }
        public bool HasSales { get; private set; }

        /// <summary>
        /// Backing fields for the navigation properties. They are read only through the
        /// flag-checking getters and stay null until a caller assigns them.
        /// </summary>
        private OrganizationDTO _Organization;
        private DetailCategoryDTO _Detailcategory;
        private FinanceTypeDTO _Financetype;
        private MeccodeDTO _Meccode;
        private PriceLevelDTO _Pricelevel;
        private SortOrderDTO _Sortorder;
        /// <summary>
        /// The collection fields hold whatever ICollection reference a caller assigns. The class
        /// never creates one, so a relation whose flag is raised but which was never assigned still
        /// reads as null.
        /// </summary>
        private ICollection<ChainAssociationDTO> _Chainassociations;
        private ICollection<TenderExclusiveAssociationDTO> _Tenderexclusiveassociations;
        private ICollection<CourseDefinitionDTO> _Coursedefinitions;
        private ICollection<CourseDefinitionEntryDTO> _Coursedefinitionentrys;
        private ICollection<SalesArticleRecipeItemDTO> _Salesarticlerecipeitems;
        private ICollection<PluNumberDTO> _Plunumbers;
        private ICollection<TableDataArchiveDTO> _Tabledataarchives;
        private ICollection<DdweakCreditDTO> _Ddweakcredits;
        private ICollection<StockArticleRecipeItemDTO> _Stockarticlerecipeitems;
        private ICollection<TenderAssociationDTO> _Tenderassociations;
        private ICollection<TableDataDTO> _Tabledatas;
        private ICollection<RecipeDTO> _Recipes;
        private ICollection<SalesArticleDdmodeDTO> _Salesarticleddmodes;
        private ICollection<SalesArticleTransferDTO> _Salesarticletransfers;
        private ICollection<SalesArticlePriceDTO> _Salesarticleprices;

        /// <summary>
        /// Sets the column defaults for a new row. The Y/N text flags start as N except IsActive,
        /// which is Y. The quantity counters, Priority and Version start at 0, Type is MAIN and
        /// Colour is NOTSET. No Has flag is raised, so every navigation getter on an object built
        /// here throws.
        /// </summary>
        public SalesArticleDTO()
        {
            AllowedNegativeTender = "N";
            QuantityControlDayEndInactive = "N";
            QuantityTimestamp = 0;
            StandardQuantity = 0;
            // The stored number is the int value of the FinanceTypes sales member, so it follows
            // whatever that enum member is defined as.
            FinancetypeId = (int)FinanceTypes.FINANCE_TYPE_SALES;
            IsActive = "Y";
            Minusprice = "N";
            Priority = 0;
            CurrentQuantity = 0;
            QuantityControlActive = "N";
            StandardQuantityActive = "N";
            Colour = "NOTSET";

            Locked = "N";
            NewQuantity = 0;
            Type = "MAIN";
            Version = 0;
            UseNetto = "N";
            ForReport = "N";
            ShowInWebshop = "N";
            AllowedSplitAlways = "N";
            NotificationQuantity = 0;

            // These assignments repeat the bool default of false and keep every relation locked
            // for an object built this way.
            HasOr = false;
            HasDe = false;
            HasFi = false;
            HasMe = false;
            HasPr = false;
            HasSo = false;
            HasCh = false;
            HasTe = false;
            HasCo = false;
            HasCou = false;
            HasSa = false;
            HasPl = false;
            HasTa = false;
            HasDd = false;
            HasSt = false;
            HasTen = false;
            HasTab = false;
            HasRe = false;
            HasSal = false;
            HasSale = false;
            HasSales = false;
        }

        /// <summary>
        /// Raises one Has flag for each name in includes that matches a case label exactly. Only
        /// the flags are set here, and the column properties keep their type defaults until
        /// assigned. Matching is case-sensitive. An unknown name is ignored without error, a
        /// repeated name sets the same flag again, and an empty list leaves every flag false. A
        /// null list throws NullReferenceException from the foreach. For example, a list holding
        /// Organization and plunumbers raises HasOr only, because the second name differs in case
        /// from Plunumbers.
        /// </summary>
        public SalesArticleDTO(List<String> includes)
        {
            foreach (var include in includes)
            {
                switch (include)
                {
                    case "Organization":
                        HasOr = true;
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
                    case "Pricelevel":
                        HasPr = true;
                        break;
                    case "Sortorder":
                        HasSo = true;
                        break;
                    case "Chainassociations":
                        HasCh = true;
                        break;
                    case "Tenderexclusiveassociations":
                        HasTe = true;
                        break;
                    case "Coursedefinitions":
                        HasCo = true;
                        break;
                    // The key is spelled Coursedefinitionentries, while the property it unlocks is
                    // spelled Coursedefinitionentrys, so a caller must pass the key's spelling.
                    case "Coursedefinitionentries":
                        HasCou = true;
                        break;
                    case "Salesarticlerecipeitems":
                        HasSa = true;
                        break;
                    case "Plunumbers":
                        HasPl = true;
                        break;
                    case "Tabledataarchives":
                        HasTa = true;
                        break;
                    case "Ddweakcredits":
                        HasDd = true;
                        break;
                    case "Stockarticlerecipeitems":
                        HasSt = true;
                        break;
                    case "Tenderassociations":
                        HasTen = true;
                        break;
                    case "Tabledatas":
                        HasTab = true;
                        break;
                    case "Recipes":
                        HasRe = true;
                        break;
                    // The last three keys raise HasSal, HasSale and HasSales respectively,
                    // matching the collection getters at the end of the class.
                    case "Salesarticleddmodes":
                        HasSal = true;
                        break;
                    case "Salesarticletransfers":
                        HasSale = true;
                        break;
                    case "Salesarticleprices":
                        HasSales = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Primary key. GetValues writes it as a bare number, so an object whose Id was never set
        /// emits 0.
        /// </summary>
        public Int32 Id
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so GetValues writes SQL null when it has no value. The parameterless
        /// constructor starts it at 0, which is written as 0.
        /// </summary>
        public Int32? Version
        {
            get;
            set;
        }

        public Int32 OrganizationId
        {
            get;
            set;
        }

        /// <summary>
        /// Text flag holding Y or N by the constructors' convention. GetValues quotes it like every
        /// other string, so it is stored as text, not as a boolean.
        /// </summary>
        public String IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable, so GetNumberOrNullForCompare can never yield null from it.
        /// </summary>
        public Int32 Number
        {
            get;
            set;
        }

        public String Number1
        {
            get;
            set;
        }

        public String Number2
        {
            get;
            set;
        }

        public String Name
        {
            get;
            set;
        }

        public String Description
        {
            get;
            set;
        }

        public String Image
        {
            get;
            set;
        }

        public String Name1
        {
            get;
            set;
        }

        public String Name2
        {
            get;
            set;
        }

        public String Name3
        {
            get;
            set;
        }

        public String Name4
        {
            get;
            set;
        }

        public String Name5
        {
            get;
            set;
        }

        public String NameDisplay
        {
            get;
            set;
        }

        public String Instructions
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable id, written as a bare number. An unset value emits 0 rather than null.
        /// </summary>
        public Int32 DetailcategoryId
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable foreign key. The parameterless constructor fills it from the FinanceTypes enum,
        /// and GetValues writes null only when it has no value.
        /// </summary>
        public Int32? FinancetypeId
        {
            get;
            set;
        }

        public String Type
        {
            get;
            set;
        }

        /// <summary>
        /// MeccodeId, FiscalclassId, SortorderId and PricelevelId are nullable. Each is emitted as
        /// its digits or the bare word null.
        /// </summary>
        public Int32? MeccodeId
        {
            get;
            set;
        }

        public Int32? FiscalclassId
        {
            get;
            set;
        }

        public Int32? SortorderId
        {
            get;
            set;
        }

        public Int32? PricelevelId
        {
            get;
            set;
        }

        public String Minusprice
        {
            get;
            set;
        }

        public String Locked
        {
            get;
            set;
        }

        public String QuantityControlActive
        {
            get;
            set;
        }

        /// <summary>
        /// The quantity columns are Int64? so each can be emitted as SQL null. The parameterless
        /// constructor sets CurrentQuantity, NotificationQuantity, StandardQuantity,
        /// QuantityTimestamp and NewQuantity to 0, so they emit 0 rather than null.
        /// </summary>
        public Int64? CurrentQuantity
        {
            get;
            set;
        }

        public Int64? NotificationQuantity
        {
            get;
            set;
        }

        public String StandardQuantityActive
        {
            get;
            set;
        }

        public Int64? StandardQuantity
        {
            get;
            set;
        }

        public Int64? QuantityTimestamp
        {
            get;
            set;
        }

        public Int64? NewQuantity
        {
            get;
            set;
        }

        public String Description1
        {
            get;
            set;
        }

        public String Description2
        {
            get;
            set;
        }

        public String Description3
        {
            get;
            set;
        }

        public String Description4
        {
            get;
            set;
        }

        public String Description5
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable int, written as a bare number. It is 0 unless assigned.
        /// </summary>
        public Int32 Priority
        {
            get;
            set;
        }

        public String AllowedSplitAlways
        {
            get;
            set;
        }

        public String AllowedNegativeTender
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to the text NOTSET in the parameterless constructor and is quoted like any
        /// other string.
        /// </summary>
        public String Colour
        {
            get;
            set;
        }

        public String UseNetto
        {
            get;
            set;
        }

        public String ForReport
        {
            get;
            set;
        }

        public String ShowInWebshop
        {
            get;
            set;
        }

        public String QuantityControlDayEndInactive
        {
            get;
            set;
        }

        /// <summary>
        /// The nutrition columns from Energy through Salt get no constructor default. They stay
        /// null, and GetValues writes null for each until it is set.
        /// </summary>
        public Int64? Energy
        {
            get;
            set;
        }

        public Int64? Fat
        {
            get;
            set;
        }

        public Int64? Saturatedfat
        {
            get;
            set;
        }

        public Int64? Carbohydrate
        {
            get;
            set;
        }

        public Int64? Sugar
        {
            get;
            set;
        }

        public Int64? Dietaryfiber
        {
            get;
            set;
        }

        public Int64? Protein
        {
            get;
            set;
        }

        public Int64? Salt
        {
            get;
            set;
        }

        /// <summary>
        /// Widens Id to long?. Because Id is a non-nullable int the result is never null, only 0
        /// for an unset Id.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return Id;
        }

        /// <summary>
        /// Returns Name unchanged, which is null when no name was assigned.
        /// </summary>
        public string GetNameOrNullForCompare()
        {
            return Name;
        }

        /// <summary>
        /// Widens Number the same way as the Id getter, so the result is never null.
        /// </summary>
        public long? GetNumberOrNullForCompare()
        {
            return Number;
        }

        /// <summary>
        /// Table name paired with the column list and value list below.
        /// </summary>
        public string GetTableName()
        {
            return "Salesarticles";
        }

        /// <summary>
        /// Lists 54 column names in a fixed order, and GetValues emits its values in exactly this
        /// order. Adding, removing or moving a column means changing both strings at the same
        /// position, or every later value lands in the wrong column.
        /// </summary>
        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, number1, number2, name, description, image, name1, name2, name3, name4, name5, name_display, instructions, detailcategory_id, financetype_id, type, meccode_id, fiscalclass_id, sortorder_id, pricelevel_id, minusprice, locked, quantity_control_active, current_quantity, notification_quantity, standard_quantity_active, standard_quantity, quantity_timestamp, new_quantity, description1, description2, description3, description4, description5, priority, allowed_split_always, allowed_negative_tender, colour, use_netto, forreport, show_in_webshop, quantity_control_day_end_inactive, energy, fat, saturatedfat, carbohydrate, sugar, dietaryfiber, protein, salt";
        }

        /// <summary>
        /// Turns a string into an SQL literal. Null becomes the bare word null. Otherwise each
        /// backslash is doubled, each single quote is doubled and the result is wrapped in single
        /// quotes. For example, O'Brien becomes 'O''Brien' and a\b becomes 'a\\b'.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "null" : "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Builds the comma-separated value list matching GetColumns. Non-nullable numbers are
        /// appended as they are, nullable numbers become their digits or the bare word null, and
        /// every string goes through Quote. On a fresh object from the parameterless constructor
        /// the list begins 0, 0, 0, 'Y', 0, null, null. Id, Version, OrganizationId and Number are
        /// 0, IsActive is Y, and Number1 and Number2 are unset.
        /// </summary>
        public string GetValues()
        {
            return "" +
                Id +
                ", " +
                (Version.HasValue ? Version.ToString() : "null") +
                ", " +
                OrganizationId +
                ", " +
                Quote(IsActive) +
                ", " +
                Number +
                ", " +
                Quote(Number1) +
                ", " +
                Quote(Number2) +
                ", " +
                Quote(Name) +
                ", " +
                Quote(Description) +
                ", " +
                Quote(Image) +
                ", " +
                Quote(Name1) +
                ", " +
                Quote(Name2) +
                ", " +
                Quote(Name3) +
                ", " +
                Quote(Name4) +
                ", " +
                Quote(Name5) +
                ", " +
                Quote(NameDisplay) +
                ", " +
                Quote(Instructions) +
                ", " +
                DetailcategoryId +
                ", " +
                (FinancetypeId.HasValue ? FinancetypeId.ToString() : "null") +
                ", " +
                Quote(Type) +
                ", " +
                (MeccodeId.HasValue ? MeccodeId.ToString() : "null") +
                ", " +
                (FiscalclassId.HasValue ? FiscalclassId.ToString() : "null") +
                ", " +
                (SortorderId.HasValue ? SortorderId.ToString() : "null") +
                ", " +
                (PricelevelId.HasValue ? PricelevelId.ToString() : "null") +
                ", " +
                Quote(Minusprice) +
                ", " +
                Quote(Locked) +
                ", " +
                Quote(QuantityControlActive) +
                ", " +
                (CurrentQuantity.HasValue ? CurrentQuantity.ToString() : "null") +
                ", " +
                (NotificationQuantity.HasValue ? NotificationQuantity.ToString() : "null") +
                ", " +
                Quote(StandardQuantityActive) +
                ", " +
                (StandardQuantity.HasValue ? StandardQuantity.ToString() : "null") +
                ", " +
                (QuantityTimestamp.HasValue ? QuantityTimestamp.ToString() : "null") +
                ", " +
                (NewQuantity.HasValue ? NewQuantity.ToString() : "null") +
                ", " +
                Quote(Description1) +
                ", " +
                Quote(Description2) +
                ", " +
                Quote(Description3) +
                ", " +
                Quote(Description4) +
                ", " +
                Quote(Description5) +
                ", " +
                Priority +
                ", " +
                Quote(AllowedSplitAlways) +
                ", " +
                Quote(AllowedNegativeTender) +
                ", " +
                Quote(Colour) +
                ", " +
                Quote(UseNetto) +
                ", " +
                Quote(ForReport) +
                ", " +
                Quote(ShowInWebshop) +
                ", " +
                Quote(QuantityControlDayEndInactive) +
                ", " +
                (Energy.HasValue ? Energy.ToString() : "null") +
                ", " +
                (Fat.HasValue ? Fat.ToString() : "null") +
                ", " +
                (Saturatedfat.HasValue ? Saturatedfat.ToString() : "null") +
                ", " +
                (Carbohydrate.HasValue ? Carbohydrate.ToString() : "null") +
                ", " +
                (Sugar.HasValue ? Sugar.ToString() : "null") +
                ", " +
                (Dietaryfiber.HasValue ? Dietaryfiber.ToString() : "null") +
                ", " +
                (Protein.HasValue ? Protein.ToString() : "null") +
                ", " +
                (Salt.HasValue ? Salt.ToString() : "null");
        }

        /// <summary>
        /// Each navigation getter throws the not-eager-loaded exception when its flag is false, so
        /// a missing include shows up at the first read instead of as a null. The setter stores the
        /// value without raising the flag. Assigning Organization on an object from the
        /// parameterless constructor and then reading it back still throws.
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get
            {
                if (!HasOr)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Organization;
            }
            set
            {
                _Organization = value;
            }
        }

        /// <summary>
        /// Gated by HasDe, raised by the include name Detailcategory.
        /// </summary>
        public virtual DetailCategoryDTO Detailcategory
        {
            get
            {
                if (!HasDe)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Detailcategory;
            }
            set
            {
                _Detailcategory = value;
            }
        }

        /// <summary>
        /// Gated by HasFi, which is separate from FinancetypeId. The id column can be set while
        /// this relation still throws.
        /// </summary>
        public virtual FinanceTypeDTO Financetype
        {
            get
            {
                if (!HasFi)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Financetype;
            }
            set
            {
                _Financetype = value;
            }
        }

        public virtual MeccodeDTO Meccode
        {
            get
            {
                if (!HasMe)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Meccode;
            }
            set
            {
                _Meccode = value;
            }
        }

        public virtual PriceLevelDTO Pricelevel
        {
            get
            {
                if (!HasPr)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Pricelevel;
            }
            set
            {
                _Pricelevel = value;
            }
        }

        public virtual SortOrderDTO Sortorder
        {
            get
            {
                if (!HasSo)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Sortorder;
            }
            set
            {
                _Sortorder = value;
            }
        }

        /// <summary>
        /// Collection relations follow the same rule as the single ones. When the flag is set, the
        /// getter returns the stored reference itself, so a caller adding to it changes this
        /// object's collection.
        /// </summary>
        public virtual ICollection<ChainAssociationDTO> Chainassociations
        {
            get
            {
                if (!HasCh)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Chainassociations;
            }
            set
            {
                _Chainassociations = value;
            }
        }

        public virtual ICollection<TenderExclusiveAssociationDTO> Tenderexclusiveassociations
        {
            get
            {
                if (!HasTe)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Tenderexclusiveassociations;
            }
            set
            {
                _Tenderexclusiveassociations = value;
            }
        }

        public virtual ICollection<CourseDefinitionDTO> Coursedefinitions
        {
            get
            {
                if (!HasCo)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Coursedefinitions;
            }
            set
            {
                _Coursedefinitions = value;
            }
        }

        /// <summary>
        /// Unlocked only by the include name Coursedefinitionentries, not by this property's own
        /// spelling.
        /// </summary>
        public virtual ICollection<CourseDefinitionEntryDTO> Coursedefinitionentrys
        {
            get
            {
                if (!HasCou)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Coursedefinitionentrys;
            }
            set
            {
                _Coursedefinitionentrys = value;
            }
        }

        public virtual ICollection<SalesArticleRecipeItemDTO> Salesarticlerecipeitems
        {
            get
            {
                if (!HasSa)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Salesarticlerecipeitems;
            }
            set
            {
                _Salesarticlerecipeitems = value;
            }
        }

        /// <summary>
        /// Gated by HasPl, raised by the include name Plunumbers with that exact capitalisation.
        /// </summary>
        public virtual ICollection<PluNumberDTO> Plunumbers
        {
            get
            {
                if (!HasPl)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Plunumbers;
            }
            set
            {
                _Plunumbers = value;
            }
        }

        public virtual ICollection<TableDataArchiveDTO> Tabledataarchives
        {
            get
            {
                if (!HasTa)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Tabledataarchives;
            }
            set
            {
                _Tabledataarchives = value;
            }
        }

        /// <summary>
        /// Gated by HasDd, raised by the include name Ddweakcredits.
        /// </summary>
        public virtual ICollection<DdweakCreditDTO> Ddweakcredits
        {
            get
            {
                if (!HasDd)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Ddweakcredits;
            }
            set
            {
                _Ddweakcredits = value;
            }
        }

        public virtual ICollection<StockArticleRecipeItemDTO> Stockarticlerecipeitems
        {
            get
            {
                if (!HasSt)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Stockarticlerecipeitems;
            }
            set
            {
                _Stockarticlerecipeitems = value;
            }
        }

        /// <summary>
        /// Gated by HasTen, which is separate from HasTe used by Tenderexclusiveassociations.
        /// </summary>
        public virtual ICollection<TenderAssociationDTO> Tenderassociations
        {
            get
            {
                if (!HasTen)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Tenderassociations;
            }
            set
            {
                _Tenderassociations = value;
            }
        }

        /// <summary>
        /// Gated by HasTab, which is separate from HasTa used by Tabledataarchives.
        /// </summary>
        public virtual ICollection<TableDataDTO> Tabledatas
        {
            get
            {
                if (!HasTab)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Tabledatas;
            }
            set
            {
                _Tabledatas = value;
            }
        }

        /// <summary>
        /// Gated by HasRe, raised by the include name Recipes.
        /// </summary>
        public virtual ICollection<RecipeDTO> Recipes
        {
            get
            {
                if (!HasRe)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Recipes;
            }
            set
            {
                _Recipes = value;
            }
        }

        /// <summary>
        /// Gated by HasSal, raised by the include name Salesarticleddmodes.
        /// </summary>
        public virtual ICollection<SalesArticleDdmodeDTO> Salesarticleddmodes
        {
            get
            {
                if (!HasSal)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Salesarticleddmodes;
            }
            set
            {
                _Salesarticleddmodes = value;
            }
        }

        /// <summary>
        /// Gated by HasSale, raised by the include name Salesarticletransfers.
        /// </summary>
        public virtual ICollection<SalesArticleTransferDTO> Salesarticletransfers
        {
            get
            {
                if (!HasSale)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Salesarticletransfers;
            }
            set
            {
                _Salesarticletransfers = value;
            }
        }

        /// <summary>
        /// Gated by HasSales, raised by the include name Salesarticleprices. Like every other
        /// relation, it throws when read on an object from the parameterless constructor.
        /// </summary>
        public virtual ICollection<SalesArticlePriceDTO> Salesarticleprices
        {
            get
            {
                if (!HasSales)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Salesarticleprices;
            }
            set
            {
                _Salesarticleprices = value;
            }
        }
    }
}
