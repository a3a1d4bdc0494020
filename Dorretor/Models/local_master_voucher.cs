/*
 * Row type for a local SQLite table that holds a voucher's text fields and a redeemed flag.
 */
using System;

namespace Dorretor.Models
{
	public class local_master_voucher
	{
		/// <summary>
		/// The database assigns id on insert.
		/// </summary>
		[SQLite.PrimaryKey, SQLite.AutoIncrement]
		public long id { get; set; }
		public string stu_ic { get; set; }
		public string voucher_title { get; set; }
		public string voucher_code { get; set; }

		public Boolean redeemed { get; set; }
	}
}
