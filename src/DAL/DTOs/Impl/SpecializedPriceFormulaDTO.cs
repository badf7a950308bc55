/*
 * Carries one specialized price formula row as a plain object. It can turn itself into a table
 * name, a column list and a matching value list for SQL text. The includes list given at
 * construction decides which related DTOs may be read. Each navigation getter checks its flag and
 * throws when the relation was not requested, so readers cannot silently get an unloaded null.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using Newtonsoft.Json;

namespace quaridex.DAL.dtos.impl
{
    public class SpecializedPriceFormulaDTO : IDTO
    {
        private PriceLevelDTO _BaseFK;
        private PriceFormulaDTO _Priceformulas;
        private StockArticleUnitDTO _Stockarticleunit;
        /// <summary>
        /// These flags are set only by the includes constructor and gate the three navigation
        /// getters; assigning a navigation does not set them.
        /// </summary>
        public bool HasBa { get; private set; }
        public bool HasPr { get; private set; }
        public bool HasSt { get; private set; }

        public SpecializedPriceFormulaDTO()
        {
            Version = 0;
            HasBa = false;
            HasPr = false;
            HasSt = false;
        }

        /// <summary>
        /// Entries must match exactly. "Pricelevel" enables BaseFK, and any dotted or unknown entry
        /// is ignored here. Unlike the parameterless constructor, this one leaves Version null, and
        /// a null list throws when enumerated.
        /// </summary>
        public SpecializedPriceFormulaDTO(System.Collections.Generic.List<String> includes)
        {
            foreach (string include in includes)
            {
                switch (include)
                {
                    case "Pricelevel":
                        HasBa = true;
                        break;
                    case "Priceformula":
                        HasPr = true;
                        break;
                    case "Stockarticleunit":
                        HasSt = true;
                        break;
                }

            }
        }


        public int Id { get; set; } /*Id*/
        public int? Version { get; set; }
        public int OrganizationId { get; set; } /*Organization_Id*/
        public int PriceformulasId { get; set; } /*Priceformulas_Id*/
        public int StockarticleunitId { get; set; } /*Stockarticleunit_Id*/
        public int Base { get; set; }
        public long Factor { get; set; }
        public long Addition { get; set; }

        /// <summary>
        /// Id widened to long; the name and number comparers return null, so only Id identifies
        /// this row.
        /// </summary>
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
            return "Specializedpriceformulas";
        }


        public string GetColumns()
        {
            return "id, version, organization_id, priceformulas_id, " +
                   "stockarticleunit_id, base, factor, addition";
        }

        /// <summary>
        /// Values follow the order of GetColumns. A missing Version becomes the literal null; for
        /// example, Id 5 with no Version starts as "5, null, ...".
        /// </summary>
        public string GetValues()
        {
            return $@"{Id}, {(Version.HasValue?Version.ToString():"null")}, {OrganizationId}, {PriceformulasId}, " + 
                $@"{StockarticleunitId}, {Base}, {Factor}, {Addition}";
        }


        /// <summary>
        /// Throws when "Pricelevel" was not in the includes. If it was, the getter may still return
        /// null when the entity had no related price level.
        /// </summary>
        public virtual PriceLevelDTO BaseFK
        {
            get
            {
                if (!HasBa)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _BaseFK;
            }
            set
            {
                _BaseFK = value;
            }   
        }
        public virtual PriceFormulaDTO Priceformulas
        {
            get
            {
                if (!HasPr)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Priceformulas;
            }
            set
            {
                _Priceformulas = value;
            }   
        }
        public virtual StockArticleUnitDTO Stockarticleunit
        {
            get
            {
                if (!HasSt)
                {
                    throw new AmadeusClassNotEagerLoadedException();
                }
                return _Stockarticleunit;
            }
            set
            {
                _Stockarticleunit = value;
            }   
        }
    }
}
