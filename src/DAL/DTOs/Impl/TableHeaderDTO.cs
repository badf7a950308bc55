/*
 * Maps one row of the Tableheaders table to an object and turns it back into SQL text. GetColumns
 * and GetValues return matching comma-separated column and value lists in the same order, and
 * Escape quotes the string values. Related objects and collections sit behind getters that check a
 * per-relation flag. The flags can only be turned on by the constructor that takes a list of
 * include names, so an object built with the parameterless constructor throws on every relation
 * read, even after a value has been assigned through the setter.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// The scalar properties mirror the table's columns one to one. The virtual relation properties
    /// are only readable when their matching include was requested when the object was built.
    /// </summary>
    public class TableHeaderDTO : IDTO
    {

      /// <summary>
      /// Eager-load flags, one for each relation property below. Their setters are private, so only
      /// the include-list constructor can set them to true. Nothing in this class ever sets one
      /// back to false.
      /// </summary>
      public bool HasOr { get; private set; }
      public bool HasAr { get; private set; }
      public bool HasCo { get; private set; }
      public bool HasDe { get; private set; }
      public bool HasFl { get; private set; }
      public bool HasPa { get; private set; }
      public bool HasRe { get; private set; }
      public bool HasWa { get; private set; }
      public bool HasWai { get; private set; }
      public bool HasSl { get; private set; }
      public bool HasAm { get; private set; }
      public bool HasTa { get; private set; }
      public bool HasTab { get; private set; }
      public bool HasEl { get; private set; }
      
      /// <summary>
      /// Builds an object with no readable relations. String flag columns start as "N", counters,
      /// VAT sums, cover charge and RKSV values start at 0, AccountingType starts as "OPENTABLE"
      /// and TableType as "STANDARD". Columns not listed keep their type defaults.
      /// </summary>
      public TableHeaderDTO()
      {
        AccountingType = "OPENTABLE";
        Rksvbillnumber = 0;
        NumberInfants = 0;
        TableType = "STANDARD";
        Cleared = "N";
        Vat5sum = 0;
        Document = 0;
        Zcount = 0;
        Rksvsum = 0;
        SiteAsked = "N";
        Version = 0;
        IsInHouseCard = "N";
        Vat3sum = 0;
        Printed = "N";
        Vat4sum = 0;
        NumberKids = 0;
        Vat1sum = 0;
        Vat2sum = 0;
        CoverCharge = 0;
        FloatingguestchecknumberId = 0;
        NumberAdults = 0;
        HasOr = false;
        HasAr = false;
        HasCo = false;
        HasDe = false;
        HasFl = false;
        HasPa = false;
        HasRe = false;
        HasWa = false;
        HasWai = false;
        HasSl = false;
        HasAm = false;
        HasTa = false;
        HasTab = false;
        HasEl = false;
      }

      /// <summary>
      /// Builds an object whose readable relations are chosen by name. This overload does not call
      /// the parameterless one, so TableType, AccountingType, Cleared, Printed, Version and the
      /// sums keep their type defaults (null) here. A null list makes the foreach throw a
      /// NullReferenceException, and an empty list leaves every relation locked.
      /// </summary>
      public TableHeaderDTO(List<string> includes)
      {
        foreach (var include in includes)
        {
          // Names are matched exactly and case-sensitively. Unknown names fall through silently,
          // and repeated names only set the same flag again. The flag names do not always match
          // the property they guard: "Debitor" unlocks CollectiveInvoiceDebitor, while
          // "DebitorNavigation" unlocks Debitor.
          switch (include)
          {
            case "Organization":
              HasOr = true;
              break;
            // "Tableheaderarchive" unlocks Archiveparent, "TableheaderNavigation" unlocks Parent,
            // and further down "InverseTableheaderNavigation" unlocks the Tableheaders collection.
            case "Tableheaderarchive":
              HasAr = true;
              break;
            case "Debitor":
              HasCo = true;
              break;
            case "DebitorNavigation":
              HasDe = true;
              break;
            case "Floatingguestchecknumber":
              HasFl = true;
              break;
            case "TableheaderNavigation":
              HasPa = true;
              break;
            case "Reservation":
              HasRe = true;
              break;
            case "Waiter":
              HasWa = true;
              break;
            case "Waiterteam":
              HasWai = true;
              break;
            case "Slipstates":
              HasSl = true;
              break;
            case "Amadeussessions":
              HasAm = true;
              break;
            case "Tabledatas":
              HasTa = true;
              break;
            case "InverseTableheaderNavigation":
              HasTab = true;
              break;
            case "Elpayslips":
              HasEl = true;
              break;
          } //end switch
        } //end foreach
      }// end constructor
      
      /// <summary>
      /// Columns that are nullable in the row use nullable value types or strings. GetValues writes
      /// each null as the SQL literal null. Id, LastUpdated, OrganizationId,
      /// FloatingguestchecknumberId and Bookdate are always written with a value.
      /// </summary>
      public Int64 Id { get; set; }
      public DateTime LastUpdated { get; set; }
      public Int64? TransactionNumber { get; set; }
      public Int32 OrganizationId { get; set; }
      public Int32? Version { get; set; }
      public String Tan { get; set; }
      public String TableType { get; set; }
      public String TableNumber { get; set; }
      public String TableNumberAlias { get; set; }
      public Int32 FloatingguestchecknumberId { get; set; }
      public DateTime Bookdate { get; set; }
      public DateTime? Documentdate { get; set; }
      public Int32? Document { get; set; }
      public String AccountingType { get; set; }
      public Int32? WaiterId { get; set; }
      public Int32? WaiterteamId { get; set; }
      public Int32? DebitorId { get; set; }
      public Int32? DeliveryReceiptId { get; set; }
      public Int32? InvoiceDebitorId { get; set; }
      public Int32? CollectiveInvoiceId { get; set; }
      public Int32? CollectiveInvoiceDebitorId { get; set; }
      public String CardId { get; set; }
      public String IsInHouseCard { get; set; }
      public String Description { get; set; }
      public Int32? OpenPosition { get; set; }
      public String Cleared { get; set; }
      public Int64? ParentId { get; set; }
      public Int64? ArchiveparentId { get; set; }
      public String DebitorText { get; set; }
      public Int32? ReservationId { get; set; }
      public Int32? Zcount { get; set; }
      public Int32? NumberAdults { get; set; }
      public Int32? NumberKids { get; set; }
      public Int32? NumberInfants { get; set; }
      public String Printed { get; set; }
      public DateTime? PrintTime { get; set; }
      public Int32? Billnumber { get; set; }
      public String Signature { get; set; }
      public String Billingdata { get; set; }
      public Int64? Vat1sum { get; set; }
      public Int64? Vat2sum { get; set; }
      public Int64? Vat3sum { get; set; }
      public String Insikadata { get; set; }
      public Int32? PagerNumber { get; set; }
      public Int32? SplitId { get; set; }
      public String SiteAsked { get; set; }
      public Int64? Vat4sum { get; set; }
      public Int64? Vat5sum { get; set; }
      public Int64? CoverCharge { get; set; }
      public String Rksvdata { get; set; }
      public Int64? Rksvsum { get; set; }
      public Int64? Rksvbillnumber { get; set; }
      public String Params { get; set; }
      
      /// <summary>
      /// Id is a non-nullable Int64, so this always returns a value, for example 0 on a fresh
      /// object.
      /// </summary>
      public Nullable<Int64> GetIdOrNullForCompare()
      {
        return Id;
      }

      /// <summary>
      /// This type has no name column to compare on, so the result is always null.
      /// </summary>
      public String GetNameOrNullForCompare()
      {
        return null;
      }

      /// <summary>
      /// This type has no number column to compare on, so the result is always null.
      /// </summary>
      public Nullable<Int64> GetNumberOrNullForCompare()
      {
        return null;
      }

      /// <summary>
      /// This string is the table name. GetColumns and GetValues supply the column list and the
      /// value list that go with it.
      /// </summary>
      public String GetTableName()
      {
        return "Tableheaders";
      }

      /// <summary>
      /// The order here has to stay in step with GetValues, because the values are matched to
      /// columns by position. Adding a property means adding it in the same place in both methods.
      /// </summary>
      public String GetColumns()
      {
        return "id, last_updated, transaction_number, organization_id, version, tan, table_type, table_number, table_number_alias, floatingguestchecknumber_id, bookdate, documentdate, document, accounting_type, waiter_id, waiterteam_id, debitor_id, delivery_receipt_id, invoice_debitor_id, collective_invoice_id, collective_invoice_debitor_id, card_id, is_in_house_card, description, open_position, cleared, parent_id, archiveparent_id, debitor_text, reservation_id, zcount, number_adults, number_kids, number_infants, printed, print_time, billnumber, signature, billingdata, vat1sum, vat2sum, vat3sum, insikadata, pager_number, split_id, site_asked, vat4sum, vat5sum, cover_charge, rksvdata, rksvsum, rksvbillnumber, params";
      }

      public String GetValues()
      {
        // Each value is rendered in column order. Integers come from ToString(), and a null
        // nullable becomes the bare word null. Strings pass through Escape and are wrapped in
        // single quotes. Dates are written as 'yyyy-MM-dd HH:mm:ss' with the invariant culture, so
        // the separators do not depend on the machine's locale; sub-second precision and the time
        // zone are dropped. For example, Tan = O'B gives 'O''B', and a null Tan gives null without
        // quotes.
        return Id.ToString() + ", '" + LastUpdated.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " + (TransactionNumber?.ToString() ?? "null") + ", " + OrganizationId.ToString() + ", " + (Version?.ToString() ?? "null") + ", " + ((Tan == null) ? "null" : ("'" + Escape(Tan) + "'")) + ", " + ((TableType == null) ? "null" : ("'" + Escape(TableType) + "'")) + ", " + ((TableNumber == null) ? "null" : ("'" + Escape(TableNumber) + "'")) + ", " + ((TableNumberAlias == null) ? "null" : ("'" + Escape(TableNumberAlias) + "'")) + ", " + FloatingguestchecknumberId.ToString() + ", '" + Bookdate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " + ((Documentdate == null) ? "null" : ("'" + Documentdate.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'")) + ", " + (Document?.ToString() ?? "null") + ", " + ((AccountingType == null) ? "null" : ("'" + Escape(AccountingType) + "'")) + ", " + (WaiterId?.ToString() ?? "null") + ", " + (WaiterteamId?.ToString() ?? "null") + ", " + (DebitorId?.ToString() ?? "null") + ", " + (DeliveryReceiptId?.ToString() ?? "null") + ", " + (InvoiceDebitorId?.ToString() ?? "null") + ", " + (CollectiveInvoiceId?.ToString() ?? "null") + ", " + (CollectiveInvoiceDebitorId?.ToString() ?? "null") + ", " + ((CardId == null) ? "null" : ("'" + Escape(CardId) + "'")) + ", " + ((IsInHouseCard == null) ? "null" : ("'" + Escape(IsInHouseCard) + "'")) + ", " + ((Description == null) ? "null" : ("'" + Escape(Description) + "'")) + ", " + (OpenPosition?.ToString() ?? "null") + ", " + ((Cleared == null) ? "null" : ("'" + Escape(Cleared) + "'")) + ", " + (ParentId?.ToString() ?? "null") + ", " + (ArchiveparentId?.ToString() ?? "null") + ", " + ((DebitorText == null) ? "null" : ("'" + Escape(DebitorText) + "'")) + ", " + (ReservationId?.ToString() ?? "null") + ", " + (Zcount?.ToString() ?? "null") + ", " + (NumberAdults?.ToString() ?? "null") + ", " + (NumberKids?.ToString() ?? "null") + ", " + (NumberInfants?.ToString() ?? "null") + ", " + ((Printed == null) ? "null" : ("'" + Escape(Printed) + "'")) + ", " + ((PrintTime == null) ? "null" : ("'" + PrintTime.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'")) + ", " + (Billnumber?.ToString() ?? "null") + ", " + ((Signature == null) ? "null" : ("'" + Escape(Signature) + "'")) + ", " + ((Billingdata == null) ? "null" : ("'" + Escape(Billingdata) + "'")) + ", " + (Vat1sum?.ToString() ?? "null") + ", " + (Vat2sum?.ToString() ?? "null") + ", " + (Vat3sum?.ToString() ?? "null") + ", " + ((Insikadata == null) ? "null" : ("'" + Escape(Insikadata) + "'")) + ", " + (PagerNumber?.ToString() ?? "null") + ", " + (SplitId?.ToString() ?? "null") + ", " + ((SiteAsked == null) ? "null" : ("'" + Escape(SiteAsked) + "'")) + ", " + (Vat4sum?.ToString() ?? "null") + ", " + (Vat5sum?.ToString() ?? "null") + ", " + (CoverCharge?.ToString() ?? "null") + ", " + ((Rksvdata == null) ? "null" : ("'" + Escape(Rksvdata) + "'")) + ", " + (Rksvsum?.ToString() ?? "null") + ", " + (Rksvbillnumber?.ToString() ?? "null") + ", " + ((Params == null) ? "null" : ("'" + Escape(Params) + "'"));
      }

      /// <summary>
      /// Doubles each backslash, then doubles each single quote. For example, a\b'c becomes
      /// a\\b''c, and once GetValues adds the outer quotes it reads 'a\\b''c'. A null value would
      /// throw a NullReferenceException, which is why GetValues checks for null before calling
      /// this.
      /// </summary>
      private static String Escape(String value)
      {
        return value.Replace("\\", "\\\\").Replace("'", "''");
      }
      
      private OrganizationDTO _Organization;
      /// <summary>
      /// Every relation property below follows this same pattern. The getter returns the backing
      /// field only when its flag is set and otherwise throws AmadeusClassNotEagerLoadedException.
      /// The setter stores the value without checking or changing the flag. When the flag is set,
      /// the getter can still return null if nothing was ever assigned.
      /// </summary>
      public virtual OrganizationDTO Organization
      {
        get
        {
          if (HasOr)
          {
            return _Organization;
          }
          else
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
        }
        set
        {
          _Organization = value;
        }
      }

      private TableHeaderArchiveDTO _Archiveparent;
      /// <summary>
      /// Guarded by HasAr, which is set by the include "Tableheaderarchive".
      /// </summary>
      public virtual TableHeaderArchiveDTO Archiveparent
      {
        get
        {
          if (HasAr)
          {
            return _Archiveparent;
          }
          else
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
        }
        set
        {
          _Archiveparent = value;
        }
      }

      private DebitorDTO _CollectiveInvoiceDebitor;
      /// <summary>
      /// Guarded by HasCo, which is set by the include "Debitor", not by an include named after
      /// this property.
      /// </summary>
      public virtual DebitorDTO CollectiveInvoiceDebitor
      {
        get
        {
          if (HasCo)
          {
            return _CollectiveInvoiceDebitor;
          }
          else
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
        }
        set
        {
          _CollectiveInvoiceDebitor = value;
        }
      }

      private DebitorDTO _Debitor;
      /// <summary>
      /// Guarded by HasDe, which is set by the include "DebitorNavigation".
      /// </summary>
      public virtual DebitorDTO Debitor
      {
        get
        {
          if (HasDe)
          {
            return _Debitor;
          }
          else
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
        }
        set
        {
          _Debitor = value;
        }
      }

      private FloatingGuestCheckNumberDTO _Floatingguestchecknumber;
      public virtual FloatingGuestCheckNumberDTO Floatingguestchecknumber
      {
        get
        {
          if (HasFl)
          {
            return _Floatingguestchecknumber;
          }
          else
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
        }
        set
        {
          _Floatingguestchecknumber = value;
        }
      }

      private TableHeaderDTO _Parent;
      /// <summary>
      /// The parent is another TableHeaderDTO. Reading it is unlocked by "TableheaderNavigation".
      /// Reading a nested header's own relations then depends on the flags of that nested object,
      /// not on this one.
      /// </summary>
      public virtual TableHeaderDTO Parent
      {
        get
        {
          if (HasPa)
          {
            return _Parent;
          }
          else
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
        }
        set
        {
          _Parent = value;
        }
      }

      private ReservationDTO _Reservation;
      public virtual ReservationDTO Reservation
      {
        get
        {
          if (HasRe)
          {
            return _Reservation;
          }
          else
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
        }
        set
        {
          _Reservation = value;
        }
      }

      private WaiterDTO _Waiter;
      public virtual WaiterDTO Waiter
      {
        get
        {
          if (HasWa)
          {
            return _Waiter;
          }
          else
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
        }
        set
        {
          _Waiter = value;
        }
      }

      private WaiterTeamDTO _Waiterteam;
      public virtual WaiterTeamDTO Waiterteam
      {
        get
        {
          if (HasWai)
          {
            return _Waiterteam;
          }
          else
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
        }
        set
        {
          _Waiterteam = value;
        }
      }

      private ICollection<SlipStateDTO> _Slipstates;
      /// <summary>
      /// The collection getters hand back the stored reference as it is, so changes made through
      /// the returned collection affect whatever this object holds. When the flag is set, the
      /// result can still be null if nothing was assigned.
      /// </summary>
      public virtual ICollection<SlipStateDTO> Slipstates
      {
        get
        {
          if (HasSl)
          {
            return _Slipstates;
          }
          else
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
        }
        set
        {
          _Slipstates = value;
        }
      }

      private ICollection<AmadeusSessionDTO> _Amadeussessions;
      public virtual ICollection<AmadeusSessionDTO> Amadeussessions
      {
        get
        {
          if (HasAm)
          {
            return _Amadeussessions;
          }
          else
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
        }
        set
        {
          _Amadeussessions = value;
        }
      }

      private ICollection<TableDataDTO> _Tabledatas;
      public virtual ICollection<TableDataDTO> Tabledatas
      {
        get
        {
          if (HasTa)
          {
            return _Tabledatas;
          }
          else
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
        }
        set
        {
          _Tabledatas = value;
        }
      }

      private ICollection<TableHeaderDTO> _Tableheaders;
      /// <summary>
      /// Holds the child headers, which are the reverse side of Parent. It is unlocked by
      /// "InverseTableheaderNavigation" and guarded by HasTab.
      /// </summary>
      public virtual ICollection<TableHeaderDTO> Tableheaders
      {
        get
        {
          if (HasTab)
          {
            return _Tableheaders;
          }
          else
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
        }
        set
        {
          _Tableheaders = value;
        }
      }

      private ICollection<ElPaySlipDTO> _Elpayslips;
      /// <summary>
      /// Guarded by HasEl, which is set by the include "Elpayslips". This is the last of the
      /// fourteen flag-guarded relations.
      /// </summary>
      public virtual ICollection<ElPaySlipDTO> Elpayslips
      {
        get
        {
          if (HasEl)
          {
            return _Elpayslips;
          }
          else
          {
            throw new AmadeusClassNotEagerLoadedException();
          }
        }
        set
        {
          _Elpayslips = value;
        }
      } 
  }
}
