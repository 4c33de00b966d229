/*
 * Declares enums for kinds of number and for masking an email, phone or card value.
 */
using System;

namespace Telrovia.Mobile.Client
{
    public enum NumberType
    {
        Int32, Int64, Double
    }

    public enum ObfuscateType
    {
        Email, Phone, CreditCard
    }
}
