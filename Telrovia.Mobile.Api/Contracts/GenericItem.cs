/*
 * Extends CoreModelBase with a loosely typed record: a URL, an optional Guid, a required date, a
 * user name, an optional money amount, and three numbered slots each of strings, nullable longs
 * and nullable DateTimes. The numbered slots carry no meaning of their own in this type, so what
 * GenericString2 or GenericNumber1 holds is decided by whichever code fills it. Id, Name and
 * Description come from the base class, with Name and Description starting as empty strings.
 */
using System;
namespace Telrovia.Mobile.Api.Contracts
{
    public class GenericItem : CoreModelBase
    {
        private string _url;
        private Guid? _guidId;
        /// <summary>
        /// _date is not nullable and reads DateTime.MinValue until set, while _guidId and _money
        /// read null.
        /// </summary>
        private DateTime _date;
        private string _userName;

        private decimal? _money;

        private string _genericString1;
        private string _genericString2;
        private string _genericString3;

        /// <summary>
        /// Nullable, so an absent number is null rather than 0, which leaves 0 free to be a real
        /// value.
        /// </summary>
        private long? _genericNumber1;
        private long? _genericNumber2;
        private long? _genericNumber3;

        /// <summary>
        /// Likewise null when absent, unlike Date, which has no null state.
        /// </summary>
        private DateTime? _genericDateTime1;
        private DateTime? _genericDateTime2;
        private DateTime? _genericDateTime3;

        public string Url
        {
            get { return _url; }
            set { SetProperty(ref _url, value); }
        }

        public Guid? GuidId
        {
            get { return _guidId; }
            set { SetProperty(ref _guidId, value); }
        }

        public DateTime Date
        {
            get { return _date; }
            set { SetProperty(ref _date, value); }
        }

        public string UserName
        {
            get { return _userName; }
            set { SetProperty(ref _userName, value); }
        }

        /// <summary>
        /// A decimal? keeps exact decimal amounts such as 12.34 without binary rounding; null means
        /// no amount.
        /// </summary>
        public decimal? Money
        {
            get { return _money; }
            set { SetProperty(ref _money, value); }
        }

        public string GenericString1
        {
            get { return _genericString1; }
            set { SetProperty(ref _genericString1, value); }
        }

        public string GenericString2
        {
            get { return _genericString2; }
            set { SetProperty(ref _genericString2, value); }
        }

        public string GenericString3
        {
            get { return _genericString3; }
            set { SetProperty(ref _genericString3, value); }
        }

        public long? GenericNumber1
        {
            get { return _genericNumber1; }
            set { SetProperty(ref _genericNumber1, value); }
        }

        public long? GenericNumber2
        {
            get { return _genericNumber2; }
            set { SetProperty(ref _genericNumber2, value); }
        }

        public long? GenericNumber3
        {
            get { return _genericNumber3; }
            set { SetProperty(ref _genericNumber3, value); }
        }

        public DateTime? GenericDateTime1
        {
            get { return _genericDateTime1; }
            set { SetProperty(ref _genericDateTime1, value); }
        }

        public DateTime? GenericDateTime2
        {
            get { return _genericDateTime2; }
            set { SetProperty(ref _genericDateTime2, value); }
        }

        public DateTime? GenericDateTime3
        {
            get { return _genericDateTime3; }
            set { SetProperty(ref _genericDateTime3, value); }
        }
    }
}
