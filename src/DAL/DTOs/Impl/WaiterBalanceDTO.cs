/*
 * Carries one waiter balance row with optional organization and waiter references that can be read
 * only when the matching include flag was set by the includes constructor. GetColumns and
 * GetValues give the column names and literal values in the same order for building a row
 * statement.
 */
using System;
using System.Collections.Generic;
using quaridex.DAL.dtos;
using Newtonsoft.Json;

namespace quaridex.DAL.dtos.impl
{
	/// <summary>
	/// Data Transfer Object for Waiterbalances
	/// </summary>
	public class WaiterBalanceDTO : IDTO
	{
	  public WaiterBalanceDTO()
	  {
		 // Only this constructor sets Version to 0; the includes constructor leaves it null.
		 Version = 0;
		  HasOr = false;
		  HasWa = false;
		}
		public WaiterBalanceDTO(List<string> includes)
		{
			foreach (var i in includes)
			{
				switch (i)
				{
					case "Organization":
						HasOr = true;
						break;
					case "Waiter":
						HasWa = true;
						break;
				}
			}
		}
	  public int Id{get;set;}
	  public int? Version{get;set;}
	  public int OrganizationId{get;set;}
	  public DateTime Bookdatetime{get;set;}
	  public int Zcount{get;set;}
	  public DateTime Businessdate{get;set;}
	  public int WaiterId{get;set;}
	  public long? StartBalance{get;set;}
	  public long? EndBalance{get;set;}
		private OrganizationDTO _Organization;
		[JsonIgnore] public bool HasOr { get; private set; }
		public virtual OrganizationDTO Organization 
		{
		 get
			{
				// The getter throws when HasOr is false even if a value was set, so reading a
				// reference needs "Organization" (or "Waiter" for Waiter) in the include list
				// given to the constructor.
				if (HasOr)
				{
					return _Organization;
				}
				throw new AmadeusClassNotEagerLoadedException();
			}
			set 
			{
				_Organization = value;
			}
		}
		private WaiterDTO _Waiter;
		[JsonIgnore] public bool HasWa { get; private set; }
		public virtual WaiterDTO Waiter 
		{
		 get
			{
				if (HasWa)
				{
					return _Waiter;
				}
				throw new AmadeusClassNotEagerLoadedException();
			}
			set 
			{
				_Waiter = value;
			}
		}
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
			return "Waiterbalances";
		}
		public string GetColumns()
		{
			return "id, version, organization_id, bookdatetime, zcount, businessdate, waiter_id, start_balance, end_balance";
		}
		public string GetValues()
		{
			 // Missing start or end balances are written as null; e.g. StartBalance 1500 with
			 // EndBalance unset ends the list with "1500, null".
			 return Id +", "+(Version.HasValue ? Version.ToString() : "null")+", "+OrganizationId+", '"+Bookdatetime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"', "+Zcount+", '"+Businessdate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"', "+WaiterId+", "+(StartBalance.HasValue ? StartBalance.ToString() : "null")+", "+(EndBalance.HasValue ? EndBalance.ToString() : "null");
		}
	}
}
