/*
 * Defines the three postcard designs, and each one carries a design code and an image URL besides
 * its id, Value and Description. The id, Value and Description getters work by scanning
 * PostcardDesignTypes through GetLookup. The design-specific fields are read only from the
 * instance that GetLookup returns. A miss gives null, an empty string or 0.
 */
using System;
using System.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups
{
    public class PostcardDesignTypeLookup : LookupValue
    {
        /// <summary>
        /// Both setters are internal, so outside this assembly these fields are read-only. Here the
        /// object initializers below fill them in.
        /// </summary>
        public string DesignCode { get; internal set; }
        public string DesignUrl { get; internal set; }
    }

    public static class PostcardDesignType
    {
        public const int Medical = 1;
        public const int Dental = 2;
        public const int Generic = 3;
 
        /// <summary>
        /// DesignCode is a string kept apart from Id, even though each entry stores the same digits
        /// in both ("1" for Id 1). Edit both together to keep them in step.
        /// </summary>
        public static readonly PostcardDesignTypeLookup MedicalType = new PostcardDesignTypeLookup { Id = 1, Value = "Medical", Description="Medical Design", DesignCode="1", DesignUrl="http://www.vendor.example/images/MedicalPostcardFront.png" };
        public static readonly PostcardDesignTypeLookup DentalType = new PostcardDesignTypeLookup { Id = 2, Value = "Dental", Description="Dental Design", DesignCode="2", DesignUrl="http://www.vendor.example/images/DentalPostcardFront.png" };
        public static readonly PostcardDesignTypeLookup GenericType = new PostcardDesignTypeLookup { Id = 3, Value = "Generic", Description="Generic Design", DesignCode="3", DesignUrl="http://www.vendor.example/images/GenericPostcardFront.png" };
 
        /// <summary>
        /// Declared after the three instances so that textual static initialization order fills the
        /// array with them and not with nulls.
        /// </summary>
        public static readonly PostcardDesignTypeLookup[] PostcardDesignTypes = new PostcardDesignTypeLookup[]
            {
                MedicalType,DentalType,GenericType
            };
 
        public static string GetValue(int id)
        {
            var lookup = GetLookup(id);
            if (lookup != null)
            {
                return lookup.Value;
            }
            return String.Empty;
        }

        public static int GetId(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Id;
            }
            // No design has id 0, so 0 marks an unknown name such as "medical", because the match
            // is case-sensitive.
            return 0;
        }

        public static string GetDescription(int id)
        {
            var lookup = GetLookup(id);
            if (lookup != null)
            {
                return lookup.Description;
            }
            return String.Empty;
        }

        public static string GetDescription(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Description;
            }
            return String.Empty;
        }

        /// <summary>
        /// This is the only way to reach DesignCode or DesignUrl by id, since no getter returns
        /// them directly. Check for null first: an id such as 4 finds no entry.
        /// </summary>
        public static PostcardDesignTypeLookup GetLookup(int id)
        {
            return PostcardDesignTypes.FirstOrDefault(l => l.Id == id);
        }

        public static PostcardDesignTypeLookup GetLookup(string value)
        {
            return PostcardDesignTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
