/*
 * Rule exception part naming another notify rule by nullable id and by name. Both are kept under
 * their property names in the XmlConfigBase data, and the display text uses only the name.
 */
namespace Telrovia.Common.RuleExceptionPart
{
    public class AlternateRule : RuleExceptionPartBase
    {
        #region Constructor

        public AlternateRule( string xmlData )
            : base( xmlData )
        {
        }

        #endregion

        #region properties
       
        public long? NotifyRuleId
        {
            get
            {
                return GetLong( "NotifyRuleId" );
            }
            set
            {
                SetValue( "NotifyRuleId", value );
            }
        }

        public string NotifyRuleName
        {
            get
            {
                return GetString( "NotifyRuleName" );
            }
            set
            {
                SetValue( "NotifyRuleName", value );
            }
        }

        #endregion

        #region base overrides

        public override string ToDisplayString()
        {
            // A missing name comes back from GetString as an empty string, giving "Use  rule" with
            // two spaces. The id plays no part in the display text.
            return string.Format( "Use {0} rule", NotifyRuleName );
        }

        public override int NotifyRuleExceptionTypeId
        {
            get
            {
                return ( int )NotifyRuleExceptionTypeIds.AlternateRule;
            }
        }

        #endregion
    }
}
