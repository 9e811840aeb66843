namespace Dalnotor.Common.Application;

public sealed class CommonApplicationConstants
{
    /// <summary>
    /// Invoice status and type strings as sent by the Heleket provider; they must match its values
    /// exactly.
    /// </summary>
    public static class HeleketProvider
    {
        /// <summary>
        /// Only Paid, Fail, Cancel and SystemFail are marked final; the other statuses can still
        /// change.
        /// </summary>
        public static class InvoiceStatuses
        {
            /// <summary>
            /// Confirm check of invoice (not final). Waiting for the invoice to be credited.
            /// </summary>
            public const string ConfirmCheck = "confirm_check";

            /// <summary>
            /// Paid (final)
            /// </summary>
            public const string Paid = "paid";

            /// <summary>
            /// Paid but with incorrect amount. The invoice is credited according to the paid amount.
            /// </summary>
            public const string PaidOver = "paid_over";

            /// <summary>
            /// Fail (final)
            /// </summary>
            public const string Fail = "fail";

            /// <summary>
            /// Wrong amount. The error occurs after the client pays after 30 minutes from the moment of invoice creation.
            /// In this case, you can find the client's address in admin panel and credit it manually.
            /// </summary>
            public const string WrongAmount = "wrong_amount";

            /// <summary>
            /// Cancel (final)
            /// </summary>
            public const string Cancel = "cancel";

            /// <summary>
            /// System error (final)
            /// </summary>
            public const string SystemFail = "system_fail";

            /// <summary>
            /// Refund in progress
            /// </summary>
            public const string RefundProcess = "refund_process";

            /// <summary>
            /// Error returning funds to the client's balance
            /// </summary>
            public const string RefundFail = "refund_fail";

            /// <summary>
            /// Funds returned to the client's balance
            /// </summary>
            public const string RefundPaid = "refund_paid";
        }

        /// <summary>
        /// Invoice type strings as the provider sends them.
        /// </summary>
        public static class InvoiceTypes
        {
            public const string Payment = "payment";
            public const string Wallet = "wallet";
        }
    }

    /// <summary>
    /// Length limits for user names, emails and passwords; values are in characters.
    /// </summary>
    public static class Identity
    {
        public const ushort UserNameMaxLength = 30;

        public const ushort EmailMinLength = 4;

        public const ushort EmailMaxLength = 30;

        public const ushort PasswordMinLength = 6;

        public const ushort PasswordMaxLength = 16;
    }
}
