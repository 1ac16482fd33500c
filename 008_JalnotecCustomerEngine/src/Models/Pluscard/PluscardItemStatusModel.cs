/*
 * Pairs a header text with an optional amount. Under nullable annotations the header is non-null
 * and fixed, while Amount may be null and stays settable.
 */
#nullable enable
namespace Jalnotec.Customer.Engine.Models.Pluscard
{
    /// <summary>
    /// Single payment/deposit model
    /// </summary>
    public class PluscardItemStatusModel
    {
        public string HeaderText { get; }
        public decimal? Amount { get; set; }

        public PluscardItemStatusModel(string headerText, decimal? amount)
        {
            HeaderText = headerText;
            Amount = amount;
        }
    }
}
