/*
 * Describes one payment record as a ParentClass entity made of auto-properties, keyed by
 * PaymentRecordId through the Property("Key") attribute.
 */
using System;
using System.Data.SqlClient;

namespace Entities.SC.PIMVerificationEntities
{
	public class PaymentRecord : ParentClass
	{		
		[Property("Key")]
		public string PaymentRecordId { get; set; }
		public string VoucherNumber { get; set; }
		public string SerialCode { get; set; }
		public DateTime PostingDate { get; set; }
		/// <summary>
		/// PostingDate is a non-nullable DateTime, so it always has a value; hx_date, st_date and
		/// end_date may be null.
		/// </summary>
		public DateTime? hx_date { get; set; }
		public DateTime? st_date { get; set; }
		public DateTime? end_date { get; set; }
		public string bgd_no { get; set; }
		public string AddUserID { get; set; }
		public string AddTime { get; set; }
		public string UpdateUserID { get; set; }
		public string UpdateTime { get; set; }
	}
}
