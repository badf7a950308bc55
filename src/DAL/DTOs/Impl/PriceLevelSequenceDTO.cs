using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    /**
 * DTO: compiled by MySqlIoC
 * DTO without primary key.
 * Note:
 * PLEASE READ/TOUCH BUT DO NOT CHANGE THIS CLASS - THIS CLASS IS FOR FUTURE UPGRADES, CHANGES AND MODIFICATIONS
 */
    public class PriceLevelSequenceDTO : IDTO
    {
        public bool HasOr { get; private set; }
        public bool HasPr { get; private set; }
        private OrganizationDTO _Organization;
        private PriceLevelDTO _Pricelevel;
        /// <summary>
        /// Without includes, both navigation getters throw on read.
        /// </summary>
        public PriceLevelSequenceDTO()
        {
            HasOr = false;
            HasPr = false;
        }
        /// <summary>
        /// Matches are exact and case-sensitive: "Pricelevel" sets HasPr, but "Pricelevel.Sites"
        /// does not. A null list throws.
        /// </summary>
        public PriceLevelSequenceDTO(List<string> includes)
        {
            foreach (string include in includes)
            {
                switch (include)
                {
                    case "Organization":
                        this.HasOr = true;
                        break;
                    case "Pricelevel":
                        this.HasPr = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Datatype: int
        /// </summary>
        public int Number { get; set; }
        /// <summary>
        /// Key - Shared primary key
        /// Datatype: int
        /// Relation: One-to-one, mandatory.
        /// </summary>
        public int OrganizationId { get; set; }
        /// <summary>
        /// Key - Shared primary key
        /// Datatype: int
        /// Relation: One-to-one, mandatory.
        /// </summary>
        public int PricelevelId { get; set; }
        /// Associated Id or null for comparison purpose.
        public long? GetIdOrNullForCompare()
        {
            // This type has no primary key, so Id and Name comparisons always yield null and only
            // Number is available.
            return null;
        }
        /// Associated Name or null for comparison purpose.
        public string GetNameOrNullForCompare()
        {
            return null;
        }
        /// Associated Number or null for comparison purpose.
        public long? GetNumberOrNullForCompare()
        {
            return this.Number;
        }
        /// Tablename, independent of Capitalized style or Camelcase style in source code.
        public string GetTableName()
        {
            return "Pricelevelsequences";
        }
        /// CSV separated columnnames for SQL-insert-statement purpose.
        public string GetColumns()
        {
            // Column order must match GetValues. All three are non-nullable ints, so no value is
            // ever quoted or written as null.
            return "number, organization_id, pricelevel_id";
        }
        /// CSV separated correlated values for SQL-insert-statement purpose.
        public string GetValues()
        {
            return this.Number + ", " + this.OrganizationId + ", " + this.PricelevelId;
        }
        /// <summary>
        /// Not null, 0..*
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get
            {
                // Readable only when "Organization" was among the includes passed to the
                // constructor.
                if (!this.HasOr)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return this._Organization;
            }
            set { this._Organization = value; }
        }
        /// <summary>
        /// Not null, 0..*
        /// </summary>
        public virtual PriceLevelDTO Pricelevel
        {
            get
            {
                // Readable only when "Pricelevel" was among the includes; the flag name HasPr
                // refers to this reference here, not to a collection.
                if (!this.HasPr)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return this._Pricelevel;
            }
            set { this._Pricelevel = value; }
        }
    }
    /**
     * Mapper: A Mapper transforms amadeusmodels (entity) to a simple DTO object and vice versa. <br/>
     * This class is compiled by MySqlIoC.
     * Note:
     * PLEASE READ/TOUCH BUT DO NOT CHANGE THIS CLASS - THIS CLASS IS FOR FUTURE UPGRADES, CHANGES AND MODIFICATIONS
     */
    public class PriceLevelSequenceMapper : IMap<PriceLevelSequenceDTO, Pricelevelsequence>
    {
        private Expression<Func<Pricelevelsequence, PriceLevelSequenceDTO>> expression;
        /// Used for ADO.NET Framework.
        public static Pricelevelsequence StatMapToEntity(PriceLevelSequenceDTO dto)
        {
            return new Pricelevelsequence()
            {
                Number = dto.Number,
                OrganizationId = dto.OrganizationId,
                PricelevelId = dto.PricelevelId
            };
        }
        /// Used for ADO.NET Framework.
        public Pricelevelsequence MapToEntity(PriceLevelSequenceDTO dto)
        {
            return PriceLevelSequenceMapper.StatMapToEntity(dto);
        }
        /// Used for Entity Framework.
        public Expression<Func<Pricelevelsequence, PriceLevelSequenceDTO>> SelectorDTO
        {
            get
            {
                return this.expression;
            }
        }
        /// Used for ADO.NET Framework.
        public static PriceLevelSequenceDTO StatMapToDTO(Pricelevelsequence entity, List<string> includes)
        {
            PriceLevelSequenceDTO pricelevelsequencedto = new PriceLevelSequenceDTO(includes);
            pricelevelsequencedto.Number = entity.Number;

            pricelevelsequencedto.OrganizationId = entity.OrganizationId;

            pricelevelsequencedto.PricelevelId = entity.PricelevelId;

            // When requested but absent on the entity, the reference stays null and the getter
            // returns null without throwing.
            if (pricelevelsequencedto.HasOr && entity.Organization != null)
            {
                List<String> Organization_includes = new List<string>();
                foreach (string include in includes)
                {
                    if (include.StartsWith("Organization."))
                    {
                        string substring = include.Substring((("Organization").Length) + 1);
                        Organization_includes.Add(substring);
                    }
                }
                pricelevelsequencedto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, Organization_includes);

            }
            if (pricelevelsequencedto.HasPr && entity.Pricelevel != null)
            {
                List<String> Pricelevel_includes = new List<string>();
                foreach (string include in includes)
                {
                    // The dot keeps this prefix from matching "Pricelevelsequences." paths.
                    // "Pricelevel.Sites" becomes "Sites" via Substring(11).
                    if (include.StartsWith("Pricelevel."))
                    {
                        string substring = include.Substring((("Pricelevel").Length) + 1);
                        Pricelevel_includes.Add(substring);
                    }
                }
                // This recurses into the price level mapper with the stripped paths. A cycle back
                // to sequences requires an explicit "Pricelevel.Pricelevelsequences" include.
                pricelevelsequencedto.Pricelevel = PriceLevelMapper.StatMapToDTO(entity.Pricelevel, Pricelevel_includes);

            }
            return pricelevelsequencedto;
        }
        /// Used for ADO.NET Framework.
        public PriceLevelSequenceDTO MapToDTO(Pricelevelsequence entity, List<string> includes)
        {
            return PriceLevelSequenceMapper.StatMapToDTO(entity, includes);
        }
        public PriceLevelSequenceMapper()
        {
            // Rows projected through this selector carry no include flags, so both navigation
            // getters throw on them.
            this.expression = e => new PriceLevelSequenceDTO()
            {
                Number = e.Number,

                OrganizationId = e.OrganizationId,

                PricelevelId = e.PricelevelId,
            };
        }
    }
}
