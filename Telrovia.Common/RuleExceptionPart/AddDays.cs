/*
 * Rule exception part carrying a number of days to add, stored under "DaysToAdd" in the
 * XmlConfigBase data and displayed as "Add N days".
 */
using System.Collections.Generic;

namespace Telrovia.Common.RuleExceptionPart
{
    public class AddDays : RuleExceptionPartBase
    {
        #region Constructor

        public AddDays( string xmlData )
            : base( xmlData )
        {
        }

        #endregion

        #region properties

        public int DaysToAdd
        {
            get
            {
                // A missing, empty or non-numeric value reads as 0, giving "Add 0 days". Negative
                // whole numbers also parse.
                return GetInt( "DaysToAdd" ).GetValueOrDefault( 0 );
            }
            set
            {
                SetValue( "DaysToAdd", value );
            }
        }
                
        #endregion

        #region base overrides
        
        public override string ToDisplayString()
        {
            return string.Format( "Add {0} days", DaysToAdd );
        }

        public override int NotifyRuleExceptionTypeId
        {
            get
            {
                return ( int )NotifyRuleExceptionTypeIds.AddDays;
            }
        }

        #endregion

        
    }
}
