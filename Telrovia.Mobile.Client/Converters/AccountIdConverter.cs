/*
 * Translates between an account Guid and its display name by searching Util.AuthAccounts, for a
 * Telerik data-form property. Convert matches by id and ConvertBack by name. Either direction
 * gives null when no account matches, and logs and returns the input unchanged if the cast or
 * lookup throws.
 */
using System;
using System.Linq;
using Telerik.XamarinForms.Common.DataAnnotations;

namespace Telrovia.Mobile.Client.Converters
{
    public class AccountIdConverter : IPropertyConverter
    {
        private static Util Util => Util.Current;

        public object Convert(object value)
        {
            try
            {
                // A null or non-Guid value throws here, so the catch hands the raw value back.
                var accountId = (Guid)value;
                
                return Util.AuthAccounts.FirstOrDefault(aa => aa.AccountId == accountId)?.AccountName;
            }
            catch (Exception e)
            {
                Util.Log(e);
                return value;
            }
        }

        public object ConvertBack(object value)
        {
            try
            {
                var accountName = (string) value;
                
                return Util.AuthAccounts.FirstOrDefault(aa => aa.AccountName == accountName)?.AccountId;
            }
            catch (Exception e)
            {
                Util.Log(e);
                return value;
            }
        }
    }
}
