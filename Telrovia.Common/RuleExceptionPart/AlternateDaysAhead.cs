/*
 * Rule exception part carrying a replacement days-ahead value, stored under "NewDaysAhead" in the
 * XmlConfigBase data and displayed as "N days ahead".
 */
using System.Collections.Generic;

namespace Telrovia.Common.RuleExceptionPart
{
    public class AlternateDaysAhead : RuleExceptionPartBase
    {
        #region Constructor

        public AlternateDaysAhead( string xmlData )
            : base( xmlData )
        {
        }

        #endregion

        #region properties

        public int NewDaysAhead
        {
            get
            {
                // A missing, empty or non-numeric value reads as 1, giving "1 days ahead"; the
                // text has no singular form.
                return GetInt( "NewDaysAhead" ).GetValueOrDefault( 1 );
            }
            set
            {
                SetValue( "NewDaysAhead", value );
            }
        }

        #endregion

        #region base overrides

        public override string ToDisplayString()
        {
            return string.Format( "{0} days ahead", NewDaysAhead );
        }

        public override int NotifyRuleExceptionTypeId
        {
            get
            {
                return ( int )NotifyRuleExceptionTypeIds.AlternateDaysAhead;
            }
        }

        #endregion
    }
}
