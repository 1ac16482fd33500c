/*
 * Groups a bonus total with current and past vouchers. The constructor takes a non-nullable total,
 * so BonusTotal, though declared nullable, is never null when built through it.
 */
using System.Collections.Immutable;

namespace Jalnotec.Customer.Engine.Models.Rest
{
    public class BonusVouchers
    {
        public decimal? BonusTotal { get; }
        public ImmutableArray<BonusVoucher> VouchersCurrent { get; }
        public ImmutableArray<BonusVoucher> VouchersHistory { get;  }

        public BonusVouchers(decimal bonusTotal, ImmutableArray<BonusVoucher> vouchersCurrent, ImmutableArray<BonusVoucher> vouchersHistory)
        {
            BonusTotal = bonusTotal;
            VouchersCurrent = vouchersCurrent;
            VouchersHistory = vouchersHistory;
        }
    }
}
