/*
 * Describes a step that copies one field into a variable. Source and target field names, their
 * display names and their variable types are kept in the base class's keyed storage. Both
 * descriptive strings are built from the two display names and the target type only.
 */
using Telrovia.Common.Lookups;

namespace Telrovia.Common.MessagePart
{
    /// <summary>
    /// Encapsulates a SaveVariable message part
    /// </summary>
    public class SaveVariable : MessagePartBase
    {
        #region Constructors
        /// <summary>
        /// Instantiates an instance of <see cref="SaveVariable"/>.
        /// </summary>
        /// <param name="xmlData">XML representation of the data.</param>
        public SaveVariable(string xmlData) : base(xmlData) { }
        #endregion

        #region Public Properties
        /// <summary>
        /// Source field.
        /// </summary>
        public string SourceField
        {
            get { return GetString("SourceField"); }
            set { SetValue("SourceField", value); }
        }

        /// <summary>
        /// SourceField display name.
        /// </summary>
        public string SourceFieldDisplayName
        {
            get { return GetString("SourceFieldDisplayName"); }
            set { SetValue("SourceFieldDisplayName", value); }
        }

        /// <summary>
        /// Source variable type.
        /// </summary>
        public VariableType SourceVariableType
        {
            // Reads the stored int as a VariableType and uses Message when none is stored.
            get { return (VariableType)(GetInt("SourceVariableType") ?? (int)VariableType.Message); }
            set { SetValue("SourceVariableType", (int)value); }
        }

        /// <summary>
        /// Target field.
        /// </summary>
        public string TargetField
        {
            get { return GetString("TargetField"); }
            set { SetValue("TargetField", value); }
        }

        /// <summary>
        /// TargetField display name.
        /// </summary>
        public string TargetFieldDisplayName
        {
            get { return GetString("TargetFieldDisplayName"); }
            set { SetValue("TargetFieldDisplayName", value); }
        }

        /// <summary>
        /// Target variable type.
        /// </summary>
        public VariableType TargetVariableType
        {
            // Unlike the source, a missing target type defaults to Contact.
            get { return (VariableType)(GetInt("TargetVariableType") ?? (int)VariableType.Contact); }
            set { SetValue("TargetVariableType", (int)value); }
        }

        public override string ToDescriptiveString()
        {
            // Enum formatting prints the member name: source "First Name", target type Contact and
            // target "Name" give "First Name -> [Contact] Name"; an undefined number prints as
            // digits.
            return $"{SourceFieldDisplayName} -> [{TargetVariableType}] {TargetFieldDisplayName}";
        }

        /// <summary>
        /// The type id comes from the NotifyMessagePartType lookup constant.
        /// </summary>
        public override int NotifyMessagePartTypeId
        {
            get { return Lookups.NotifyMessagePartType.SaveVariable; }
        }

        #endregion

        #region Private Methods
        protected override string GetInternalMessageString()
        {
            // Reuses ToDescriptiveString inside a "[SaveVariable: ...]" wrapper.
            return "[SaveVariable: " + ToDescriptiveString() + "]";
        }
        #endregion
    }
}
