/*
 * Declares two flag enums whose members are each a single bit, so values combine with bitwise OR
 * and are tested with HasFlag.
 */
using System;

namespace Telrovia.Mobile.Client
{
    #region Enums

    [Flags]
    public enum CustomFieldType
    {
        Contacts = 1 << 0,
        Appointments = 1 << 1,
        None = 1 << 2,
        Standard = 1 << 3,
        Group = 1 << 4,
        Status = 1 << 5,
        Message = 1 << 6,
        DtmfDigits = 1 << 7,
        ReportingSortFields = 1 << 8,
        Location = 1 << 9,
        NoProvider = 1 << 10,
        LastResults = 1 << 11
    }

    [Flags]
    public enum SpinAxisType
    {
        X = 1 << 0,
        Y = 1 << 1,
        Z = 1 << 2,
        /// <summary>
        /// 65535 sets the low sixteen bits, so Random also tests true for X, Y and Z.
        /// </summary>
        Random = 65535
    }
    #endregion
}
