/*
 * Maps six break strengths, identified by integer Ids 1 to 6, to BreakLengthTypeLookup records
 * that each carry a string Value and a display Description. Every getter goes through one of the
 * two GetLookup overloads, and both scan the BreakLengthTypes array. That array is therefore the
 * single table behind every conversion in both directions. A miss never throws: callers get
 * string.Empty or 0 instead.
 */
#region Using

using System.Linq;


#endregion


namespace Telrovia.Common.Lookups
{
    

    public static class BreakLengthType
    {
        

        #region Constants

        

        /// <summary>
        /// Each constant must equal the Id of its matching *Type entry below, and nothing checks
        /// this. Because these are const, their values are copied into calling code when it
        /// compiles.
        /// </summary>
        public const int none = 1;
        public const int x_weak = 2;
        public const int weak = 3;
        public const int medium = 4;
        public const int strong = 5;
        public const int x_strong = 6;
        

        #endregion


        #region Static Members

        

        public static string GetValue(int id)
        {
            var lu = GetLookup(id);
            return lu != null ? lu.Value : string.Empty;
        }

        /// <summary>
        /// Matching is on Value, not on the constant's name. GetId("x-weak") returns 2, but
        /// GetId("x_weak") finds nothing and returns 0, which no entry uses as an Id.
        /// </summary>
        public static int GetId(string value)
        {
            var lu = GetLookup(value);
            return lu != null ? lu.Id : 0;
        }

        public static string GetDescription(int id)
        {
            var lu = GetLookup(id);
            return lu != null ? lu.Description : string.Empty;
        }

        public static string GetDescription(string value)
        {
            var lu = GetLookup(value);
            return lu != null ? lu.Description : string.Empty;
        }

        public static BreakLengthTypeLookup GetLookup(int id)
        {
            return BreakLengthTypes.FirstOrDefault(l => l.Id == id);
        }

        public static BreakLengthTypeLookup GetLookup(string value)
        {
            // String == is an ordinal, case-sensitive comparison, so "Medium" misses. If two
            // entries ever shared a Value, the earlier one in the array would win.
            return BreakLengthTypes.FirstOrDefault(l => l.Value == value);
        }

        

        #endregion


        #region Variables
        
        public static readonly BreakLengthTypeLookup noneType = new BreakLengthTypeLookup
        {
            Id = 1,
            Value = "none",
            Description = "None"
        };

        public static readonly BreakLengthTypeLookup x_weakType = new BreakLengthTypeLookup
        {
            Id = 2,
            Value = "x-weak",
            Description = "1 second"
        };

        public static readonly BreakLengthTypeLookup weakType = new BreakLengthTypeLookup
        {
            Id = 3,
            Value = "weak",
            Description = "2 seconds"
        };

        public static readonly BreakLengthTypeLookup mediumType = new BreakLengthTypeLookup
        {
            Id = 4,
            Value = "medium",
            Description = "3 seconds"
        };

        public static readonly BreakLengthTypeLookup strongType = new BreakLengthTypeLookup
        {
            Id = 5,
            Value = "strong",
            Description = "4 seconds"
        };

        public static readonly BreakLengthTypeLookup x_strongType = new BreakLengthTypeLookup
        {
            Id = 6,
            Value = "x-strong",
            Description = "5 seconds"
        };

        

        #endregion


        #region Instance

        

        /// <summary>
        /// Static field initializers run in text order, so this array must stay below the entries
        /// it lists. Placed above them, it would hold nulls, and the lookup lambdas would throw on
        /// l.Id.
        /// </summary>
        public static readonly BreakLengthTypeLookup[] BreakLengthTypes = new BreakLengthTypeLookup[]
		{ 
            noneType, 
            x_weakType, 
            weakType, 
            mediumType, 
            strongType, 
            x_strongType
		};

        

        #endregion


    }
}
