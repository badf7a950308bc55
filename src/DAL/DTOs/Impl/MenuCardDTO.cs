/*
 * Holds one menu card row as scalar values plus optional related objects and collections, and
 * renders the scalars as SQL text. A related object or collection can only be read when its
 * matching Has flag was set by the includes constructor. The flags have private setters, so
 * assigning a navigation property later does not unlock its getter. GetTableName, GetColumns and
 * GetValues give the table, the column list and the value list, with columns and values in the
 * same order.
 */
namespace quaridex.DAL.dtos.impl
{
    using System;
    using System.Collections.Generic;
    
    public class MenuCardDTO : IDTO
    {
    
        /// <summary>
        /// Backing fields for the navigation properties, only read through the flag-guarded getters
        /// below.
        /// </summary>
        private OrganizationDTO _Organization;
        private ICollection<TableDataArchiveDTO> _Tabledataarchives;
        private ICollection<StockArticleRecipeItemDTO> _Stockarticlerecipeitems;
        private ICollection<TableDataDTO> _Tabledatas;
        private ICollection<RecipeDTO> _Recipes;
        private ICollection<SalesArticleDdmodeDTO> _Salesarticleddmodes;
        private ICollection<SalesArticlePriceDTO> _Salesarticleprices;

        /// <summary>
        /// Each flag guards one navigation: HasOr Organization, HasTa Tabledataarchives, HasSt
        /// Stockarticlerecipeitems, HasTab Tabledatas, HasRe Recipes, HasSa Salesarticleddmodes,
        /// HasSal Salesarticleprices.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasTa { get; private set; }
        public bool HasSt { get; private set; }
        public bool HasTab { get; private set; }
        public bool HasRe { get; private set; }
        public bool HasSa { get; private set; }
        public bool HasSal { get; private set; }
        /// <summary>
        /// Sets the row defaults and leaves every flag false, so every navigation getter on a DTO
        /// built this way throws.
        /// </summary>
        public MenuCardDTO() {
            this.IsBankett = "N";
            this.Version = 0;
            this.IsActive = "Y";
    
            this.HasOr = false;
            this.HasTa = false;
            this.HasSt = false;
            this.HasTab = false;
            this.HasRe = false;
            this.HasSa = false;
            this.HasSal = false;
        }
    
        /// <summary>
        /// Matches whole top-level names exactly and case-sensitively, for example ["Recipes",
        /// "Organization"] sets HasRe and HasOr. Dotted paths such as "Recipes.Items" and unknown
        /// names set nothing, and a null list throws at the foreach. This constructor does not run
        /// the parameterless one, so IsBankett, IsActive and Version stay null until assigned.
        /// </summary>
        public MenuCardDTO(List<string> includes)
        {
            foreach (string include in includes)
            {
                switch (include)
                {
                    case "Organization": 
                        this.HasOr = true;
                        break;
                    case "Tabledataarchives": 
                        this.HasTa = true;
                        break;
                    case "Stockarticlerecipeitems": 
                        this.HasSt = true;
                        break;
                    case "Tabledatas": 
                        this.HasTab = true;
                        break;
                    case "Recipes": 
                        this.HasRe = true;
                        break;
                    case "Salesarticleddmodes": 
                        this.HasSa = true;
                        break;
                    case "Salesarticleprices": 
                        this.HasSal = true;
                        break;
                }
            }
        }
    
        public int Id { get; set; }
        public Nullable<int> Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string IsBankett { get; set; }
        public virtual OrganizationDTO Organization {
            // Throws when the flag is false even if a value was assigned; when the flag is true it
            // returns whatever is stored, which may be null.
            get => this.HasOr ? this._Organization : throw new AmadeusClassNotEagerLoadedException();
            set => this._Organization = value;
        }
        public virtual ICollection<TableDataArchiveDTO> Tabledataarchives {
            get => this.HasTa ? this._Tabledataarchives : throw new AmadeusClassNotEagerLoadedException();
            set => this._Tabledataarchives = value;
        }
        public virtual ICollection<StockArticleRecipeItemDTO> Stockarticlerecipeitems {
            get => this.HasSt ? this._Stockarticlerecipeitems : throw new AmadeusClassNotEagerLoadedException();
            set => this._Stockarticlerecipeitems = value;
        }
        public virtual ICollection<TableDataDTO> Tabledatas {
            get => this.HasTab ? this._Tabledatas : throw new AmadeusClassNotEagerLoadedException();
            set => this._Tabledatas = value;
        }
        public virtual ICollection<RecipeDTO> Recipes {
            get => this.HasRe ? this._Recipes : throw new AmadeusClassNotEagerLoadedException();
            set => this._Recipes = value;
        }
        public virtual ICollection<SalesArticleDdmodeDTO> Salesarticleddmodes {
            get => this.HasSa ? this._Salesarticleddmodes : throw new AmadeusClassNotEagerLoadedException();
            set => this._Salesarticleddmodes = value;
        }
        public virtual ICollection<SalesArticlePriceDTO> Salesarticleprices {
            get => this.HasSal ? this._Salesarticleprices : throw new AmadeusClassNotEagerLoadedException();
            set => this._Salesarticleprices = value;
        }
    
        // Getter for generic entity comparision
        public long? GetIdOrNullForCompare()
        {
            return Id;
        }

        // Getter for generic entity comparision
        public string GetNameOrNullForCompare()
        {
            return Name;
        }

        // Getter for generic entity comparision
        public long? GetNumberOrNullForCompare()
        {
            // Number is a non-nullable int, so this never returns null despite the method name.
            return Number;
        }

        public string GetTableName()
        {
            return "Menucards";
        }

        public string GetColumns()
        {
            // The order here must match the order GetValues emits, or values land in the wrong
            // columns.
            return "id, version, organization_id, is_active, number, name, description, image, is_bankett";
        }

        public string GetValues()
        {
            // Nulls become the bare word null, strings are quoted, numbers are written as is.
            // Example: Id 5, Version null, OrganizationId 2, IsActive "Y", Number 10, Name
            // "Chef's", Description and Image null, IsBankett "N" gives 5, null, 2, 'Y', 10,
            // 'Chef''s', null, null, 'N'.
            return this.Id + ", " + (Version == null ? "null": Version.ToString()) + ", " + this.OrganizationId + ", " + (IsActive == null? "null": SqlQuote(IsActive)) + ", " + this.Number + ", " + (Name == null? "null": SqlQuote(Name)) + ", " + (Description == null? "null": SqlQuote(Description)) + ", " + (Image == null? "null": SqlQuote(Image)) + ", " + (IsBankett == null? "null": SqlQuote(IsBankett));
        }

        private static string SqlQuote(string value)
        {
            // Doubles every backslash and every single quote, then wraps the result in single
            // quotes, so a\b'c becomes 'a\\b''c'. A null value throws, which is why GetValues
            // checks for null first.
            return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }
    }
}
