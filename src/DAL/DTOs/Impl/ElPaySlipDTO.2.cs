/*
 * Holds one Elpayslip row as plain properties and renders it as SQL text: GetTableName, GetColumns
 * and GetValues give the table, a column list and a value list in matching order. Eight related
 * objects hang off it as navigation properties, each guarded by a Has flag. Only the constructor
 * that takes an include list sets those flags, and a getter whose flag is false throws a
 * not-eager-loaded exception instead of returning. The mapper sets the scalar properties after
 * construction and then assigns the related objects it has loaded.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using MySql.Data.MySqlClient;

using quaridex.SyrotecModels.Models;

using quaridex.DAL;

namespace quaridex.DAL.dtos.impl {
	/// A DTO class for Elpayslip. Normally this is in 1-1 correspondence with
	/// its table in the database.
	///
	///<remarks> This source code is generated against .NET Core 3 </remarks>
	public class ElPaySlipDTO: IDTO  {
		
		// DTO-Fields used for construction during genaration
		#region DTO construction support fields
		
			public bool HasOr { get; private set; }

			public bool HasFs { get; private set; }

			public bool HasMa { get; private set; }

			public bool HasMas { get; private set; }

			public bool HasTa { get; private set; }

			public bool HasTab { get; private set; }

			public bool HasWa { get; private set; }

			public bool HasWai { get; private set; }

		#endregion
		// End of DTO construction support fields
		

		#region Foreign key fields
		
		#endregion
		// End of foreign keys fields


		#region Primitive type fields
		public long Id { get; set; }

		public int OrganizationId { get; set; }

		public DateTime Businessdate { get; set; }

		public int Zcount { get; set; }

		public DateTime Timestamp { get; set; }

		public string EftId { get; set; }

		public int? FinancetpyeId { get; set; }

		public int FspId { get; set; }

		public long? TabledataId { get; set; }

		public long? TableheaderId { get; set; }

		public int? WaiterId { get; set; }

		public int? WaiterpersonId { get; set; }

		public int? MasterwaiterId { get; set; }

		public int? MasterwaiterpersonId { get; set; }

		public string SlipType { get; set; }

		public string Printed { get; set; }

		public string Data { get; set; }

		#endregion
		// End of primitive type fields


		#region NN properties

		public long? GetIdOrNullForCompare()
		{
			// Id is a non-nullable long, so this never returns null for a payslip.
			return Id;
		}

		/// <summary>
		/// The column list has no name or number column, so this and GetNumberOrNullForCompare
		/// return null for every payslip.
		/// </summary>
		public string GetNameOrNullForCompare()
		{
			
			return null;
		}

		public long? GetNumberOrNullForCompare()
		{
			
			return null;
		}

		public string GetTableName() => "Elpayslip";
		/// <summary>
		/// Seventeen columns; GetValues emits one value per column in this sequence, so a column
		/// added or moved here without the same change there shifts every later value into the
		/// wrong column.
		/// </summary>
		public string GetColumns() => "id, organization_id, businessdate, zcount, timestamp, eft_id, financetpye_id, fsp_id, tabledata_id, tableheader_id, waiter_id, waiterperson_id, masterwaiter_id, masterwaiterperson_id, slip_type, printed, data";

		/// <summary>
		/// Numbers are concatenated with the current culture's default formatting, DateTimes are
		/// single-quoted in invariant yyyy-MM-dd HH:mm:ss form,
		/// while strings are escaped and single-quoted; null nullables and strings become the
		/// literal null. The order must match GetColumns.
		/// </summary>
		public string GetValues() => ""+Id+
			", "+OrganizationId+
			", '"+Businessdate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)+"'"+
			", "+Zcount+
			", '"+Timestamp.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)+"'"+
			", "+($"{ (EftId == null ? "null" : "'" + MySqlHelper.EscapeString(EftId) + "'") }" )+
			", "+(FinancetpyeId == null ? "null" : ""+FinancetpyeId+"") +
			", "+FspId+
			", "+(TabledataId == null ? "null" : ""+TabledataId+"") +
			", "+(TableheaderId == null ? "null" : ""+TableheaderId+"") +
			", "+(WaiterId == null ? "null" : ""+WaiterId+"") +
			", "+(WaiterpersonId == null ? "null" : ""+WaiterpersonId+"") +
			", "+(MasterwaiterId == null ? "null" : ""+MasterwaiterId+"") +
			", "+(MasterwaiterpersonId == null ? "null" : ""+MasterwaiterpersonId+"") +
			", "+($"{ (SlipType == null ? "null" : "'" + MySqlHelper.EscapeString(SlipType) + "'") }" )+
			", "+($"{ (Printed == null ? "null" : "'" + MySqlHelper.EscapeString(Printed) + "'") }" )+
			", "+($"{ (Data == null ? "null" : "'" + MySqlHelper.EscapeString(Data) + "'") }" )+
			"";
			/// <summary>
			/// Leaves every Has flag false, so every navigation getter on an object built this way
			/// throws; the mapper's SelectorDTO projection creates DTOs through this constructor.
			/// </summary>
			public ElPaySlipDTO() {
			HasOr = false;
			HasFs = false;
			HasMa = false;
			HasMas = false;
			HasTa = false;
			HasTab = false;
			HasWa = false;
			HasWai = false;
			}
			/// <summary>
			/// Sets one flag per recognised include name. Unknown names, dotted paths such as
			/// Organization.Child and repeated entries change nothing, and a null list throws when
			/// the loop starts. The names follow the entity's navigation properties, not this
			/// class's property names.
			/// </summary>
			public ElPaySlipDTO(List<string> includes) {
			foreach (string include in includes) {
			switch (include) {
				case "Organization": 
					HasOr = true;
					break;
				case "Financialserviceprovider": 
					HasFs = true;
					break;
				// Waiter enables Masterwaiter, not Waiter. Likewise Naturalperson enables
				// Masterwaiterperson, while WaiterNavigation and NaturalpersonNavigation enable
				// Waiter and Waiterperson, matching how the mapper copies entity.Waiter into
				// Masterwaiter.
				case "Waiter": 
					HasMa = true;
					break;
				case "Naturalperson": 
					HasMas = true;
					break;
				case "Tabledata": 
					HasTa = true;
					break;
				case "Tableheader": 
					HasTab = true;
					break;
				case "WaiterNavigation": 
					HasWa = true;
					break;
				case "NaturalpersonNavigation": 
					HasWai = true;
					break;
				}
			}
			}
		#endregion
		// End of NN properties


		#region Navigation properties

		public virtual OrganizationDTO Organization {
			get
			{	
				// An include that was never requested shows up as an exception rather than as a
				// null that looks like a missing relation; with the flag set but nothing assigned,
				// the getter returns null.
				if( !HasOr ) {
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Organization;
			}
			// Setters leave the flag alone: a value assigned on a DTO built without the
			// Organization include is stored, but the getter still throws.
			set => _Organization = value;
		}

		public virtual FinancialServiceProviderDTO Fsp {
			get
			{	
				if( !HasFs ) {
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Fsp;
			}
			set => _Fsp = value;
		}

		public virtual WaiterDTO Masterwaiter {
			get
			{	
				if( !HasMa ) {
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Masterwaiter;
			}
			set => _Masterwaiter = value;
		}

		public virtual NaturalPersonDTO Masterwaiterperson {
			get
			{	
				if( !HasMas ) {
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Masterwaiterperson;
			}
			set => _Masterwaiterperson = value;
		}

		public virtual TableDataDTO Tabledata {
			get
			{	
				if( !HasTa ) {
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Tabledata;
			}
			set => _Tabledata = value;
		}

		public virtual TableHeaderDTO Tableheader {
			get
			{	
				if( !HasTab ) {
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Tableheader;
			}
			set => _Tableheader = value;
		}

		public virtual WaiterDTO Waiter {
			get
			{	
				if( !HasWa ) {
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Waiter;
			}
			set => _Waiter = value;
		}

		public virtual NaturalPersonDTO Waiterperson {
			get
			{	
				if( !HasWai ) {
					throw new AmadeusClassNotEagerLoadedException();
				}
				return _Waiterperson;
			}
			set => _Waiterperson = value;
		}
			/// <summary>
			/// Backing fields for the guarded properties; they start null and change only through
			/// the setters.
			/// </summary>
			private OrganizationDTO _Organization;
			private FinancialServiceProviderDTO _Fsp;
			private WaiterDTO _Masterwaiter;
			private NaturalPersonDTO _Masterwaiterperson;
			private TableDataDTO _Tabledata;
			private TableHeaderDTO _Tableheader;
			private WaiterDTO _Waiter;
			private NaturalPersonDTO _Waiterperson;
		#endregion
		// End of navigation properties
    }
}
