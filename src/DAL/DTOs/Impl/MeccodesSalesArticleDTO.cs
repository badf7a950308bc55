/*
 * Holds one Meccodes_Salesarticles link row made of four integer keys. It renders that row as a
 * table name, a column list and a value list for SQL. Four navigation properties are guarded by
 * flags set from an include list at construction. A getter whose flag is false throws a
 * not-eager-loaded exception, and the setters neither check nor set the flags.
 */
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.dtos.impl
{
    public class MeccodesSalesArticleDTO: IDTO
    {
        public bool HasOr {get; private set;}
        public bool HasOrg {get; private set;}
        public bool HasMe {get; private set;}
        public bool HasSa {get; private set;}

        /// <summary>
        /// Used when no include list is given, so every navigation getter throws.
        /// </summary>
        public MeccodesSalesArticleDTO()
        {
            HasOr = false;
            HasOrg = false;
            HasMe = false;
            HasSa = false;
        }

        /// <summary>
        /// Only exact strings count. "Organization1" unlocks Organization1, "Organization2" unlocks
        /// Organization2, "Meccode" unlocks Meccodes and "Naturalperson" unlocks Salesarticles.
        /// Dotted paths and other strings are ignored, and a null list makes foreach throw.
        /// </summary>
        public MeccodesSalesArticleDTO(List<string> includes)
        {
            foreach (string str in includes)
            {
                switch(str)
                {
                    case "Organization1":
                        this.HasOr = true;
                    break;
                    case "Organization2":
                        this.HasOrg = true;
                    break;
                    case "Meccode":
                        this.HasMe = true;
                    break;
                    case "Naturalperson":
                        this.HasSa = true;
                    break;
                }
            }
        }
        public int MeccodesId  { get; set;}    
        public int Organization1Id  { get; set;}    
        public int SalesarticlesId  { get; set;}    
        public int Organization2Id  { get; set;}    

        /// <summary>
        /// The row has no single id, name or number, so all three compare helpers return null.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return null;
        }
        public string GetNameOrNullForCompare()
        {
            return null;
        }
        public long? GetNumberOrNullForCompare()
        {
            return null;
        }

        public string GetTableName() {return "Meccodes_Salesarticles";} 
        public string GetColumns() {return "meccodes_id, organization1_id, salesarticles_id, organization2_id";}
        /// <summary>
        /// All four keys are ints, so no quoting is needed. The order matches GetColumns: keys 1,
        /// 2, 3 and 4 in property order give "1, 2, 3, 4".
        /// </summary>
        public string GetValues() {return MeccodesId.ToString() + ", " + Organization1Id.ToString() + ", " + SalesarticlesId.ToString() + ", " + Organization2Id.ToString();} 
        OrganizationDTO _Organization1;
        OrganizationDTO _Organization2;
        MeccodeDTO _Meccodes;
        NaturalPersonDTO _Salesarticles;
        public virtual OrganizationDTO Organization1
        {
            get
            {
                if(this.HasOr == true)
                    return _Organization1;
                else
                    throw new AmadeusClassNotEagerLoadedException();
            }
            set
            {
                _Organization1 = value;
            }
        }

        public virtual OrganizationDTO Organization2
        {
            get
            {
                if(this.HasOrg == true)
                    return _Organization2;
                else
                    throw new AmadeusClassNotEagerLoadedException();
            }
            set
            {
                _Organization2 = value;
            }
        }

        public virtual MeccodeDTO Meccodes
        {
            get
            {
                if(this.HasMe == true)
                    return _Meccodes;
                else
                    throw new AmadeusClassNotEagerLoadedException();
            }
            set
            {
                _Meccodes = value;
            }
        }

        /// <summary>
        /// Holds a NaturalPersonDTO despite the property name, and is readable only after
        /// "Naturalperson" was included.
        /// </summary>
        public virtual NaturalPersonDTO Salesarticles
        {
            get
            {
                if(this.HasSa == true)
                    return _Salesarticles;
                else
                    throw new AmadeusClassNotEagerLoadedException();
            }
            set
            {
                _Salesarticles = value;
            }
        }
    }
}
