/*
 * Shared enumerations whose members all have explicit numbers, so stored or transmitted values
 * keep their meaning if members are reordered.
 */
namespace Telrovia.Common
{
    public enum EnumerateType
    {
        Appointments = 0,
        Messages = 1
    }

    public enum VariableType
    {
        Contact = 0,
        Appointment = 1,
        Message = 2,
        Account = 3,
        Provider = 4
    }

    public enum IfStatementOperatorType
    {
        Equal = 0,
        Like = 1,
        NotEqual = 2,
        GreaterThan = 3,
        LessThan = 4
    }

    public enum CommonMessages
    {
        /// <summary>
        /// The only member is 14, so default(CommonMessages), which is 0, is not a named member.
        /// </summary>
        Skip = 14
    }

    public enum DigitType
    {
        /// <summary>
        /// _0 through _9 equal their own digit, and the keypad symbols and None follow at 10 to 12.
        /// </summary>
        _0 = 0,
        _1 = 1,
        _2 = 2,
        _3 = 3,
        _4 = 4,
        _5 = 5,
        _6 = 6,
        _7 = 7,
        _8 = 8,
        _9 = 9,
        Star = 10,
        Pound = 11,
        None = 12
    }

    public enum WrittenMessageType
    {
        EmailBody = 0,
        EmailSubject = 1,
        TextMessage = 2
    }
}
