/*
 * Rule exception part with no settings beyond the inherited State, identified by the Suspend type
 * id and displayed as the fixed text "Suspend".
 */
namespace Telrovia.Common.RuleExceptionPart
{
    public class Suspend : RuleExceptionPartBase
    {
        #region Constructor

        public Suspend( string xmlData )
            : base( xmlData )
        {
        }

        #endregion

        #region properties

        #endregion

        #region base overrides

        public override string ToDisplayString()
        {
            return "Suspend";
        }

        public override int NotifyRuleExceptionTypeId
        {
            get
            {
                return( int )NotifyRuleExceptionTypeIds.Suspend;
            }
        }

        #endregion

        
    }
}
