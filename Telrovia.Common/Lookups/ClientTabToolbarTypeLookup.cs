/*
 * Pairs a client tab type Id with a client toolbar type Id.
 */
#region Usings



#endregion

namespace Telrovia.Common.Lookups
{
    public class ClientTabToolbarTypeLookup : LookupValue
    {
        public int ClientTabTypeId { get; internal set; }
        public int ClientToolbarTypeId { get; internal set; }
    }

    
}
