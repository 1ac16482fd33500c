/*
 * Lays out the Pluscard screen as one flat list of positions: the loyalty card, the available
 * amount, each available voucher, the balance, the deposits header, each deposit, the
 * redeemed-vouchers header and each redeemed voucher. The position properties are computed from
 * the current array lengths, so they move whenever Vouchers or LastThreeDeposits changes.
 * GetItemViewType maps a position to its row kind, and the Get methods turn a position back into
 * an array index.
 */
using System;
using System.Collections.Immutable;
using Jalnotec.Customer.Engine.Models;
using Jalnotec.Customer.Engine.Models.Pluscard;
using Jalnotec.Customer.Engine.Models.Rest;
using Jalnotec.Customer.Engine.ViewModels;

namespace Jalnotec.Customer.Engine.Services.Implementation
{
    public class PluscardSectionItemsSource
    {
        public enum ViewType
        {
            LoyaltyCard,
            AvailableAmount,
            AvailableVoucher,
            PluscardBalance,
            LastDepositsHeader,
            Deposit,
            RedeemedBonusVouchersHeader,
            RedeemedBonusVouchers
        }

        public Models.Rest.LoyaltyCard LoyaltyCard { get; set; }
        public ImmutableArray<ViewModels.SelectableViewModel<Models.Rest.BonusVoucher>> Vouchers { get; set; } = ImmutableArray<ViewModels.SelectableViewModel<Models.Rest.BonusVoucher>>.Empty;
        public Models.Pluscard.PluscardItemStatusModel AvailableAmount { get; set; }
        public Models.Pluscard.PluscardItemStatusModel PluscardInfoCurrentBalance { get; set; }
        /// <summary>
        /// Unlike the other two arrays it has no initializer. It must be assigned before ItemCount
        /// or any position after the vouchers is read, because a default ImmutableArray throws on
        /// Length.
        /// </summary>
        public ImmutableArray<Models.Pluscard.DepositModel> LastThreeDeposits { get; set; }
        public ImmutableArray<Models.Rest.BonusVoucher> RedeemedVouchers { get; set; } = ImmutableArray<Models.Rest.BonusVoucher>.Empty;

        /// <summary>
        /// Example: 2 vouchers, 3 deposits and 1 redeemed voucher give 2 + 2 + 1 + 1 + 3 + 1 + 1 =
        /// 11 rows, at positions 0 to 10.
        /// </summary>
        public int ItemCount
        {
            get { return 2 +          // always present
                         this.Vouchers.Length +  // number of available vouchers
                         1 +          // header balance
                         1 +          // balance data
                         this.LastThreeDeposits.Length +  // number of deposits displayed
                         1 +            // redeemed vouchers header
                         this.RedeemedVouchers.Length; }  // number of redeemed vouchers
        }

        public int LoyaltyCardPosition => 0;
        public int AvailableAmountPosition => 1;
        public int FirstAvailableVoucherPosition => 2;
        /// <summary>
        /// With no vouchers this is 1, so the voucher range 2..1 is empty and
        /// PluscardBalancePosition becomes 2.
        /// </summary>
        public int LastVoucherPosition => this.FirstAvailableVoucherPosition + this.Vouchers.Length - 1;

        public int PluscardBalancePosition => this.LastVoucherPosition + 1;
        public int LastDepositsHeaderPosition => this.PluscardBalancePosition + 1;
        public int FirstDepositPosition => this.LastDepositsHeaderPosition + 1;
        public int LastDepositPosition => this.FirstDepositPosition + this.LastThreeDeposits.Length - 1;

        public int RedeemedBonusVouchersHeaderPosition => this.LastDepositPosition + 1;
        public int FirstRedeemedVoucher => this.RedeemedBonusVouchersHeaderPosition + 1;

        public ViewModels.SelectableViewModel<Models.Rest.BonusVoucher> GetVoucher(int position)
        {
            // Valid only for positions that GetItemViewType reports as AvailableVoucher. Any other
            // position indexes outside Vouchers and throws.
            return this.Vouchers[position - this.FirstAvailableVoucherPosition];
        }

        public Models.Pluscard.DepositModel GetDeposit(int position)
        {
            return this.LastThreeDeposits[position - this.FirstDepositPosition];
        }

        public Models.Rest.BonusVoucher GetRedeemedVoucher(int position)
        {
            return this.RedeemedVouchers[position - this.FirstRedeemedVoucher];
        }
        

        /// <summary>
        /// Checks run in layout order. In the 11-row example, 4 is PluscardBalance, 5 is the
        /// deposits header, 6 to 8 are deposits, 9 is the redeemed header and 10 is a redeemed
        /// voucher. Any position from FirstRedeemedVoucher up counts as a redeemed voucher, even
        /// one beyond ItemCount. Only negative positions reach the exception.
        /// </summary>
        public ViewType GetItemViewType(int position)
        {
            if (position == this.LoyaltyCardPosition)
                return ViewType.LoyaltyCard;

            if (position == this.AvailableAmountPosition)
                return ViewType.AvailableAmount;

            if (position >= this.FirstAvailableVoucherPosition && position <= this.LastVoucherPosition)
                return ViewType.AvailableVoucher;

            if (position == this.PluscardBalancePosition)
                return ViewType.PluscardBalance;

            if (position == this.LastDepositsHeaderPosition)
                return ViewType.LastDepositsHeader;

            if (position >= this.FirstDepositPosition && position <= this.LastDepositPosition)
                return ViewType.Deposit;

            if (position == this.RedeemedBonusVouchersHeaderPosition)
                return ViewType.RedeemedBonusVouchersHeader;

            if (position >= this.FirstRedeemedVoucher)
                return ViewType.RedeemedBonusVouchers;

            throw new Exception("Unknown view type");
        }
    }
}
