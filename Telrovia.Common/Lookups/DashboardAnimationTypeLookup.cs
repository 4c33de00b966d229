/*
 * Lists the dashboard animation choices, spin, fade and none, each as an int constant and a
 * DashboardAnimationTypeLookup object with the same Id, a Value and a Description. The helper
 * methods resolve Ids and Values through DashboardAnimationTypes and return an empty string or 0
 * for anything not in it.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public class DashboardAnimationTypeLookup : LookupValue
    {
        public DashboardAnimationTypeLookup()
        {
        }
    }

    public static class DashboardAnimationType
    {
        public const int Spin = 1;
        public const int Fade = 2;
        /// <summary>
        /// None is a stored choice with Id 3, separate from the 0 that GetId returns for an
        /// unmatched Value.
        /// </summary>
        public const int None = 3;

        public static readonly DashboardAnimationTypeLookup SpinType = new DashboardAnimationTypeLookup { Id = 1, Value = "Spin", Description = "Spin" };
        public static readonly DashboardAnimationTypeLookup FadeType = new DashboardAnimationTypeLookup { Id = 2, Value = "Fade", Description = "Fade" };
        public static readonly DashboardAnimationTypeLookup NoneType = new DashboardAnimationTypeLookup { Id = 3, Value = "None", Description = "None" };

        /// <summary>
        /// Must stay below the three objects it lists so they exist when this array is built.
        /// </summary>
        public static readonly DashboardAnimationTypeLookup[] DashboardAnimationTypes = new[]
        {
            SpinType,
            FadeType,
            NoneType
        };

        #region Methods
        #region Get Values

        /// <summary>
        /// GetValue(2) returns "Fade". GetValue(0) finds no entry and returns an empty string.
        /// </summary>
        public static string GetValue(int id)
        {
            DashboardAnimationTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Value;
            }

            return string.Empty;
        }

        public static int GetId(string value)
        {
            DashboardAnimationTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Id;
            }

            return 0;
        }

        public static string GetDescription(int id)
        {
            DashboardAnimationTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }

        public static string GetDescription(string value)
        {
            DashboardAnimationTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }

        #endregion

        #region Get Lookup

        public static DashboardAnimationTypeLookup GetLookup(int id)
        {
            return DashboardAnimationTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// The match is case-sensitive: "spin" returns null, so GetId("spin") is 0.
        /// </summary>
        public static DashboardAnimationTypeLookup GetLookup(string value)
        {
            return DashboardAnimationTypes.FirstOrDefault(l => l.Value == value);
        }

        #endregion
        #endregion
    }
}
