/*
 * Rule exception part with no settings beyond the inherited State. It is identified only by its
 * type id and displayed as the fixed text "Auto-Complete".
 */
namespace Telrovia.Common.RuleExceptionPart
{
    public class AutoComplete : RuleExceptionPartBase
    {
        #region Constructor

        public AutoComplete( string xmlData )
            : base( xmlData )
        {
        }

        #endregion

        #region properties

        #endregion

        #region base overrides
        
        public override string ToDisplayString()
        {
            return "Auto-Complete";
        }

        public override int NotifyRuleExceptionTypeId
        {
            get
            {
                return ( int )NotifyRuleExceptionTypeIds.AutoComplete;
            }
        }

        #endregion

        
    }
}
