/*
 * Supplies item lists for Telerik data-form pickers, chosen by the key's string form. Keys give
 * report type ids, display names of the report fields, sort fields and instant message fields, or
 * account names. Unknown keys give null, and so does any exception, after it is logged.
 */
using System;
using System.Collections;
using System.Linq;
using Telrovia.Common;
using Telrovia.Common.Lookups;
using Telerik.XamarinForms.Input.DataForm;

namespace Telrovia.Mobile.Client.Helpers
{
    public class PickerSourceProvider : PropertyDataSourceProvider
    {
        private static Util Util => Util.Current;

        public override IList GetSourceForKey(object key)
        {
            try
            {
                if (key.SToString() == "ReportType")
                {
                    // Sorting by Description before projecting to Id orders the ids by their
                    // labels.
                    return ReportType.ReportTypes.OrderBy(rt => rt.Description).Select(rt => rt.Id).ToArray();
                }

                if (key.SToString() == "ReportFields")
                {
                    // ToArray takes a snapshot, so later changes to Util.ReportFields show only
                    // when the source is requested again.
                    return Util.ReportFields.Select(df => df.DisplayName).ToArray();
                }

                if (key.SToString() == "ReportSortFields")
                {
                    return Util.ReportSortFields.Select(df => df.DisplayName).ToArray();
                }

                if (key.SToString() == "InstantMessageFields")
                {
                    return Util.InstantMessageFields.Select(df => df.DisplayName).ToArray();
                }

                if (key.SToString() == "AccountNames")
                {
                    return Util.AuthAccounts.Select(aa => aa.AccountName).ToArray();
                }
            }
            catch (Exception e)
            {
                Util.Log(e);
            }

            return null;
        }
    }
}
