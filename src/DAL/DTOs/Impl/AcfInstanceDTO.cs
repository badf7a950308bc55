/*
 * Carries one Acfinstances row between the data layer and callers, plus four optional related sets
 * whose availability is fixed when the object is built. The includes constructor turns exact
 * relation names into Has* flags. Each navigation getter checks its flag and throws
 * SyrotecClassNotEagerLoadedException when that relation was not requested, so reading an
 * unrequested relation fails instead of yielding null. GetTableName, GetColumns and GetValues give
 * a table name, a column list and a literal list in matching order for SQL text.
 */
using System;
using System.Collections.Generic;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.DTOs.Impl
{

public class AcfInstanceDTO : IDTO
 {
     /// <summary>
     /// Backing fields for the navigation properties; they are read only through the getters, which
     /// gate each one on its Has* flag.
     /// </summary>
     private OrganizationDTO _Organization;
     private ICollection<PeripheralEquipmentDeviceDTO> _Peripheralequipmentdevices;
     private ICollection<TerminalDTO> _Terminals;
     private ICollection<PrinterDeviceDTO> _Printerdevices;

     /// <summary>
     /// Set only by the includes constructor; when true, the Organization getter returns the stored
     /// value instead of throwing.
     /// </summary>
     public bool HasOr { get; private set; }

     public bool HasPe { get; private set; }

     public bool HasTe { get; private set; }

     public bool HasPr { get; private set; }

     /// <summary>
     /// Used when a DTO is built without includes: every relation flag is false, so every
     /// navigation getter throws.
     /// </summary>
     public AcfInstanceDTO()
     {
          IsActive = "Y";
          Root = "0";
          Version = 0;
          HasOr = false;
          HasPe = false;
          HasTe = false;
          HasPr = false;
     }

     /// <summary>
     /// Only exact matches set a flag: "Organization" sets HasOr, but "Organization.Globalacfs" on
     /// its own does not. Unknown names are ignored, and a duplicate just sets the same flag again.
     /// A null list throws at the foreach. The parameterless constructor's defaults are not applied
     /// here, so IsActive, Root and Version start as null.
     /// </summary>
     public AcfInstanceDTO(
        List<string> includes
        )
     {
        foreach (String include in includes) {
          switch(include) {
                        case "Organization":
                            HasOr = true;
                            break;
                        case "Peripheralequipmentdevices":
                            HasPe = true;
                            break;
                        case "Terminals":
                            HasTe = true;
                            break;
                        case "Printerdevices":
                            HasPr = true;
                            break;
          }
        }
     }


           public int Id { get; set; }

           public int? Version { get; set; }
                      
           public int OrganizationId { get; set; }

           public string IsActive { get; set; }

           public int Number { get; set; }

           public string Name { get; set; }

           public string Description { get; set; }

           public string Image { get; set; }

           public string Root { get; set; }

           public int? GlobalAcf { get; set; }

           public int? ParentAcf { get; set; }

           public string InfrastructureConfig { get; set; }
            

      /// <summary>
      /// Id is a non-nullable int, so the result always has a value despite the nullable return
      /// type; the Number variant below behaves the same way.
      /// </summary>
      public Int64? GetIdOrNullForCompare()
      {
                  return Id;
      }

      public String GetNameOrNullForCompare()
      {
                  return Name;
      }

      public Int64? GetNumberOrNullForCompare()
      {
                  return Number;
      }

      public String GetTableName()
      {
         return "Acfinstances";
      }

      public String GetColumns()
      {
                return "id, version, organization_id, is_active, number, name, description, image, root, global_acf, parent_acf, infrastructure_config";
      }

      /// <summary>
      /// Doubles every backslash and every single quote, so it's becomes it''s. A null value would
      /// throw, which is why GetValues tests each string for null before calling this.
      /// </summary>
      private static String Escape(String value)
      {
         return value.Replace("\\", "\\\\").Replace("'", "''");
      }

      /// <summary>
      /// The values follow the order of GetColumns. Example: Id 5, Version null, OrganizationId 3,
      /// IsActive "Y", Number 7, Name "it's", with the rest null, gives 5, null, 3, 'Y', 7,
      /// 'it''s', null, null, null, null, null, null.
      /// </summary>
      public String GetValues()
      {
         return Id.ToString()+", "+ (Version.HasValue? Version.ToString() : "null")+", "+ OrganizationId.ToString()+", "+ (IsActive== null? "null": "'" + Escape(IsActive) + "'")+", "+ Number.ToString()+", "+ (Name== null? "null": "'" + Escape(Name) + "'")+", "+ (Description== null? "null": "'" + Escape(Description) + "'")+", "+ (Image== null? "null": "'" + Escape(Image) + "'")+", "+ (Root== null? "null": "'" + Escape(Root) + "'")+", "+ (GlobalAcf.HasValue? GlobalAcf.ToString() : "null")+", "+ (ParentAcf.HasValue? ParentAcf.ToString() : "null")+", "+ (InfrastructureConfig== null? "null": "'"  + Escape(InfrastructureConfig) +"'");
      }

        /// <summary>
        /// The getter throws unless Organization was requested, even if a value was assigned. The
        /// setter never checks the flag, so a value can be stored yet stay unreadable.
        /// </summary>
        public virtual OrganizationDTO Organization { 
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

        /// <summary>
        /// Uses the same gate as Organization, keyed on HasPe; Terminals and Printerdevices below
        /// follow the pattern with HasTe and HasPr.
        /// </summary>
        public virtual ICollection<PeripheralEquipmentDeviceDTO> Peripheralequipmentdevices { 
            get
            {
                 if (!HasPe)
                 {
                      throw new SyrotecClassNotEagerLoadedException();
                 }
                 return _Peripheralequipmentdevices;
            }
            set
            {
                _Peripheralequipmentdevices = value;
            }
        }

        public virtual ICollection<TerminalDTO> Terminals { 
            get
            {
                 if (!HasTe)
                 {
                      throw new SyrotecClassNotEagerLoadedException();
                 }
                 return _Terminals;
            }
            set
            {
                _Terminals = value;
            }
        }

        public virtual ICollection<PrinterDeviceDTO> Printerdevices { 
            get
            {
                 if (!HasPr)
                 {
                      throw new SyrotecClassNotEagerLoadedException();
                 }
                 return _Printerdevices;
            }
            set
            {
                _Printerdevices = value;
            }
        }

}
}
