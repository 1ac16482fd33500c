/*
 * Holds four compile-time string constants, one per credential named by each field, read without
 * an instance.
 */
namespace Jalnotec.Customer.Droid
{
    public class Secrets
    {
        public const string ScanditLicense = @"YOUR_SCANDIT_LICENSE_KEY";
        public const string BugseeToken = "YOUR_BUGSEE_TOKEN";
        public const string SolretecAppCode = "YOUR_SOLRETEC_APP_CODE";
        public const string SolretecMerchantId = "YOUR_SOLRETEC_MERCHANT_ID";
	}
}
