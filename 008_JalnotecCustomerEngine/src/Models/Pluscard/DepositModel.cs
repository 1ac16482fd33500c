/*
 * Holds a deposit amount with an optional date; both are fixed at construction.
 */
using System;

namespace Jalnotec.Customer.Engine.Models.Pluscard
{
    public class DepositModel
    {
        public DateTime? Date { get; }
        public decimal Amount { get; }

        public DepositModel(DateTime? date, decimal amount)
        {
            Date = date;
            Amount = amount;
        }
    }
}
