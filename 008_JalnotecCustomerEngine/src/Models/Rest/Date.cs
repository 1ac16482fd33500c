/*
 * Stores day, month and year as separate integers without checking that they form a real date.
 */
namespace Jalnotec.Customer.Engine.Models.Rest
{
    public class Date
    {
        public int Day { get; }
        public int Month { get; }
        public int Year { get; }

        public Date(int day, int month, int year)
        {
            Day = day;
            Month = month;
            Year = year;
        }
    }
}
