/*
 * Base for rule exception parts. Each part keeps its settings in the XmlConfigBase data, reports
 * its kind through an abstract type id from the nested enum, and supplies a display string. A
 * static factory builds the matching subclass from a type id and XML text.
 */
using System;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.RuleExceptionPart
{
    public abstract class RuleExceptionPartBase : XmlConfigBase
    {
        #region enums

        public enum NotifyRuleExceptionTypeIds : int
        {
            AutoComplete = 1,
            AddDays = 2,
            Suspend = 3,
            AlternateRule = 4,
            AlternateDaysAhead = 5
        }

        #endregion

        #region Constructor

        public RuleExceptionPartBase( string xmlData )
            : base( xmlData )
        {
        }

        #endregion

        #region properties

        public abstract int NotifyRuleExceptionTypeId { get; }

        public string State
        {
            get
            {
                return GetString( "State" );
            }
            set
            {
                SetValue( "State", value );
            }
        }        

        #endregion

        #region static methods

        public static RuleExceptionPartBase CreateRuleExceptionPart( int notifyRuleExceptionTypeId, string xmlData )
        {
            // Replaces the base class name inside its assembly-qualified name with the name
            // returned by the NotifyRuleExceptionType lookup, then loads that type. Type.GetType
            // throws if the type is not found, and the subclass needs a public constructor taking
            // one string.
            return ( RuleExceptionPartBase )Activator.CreateInstance( System.Type.GetType( typeof( RuleExceptionPartBase ).AssemblyQualifiedName.Replace( "RuleExceptionPartBase", NotifyRuleExceptionType.GetValue( notifyRuleExceptionTypeId ) ), true ), xmlData );
        }

        #endregion

        #region methods

        public abstract string ToDisplayString();        

        #endregion


    }
}
