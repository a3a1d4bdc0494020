/*
 * Two data holders make up a receipt: ReceiptHeader carries the number, a string date and decimal
 * totals, and holds a list of ReceiptItems lines. Nothing here computes or checks the totals;
 * callers fill them in.
 */
using System.Collections.Generic;

namespace Dorretor.Models
{
    public class ReceiptHeader
    {
        public ReceiptHeader()
        {
        }

        public string ReceiptNo { get; set; }
        /// <summary>
        /// Kept as a string, so its format is whatever the producer writes.
        /// </summary>
        public string ReceiptDate { get; set; }
        public decimal Subtotal { get; set; }
        public decimal TaxTotal { get; set; }
        public decimal TotalBeforeRound { get; set; }
        public decimal Rounding { get; set; }
        public decimal Total { get; set; }

        /// <summary>
        /// The constructor does not create this list, so it stays null until assigned; check it
        /// before iterating.
        /// </summary>
        public List<ReceiptItems> ReceiptItem { get; set; }
    }
    public class ReceiptItems
    {
        public ReceiptItems()
        {
        }
        public string Description { get; set; }
        public string ItemNo { get; set; }
        public decimal IncomeActual { get; set; }
        public decimal IncomeTax { get; set; }
        public decimal Income { get; set; }
    }
}
