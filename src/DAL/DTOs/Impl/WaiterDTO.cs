/*
 * Carries one waiter row: the table's scalar columns as plain properties, plus reference and
 * collection navigations that can be read only after their matching Has flag is raised. The flags
 * have private setters and are raised only by the constructor that takes an include list, so which
 * navigations are readable is fixed when the object is built. Assigning a navigation later does
 * not make it readable. The object can also render itself as SQL text, where GetTableName,
 * GetColumns and GetValues line up column for column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class WaiterDTO: IDTO
    {
        public int Id { get; set;}
        
        public int? Version { get; set;}
        
        public int OrganizationId { get; set;}
        /// <summary>
        /// Raised only by the include 'Organization'. It guards the Organization getter.
        /// </summary>
        public bool HasOr { get; private set; }
        
        private OrganizationDTO _Organization;
        /// <summary>
        /// Reading throws AmadeusClassNotEagerLoadedException while HasOr is false, even after a
        /// value was assigned. With HasOr true it returns whatever was stored, which is null if
        /// nothing was assigned. Every navigation below follows this pattern with its own flag.
        /// </summary>
        public virtual  OrganizationDTO Organization{ 
            set { _Organization=value; }
            get { if(!HasOr)throw new AmadeusClassNotEagerLoadedException();
                    else return _Organization; }
         }
        public string IsActive { get; set;}
        
        public int Number { get; set;}
        
        public string Name { get; set;}
        
        public string Description { get; set;}
        
        public string Image { get; set;}
        
        public string Master { get; set;}
        
        public int? ProfileId { get; set;}
        /// <summary>
        /// Guards Profile. It is raised by the include 'Operationsprofile', not by the property
        /// name.
        /// </summary>
        public bool HasPr { get; private set; }
        
        private OperationsProfileDTO _Profile;
        public virtual  OperationsProfileDTO Profile{ 
            set { _Profile=value; }
            get { if(!HasPr)throw new AmadeusClassNotEagerLoadedException();
                    else return _Profile; }
         }
        public int PersonId { get; set;}
        /// <summary>
        /// Guards Person and is raised by the include 'Naturalperson'.
        /// </summary>
        public bool HasPe { get; private set; }
        
        private NaturalPersonDTO _Person;
        public virtual  NaturalPersonDTO Person{ 
            set { _Person=value; }
            get { if(!HasPe)throw new AmadeusClassNotEagerLoadedException();
                    else return _Person; }
         }
        public int? WaiterroleId { get; set;}
        public bool HasWa { get; private set; }
        
        private WaiterRoleDTO _Waiterrole;
        public virtual  WaiterRoleDTO Waiterrole{ 
            set { _Waiterrole=value; }
            get { if(!HasWa)throw new AmadeusClassNotEagerLoadedException();
                    else return _Waiterrole; }
         }
        public int? Waiterteam1Id { get; set;}
        /// <summary>
        /// Guards Waiterteam1 and is raised by the include 'Waiterteam'.
        /// </summary>
        public bool HasWai { get; private set; }
        
        private WaiterTeamDTO _Waiterteam1;
        public virtual  WaiterTeamDTO Waiterteam1{ 
            set { _Waiterteam1=value; }
            get { if(!HasWai)throw new AmadeusClassNotEagerLoadedException();
                    else return _Waiterteam1; }
         }
        public string Waiterteam1Role { get; set;}
        
        public string Parameters { get; set;}
        
        public string IsPublic { get; set;}
        
        public int? Drawer { get; set;}
        
        public long ProvisionPercent { get; set;}
 /// <summary>
 /// First of the collection navigations. Each one is a private backing field, a flag and a guarded
 /// property. This one is raised by the include 'DocumentrunningnumbersarchiveWaiters'.
 /// </summary>
 private ICollection<DocumentRunningNumbersArchiveDTO> _DocumentrunningnumbersarchivesMasterwaiter;
 public bool HasDo { get; private set; }
        public virtual  ICollection<DocumentRunningNumbersArchiveDTO> DocumentrunningnumbersarchivesMasterwaiter{ 
            set { _DocumentrunningnumbersarchivesMasterwaiter=value; }
            get { if(!HasDo)throw new AmadeusClassNotEagerLoadedException();
                    else return _DocumentrunningnumbersarchivesMasterwaiter; }
         }
 private ICollection<SlipStateArchiveDTO> _Slipstatearchives;
 public bool HasSl { get; private set; }
        public virtual  ICollection<SlipStateArchiveDTO> Slipstatearchives{ 
            set { _Slipstatearchives=value; }
            get { if(!HasSl)throw new AmadeusClassNotEagerLoadedException();
                    else return _Slipstatearchives; }
         }
 /// <summary>
 /// TabledatasWaiter and TabledatasMasterwaiter share an element type. They are told apart only by
 /// their flags: HasTa comes from 'TabledataWaiterNavigations' and HasTable from
 /// 'TabledataWaiters'.
 /// </summary>
 private ICollection<TableDataDTO> _TabledatasWaiter;
 public bool HasTa { get; private set; }
        public virtual  ICollection<TableDataDTO> TabledatasWaiter{ 
            set { _TabledatasWaiter=value; }
            get { if(!HasTa)throw new AmadeusClassNotEagerLoadedException();
                    else return _TabledatasWaiter; }
         }
 private ICollection<ElPaySlipDTO> _ElpayslipsMasterwaiter;
 public bool HasEl { get; private set; }
        public virtual  ICollection<ElPaySlipDTO> ElpayslipsMasterwaiter{ 
            set { _ElpayslipsMasterwaiter=value; }
            get { if(!HasEl)throw new AmadeusClassNotEagerLoadedException();
                    else return _ElpayslipsMasterwaiter; }
         }
 private ICollection<TableHeaderArchiveDTO> _Tableheaderarchives;
 public bool HasTab { get; private set; }
        public virtual  ICollection<TableHeaderArchiveDTO> Tableheaderarchives{ 
            set { _Tableheaderarchives=value; }
            get { if(!HasTab)throw new AmadeusClassNotEagerLoadedException();
                    else return _Tableheaderarchives; }
         }
 private ICollection<DocumentRunningNumbersArchiveDTO> _DocumentrunningnumbersarchivesWaiter;
 public bool HasDoc { get; private set; }
        public virtual  ICollection<DocumentRunningNumbersArchiveDTO> DocumentrunningnumbersarchivesWaiter{ 
            set { _DocumentrunningnumbersarchivesWaiter=value; }
            get { if(!HasDoc)throw new AmadeusClassNotEagerLoadedException();
                    else return _DocumentrunningnumbersarchivesWaiter; }
         }
 private ICollection<TableDataArchiveDTO> _TabledataarchivesMasterwaiter;
 public bool HasTabl { get; private set; }
        public virtual  ICollection<TableDataArchiveDTO> TabledataarchivesMasterwaiter{ 
            set { _TabledataarchivesMasterwaiter=value; }
            get { if(!HasTabl)throw new AmadeusClassNotEagerLoadedException();
                    else return _TabledataarchivesMasterwaiter; }
         }
 private ICollection<WaiterTeamMemberShipDTO> _Waiterteammemberships;
 public bool HasWait { get; private set; }
        public virtual  ICollection<WaiterTeamMemberShipDTO> Waiterteammemberships{ 
            set { _Waiterteammemberships=value; }
            get { if(!HasWait)throw new AmadeusClassNotEagerLoadedException();
                    else return _Waiterteammemberships; }
         }
 private ICollection<DdweakCreditDTO> _Ddweakcredits;
 public bool HasDd { get; private set; }
        public virtual  ICollection<DdweakCreditDTO> Ddweakcredits{ 
            set { _Ddweakcredits=value; }
            get { if(!HasDd)throw new AmadeusClassNotEagerLoadedException();
                    else return _Ddweakcredits; }
         }
 private ICollection<TerminalDTO> _Terminals;
 public bool HasTe { get; private set; }
        public virtual  ICollection<TerminalDTO> Terminals{ 
            set { _Terminals=value; }
            get { if(!HasTe)throw new AmadeusClassNotEagerLoadedException();
                    else return _Terminals; }
         }
 private ICollection<TableDataDTO> _TabledatasMasterwaiter;
 public bool HasTable { get; private set; }
        public virtual  ICollection<TableDataDTO> TabledatasMasterwaiter{ 
            set { _TabledatasMasterwaiter=value; }
            get { if(!HasTable)throw new AmadeusClassNotEagerLoadedException();
                    else return _TabledatasMasterwaiter; }
         }
 /// <summary>
 /// Paired with ElpayslipsMasterwaiter. Here HasElp comes from 'ElpayslipWaiterNavigations', while
 /// HasEl comes from 'ElpayslipWaiters'.
 /// </summary>
 private ICollection<ElPaySlipDTO> _ElpayslipsWaiter;
 public bool HasElp { get; private set; }
        public virtual  ICollection<ElPaySlipDTO> ElpayslipsWaiter{ 
            set { _ElpayslipsWaiter=value; }
            get { if(!HasElp)throw new AmadeusClassNotEagerLoadedException();
                    else return _ElpayslipsWaiter; }
         }
 private ICollection<AmadeusSessionDTO> _AmadeussessionsWaiter;
 public bool HasAm { get; private set; }
        public virtual  ICollection<AmadeusSessionDTO> AmadeussessionsWaiter{ 
            set { _AmadeussessionsWaiter=value; }
            get { if(!HasAm)throw new AmadeusClassNotEagerLoadedException();
                    else return _AmadeussessionsWaiter; }
         }
 private ICollection<WaiterBalanceDTO> _Waiterbalances;
 public bool HasWaite { get; private set; }
        public virtual  ICollection<WaiterBalanceDTO> Waiterbalances{ 
            set { _Waiterbalances=value; }
            get { if(!HasWaite)throw new AmadeusClassNotEagerLoadedException();
                    else return _Waiterbalances; }
         }
 private ICollection<DocumentRunningNumberDTO> _DocumentrunningnumbersMasterwaiter;
 public bool HasDocu { get; private set; }
        public virtual  ICollection<DocumentRunningNumberDTO> DocumentrunningnumbersMasterwaiter{ 
            set { _DocumentrunningnumbersMasterwaiter=value; }
            get { if(!HasDocu)throw new AmadeusClassNotEagerLoadedException();
                    else return _DocumentrunningnumbersMasterwaiter; }
         }
 private ICollection<SplitJournalDTO> _SplitjournalsWaiter;
 public bool HasSp { get; private set; }
        public virtual  ICollection<SplitJournalDTO> SplitjournalsWaiter{ 
            set { _SplitjournalsWaiter=value; }
            get { if(!HasSp)throw new AmadeusClassNotEagerLoadedException();
                    else return _SplitjournalsWaiter; }
         }
 private ICollection<CloseBusinesslogDTO> _ClosebusinesslogsMasterwaiter;
 public bool HasCl { get; private set; }
        public virtual  ICollection<CloseBusinesslogDTO> ClosebusinesslogsMasterwaiter{ 
            set { _ClosebusinesslogsMasterwaiter=value; }
            get { if(!HasCl)throw new AmadeusClassNotEagerLoadedException();
                    else return _ClosebusinesslogsMasterwaiter; }
         }
 private ICollection<VatChangeJournalDTO> _VatchangejournalsWaiter;
 public bool HasVa { get; private set; }
        public virtual  ICollection<VatChangeJournalDTO> VatchangejournalsWaiter{ 
            set { _VatchangejournalsWaiter=value; }
            get { if(!HasVa)throw new AmadeusClassNotEagerLoadedException();
                    else return _VatchangejournalsWaiter; }
         }
 private ICollection<SplitJournalDTO> _SplitjournalsMasterwaiter;
 public bool HasSpl { get; private set; }
        public virtual  ICollection<SplitJournalDTO> SplitjournalsMasterwaiter{ 
            set { _SplitjournalsMasterwaiter=value; }
            get { if(!HasSpl)throw new AmadeusClassNotEagerLoadedException();
                    else return _SplitjournalsMasterwaiter; }
         }
 private ICollection<VatChangeJournalDTO> _VatchangejournalsMasterwaiter;
 public bool HasVat { get; private set; }
        public virtual  ICollection<VatChangeJournalDTO> VatchangejournalsMasterwaiter{ 
            set { _VatchangejournalsMasterwaiter=value; }
            get { if(!HasVat)throw new AmadeusClassNotEagerLoadedException();
                    else return _VatchangejournalsMasterwaiter; }
         }
 private ICollection<TableDataArchiveDTO> _TabledataarchivesWaiter;
 public bool HasTabled { get; private set; }
        public virtual  ICollection<TableDataArchiveDTO> TabledataarchivesWaiter{ 
            set { _TabledataarchivesWaiter=value; }
            get { if(!HasTabled)throw new AmadeusClassNotEagerLoadedException();
                    else return _TabledataarchivesWaiter; }
         }
 private ICollection<SlipStateDTO> _Slipstates;
 public bool HasSli { get; private set; }
        public virtual  ICollection<SlipStateDTO> Slipstates{ 
            set { _Slipstates=value; }
            get { if(!HasSli)throw new AmadeusClassNotEagerLoadedException();
                    else return _Slipstates; }
         }
 private ICollection<CloseBusinesslogDTO> _ClosebusinesslogsWaiter;
 public bool HasClo { get; private set; }
        public virtual  ICollection<CloseBusinesslogDTO> ClosebusinesslogsWaiter{ 
            set { _ClosebusinesslogsWaiter=value; }
            get { if(!HasClo)throw new AmadeusClassNotEagerLoadedException();
                    else return _ClosebusinesslogsWaiter; }
         }
 private ICollection<TableHeaderDTO> _Tableheaders;
 public bool HasTableh { get; private set; }
        public virtual  ICollection<TableHeaderDTO> Tableheaders{ 
            set { _Tableheaders=value; }
            get { if(!HasTableh)throw new AmadeusClassNotEagerLoadedException();
                    else return _Tableheaders; }
         }
 private ICollection<StockOrderTransActionDTO> _Stockordertransactions;
 public bool HasSt { get; private set; }
        public virtual  ICollection<StockOrderTransActionDTO> Stockordertransactions{ 
            set { _Stockordertransactions=value; }
            get { if(!HasSt)throw new AmadeusClassNotEagerLoadedException();
                    else return _Stockordertransactions; }
         }
 private ICollection<DocumentRunningNumberDTO> _DocumentrunningnumbersWaiter;
 public bool HasDocum { get; private set; }
        public virtual  ICollection<DocumentRunningNumberDTO> DocumentrunningnumbersWaiter{ 
            set { _DocumentrunningnumbersWaiter=value; }
            get { if(!HasDocum)throw new AmadeusClassNotEagerLoadedException();
                    else return _DocumentrunningnumbersWaiter; }
         }
 /// <summary>
 /// Paired with AmadeussessionsWaiter. Here HasAma comes from 'AmadeussessionWaiters', and HasAm
 /// from 'AmadeussessionWaiterNavigations'.
 /// </summary>
 private ICollection<AmadeusSessionDTO> _AmadeussessionsMasterwaiter;
 public bool HasAma { get; private set; }
        public virtual  ICollection<AmadeusSessionDTO> AmadeussessionsMasterwaiter{ 
            set { _AmadeussessionsMasterwaiter=value; }
            get { if(!HasAma)throw new AmadeusClassNotEagerLoadedException();
                    else return _AmadeussessionsMasterwaiter; }
         }
 /// <summary>
 /// Raised by an include with the same name as the property. Slipstatearchives,
 /// Tableheaderarchives, Waiterteammemberships, Ddweakcredits, Terminals, Waiterbalances,
 /// Slipstates, Tableheaders and Stockordertransactions follow the same rule.
 /// </summary>
 private ICollection<SalesArticleDdmodeDTO> _Salesarticleddmodes;
 public bool HasSa { get; private set; }
        public virtual  ICollection<SalesArticleDdmodeDTO> Salesarticleddmodes{ 
            set { _Salesarticleddmodes=value; }
            get { if(!HasSa)throw new AmadeusClassNotEagerLoadedException();
                    else return _Salesarticleddmodes; }
         }


       /// <summary>
       /// Widens Id to long?. Since Id is a non-nullable int, the result is never null; the same
       /// holds for GetNumberOrNullForCompare. GetNameOrNullForCompare returns null whenever Name
       /// is unset.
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
        public string GetTableName()
        {
        return "Waiters";
       }
        /// <summary>
        /// The 18 column names here must stay in the same order as the values built by GetValues.
        /// Adding or moving a column means changing both.
        /// </summary>
        public string GetColumns()
        {
        return "id, version, organization_id, is_active, number, name, description, image, master, profile_id, person_id, waiterrole_id, waiterteam1_id, waiterteam1_role, parameters, is_public, drawer, provision_percent";
       }
        /// <summary>
        /// Doubles each backslash and single quote so the text can sit inside single quotes:
        /// O'Brien becomes O''Brien and a\b becomes a\\b. Callers only pass non-null values; a null
        /// would throw at Replace.
        /// </summary>
        private static string Escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    /// <summary>
    /// Emits 18 comma-separated literals in GetColumns order. Numbers appear as plain text, strings
    /// are quoted and escaped, and a null becomes the word null. For example, Id 5, Version null,
    /// OrganizationId 2 and IsActive "Y" begin the text as 5, null, 2, 'Y'. Non-nullable numbers
    /// are always written, so an unset PersonId appears as 0.
    /// </summary>
    public string GetValues()
        {
        return
        Id + ", " + (Version == null ? "null" : "" + Version) + ", " + OrganizationId + ", " + (IsActive == null ? "null" : "'" + Escape(IsActive) + "'") + ", " + Number + ", " + (Name == null ? "null" : "'" + Escape(Name) + "'") + ", " + (Description == null ? "null" : "'" + Escape(Description) + "'") + ", " + (Image == null ? "null" : "'" + Escape(Image) + "'") + ", " + (Master == null ? "null" : "'" + Escape(Master) + "'") + ", " + (ProfileId == null ? "null" : "" + ProfileId) + ", " + PersonId + ", " + (WaiterroleId == null ? "null" : "" + WaiterroleId) + ", " + (Waiterteam1Id == null ? "null" : "" + Waiterteam1Id) + ", " + (Waiterteam1Role == null ? "null" : "'" + Escape(Waiterteam1Role) + "'") + ", " + (Parameters == null ? "null" : "'" + Escape(Parameters) + "'") + ", " + (IsPublic == null ? "null" : "'" + Escape(IsPublic) + "'") + ", " + (Drawer == null ? "null" : "" + Drawer) + ", " + ProvisionPercent;
       }
        /// <summary>
        /// Used when no include list is given. It fills column defaults and leaves every flag
        /// false, so every navigation getter throws on objects built this way.
        /// </summary>
        public WaiterDTO()
        {
            Master = "N";
            ProvisionPercent = 0;
            Version = 0;
            IsActive = "Y";
            IsPublic = "Y";
            Drawer = -1;
            HasOr = false;
            HasPe = false;
            HasPr = false;
            HasWa = false;
            HasWai = false;
            HasDo = false;
            HasSl = false;
            HasTa = false;
            HasEl = false;
            HasTab = false;
            HasDoc = false;
            HasTabl = false;
            HasWait = false;
            HasDd = false;
            HasTe = false;
            HasTable = false;
            HasElp = false;
            HasAm = false;
            HasWaite = false;
            HasDocu = false;
            HasSp = false;
            HasCl = false;
            HasVa = false;
            HasSpl = false;
            HasVat = false;
            HasTabled = false;
            HasSli = false;
            HasClo = false;
            HasTableh = false;
            HasSt = false;
            HasDocum = false;
            HasAma = false;
            HasSa = false;

        }
        
        /// <summary>
        /// Raises one flag per recognised include name. Matching is exact and case-sensitive, so
        /// dotted paths such as 'Organization.X' and unknown names are ignored, and a repeated name
        /// just sets the same flag again. A null list throws when enumerated. This constructor sets
        /// none of the defaults of the parameterless one, so Master, IsActive, IsPublic, Drawer and
        /// Version start null and ProvisionPercent starts at 0.
        /// </summary>
        public WaiterDTO(List<string> includes)
        {
            foreach (var include in includes)
            switch(include){case "Organization": HasOr = true; break; 
            case "Naturalperson": HasPe = true; break; 
            case "Operationsprofile": HasPr = true; break; 
            case "Waiterrole": HasWa = true; break; 
            case "Waiterteam": HasWai = true; break; 
            // For each paired collection, a name ending in 'Waiters' raises the flag of the
            // …Masterwaiter property, and a name ending in 'WaiterNavigations' raises the flag of
            // the …Waiter property. For example, this case guards
            // DocumentrunningnumbersarchivesMasterwaiter, and
            // 'DocumentrunningnumbersarchiveWaiterNavigations' guards
            // DocumentrunningnumbersarchivesWaiter.
            case "DocumentrunningnumbersarchiveWaiters": HasDo = true; break; 
            case "Slipstatearchives": HasSl = true; break; 
            case "TabledataWaiterNavigations": HasTa = true; break; 
            case "ElpayslipWaiters": HasEl = true; break; 
            case "Tableheaderarchives": HasTab = true; break; 
            case "DocumentrunningnumbersarchiveWaiterNavigations": HasDoc = true; break; 
            case "TabledataarchiveWaiters": HasTabl = true; break; 
            case "Waiterteammemberships": HasWait = true; break; 
            case "Ddweakcredits": HasDd = true; break; 
            case "Terminals": HasTe = true; break; 
            case "TabledataWaiters": HasTable = true; break; 
            case "ElpayslipWaiterNavigations": HasElp = true; break; 
            case "AmadeussessionWaiterNavigations": HasAm = true; break; 
            case "Waiterbalances": HasWaite = true; break; 
            case "DocumentrunningnumberWaiters": HasDocu = true; break; 
            case "SplitjournalWaiterNavigations": HasSp = true; break; 
            case "ClosebusinesslogWaiters": HasCl = true; break; 
            case "VatchangejournalWaiterNavigations": HasVa = true; break; 
            case "SplitjournalWaiters": HasSpl = true; break; 
            case "VatchangejournalWaiters": HasVat = true; break; 
            case "TabledataarchiveWaiterNavigations": HasTabled = true; break; 
            case "Slipstates": HasSli = true; break; 
            case "ClosebusinesslogWaiterNavigations": HasClo = true; break; 
            case "Tableheaders": HasTableh = true; break; 
            case "Stockordertransactions": HasSt = true; break; 
            case "DocumentrunningnumberWaiterNavigations": HasDocum = true; break; 
            case "AmadeussessionWaiters": HasAma = true; break; 
            case "Salesarticleddmodes": HasSa = true; break; 

            }

        }
    }
}
