/*
 * Holds one session row and renders it as the table name, column list and escaped value list of an
 * SQL statement, in the same way as the group DTO. It also carries ten related DTOs, each with a
 * private flag. Only the includes constructor sets these flags, and it does so by matching
 * navigation names. Reading a related DTO whose flag is false throws
 * AmadeusClassNotEagerLoadedException, and the setters never change a flag. The DTO must therefore
 * be built with the matching include before anyone reads a relation, even one that was assigned
 * later.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using quaridex.SyrotecDatastoreModels;

namespace quaridex.DAL.dtos.impl
{
	public class AmadeusSessionDTO : IDTO
	{
		private OrganizationDTO _Organization;
		/// <summary>
		/// Each flag can be changed only inside this class, and only the includes constructor sets
		/// one to true.
		/// </summary>
		public bool HasOr { get; private set; }

		private WaiterDTO _Masterwaiter;
		public bool HasMa { get; private set; }

		private OperationsProfileDTO _OverrideProfileFK;
		public bool HasOv { get; private set; }

		private SiteDTO _Site;
		public bool HasSi { get; private set; }

		private SiteDTO _SiteOverride;
		public bool HasSit { get; private set; }

		private OperationsProfileDTO _TableProfileFK;
		public bool HasTa { get; private set; }

		private TableHeaderDTO _Tableheader;
		public bool HasTab { get; private set; }

		private TerminalDTO _Terminal;
		public bool HasTe { get; private set; }

		private TerminalDTO _Terminalalias;
		public bool HasTer { get; private set; }

		private WaiterDTO _Waiter;
		public bool HasWa { get; private set; }

	    
	    public AmadeusSessionDTO()
        {
            
            IsMasterwaiterOverride = "N";
            
            Version = 0;
            
            Balance = 0;
            
            IsOpen = "N";
		    // With every flag false, each navigation getter throws on a DTO built this way, even
		    // after its setter has run.
		    HasOr = false;HasMa = false;HasOv = false;HasSi = false;HasSit = false;HasTa = false;HasTab = false;HasTe = false;HasTer = false;HasWa = false;

        }

	    /// <summary>
	    /// Matching is exact and case-sensitive. Unknown names are ignored and repeated names only
	    /// set the same flag again. The names do not always match the property they unlock:
	    /// "Waiter" opens Masterwaiter, "WaiterNavigation" opens Waiter, "O" opens
	    /// OverrideProfileFK, "Operationsprofile" opens TableProfileFK, "SiteNavigation" opens
	    /// SiteOverride and "TerminalNavigation" opens Terminalalias. No defaults are set here, so
	    /// Version, Balance, IsOpen and IsMasterwaiterOverride start as null.
	    /// </summary>
	    public AmadeusSessionDTO(List<string> includes)
        {
	        foreach (string include in includes) { switch (include) { case "Organization": HasOr = true; break; case "Waiter": HasMa = true; break; case "O": HasOv = true; break; case "Site": HasSi = true; break; case "SiteNavigation": HasSit = true; break; case "Operationsprofile": HasTa = true; break; case "Tableheader": HasTab = true; break; case "Terminal": HasTe = true; break; case "TerminalNavigation": HasTer = true; break; case "WaiterNavigation": HasWa = true; break;  } }
        }
    	   
        public long Id {get; set;}
    	   
        public int? Version {get; set;}
    	   
        public int OrganizationId {get; set;}
    	   
        public int TerminalId {get; set;}
    	   
        public int? TerminalaliasId {get; set;}
    	   
        public int? WaiterId {get; set;}
    	   
        public int? MasterwaiterId {get; set;}
    	   
        public long? TableheaderId {get; set;}
    	   
        public string SplittableIds {get; set;}
    	   
        public string IsOpen {get; set;}
    	   
        public string IsMasterwaiterOverride {get; set;}
    	   
        public int? SiteId {get; set;}
    	   
        public int? SiteOverrideId {get; set;}
    	   
        public long? Balance {get; set;}
    	   
        public int? TransactionId {get; set;}
    	   
        public string WaiterParameters {get; set;}
    	   
        public string TerminalParameters {get; set;}
    	   
        public string SiteParameters {get; set;}
    	   
        public int? OverrideProfile {get; set;}
    	   
        public long? TableheaderarchiveId {get; set;}
    	   
        public int? TableProfile {get; set;}
    	        
        /// <summary>
        /// Returns the long Id, which is never null; the two methods below always return null
        /// because this row is compared by Id alone.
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
            return "Amadeussessions";
        }
        
        public string GetColumns()
        {
            return "id, version, organization_id, terminal_id, terminalalias_id, waiter_id, masterwaiter_id, tableheader_id, splittable_ids, is_open, is_masterwaiter_override, site_id, site_override_id, balance, transaction_id, waiter_parameters, terminal_parameters, site_parameters, override_profile, tableheaderarchive_id, table_profile"; 
        }

        public string GetValues()
        {
            // The values follow GetColumns position by position. For example, TerminalaliasId
            // null, SplittableIds "1,2" and Balance 0 give "…, null, …, '1,2', …, 0, …".
            return $"{Id}, {Version?.ToString() ?? "null"}, {OrganizationId}, {TerminalId}, {TerminalaliasId?.ToString() ?? "null"}, {WaiterId?.ToString() ?? "null"}, {MasterwaiterId?.ToString() ?? "null"}, {TableheaderId?.ToString() ?? "null"}, {(SplittableIds == null ? "null" : "'"+Escape(SplittableIds)+"'")}, {(IsOpen == null ? "null" : "'"+Escape(IsOpen)+"'")}, {(IsMasterwaiterOverride == null ? "null" : "'"+Escape(IsMasterwaiterOverride)+"'")}, {SiteId?.ToString() ?? "null"}, {SiteOverrideId?.ToString() ?? "null"}, {Balance?.ToString() ?? "null"}, {TransactionId?.ToString() ?? "null"}, {(WaiterParameters == null ? "null" : "'"+Escape(WaiterParameters)+"'")}, {(TerminalParameters == null ? "null" : "'"+Escape(TerminalParameters)+"'")}, {(SiteParameters == null ? "null" : "'"+Escape(SiteParameters)+"'")}, {OverrideProfile?.ToString() ?? "null"}, {TableheaderarchiveId?.ToString() ?? "null"}, {TableProfile?.ToString() ?? "null"}"; 
        } 

        private static string Escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// The flag is checked before the field, so a null relation that was included returns null
        /// instead of throwing.
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get => !HasOr ? throw new AmadeusClassNotEagerLoadedException() : _Organization;
            // Stores the value without setting HasOr, so assigning a value here does not make the
            // getter succeed.
            set => _Organization = value;
        }

        
        /// <summary>
        /// Unlocked by the include "Waiter", not by "WaiterNavigation".
        /// </summary>
        public virtual WaiterDTO Masterwaiter
        {
            get => !HasMa ? throw new AmadeusClassNotEagerLoadedException() : _Masterwaiter;
            set => _Masterwaiter = value;
        }

        
        public virtual OperationsProfileDTO OverrideProfileFK
        {
            get => !HasOv ? throw new AmadeusClassNotEagerLoadedException() : _OverrideProfileFK;
            set => _OverrideProfileFK = value;
        }

        
        public virtual SiteDTO Site
        {
            get => !HasSi ? throw new AmadeusClassNotEagerLoadedException() : _Site;
            set => _Site = value;
        }

        
        public virtual SiteDTO SiteOverride
        {
            get => !HasSit ? throw new AmadeusClassNotEagerLoadedException() : _SiteOverride;
            set => _SiteOverride = value;
        }

        
        /// <summary>
        /// Unlocked by the include "Operationsprofile".
        /// </summary>
        public virtual OperationsProfileDTO TableProfileFK
        {
            get => !HasTa ? throw new AmadeusClassNotEagerLoadedException() : _TableProfileFK;
            set => _TableProfileFK = value;
        }

        
        public virtual TableHeaderDTO Tableheader
        {
            get => !HasTab ? throw new AmadeusClassNotEagerLoadedException() : _Tableheader;
            set => _Tableheader = value;
        }

        
        public virtual TerminalDTO Terminal
        {
            get => !HasTe ? throw new AmadeusClassNotEagerLoadedException() : _Terminal;
            set => _Terminal = value;
        }

        
        public virtual TerminalDTO Terminalalias
        {
            get => !HasTer ? throw new AmadeusClassNotEagerLoadedException() : _Terminalalias;
            set => _Terminalalias = value;
        }

        
        /// <summary>
        /// Unlocked by "WaiterNavigation"; the plain "Waiter" include unlocks Masterwaiter instead.
        /// </summary>
        public virtual WaiterDTO Waiter
        {
            get => !HasWa ? throw new AmadeusClassNotEagerLoadedException() : _Waiter;
            set => _Waiter = value;
        }

    }
}
