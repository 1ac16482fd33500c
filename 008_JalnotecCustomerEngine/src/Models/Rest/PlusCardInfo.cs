/*
 * Snapshot of a card's current balance and of three payments, labelled last, second last and third
 * last. Each payment pairs a nullable amount with a date kept as an unparsed string, so a missing
 * amount is allowed while the balance itself is never null. All values are fixed once constructed,
 * and nothing checks that the dates are ordered or readable.
 */
namespace Jalnotec.Customer.Engine.Models.Rest
{
    public class PlusCardInfo
    {
        public decimal CurrentBalance { get; }
        public decimal? LastPaymentAmount { get; }
        public string LastPaymentDate { get; }
        public decimal? SecondLastPaymentAmount { get; }
        public string SecondLastPaymentDate { get; }
        public decimal? ThirdLastPaymentAmount { get; }
        public string ThirdLastPaymentDate { get; }

        public PlusCardInfo(
            decimal currentBalance,
            decimal? lastPaymentAmount,
            string lastPaymentDate,
            decimal? secondLastPaymentAmount,
            string secondLastPaymentDate,
            decimal? thirdLastPaymentAmount,
            string thirdLastPaymentDate)
        {
            CurrentBalance = currentBalance;
            LastPaymentAmount = lastPaymentAmount;
            LastPaymentDate = lastPaymentDate;
            SecondLastPaymentAmount = secondLastPaymentAmount;
            SecondLastPaymentDate = secondLastPaymentDate;
            ThirdLastPaymentAmount = thirdLastPaymentAmount;
            ThirdLastPaymentDate = thirdLastPaymentDate;
        }
    }
}
