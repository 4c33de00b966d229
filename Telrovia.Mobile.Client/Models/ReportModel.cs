/*
 * Holds the options for one report request: the report type, a date range, one filter field and
 * value, and up to three sort fields, each with its own descending flag. It also holds whether
 * deleted data is included and a custom report id. Each setter passes the new value and a
 * reference to its backing field to ModelBase.SetProperty, so every change goes through one shared
 * path.
 */
using Telrovia.Common;
using Telrovia.Common.Lookups;
using System;

namespace Telrovia.Mobile.Client.Models
{
    public class ReportModel : ModelBase
    {
        #region Private Fields

        /// <summary>
        /// Starts as the condensed results report type from the common lookups.
        /// </summary>
        private int _reportTypeId = ReportType.CondensedResults;

        /// <summary>
        /// DateTime.Today is read when the instance is created and gives midnight of the local
        /// date. Start and end begin equal, and neither setter checks their order.
        /// </summary>
        private DateTime _startDate = DateTime.Today;

        private DateTime _endDate = DateTime.Today;

        /// <summary>
        /// The filter field and the first sort field default to the literal "[None]". The second
        /// and third sort fields default to the empty string, so unset sort fields are not marked
        /// the same way.
        /// </summary>
        private string _filterField = "[None]";

        private string _filterValue = string.Empty;

        private string _sortField1 = "[None]";

        private bool _includeDeletedData;

        private string _sortField2 = string.Empty;

        private string _sortField3 = string.Empty;

        /// <summary>
        /// All three descending flags start false.
        /// </summary>
        private bool _sortField1Descending;

        private bool _sortField2Descending;

        private bool _sortField3Descending;

        /// <summary>
        /// Stays 0 until a caller sets it, and nothing here ties it to ReportTypeId.
        /// </summary>
        private long _customReportId;

        #endregion

        #region Public Properties

        public int ReportTypeId
        {
            get { return _reportTypeId; }
            set { SetProperty(ref _reportTypeId, value); }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set { SetProperty(ref _startDate, value); }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { SetProperty(ref _endDate, value); }
        }

        public string SortField1
        {
            get { return _sortField1; }
            set { SetProperty(ref _sortField1, value); }
        }

        public bool IncludeDeletedData
        {
            get { return _includeDeletedData; }
            set { SetProperty(ref _includeDeletedData, value); }
        }

        public string FilterField
        {
            get { return _filterField; }
            set { SetProperty(ref _filterField, value); }
        }

        public string FilterValue
        {
            get { return _filterValue; }
            set { SetProperty(ref _filterValue, value); }
        }

        public bool SortField1Descending
        {
            get { return _sortField1Descending; }
            set { SetProperty(ref _sortField1Descending, value); }
        }

        public string SortField2
        {
            get { return _sortField2; }
            set { SetProperty(ref _sortField2, value); }
        }

        public bool SortField2Descending
        {
            get { return _sortField2Descending; }
            set { SetProperty(ref _sortField2Descending, value); }
        }

        public string SortField3
        {
            get { return _sortField3; }
            set { SetProperty(ref _sortField3, value); }
        }

        public bool SortField3Descending
        {
            get { return _sortField3Descending; }
            set { SetProperty(ref _sortField3Descending, value); }
        }

        public long CustomReportId
        {
            get { return _customReportId; }
            set { SetProperty(ref _customReportId, value); }
        }

        #endregion
    }
}
