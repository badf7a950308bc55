/*
 * Holds one sort-order row for the data layer, with flags recording which related objects were
 * requested. Reading an unrequested relation then throws instead of returning an empty value. The
 * includes constructor sets the flags from exact relation names, and the navigation getters check
 * them. The class also renders its scalar fields as a table name, a column list and a matching
 * value list for building SQL text.
 */
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
using System;
using System.Collections.Generic;
    public class SortOrderDTO : IDTO
    {

      private OrganizationDTO _Organization;

      private ICollection<TableDataArchiveDTO> _Tabledataarchives;

      private ICollection<SalesArticleDTO> _Salesarticles;

      private ICollection<TableDataDTO> _Tabledatas;

      private ICollection<SortOrderSequenceDTO> _Sortordersequences;

      /// <summary>
      /// Set only by the includes constructor; the private setters keep the flags fixed after
      /// construction.
      /// </summary>
      public bool HasOr { get; private set; }

      public bool HasTa { get; private set; }

      public bool HasSa { get; private set; }

      public bool HasTab { get; private set; }

      public bool HasSo { get; private set; }

      /// <summary>
      /// Defaults used when no includes are given, including for the projection built in
      /// SortOrderMapper. Version 0, ManualPrinting "N" and IsActive "Y" hold until overwritten.
      /// </summary>
      public SortOrderDTO()
      {
        Version=0;
        ManualPrinting="N";
        IsActive="Y";
        HasOr=false;
        HasTa=false;
        HasSa=false;
        HasTab=false;
        HasSo=false;
      
      }

      /// <summary>
      /// Does not call the parameterless constructor, so Version, IsActive and ManualPrinting start
      /// as null here. Matching is exact and case-sensitive: "Organization" sets HasOr, but
      /// "Organization.X" does not. Unknown names are ignored, and duplicates are harmless because
      /// flags only ever turn on.
      /// </summary>
      public SortOrderDTO(List<string> includes)
      {
        foreach (var inc in includes)
        {
          switch (inc)
          {
            case "Organization":
              HasOr = true;
              break;
            case "Tabledataarchives":
              HasTa = true;
              break;
            case "Salesarticles":
              HasSa = true;
              break;
            case "Tabledatas":
              HasTab = true;
              break;
            case "Sortordersequences":
              HasSo = true;
              break;
          }
        }
      }
    
        public  int Id { get; set; }
    
        public  int? Version { get; set; }
        public  int OrganizationId { get; set; }
    
        public  string IsActive { get; set; }
        public  int Number { get; set; }
    
        public  string Name { get; set; }
    
        public  string Description { get; set; }
    
        public  string Image { get; set; }
    
        public  string ManualPrinting { get; set; }
    
        public  string Code { get; set; }
    
        /// <summary>
        /// Widens Id to long; for this type the result is never null.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
    
              return Id;
        }
    
        public string GetNameOrNullForCompare()
        {
    
              return Name;
        }
    
        public long? GetNumberOrNullForCompare()
        {
    
              return Number;
        }

      /// <summary>
      /// The setter does not touch HasOr, so assigning a value on a DTO built without the include
      /// still leaves the getter throwing.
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

      public virtual ICollection<SalesArticleDTO> Salesarticles
      {
        get
        {
          if (!HasSa)
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
          return _Salesarticles;
        }
        set
        {
          _Salesarticles = value;
        }
      }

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

      public virtual ICollection<SortOrderSequenceDTO> Sortordersequences
      {
        get
        {
          if (!HasSo)
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
          return _Sortordersequences;
        }
        set
        {
          _Sortordersequences = value;
        }
      }

        public string GetTableName()
        {
            return "Sortorders";
        }
    
        /// <summary>
        /// Ten columns, in the order GetValues writes them; the names are the database's snake_case
        /// columns, not the property names.
        /// </summary>
        public string GetColumns()
        {
          return "id, " + "version, " + "organization_id, " + "is_active, " + "number, " + "name, " + "description, " + "image, " + "manual_printing, " + "code";
          }
    
        public string GetValues()
        {
                        // Strings are wrapped in single quotes with embedded backslashes and quotes doubled, so
                        // O'Brien becomes 'O''Brien'. Null strings and a null Version are written
                        // as bare null. The order must match GetColumns, and adding a column means
                        // changing both methods.
                        return Id.ToString() + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + OrganizationId.ToString() + ", " + (IsActive == null ? "null" : "'" + IsActive.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + Number.ToString() + ", " + (Name == null ? "null" : "'" + Name.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (Description == null ? "null" : "'" + Description.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (Image == null ? "null" : "'" + Image.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (ManualPrinting == null ? "null" : "'" + ManualPrinting.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", " + (Code == null ? "null" : "'" + Code.Replace("\\", "\\\\").Replace("'", "''") + "'");
        }
  }
}
