/*
 * Defines plain property classes for a ping message and its parts. ping inherits status from
 * requestBase and adds myip, max_sync limits, min_zcount and a list of datacount entries, each
 * holding header and data id ranges as info objects. The tse classes nest the same min_id, max_id
 * and count triple as long values, grouped by zcount.
 */
using System.Collections.Generic;

namespace quaridex.json_models.stammdaten
{
	public class ping : requestBase
	{
		public string myip { get; set; }
		public limits max_sync { get; set; }
		public int min_zcount { get; set; }
		public int closebusinesslogid { get; set; }
		/// <summary>
		/// Starts as an empty list, so a ping built in code, or read without a data_count key, can
		/// be iterated without a null check.
		/// </summary>
		public List<datacount> data_count { get; set; } = new List<datacount>();
	}

	public class datacount
	{
		public int zcount { get; set; }
		public string hash { get; set; }
		public bool is_archive { get; set; }
		public int count { get; set; }
		public info header { get; set; }
		public info data { get; set; }
	}

	public class info
	{
		public int min_id { get; set; }
		public int max_id { get; set; }
		public int count { get; set; }
	}

	public class limits
	{
		public int header { get; set; }
		public int data { get; set; }
		public int headerarchive { get; set; }
		public int dataarchive { get; set; }
		public int closebusinesslog { get; set; }
	}

	public class tseInfos
	{
		public tseDeviceInfos deviceData { get; set; }
		public tseTransactionInfos transactionData { get; set; }
	}

	public class tseZcount
	{
		public int zcount { get; set; }
		public long min_id { get; set; }
		public long max_id { get; set; }
		public long count { get; set; }
	}
	
	public class tseDeviceInfos
	{
		public long min_id { get; set; }
		public long max_id { get; set; }
		public long count { get; set; }
	}

	public class tseTransactionInfos
	{
		public int limit { get; set; }
		/// <summary>
		/// Has no initializer, so it stays null until it is set.
		/// </summary>
		public List<tseZcount> zcounts { get; set; }
	}

}
