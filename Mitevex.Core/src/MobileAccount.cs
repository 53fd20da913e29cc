/*
 * Plain data holder with three settable auto-properties and no validation, so each value starts at
 * its type's default.
 */
namespace Mitevex.Core
{
    public class MobileAccount
    {
        public string DatabaseFileName
        {
            get;set;
        }

        public string AccountName
        {
            get;set;
        }

        public AccountStatus AccountType
        {
            get;set;
        }
    }
}
