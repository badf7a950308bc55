/*
 * Carries one Globalacfs row and at most one related organization, whose availability is fixed
 * when the DTO is built. The includes constructor sets HasOr only on the exact name Organization.
 * The Organization getter throws SyrotecClassNotEagerLoadedException unless that flag is set.
 * GetTableName, GetColumns and GetValues give the table, the column list and the literal list in
 * matching order for SQL text.
 */
using System;
using System.Collections.Generic;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;


namespace quaridex.DAL.DTOs.Impl
{

  public class GlobalAcfDTO : IDTO
 {
     private OrganizationsDTO _Organization;

     public bool HasOr { get; private set; }

     /// <summary>
     /// These defaults apply only to DTOs built without includes. The includes constructor leaves
     /// Maxconn, Online, Tan and Version null.
     /// </summary>
     public GlobalAcfDTO()
     {
          Maxconn = 2;
          Online = 0;
          Tan = "0000";
          Version = 0;
          HasOr = false;
     }

     public GlobalAcfDTO(
        List<string> includes
        )
     {
        foreach (String include in includes) {
          switch(include) {
                        case "Organization":
                            HasOr = true;
                            break;
          }
        }
     }


           public int Id { get; set; }

           public int? Version { get; set; }

           public string Name { get; set; }

           public string Description { get; set; }

           public string Code { get; set; }
                      
           public int OrganizationId { get; set; }

           public int? Online { get; set; }

           public string IpAddr { get; set; }

           public string Tan { get; set; }

           public string Pendtan { get; set; }

           public int? Maxconn { get; set; }

           public string Acfipaddress { get; set; }
            

      public Int64? GetIdOrNullForCompare()
      {
                  return Id;
      }

      public String GetNameOrNullForCompare()
      {
                  return Name;
      }

      /// <summary>
      /// Always null because this row has no Number column, so comparison can use only Id or Name.
      /// </summary>
      public Int64? GetNumberOrNullForCompare()
      {
          return null;
      }

      public String GetTableName()
      {
         return "Globalacfs";
      }

      public String GetColumns()
      {
                return "id, version, name, description, code, organization_id, online, ip_addr, tan, pendtan, maxconn, acfipaddress";
      }

      private static String Escape(String value)
      {
         return value.Replace("\\", "\\\\").Replace("'", "''");
      }

      /// <summary>
      /// Nullable ints become their digits or null; strings become quoted through Escape, or null.
      /// Example: Id 1, Name "a'b", OrganizationId 2 and everything else null gives 1, null,
      /// 'a''b', null, null, 2, null, null, null, null, null, null.
      /// </summary>
      public String GetValues()
      {
         return Id.ToString()+", "+ (Version.HasValue? Version.ToString() : "null")+", "+ (Name== null? "null": "'" + Escape(Name) + "'")+", "+ (Description== null? "null": "'" + Escape(Description) + "'")+", "+ (Code== null? "null": "'" + Escape(Code) + "'")+", "+ OrganizationId.ToString()+", "+ (Online.HasValue? Online.ToString() : "null")+", "+ (IpAddr== null? "null": "'" + Escape(IpAddr) + "'")+", "+ (Tan== null? "null": "'" + Escape(Tan) + "'")+", "+ (Pendtan== null? "null": "'" + Escape(Pendtan) + "'")+", "+ (Maxconn.HasValue? Maxconn.ToString() : "null")+", "+ (Acfipaddress== null? "null": "'"  + Escape(Acfipaddress) +"'");
      }

        /// <summary>
        /// The setter stores a value freely, but the getter returns it only when HasOr is true and
        /// throws otherwise.
        /// </summary>
        public virtual OrganizationsDTO Organization { 
            get
            {
                 if (!HasOr)
                 {
                      throw new SyrotecClassNotEagerLoadedException();
                 }
                 return _Organization;
            }
            set
            {
                _Organization = value;
            }
        }

}
}
