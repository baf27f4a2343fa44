/*
 * Converts a bank transaction status code to BankTransaction.StatusEnum, upper-casing the input
 * first. Only AUTHORISED and DELETED are recognised; every other status, and null or empty input,
 * throws an Exception with the value in its message.
 */
using System;
using Xero.NetStandard.OAuth2.Model.Accounting;

namespace PriraTor.Connectors.Xero.Library.Model
{
    public class TransactionStatusNames
	{
		public const string Authorised = "AUTHORISED";

		public const string Deleted = "DELETED";

        public static BankTransaction.StatusEnum ToEnum(string input_value)
        {
            if (!string.IsNullOrEmpty(input_value))
            {
                switch (input_value.ToUpper())
                {
                    case Authorised:
                        return BankTransaction.StatusEnum.AUTHORISED;
                    case Deleted:
                        return BankTransaction.StatusEnum.DELETED;
                }
            }

            throw new Exception("Unknown transaction status name: " + input_value);
        }
    }
}
