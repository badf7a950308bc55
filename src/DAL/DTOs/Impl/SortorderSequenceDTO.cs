/*
 * Carries one sort-order sequence row: a number linked to an organization and a sort order.
 * Include flags guard its two navigation getters, and it provides a table name plus column and
 * value strings for SQL text.
 */
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
using System.Collections.Generic;
    public class SortOrderSequenceDTO : IDTO
    {
      private OrganizationDTO _Organization;

      private SortOrderDTO _Sortorder;

      public bool HasOr { get; private set; }

      public bool HasSo { get; private set; }

      public SortOrderSequenceDTO()
      {
        HasOr=false;
        HasSo=false;
      
      }

      /// <summary>
      /// Exact names only: "Sortorder" sets HasSo, while the plural "Sortordersequences" used on
      /// SortOrderDTO does not.
      /// </summary>
      public SortOrderSequenceDTO(List<string> includes)
      {
        foreach (var inc in includes)
        {
          switch (inc)
          {
            case "Organization":
              HasOr = true;
              break;
            case "Sortorder":
              HasSo = true;
              break;
          }
        }
      }
    

        public  int Number { get; set; }
        public  int OrganizationId { get; set; }
        public  int SortorderId { get; set; }
    
        /// <summary>
        /// The row has no Id or Name property, so both of those compare helpers return null; only
        /// Number takes part.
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
    
              return Number;
        }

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

        public string GetTableName()
        {
            return "Sortordersequences";
        }
    
        public string GetColumns()
        {
          return "number, " + "organization_id, " + "sortorder_id";
          }
    
        /// <summary>
        /// All three values are ints, so no quoting or null handling is needed; the order matches
        /// GetColumns.
        /// </summary>
        public string GetValues()
        {
                        return Number.ToString() + ", " + OrganizationId.ToString() + ", " + SortorderId.ToString();
        }
  }
}
