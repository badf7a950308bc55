/*
 * Holds one terminal record as plain properties, plus navigation properties for related records
 * that can be read only when a matching flag was set at construction. The constructor that takes a
 * list of include names turns each known name into one Has flag, and each navigation getter checks
 * its flag and throws AmadeusClassNotEagerLoadedException when the flag is false. The Get methods
 * return the table name, a fixed column list, and a value list in the same order as SQL literals,
 * plus the id, name and number used for comparisons. Flags cannot change after construction,
 * because their setters are private and only the constructors assign them.
 */
using System;
using quaridex.DAL.dtos;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{	
	/// <summary>
	/// Every navigation property follows one pattern: a private backing field, a getter guarded by
	/// one Has flag, and a setter that stores the value without checking or changing that flag.
	/// </summary>
	public class TerminalDTO : IDTO
	{
		// Booleans to ensure that no eager loaded dependency is forgotten and throws an exception when it is requested without fetch.
		public bool HasOr { get; private set; }
		/// <summary>
		/// The flag suffixes do not follow the include names. HasAl is set by "TerminalNavigation"
		/// and guards Alias, and HasPa is set by "Terminal1" and guards Parent. Read the switch in
		/// the list constructor before pairing a flag with a property.
		/// </summary>
		public bool HasAl { get; private set; }
		public bool HasPa { get; private set; }
		public bool HasPr { get; private set; }
		public bool HasWa { get; private set; }
		public bool HasTa { get; private set; }
		public bool HasTab { get; private set; }
		public bool HasSl { get; private set; }
		public bool HasTabl { get; private set; }
		public bool HasTable { get; private set; }
		public bool HasTabled { get; private set; }
		public bool HasTe { get; private set; }
		public bool HasTableda { get; private set; }
		public bool HasTabledat { get; private set; }
		public bool HasAm { get; private set; }
		public bool HasTer { get; private set; }
		public bool HasAma { get; private set; }
		public bool HasTerm { get; private set; }
		public bool HasTabledata { get; private set; }
		public bool HasDo { get; private set; }
		public bool HasSli { get; private set; }
		public bool HasSa { get; private set; }
		public bool HasTabledatas { get; private set; }
		public bool HasTabledatasM { get; private set; }
		public bool HasDoc { get; private set; }
		public bool HasTabledatasMo { get; private set; }
		public bool HasTabledatasMon { get; private set; }
		public bool HasTabledatasT { get; private set; }

		/** For a clean implementation of the extended class feature, we have as default constructor */
		public TerminalDTO()
		{
			// These string defaults and Version = 0 are assigned only here. An instance built from
			// an include list leaves them null.
			WaiterloginMode = "PIN";
			Version = 0;
			IsActive = "Y";
		TerminalloginMode = "OPEN";
		TapsterModeActive = "N";
		Extendedinfo = "N";
		
			// Bool properties already start as false, so these lines only restate that no
			// navigation property may be read on an instance built this way.
			HasOr = false;
			HasAl = false;
			HasPa = false;
			HasPr = false;
			HasWa = false;
			HasTa = false;
			HasTab = false;
			HasSl = false;
			HasTabl = false;
			HasTable = false;
			HasTabled = false;
			HasTe = false;
			HasTableda = false;
			HasTabledat = false;
			HasAm = false;
			HasTer = false;
			HasAma = false;
			HasTerm = false;
			HasTabledata = false;
			HasDo = false;
			HasSli = false;
			HasSa = false;
			HasTabledatas = false;
			HasTabledatasM = false;
			HasDoc = false;
			HasTabledatasMo = false;
			HasTabledatasMon = false;
			HasTabledatasT = false;
		}

		/// <summary>
		/// A null list makes the foreach throw NullReferenceException, while an empty list leaves
		/// every flag false. The scalar defaults of the parameterless constructor are not applied
		/// here, so Version, IsActive and the mode strings start as null.
		/// </summary>
		public TerminalDTO(List<string> includes)
		{
			foreach(string include in includes) 
			{ 
				// Matching is exact and case-sensitive. A name that is not listed, such as
				// "organization", is skipped without error, and a repeated name only sets the same
				// flag to true again.
				switch (include) { 
		            case "Organization" : 
		            	HasOr = true;
		                break; 
		            case "TerminalNavigation" : 
		            	HasAl = true;
		                break; 
		            case "Terminal1" : 
		            	HasPa = true;
		                break; 
		            case "Operationsprofile" : 
		            	HasPr = true;
		                break; 
		            case "Waiter" : 
		            	HasWa = true;
		                break; 
		            // The numbered TabledataTerminal names do not map to flags in numeric order.
		            // For example, "TabledataTerminal7" sets HasTa (guarding
		            // TabledatasMonitorBon5master) and "TabledataTerminal1" sets HasTabledatasMon
		            // (guarding TabledatasMonitorBon2master).
		            case "TabledataTerminal7" : 
		            	HasTa = true;
		                break; 
		            case "TabledataTerminal6" : 
		            	HasTab = true;
		                break; 
		            case "Slipstatearchives" : 
		            	HasSl = true;
		                break; 
		            case "TabledataTerminal5" : 
		            	HasTabl = true;
		                break; 
		            case "TabledataTerminal4" : 
		            	HasTable = true;
		                break; 
		            case "TabledataTerminalNavigations" : 
		            	HasTabled = true;
		                break; 
		            case "InverseTerminalNavigation" : 
		            	HasTe = true;
		                break; 
		            case "TabledataTerminal9" : 
		            	HasTableda = true;
		                break; 
		            case "TabledataTerminal8" : 
		            	HasTabledat = true;
		                break; 
		            case "AmadeussessionTerminals" : 
		            	HasAm = true;
		                break; 
		            case "Terminalpins" : 
		            	HasTer = true;
		                break; 
		            case "AmadeussessionTerminalNavigations" : 
		            	HasAma = true;
		                break; 
		            case "InverseTerminal1" : 
		            	HasTerm = true;
		                break; 
		            case "Tabledataarchives" : 
		            	HasTabledata = true;
		                break; 
		            case "DocumentTerminals" : 
		            	HasDo = true;
		                break; 
		            case "Slipstates" : 
		            	HasSli = true;
		                break; 
		            case "Salesarticleddmodes" : 
		            	HasSa = true;
		                break; 
		            case "TabledataTerminal3" : 
		            	HasTabledatas = true;
		                break; 
		            case "TabledataTerminals" : 
		            	HasTabledatasM = true;
		                break; 
		            case "DocumentTerminalNavigations" : 
		            	HasDoc = true;
		                break; 
		            case "TabledataTerminal2" : 
		            	HasTabledatasMo = true;
		                break; 
		            case "TabledataTerminal1" : 
		            	HasTabledatasMon = true;
		                break; 
		            case "TabledataTerminal10" : 
		            	HasTabledatasT = true;
		                break; 
		         }
			}
		}

		public int Id {get; set;}
		/// <summary>
		/// Nullable so that GetValues can write the unquoted literal null for it, as it also does
		/// for ProfileId, WaiterId, AliasId and ParentId.
		/// </summary>
		public int? Version {get; set;}
		public int OrganizationId {get; set;}
		public string IsActive {get; set;}
		public int Number {get; set;}
		public string Name {get; set;}
		public string Description {get; set;}
		public string Image {get; set;}
		public string SerialNumber {get; set;}
		public int TerminaltypeId {get; set;}
		public int AcfId {get; set;}
		public string InfrastructureConfig {get; set;}
		public int? ProfileId {get; set;}
		public int? WaiterId {get; set;}
		public string TerminalloginMode {get; set;}
		public string WaiterloginMode {get; set;}
		public int? AliasId {get; set;}
		public string Extendedinfo {get; set;}
		public string TapsterModeActive {get; set;}
		public string Parameters {get; set;}
		public int? ParentId {get; set;}
		public string MonitoringMode {get; set;}

		/// <summary>
		/// Id is a non-nullable int, so the cast always yields a value and this method never
		/// returns null.
		/// </summary>
		public long? GetIdOrNullForCompare() { 
			return (long?) Id; 
		} 

		/// <summary>
		/// Unlike the id and number helpers, this one can return null, whenever Name was never
		/// assigned.
		/// </summary>
		public string GetNameOrNullForCompare() { 
			return Name; 
		} 

		/// <summary>
		/// As with the id, Number is a non-nullable int, so the result is never null, and an unset
		/// Number compares as 0.
		/// </summary>
		public long? GetNumberOrNullForCompare() { 
			return (long?) Number; 
		} 

		public string GetTableName() { 
			return "Terminals"; 
		} 

		/// <summary>
		/// The order here must match GetValues position by position. Both list 22 entries, from id
		/// through monitoring_mode, so adding or moving a column means editing both methods
		/// together.
		/// </summary>
		public string GetColumns() { 
			return "id, version, organization_id, is_active, number, name, description, image, serial_number, terminaltype_id, acf_id, infrastructure_config, profile_id, waiter_id, terminallogin_mode, waiterlogin_mode, alias_id, extendedinfo, tapster_mode_active, parameters, parent_id, monitoring_mode";
		} 
		
		/// <summary>
		/// Non-nullable ints are appended as they are. Nullable ints become their digits or the
		/// bare word null. Every string goes through SqlString. For example, Id 5 with Version
		/// unset and IsActive "Y" begins the result with: 5, null, ... followed by OrganizationId
		/// and then 'Y'.
		/// </summary>
		public string GetValues() { 
			return "" + Id + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + OrganizationId + ", " + SqlString(IsActive) + ", " + Number + ", " + SqlString(Name) + ", " + SqlString(Description) + ", " + SqlString(Image) + ", " + SqlString(SerialNumber) + ", " + TerminaltypeId + ", " + AcfId + ", " + SqlString(InfrastructureConfig) + ", " + (ProfileId.HasValue ? ProfileId.ToString() : "null") + ", " + (WaiterId.HasValue ? WaiterId.ToString() : "null") + ", " + SqlString(TerminalloginMode) + ", " + SqlString(WaiterloginMode) + ", " + (AliasId.HasValue ? AliasId.ToString() : "null") + ", " + SqlString(Extendedinfo) + ", " + SqlString(TapsterModeActive) + ", " + SqlString(Parameters) + ", " + (ParentId.HasValue ? ParentId.ToString() : "null") + ", " + SqlString(MonitoringMode); 
		} 

		/// <summary>
		/// A null value becomes the unquoted keyword null. Otherwise each backslash is doubled,
		/// each single quote is doubled, and the result is wrapped in single quotes. For example,
		/// it's a\b becomes 'it''s a\\b'.
		/// </summary>
		private static string SqlString(string value) { 
			return value == null ? "null" : "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'"; 
		} 

		/// <summary>
		/// The backing field can be filled through the setter at any time. Only the getter looks at
		/// HasOr.
		/// </summary>
		private OrganizationDTO _Organization;
		public virtual OrganizationDTO Organization { 
			get { 
				// If the flag is false, the getter throws even when a value was assigned through
				// the setter, because setting a property never turns its flag on.
				if (!HasOr) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _Organization; 
			} 
			// Assigning here does not make the property readable. HasOr must already have been set
			// by including "Organization" at construction.
			set { 
				_Organization = value; 
			} 
		}

		/// <summary>
		/// Refers to another TerminalDTO, which is readable only when the list constructor received
		/// "TerminalNavigation". That nested instance has its own flags, so its navigation
		/// properties are guarded separately.
		/// </summary>
		private TerminalDTO _Alias;
		public virtual TerminalDTO Alias { 
			get { 
				if (!HasAl) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _Alias; 
			} 
			set { 
				_Alias = value; 
			} 
		}

		/// <summary>
		/// Readable only after "Terminal1" was included. The value is a separate TerminalDTO whose
		/// own flags decide what can be read from it.
		/// </summary>
		private TerminalDTO _Parent;
		public virtual TerminalDTO Parent { 
			get { 
				if (!HasPa) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				// A set flag with nothing assigned yields null rather than an exception, so
				// callers still have to handle a missing related record.
				return _Parent; 
			} 
			set { 
				_Parent = value; 
			} 
		}

		/// <summary>
		/// Guarded by HasPr, which only the include name "Operationsprofile" sets.
		/// </summary>
		private OperationsProfileDTO _Profile;
		public virtual OperationsProfileDTO Profile { 
			get { 
				if (!HasPr) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _Profile; 
			} 
			set { 
				_Profile = value; 
			} 
		}

		/// <summary>
		/// Guarded by HasWa, which only "Waiter" sets. WaiterId can be non-null while this getter
		/// still throws.
		/// </summary>
		private WaiterDTO _Waiter;
		public virtual WaiterDTO Waiter { 
			get { 
				if (!HasWa) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _Waiter; 
			} 
			set { 
				_Waiter = value; 
			} 
		}

		/// <summary>
		/// Collection properties keep whatever collection instance the setter received. Nothing
		/// here creates an empty collection, so a flagged but unassigned collection reads as null.
		/// </summary>
		private ICollection<TableDataDTO> _TabledatasMonitorBon5master;
		public virtual ICollection<TableDataDTO> TabledatasMonitorBon5master { 
			get { 
				if (!HasTa) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _TabledatasMonitorBon5master; 
			} 
			set { 
				_TabledatasMonitorBon5master = value; 
			} 
		}

		private ICollection<TableDataDTO> _TabledatasMonitorBon4slave;
		public virtual ICollection<TableDataDTO> TabledatasMonitorBon4slave { 
			get { 
				if (!HasTab) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _TabledatasMonitorBon4slave; 
			} 
			set { 
				_TabledatasMonitorBon4slave = value; 
			} 
		}

		/// <summary>
		/// Guarded by HasSl, set by "Slipstatearchives". Note that Slipstates further down uses
		/// HasSli instead.
		/// </summary>
		private ICollection<SlipStateArchiveDTO> _Slipstatearchives;
		public virtual ICollection<SlipStateArchiveDTO> Slipstatearchives { 
			get { 
				if (!HasSl) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _Slipstatearchives; 
			} 
			set { 
				_Slipstatearchives = value; 
			} 
		}

		private ICollection<TableDataDTO> _TabledatasMonitorBon4master;
		public virtual ICollection<TableDataDTO> TabledatasMonitorBon4master { 
			get { 
				if (!HasTabl) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _TabledatasMonitorBon4master; 
			} 
			set { 
				_TabledatasMonitorBon4master = value; 
			} 
		}

		private ICollection<TableDataDTO> _TabledatasMonitorBon3slave;
		public virtual ICollection<TableDataDTO> TabledatasMonitorBon3slave { 
			get { 
				if (!HasTable) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _TabledatasMonitorBon3slave; 
			} 
			set { 
				_TabledatasMonitorBon3slave = value; 
			} 
		}

		private ICollection<TableDataDTO> _TabledatasMonitorBon1slave;
		public virtual ICollection<TableDataDTO> TabledatasMonitorBon1slave { 
			get { 
				if (!HasTabled) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _TabledatasMonitorBon1slave; 
			} 
			set { 
				_TabledatasMonitorBon1slave = value; 
			} 
		}

		/// <summary>
		/// A collection of other TerminalDTO instances, readable after "InverseTerminalNavigation"
		/// was included. It is the counterpart of the single Alias reference, which uses HasAl.
		/// </summary>
		private ICollection<TerminalDTO> _TerminalsAlias;
		public virtual ICollection<TerminalDTO> TerminalsAlias { 
			get { 
				if (!HasTe) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _TerminalsAlias; 
			} 
			set { 
				_TerminalsAlias = value; 
			} 
		}

		/// <summary>
		/// Guarded by HasTableda, which "TabledataTerminal9" sets.
		/// </summary>
		private ICollection<TableDataDTO> _TabledatasMonitoringstateSourceFK;
		public virtual ICollection<TableDataDTO> TabledatasMonitoringstateSourceFK { 
			get { 
				if (!HasTableda) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _TabledatasMonitoringstateSourceFK; 
			} 
			set { 
				_TabledatasMonitoringstateSourceFK = value; 
			} 
		}

		private ICollection<TableDataDTO> _TabledatasMonitorBon5slave;
		public virtual ICollection<TableDataDTO> TabledatasMonitorBon5slave { 
			get { 
				if (!HasTabledat) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _TabledatasMonitorBon5slave; 
			} 
			set { 
				_TabledatasMonitorBon5slave = value; 
			} 
		}

		/// <summary>
		/// The two AmadeusSessionDTO collections use different flags: this one HasAm via
		/// "AmadeussessionTerminals", the one below HasAma via "AmadeussessionTerminalNavigations".
		/// </summary>
		private ICollection<AmadeusSessionDTO> _AmadeussessionsTerminal;
		public virtual ICollection<AmadeusSessionDTO> AmadeussessionsTerminal { 
			get { 
				if (!HasAm) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _AmadeussessionsTerminal; 
			} 
			set { 
				_AmadeussessionsTerminal = value; 
			} 
		}

		/// <summary>
		/// Guarded by HasTer, set by the include name "Terminalpins".
		/// </summary>
		private ICollection<TerminalPinDTO> _Terminalpins;
		public virtual ICollection<TerminalPinDTO> Terminalpins { 
			get { 
				if (!HasTer) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _Terminalpins; 
			} 
			set { 
				_Terminalpins = value; 
			} 
		}

		private ICollection<AmadeusSessionDTO> _AmadeussessionsTerminalalias;
		public virtual ICollection<AmadeusSessionDTO> AmadeussessionsTerminalalias { 
			get { 
				if (!HasAma) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _AmadeussessionsTerminalalias; 
			} 
			set { 
				_AmadeussessionsTerminalalias = value; 
			} 
		}

		/// <summary>
		/// Readable after "InverseTerminal1" was included. It is the collection counterpart of the
		/// single Parent reference, which uses HasPa.
		/// </summary>
		private ICollection<TerminalDTO> _TerminalsParent;
		public virtual ICollection<TerminalDTO> TerminalsParent { 
			get { 
				if (!HasTerm) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _TerminalsParent; 
			} 
			set { 
				_TerminalsParent = value; 
			} 
		}

		private ICollection<TableDataArchiveDTO> _Tabledataarchives;
		public virtual ICollection<TableDataArchiveDTO> Tabledataarchives { 
			get { 
				if (!HasTabledata) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _Tabledataarchives; 
			} 
			set { 
				_Tabledataarchives = value; 
			} 
		}

		/// <summary>
		/// The two DocumentDTO collections use different flags: this one HasDo via
		/// "DocumentTerminals", the Slave one HasDoc via "DocumentTerminalNavigations".
		/// </summary>
		private ICollection<DocumentDTO> _DocumentsMonitorMaster;
		public virtual ICollection<DocumentDTO> DocumentsMonitorMaster { 
			get { 
				if (!HasDo) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _DocumentsMonitorMaster; 
			} 
			set { 
				_DocumentsMonitorMaster = value; 
			} 
		}

		private ICollection<SlipStateDTO> _Slipstates;
		public virtual ICollection<SlipStateDTO> Slipstates { 
			get { 
				if (!HasSli) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _Slipstates; 
			} 
			set { 
				_Slipstates = value; 
			} 
		}

		private ICollection<SalesArticleDdmodeDTO> _Salesarticleddmodes;
		public virtual ICollection<SalesArticleDdmodeDTO> Salesarticleddmodes { 
			get { 
				if (!HasSa) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _Salesarticleddmodes; 
			} 
			set { 
				_Salesarticleddmodes = value; 
			} 
		}

		/// <summary>
		/// Guarded by HasTabledatas, which "TabledataTerminal3" sets.
		/// </summary>
		private ICollection<TableDataDTO> _TabledatasMonitorBon3master;
		public virtual ICollection<TableDataDTO> TabledatasMonitorBon3master { 
			get { 
				if (!HasTabledatas) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _TabledatasMonitorBon3master; 
			} 
			set { 
				_TabledatasMonitorBon3master = value; 
			} 
		}

		/// <summary>
		/// Guarded by HasTabledatasM, which "TabledataTerminals" sets.
		/// </summary>
		private ICollection<TableDataDTO> _TabledatasMonitorBon1master;
		public virtual ICollection<TableDataDTO> TabledatasMonitorBon1master { 
			get { 
				if (!HasTabledatasM) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _TabledatasMonitorBon1master; 
			} 
			set { 
				_TabledatasMonitorBon1master = value; 
			} 
		}

		private ICollection<DocumentDTO> _DocumentsMonitorSlave;
		public virtual ICollection<DocumentDTO> DocumentsMonitorSlave { 
			get { 
				if (!HasDoc) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _DocumentsMonitorSlave; 
			} 
			set { 
				_DocumentsMonitorSlave = value; 
			} 
		}

		private ICollection<TableDataDTO> _TabledatasMonitorBon2slave;
		public virtual ICollection<TableDataDTO> TabledatasMonitorBon2slave { 
			get { 
				if (!HasTabledatasMo) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _TabledatasMonitorBon2slave; 
			} 
			set { 
				_TabledatasMonitorBon2slave = value; 
			} 
		}

		private ICollection<TableDataDTO> _TabledatasMonitorBon2master;
		public virtual ICollection<TableDataDTO> TabledatasMonitorBon2master { 
			get { 
				if (!HasTabledatasMon) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _TabledatasMonitorBon2master; 
			} 
			set { 
				_TabledatasMonitorBon2master = value; 
			} 
		}

		/// <summary>
		/// Guarded by HasTabledatasT, which the include name "TabledataTerminal10" sets. An include
		/// string must therefore match in full, since "TabledataTerminal1" sets a different flag.
		/// </summary>
		private ICollection<TableDataDTO> _TabledatasTerminal;
		public virtual ICollection<TableDataDTO> TabledatasTerminal { 
			get { 
				if (!HasTabledatasT) { 
					throw new AmadeusClassNotEagerLoadedException(); 
				}  
				return _TabledatasTerminal; 
			} 
			set { 
				_TabledatasTerminal = value; 
			} 
		}
	}
}
