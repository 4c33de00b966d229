/*
 * Helpers that turn API results into models, map between two enums by member name, turn an icon
 * value into a one-character string and build a report download address. GetModel passes a null
 * current model to UpdateModel, so a failed call yields null, while UpdateModel called on an
 * existing model keeps that model on failure. Each helper except the icon conversion catches
 * exceptions, logs them through Util.Current and returns a fallback instead of throwing.
 */
using Telrovia.Common;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;
using Telrovia.Mobile.Client.Models;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Telrovia.Mobile.Client
{
    public static class ClientExtensions
    {
        public static async Task<TModel> GetModel<TModel>(this ApiResult<TModel> apiResult, bool showError = true) where TModel : class
        {
            try { return await default(TModel).UpdateModel(apiResult, showError); }
            catch (Exception ex) { Util.Current.Log(ex); return default(TModel); }
        }

        /// <summary>
        /// On success the API's model replaces the caller's model; on failure an error message is
        /// shown when showError is set and the current model is returned unchanged.
        /// </summary>
        public static async Task<TModel> UpdateModel<TModel>(this TModel currentModel, ApiResult<TModel> apiResult, bool showError = true) where TModel : class
        {
            try
            {
                if (apiResult.Success) return apiResult.Model;
                if (showError) await Util.Current.ShowMessage($"Error processing request. {apiResult.GetMessage()}", "TelroviaVoice Error");
                return currentModel;
            }
            catch (Exception ex) { Util.Current.Log(ex); return default(TModel); }
        }

        public static ViewModelType Convert(this GenericItemType genericItem)
        {
            // Mapping goes by member name, so any kind whose name has no match becomes None.
            try { return Enum.TryParse(genericItem.ToString(), out ViewModelType viewModelType) ? viewModelType : ViewModelType.None; }
            catch (Exception ex) { Util.Current.Log(ex); return ViewModelType.None; }
        }

        public static GenericItemType Convert(this ViewModelType viewModelType)
        {
            // Uses the same name-based mapping in the other direction; unmatched names fall back
            // to GenericItemType.None.
            try { return Enum.TryParse(viewModelType.ToString(), out GenericItemType genericItem) ? genericItem : GenericItemType.None; }
            catch (Exception ex) { Util.Current.Log(ex); return GenericItemType.None; }
        }

        /// <summary>
        /// Treats the enum's 16-bit value as one UTF-16 code unit, so a value of 0xE001 becomes
        /// bytes E0 and 01, which decode to the single character U+E001.
        /// </summary>
        public static string Convert(this IconType icon)
        {
            var shortValue = (ushort)icon;
            var bytes = new[] { (byte)(shortValue >> 8), (byte)(shortValue & 0xFF) };
            return Encoding.BigEndianUnicode.GetString(bytes, 0, 2);
        }

        /// <summary>
        /// Needs a fresh ticket from the API before each address is built.
        /// </summary>
        public static async Task<Uri> ToUri(this ReportModel report, string format = "pdf")
        {
            try
            {
                var ticket = await Util.Current.Api.CreateTicket();
                // Report fields are matched by display name; when nothing matches, the field name
                // is null and goes into the query through SEscapeData.
                var filterField = Util.Current.ReportFields.FirstOrDefault(rf => rf.DisplayName == report.FilterField.SToString());
                var filterFieldName = filterField?.Field.SToString();
                var sortField1 = Util.Current.ReportSortFields.FirstOrDefault(rf => rf.DisplayName == report.SortField1.SToString());
                var sortField1Name = sortField1?.Field.SToString();
                var startDate = report.StartDate.ToUniversalTime();
                // Moves the end to the last millisecond of the end day, so an EndDate at midnight
                // becomes 23:59:59.999 of that day and the whole day is included.
                var endDate = report.EndDate.AddDays(1).AddMilliseconds(-1).ToUniversalTime();
                // Both dates are sent as UTC tick counts, and the account id is formatted with N,
                // which gives 32 hex digits with no hyphens.
                var url = new Uri($"{Util.Current.Api.RootUrl}/GetFileWithTicket.ashx?t=report" +
                                $"&stid={ticket}" +
                                $"&st={Util.Current.Api.CurrentToken}" +
                                $"&aid={Util.Current.Api.CurrentAccountId:N}" +
                                $"&rid={report.ReportTypeId}" +
                                $"&sd={startDate.Ticks}" +
                                $"&ed={endDate.Ticks}" +
                                $"&ff={filterFieldName.SEscapeData()}" +
                                $"&fv={report.FilterValue.SEscapeData()}" +
                                $"&incdel={(report.IncludeDeletedData ? 1 : 0)}" +
                                $"&sf1={sortField1Name.SEscapeData()}" +
                                $"&sf1sort={(report.SortField1Descending ? 1 : 0)}" +
                                $"&crid={report.CustomReportId}" +
                                $"&fmt={format}");
                return url;
            }
            catch (Exception ex) { Util.Current.Log(ex); return new Uri("https://voice.example"); }
        }
    }
}
