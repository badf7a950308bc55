/*
 * Carries one row of the Pricelevels table between the entity model and callers, and converts it
 * in both directions. PriceLevelDTO holds the eleven column values plus ten navigation slots. Each
 * slot is guarded by a Has flag, which is set only when the include list given to its constructor
 * names that navigation, and reading an unflagged slot throws. PriceLevelMapper.StatMapToDTO
 * builds the DTO from such a list, copies the columns, then, for each flagged navigation, collects
 * the include paths under that name, strips the prefix and hands them to the related mapper, so
 * nested paths travel one level down per call. StatMapToEntity and the SelectorDTO expression copy
 * only the columns, and GetColumns/GetValues render the same columns as text for an SQL insert.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    /**
 * DTO: compiled by MySqlIoC
 * Note:
 * PLEASE READ/TOUCH BUT DO NOT CHANGE THIS CLASS - THIS CLASS IS FOR FUTURE UPGRADES, CHANGES AND MODIFICATIONS
 */
    public class PriceLevelDTO : IDTO
    {
        /// <summary>
        /// Each flag marks one navigation as loaded, and the getter of the matching navigation
        /// throws while its flag is false. The setters are private and only the constructors assign
        /// them, so no shown code clears a flag once it is set.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasFo { get; private set; }
        public bool HasTa { get; private set; }
        public bool HasPr { get; private set; }
        public bool HasSp { get; private set; }
        public bool HasSa { get; private set; }
        public bool HasTab { get; private set; }
        public bool HasPri { get; private set; }
        public bool HasIn { get; private set; }
        public bool HasSi { get; private set; }
        /// <summary>
        /// Backing fields stay null until StatMapToDTO or a caller assigns them; a flagged
        /// reference whose entity value was null also stays null.
        /// </summary>
        private OrganizationDTO _Organization;
        private PriceFormulaDTO _Formula;
        private ICollection<TableDataArchiveDTO> _Tabledataarchives;
        private ICollection<PriceLevelSequenceDTO> _Pricelevelsequences;
        private ICollection<SpecializedPriceFormulaDTO> _Specializedpriceformulas;
        private ICollection<SalesArticleDTO> _Salesarticles;
        private ICollection<TableDataDTO> _Tabledatas;
        private ICollection<PriceFormulaDTO> _Priceformulas;
        private ICollection<InhouseCardRoleDTO> _Inhousecardroles;
        private ICollection<SiteDTO> _Sites;
        /// <summary>
        /// Used when no include list is given, including by the SelectorDTO expression: every flag
        /// is false, so any navigation getter on the result throws. Starting values are Version 0,
        /// IsActive "Y" and PlType "SYSTEM".
        /// </summary>
        public PriceLevelDTO()
        {
            Version = 0;
            IsActive = "Y";
            PlType = "SYSTEM";
            HasOr = false;
            HasFo = false;
            HasTa = false;
            HasPr = false;
            HasSp = false;
            HasSa = false;
            HasTab = false;
            HasPri = false;
            HasIn = false;
            HasSi = false;
        }
        /// <summary>
        /// Turns an include list into flags. Only exact names count: "Organization.Sites" on its
        /// own sets no flag, so a nested path needs its top-level name listed too. Unknown names
        /// are ignored, duplicates are harmless, and a null list throws at the foreach. This
        /// constructor leaves Version, IsActive and PlType null, and StatMapToDTO overwrites them
        /// right after.
        /// </summary>
        public PriceLevelDTO(List<string> includes)
        {
            foreach (string include in includes)
            {
                switch (include)
                {
                    case "Organization":
                        this.HasOr = true;
                        break;
                    // The include name is "Priceformula", but the flag guards the Formula
                    // property, so callers must use this spelling to load Formula.
                    case "Priceformula":
                        this.HasFo = true;
                        break;
                    case "Tabledataarchives":
                        this.HasTa = true;
                        break;
                    case "Pricelevelsequences":
                        this.HasPr = true;
                        break;
                    case "Specializedpriceformulas":
                        this.HasSp = true;
                        break;
                    case "Salesarticles":
                        this.HasSa = true;
                        break;
                    case "Tabledatas":
                        this.HasTab = true;
                        break;
                    // The plural "Priceformulas" is a separate collection, distinct from the
                    // single Formula reference flagged above.
                    case "Priceformulas":
                        this.HasPri = true;
                        break;
                    case "Inhousecardroles":
                        this.HasIn = true;
                        break;
                    case "Sites":
                        this.HasSi = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Primary Key - Primary column catched from PRIMARY-constraint in MySQL.<br/>
        /// One-to-one relation to primary key-column in another DTO-class (if FK exists).<br/>
        /// Zero-to-one relation to primary key-columns (if no FK exists).<br/>
        /// Datatype: int - Can't be updated, inserted or deleted.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Optimistic locking - Version-column must contain 0 as default when row is created.<br/>
        /// Each time a row is updated and has been changed, then the column is incremented.<br/>
        /// Datatype: int
        /// </summary>
        public int? Version { get; set; }
        /// <summary>
        /// Key - Shared primary key
        /// Datatype: int
        /// Relation: One-to-one, mandatory.
        /// </summary>
        public int OrganizationId { get; set; }
        /// <summary>
        /// Definition of am_datatype set
        /// Datatype: String
        /// Special type: yn
        /// </summary>
        public string IsActive { get; set; }
        /// <summary>
        /// Datatype: int
        /// </summary>
        public int Number { get; set; }
        /// <summary>
        /// Datatype: String
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Datatype: String
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Datatype: String
        /// </summary>
        public string Image { get; set; }
        /// <summary>
        /// Datatype: String
        /// Special type: YN
        /// </summary>
        public string PlType { get; set; }
        /// <summary>
        /// Datatype: int
        /// </summary>
        public int? FormulaId { get; set; }
        /// <summary>
        /// Datatype: String
        /// </summary>
        public string Code { get; set; }
        /// Associated Id or null for comparison purpose.
        public long? GetIdOrNullForCompare()
        {
            // The Id is always returned as a value, so this method never yields null for this
            // type.
            return (long)this.Id;
        }
        /// Associated Name or null for comparison purpose.
        public string GetNameOrNullForCompare()
        {
            return this.Name;
        }
        /// Associated Number or null for comparison purpose.
        public long? GetNumberOrNullForCompare()
        {
            // Number is an int that converts implicitly to long?, so this result is never null
            // either.
            return this.Number;
        }
        /// Tablename, independent of Capitalized style or Camelcase style in source code.
        public string GetTableName()
        {
            return "Pricelevels";
        }
        /// CSV separated columnnames for SQL-insert-statement purpose.
        public string GetColumns()
        {
            // The order here must match GetValues, since the two strings pair up position by
            // position in the insert.
            return "id, version, organization_id, is_active, number, name, description, image, pl_type, formula_id, code";
        }
        /// CSV separated correlated values for SQL-insert-statement purpose.
        public string GetValues()
        {
            // Numbers are written bare, empty nullable ints as the word null, and strings through
            // ToSqlLiteral. Example: Id 5, Version null, OrganizationId 2, IsActive "Y", Number
            // 10, Name "it's", Description and Image null, PlType "SYSTEM", FormulaId 7 and Code
            // "A1" give 5, null, 2, 'Y', 10, 'it''s', null, null, 'SYSTEM', 7, 'A1'.
            return this.Id + ", " + (this.Version.HasValue ? this.Version.ToString() : "null") + ", " + this.OrganizationId + ", " + ToSqlLiteral(this.IsActive) + ", " + this.Number + ", " + ToSqlLiteral(this.Name) + ", " + ToSqlLiteral(this.Description) + ", " + ToSqlLiteral(this.Image) + ", " + ToSqlLiteral(this.PlType) + ", " + (this.FormulaId.HasValue ? this.FormulaId.ToString() : "null") + ", " + ToSqlLiteral(this.Code);
        }
        /// Quoted and escaped SQL string literal, or null.
        private static string ToSqlLiteral(string value)
        {
            // Null becomes the unquoted word null. Otherwise each backslash and each single quote
            // is doubled before the value is wrapped in single quotes. Example: a\b'c becomes
            // 'a\\b''c'.
            return value == null ? "null" : "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }
        /// <summary>
        /// null for 0..*
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get
            {
                // HasOr comes only from an exact "Organization" include. Without it this getter
                // throws, even if a value was assigned through the setter.
                if (!this.HasOr)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                // The result can still be null with the flag set, because StatMapToDTO skips the
                // mapping when the entity's Organization is null.
                return this._Organization;
            }
            // The setter leaves HasOr untouched, so assigning a value does not make it readable.
            set { this._Organization = value; }
        }
        /// <summary>
        /// null for 0..*
        /// </summary>
        public virtual PriceFormulaDTO Formula
        {
            get
            {
                // Guarded by HasFo, which only the include "Priceformula" sets.
                if (!this.HasFo)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return this._Formula;
            }
            set { this._Formula = value; }
        }
        /// <summary>
        /// Not null, 0..*
        /// </summary>
        public virtual ICollection<TableDataArchiveDTO> Tabledataarchives
        {
            get
            {
                // Collection getters follow the same rule. Once a collection is flagged,
                // StatMapToDTO assigns it a list, which may be empty.
                if (!this.HasTa)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return this._Tabledataarchives;
            }
            set { this._Tabledataarchives = value; }
        }
        /// <summary>
        /// Not null, 0..*
        /// </summary>
        public virtual ICollection<PriceLevelSequenceDTO> Pricelevelsequences
        {
            get
            {
                // Guarded by HasPr, set by the include "Pricelevelsequences".
                if (!this.HasPr)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return this._Pricelevelsequences;
            }
            set { this._Pricelevelsequences = value; }
        }
        /// <summary>
        /// Not null, 0..*
        /// </summary>
        public virtual ICollection<SpecializedPriceFormulaDTO> Specializedpriceformulas
        {
            get
            {
                if (!this.HasSp)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return this._Specializedpriceformulas;
            }
            set { this._Specializedpriceformulas = value; }
        }
        /// <summary>
        /// Not null, 0..*
        /// </summary>
        public virtual ICollection<SalesArticleDTO> Salesarticles
        {
            get
            {
                if (!this.HasSa)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return this._Salesarticles;
            }
            set { this._Salesarticles = value; }
        }
        /// <summary>
        /// Not null, 0..*
        /// </summary>
        public virtual ICollection<TableDataDTO> Tabledatas
        {
            get
            {
                if (!this.HasTab)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return this._Tabledatas;
            }
            set { this._Tabledatas = value; }
        }
        /// <summary>
        /// Not null, 0..*
        /// </summary>
        public virtual ICollection<PriceFormulaDTO> Priceformulas
        {
            get
            {
                // Guarded by HasPri, which belongs to the plural include "Priceformulas", not to
                // the HasFo flag behind Formula.
                if (!this.HasPri)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return this._Priceformulas;
            }
            set { this._Priceformulas = value; }
        }
        /// <summary>
        /// Not null, 0..*
        /// </summary>
        public virtual ICollection<InhouseCardRoleDTO> Inhousecardroles
        {
            get
            {
                if (!this.HasIn)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return this._Inhousecardroles;
            }
            set { this._Inhousecardroles = value; }
        }
        /// <summary>
        /// Not null, 0..*
        /// </summary>
        public virtual ICollection<SiteDTO> Sites
        {
            get
            {
                // Last of the ten guarded navigations; each one pairs a single flag with a single
                // include name in the constructor.
                if (!this.HasSi)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return this._Sites;
            }
            set { this._Sites = value; }
        }
    }
    /**
     * Mapper: A Mapper transforms amadeusmodels (entity) to a simple DTO object and vice versa. <br/>
     * This class is compiled by MySqlIoC.
     * Note:
     * PLEASE READ/TOUCH BUT DO NOT CHANGE THIS CLASS - THIS CLASS IS FOR FUTURE UPGRADES, CHANGES AND MODIFICATIONS
     */
    public class PriceLevelMapper : IMap<PriceLevelDTO, Pricelevel>
    {
        /// <summary>
        /// Built once in the constructor and returned unchanged by SelectorDTO.
        /// </summary>
        private Expression<Func<Pricelevel, PriceLevelDTO>> expression;
        /// Used for ADO.NET Framework.
        public static Pricelevel StatMapToEntity(PriceLevelDTO dto)
        {
            // Copies only the eleven column values. Navigation DTOs and collections on the DTO are
            // not set on the entity here.
            return new Pricelevel()
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                PlType = dto.PlType,
                FormulaId = dto.FormulaId,
                Code = dto.Code
            };
        }
        /// Used for ADO.NET Framework.
        public Pricelevel MapToEntity(PriceLevelDTO dto)
        {
            // Instance wrapper so the mapper can be used through IMap; the work is done in the
            // static method.
            return PriceLevelMapper.StatMapToEntity(dto);
        }
        /// Used for Entity Framework.
        public Expression<Func<Pricelevel, PriceLevelDTO>> SelectorDTO
        {
            get
            {
                // The expression tree projects the columns only. DTOs it produces have every flag
                // false, so their navigation getters throw.
                return this.expression;
            }
        }
        /// Used for ADO.NET Framework.
        public static PriceLevelDTO StatMapToDTO(Pricelevel entity, List<string> includes)
        {
            // The flags are set first from the include list, and below they decide which
            // navigations get mapped.
            PriceLevelDTO priceleveldto = new PriceLevelDTO(includes);
            // Columns are copied one to one, overwriting the null Version, IsActive and PlType
            // left by the include constructor.
            priceleveldto.Id = entity.Id;

            priceleveldto.Version = entity.Version;

            priceleveldto.OrganizationId = entity.OrganizationId;

            priceleveldto.IsActive = entity.IsActive;

            priceleveldto.Number = entity.Number;

            priceleveldto.Name = entity.Name;

            priceleveldto.Description = entity.Description;

            priceleveldto.Image = entity.Image;

            priceleveldto.PlType = entity.PlType;

            priceleveldto.FormulaId = entity.FormulaId;

            priceleveldto.Code = entity.Code;

            // A flagged reference whose entity side is null is skipped, which leaves the DTO's
            // Organization null but readable.
            if (priceleveldto.HasOr && entity.Organization != null)
            {
                // Collects the nested paths meant for Organization. The trailing dot in the prefix
                // limits matches to child paths, so the bare "Organization" entry itself is not
                // passed down.
                List<String> Organization_includes = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Organization."))
                    {
                        // Removes the name and its dot: "Organization.Sites.X" becomes "Sites.X",
                        // so each level of recursion strips one segment.
                        string substring = include.Substring((("Organization").Length) + 1);
                        Organization_includes.Add(substring);
                    }
                }
                // The related mapper applies the same rules to the shortened list, so the depth of
                // loading follows the longest include path.
                priceleveldto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, Organization_includes);

            }
            // The entity navigation is named Priceformula, while the DTO property it fills is
            // Formula.
            if (priceleveldto.HasFo && entity.Priceformula != null)
            {
                List<String> Priceformula_includes = new List<string>();
                foreach (string include in includes)
                {
                    // The dot also keeps "Priceformulas.X" paths out of this list, because
                    // "Priceformulas." does not start with "Priceformula.".
                    if (include.StartsWith("Priceformula."))
                    {
                        string substring = include.Substring((("Priceformula").Length) + 1);
                        Priceformula_includes.Add(substring);
                    }
                }
                priceleveldto.Formula = PriceFormulaMapper.StatMapToDTO(entity.Priceformula, Priceformula_includes);

            }
            // Each flagged collection becomes a new List with one DTO per entity element, in the
            // entity collection's enumeration order. An empty collection gives an empty list.
            if (priceleveldto.HasTa)
            {
                List<string> Tabledataarchives_includes = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Tabledataarchives."))
                    {
                        string substring = include.Substring((("Tabledataarchives").Length) + 1);
                        Tabledataarchives_includes.Add(substring);
                    }
                }
                // A fresh list is assigned, so later edits to the DTO's collection do not alter
                // the entity's collection.
                List<TableDataArchiveDTO> tabledataarchivesdto = new List<TableDataArchiveDTO>();
                // Every element is mapped with the same shortened include list.
                foreach (Tabledataarchive x in entity.Tabledataarchives)
                {
                    tabledataarchivesdto.Add(TableDataArchiveMapper.StatMapToDTO(x, Tabledataarchives_includes));
                }
                priceleveldto.Tabledataarchives = tabledataarchivesdto;
            }

            if (priceleveldto.HasPr)
            {
                List<string> Pricelevelsequences_includes = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Pricelevelsequences."))
                    {
                        // Example: "Pricelevelsequences.Pricelevel" passes "Pricelevel" down. Each
                        // sequence DTO then maps its Pricelevel back through PriceLevelMapper with
                        // an empty list, which stops the recursion there.
                        string substring = include.Substring((("Pricelevelsequences").Length) + 1);
                        Pricelevelsequences_includes.Add(substring);
                    }
                }
                List<PriceLevelSequenceDTO> pricelevelsequencesdto = new List<PriceLevelSequenceDTO>();
                foreach (Pricelevelsequence x in entity.Pricelevelsequences)
                {
                    pricelevelsequencesdto.Add(PriceLevelSequenceMapper.StatMapToDTO(x, Pricelevelsequences_includes));
                }
                priceleveldto.Pricelevelsequences = pricelevelsequencesdto;
            }

            if (priceleveldto.HasSp)
            {
                List<string> Specializedpriceformulas_includes = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Specializedpriceformulas."))
                    {
                        string substring = include.Substring((("Specializedpriceformulas").Length) + 1);
                        Specializedpriceformulas_includes.Add(substring);
                    }
                }
                List<SpecializedPriceFormulaDTO> specializedpriceformulasdto = new List<SpecializedPriceFormulaDTO>();
                foreach (Specializedpriceformula x in entity.Specializedpriceformulas)
                {
                    specializedpriceformulasdto.Add(SpecializedPriceFormulaMapper.StatMapToDTO(x, Specializedpriceformulas_includes));
                }
                priceleveldto.Specializedpriceformulas = specializedpriceformulasdto;
            }

            if (priceleveldto.HasSa)
            {
                List<string> Salesarticles_includes = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Salesarticles."))
                    {
                        string substring = include.Substring((("Salesarticles").Length) + 1);
                        Salesarticles_includes.Add(substring);
                    }
                }
                List<SalesArticleDTO> salesarticlesdto = new List<SalesArticleDTO>();
                foreach (Salesarticle x in entity.Salesarticles)
                {
                    salesarticlesdto.Add(SalesArticleMapper.StatMapToDTO(x, Salesarticles_includes));
                }
                priceleveldto.Salesarticles = salesarticlesdto;
            }

            if (priceleveldto.HasTab)
            {
                List<string> Tabledatas_includes = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Tabledatas."))
                    {
                        // The prefixes "Tabledatas." and "Tabledataarchives." cannot match each
                        // other's paths, since they differ before the dot.
                        string substring = include.Substring((("Tabledatas").Length) + 1);
                        Tabledatas_includes.Add(substring);
                    }
                }
                List<TableDataDTO> tabledatasdto = new List<TableDataDTO>();
                foreach (Tabledata x in entity.Tabledatas)
                {
                    tabledatasdto.Add(TableDataMapper.StatMapToDTO(x, Tabledatas_includes));
                }
                priceleveldto.Tabledatas = tabledatasdto;
            }

            // Fills the plural Priceformulas collection. This is independent of the Formula
            // reference mapped earlier from the entity's Priceformula.
            if (priceleveldto.HasPri)
            {
                List<string> Priceformulas_includes = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Priceformulas."))
                    {
                        string substring = include.Substring((("Priceformulas").Length) + 1);
                        Priceformulas_includes.Add(substring);
                    }
                }
                List<PriceFormulaDTO> priceformulasdto = new List<PriceFormulaDTO>();
                foreach (Priceformula x in entity.Priceformulas)
                {
                    priceformulasdto.Add(PriceFormulaMapper.StatMapToDTO(x, Priceformulas_includes));
                }
                priceleveldto.Priceformulas = priceformulasdto;
            }

            if (priceleveldto.HasIn)
            {
                List<string> Inhousecardroles_includes = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Inhousecardroles."))
                    {
                        string substring = include.Substring((("Inhousecardroles").Length) + 1);
                        Inhousecardroles_includes.Add(substring);
                    }
                }
                List<InhouseCardRoleDTO> inhousecardrolesdto = new List<InhouseCardRoleDTO>();
                foreach (Inhousecardrole x in entity.Inhousecardroles)
                {
                    inhousecardrolesdto.Add(InhouseCardRoleMapper.StatMapToDTO(x, Inhousecardroles_includes));
                }
                priceleveldto.Inhousecardroles = inhousecardrolesdto;
            }

            // Same pattern as the collections above: filter by "Sites.", strip the prefix, map
            // each Site with the shortened list.
            if (priceleveldto.HasSi)
            {
                List<string> Sites_includes = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Sites."))
                    {
                        string substring = include.Substring((("Sites").Length) + 1);
                        Sites_includes.Add(substring);
                    }
                }
                List<SiteDTO> sitesdto = new List<SiteDTO>();
                foreach (Site x in entity.Sites)
                {
                    sitesdto.Add(SiteMapper.StatMapToDTO(x, Sites_includes));
                }
                priceleveldto.Sites = sitesdto;
            }

            // Navigations that were not flagged keep null backing fields, and reading them throws
            // rather than returning that null.
            return priceleveldto;
        }
        /// Used for ADO.NET Framework.
        public PriceLevelDTO MapToDTO(Pricelevel entity, List<string> includes)
        {
            // Instance wrapper over StatMapToDTO for callers that work through IMap.
            return PriceLevelMapper.StatMapToDTO(entity, includes);
        }
        public PriceLevelMapper()
        {
            // The object creation uses the parameterless constructor, so every flag is false. Its
            // Version, IsActive and PlType defaults are then replaced by the entity's values in
            // the initializer.
            this.expression = e => new PriceLevelDTO()
            {
                Id = e.Id,

                Version = e.Version,

                OrganizationId = e.OrganizationId,

                IsActive = e.IsActive,

                Number = e.Number,

                Name = e.Name,

                Description = e.Description,

                Image = e.Image,

                PlType = e.PlType,

                FormulaId = e.FormulaId,

                Code = e.Code,
            };
        }
    }
}
