/*
 * Holds the subscription plans as fixed rows whose extra members carry monthly credits, prices,
 * overage terms and feature flags. It also resolves a plan id or Value string to its row. The ids
 * are 7, 12, 13, 16, 17 and 18, so an id cannot serve as an index into SubscriptionTypes; each
 * lookup scans the array for the first matching row. An id in the gaps gives null, an empty string
 * or 0. The price and credit members are decimal, so amounts such as 0.11 or 33.75 are held
 * exactly.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Telrovia.Common.Lookups
{
   public class SubscriptionTypeLookup : LookupValue
   {
   
      /// <summary>
      /// Every member here has an internal setter, so the row values below can be assigned only
      /// inside this assembly.
      /// </summary>
      public decimal CreditsPerMonth { get; internal set; }
      /// <summary>
      /// Null on AlaCarte and both support plans. On each bundle it is a quarter of PricePerMonth:
      /// 12.5 for a price of 50, 33.75 for 135 and 100 for 400.
      /// </summary>
      public decimal? EliteSupportPerMonth { get; internal set; }
      public bool IncludesFreeEmail { get; internal set; }
      public decimal OverageCreditCost { get; internal set; }
      public decimal? PricePerMonth { get; internal set; }
      /// <summary>
      /// Every row sets this to 0, and PricePerMonth is 0 on all rows except the three bundles.
      /// </summary>
      public decimal? PricePerYear { get; internal set; }
      /// <summary>
      /// False on every row below.
      /// </summary>
      public bool ProviderModel { get; internal set; }
      /// <summary>
      /// True only on the three bundle rows.
      /// </summary>
      public bool SupportsOverageCredits { get; internal set; }
   }
   
   public static class SubscriptionType
   {
      // Lookup constants
      public const int AlaCarte = 7;
      public const int StandardSupport = 12;
      public const int PremiumSupport = 13;
      public const int Bundle1 = 16;
      public const int Bundle2 = 17;
      public const int Bundle3 = 18;
      
      // Lookup retrieval methods
      public static string GetValue(int id)
      {
         SubscriptionTypeLookup lookup = GetLookup(id);
         if (lookup != null) return lookup.Value;
         return String.Empty;
      }

      /// <summary>
      /// A 0 from an unknown Value cannot be confused with a plan, since the lowest plan id is 7.
      /// </summary>
      public static int GetId(string value)
      {
         SubscriptionTypeLookup lookup = GetLookup(value);
         if (lookup != null) return lookup.Id;
         return 0;
      }

      public static string GetDescription(int id)
      {
         SubscriptionTypeLookup lookup = GetLookup(id);
         if (lookup != null) return lookup.Description;
         return String.Empty;
      }

      public static string GetDescription(string value)
      {
         SubscriptionTypeLookup lookup = GetLookup(value);
         if (lookup != null) return lookup.Description;
         return String.Empty;
      }

      public static SubscriptionTypeLookup GetLookup(int id)
      {
         // The GetValue, GetId and GetDescription wrappers all depend on these two scans. For
         // example, GetLookup(16) gives Bundle1Type and GetLookup(14) gives null.
         return SubscriptionTypes.FirstOrDefault(l => l.Id == id);
      }

      public static SubscriptionTypeLookup GetLookup(string value)
      {
         return SubscriptionTypes.FirstOrDefault(l => l.Value == value);
      }

      // Static readonly lookup instances
      public static readonly SubscriptionTypeLookup AlaCarteType = new SubscriptionTypeLookup { Id = AlaCarte, Value = "AlaCarte", Description = "Pay as You Go", CreditsPerMonth = 0.0000m, EliteSupportPerMonth = null, IncludesFreeEmail = false, OverageCreditCost = 0.0000m, PricePerMonth = 0.0000m, PricePerYear = 0.0000m, ProviderModel = false, SupportsOverageCredits = false, };
      public static readonly SubscriptionTypeLookup StandardSupportType = new SubscriptionTypeLookup { Id = StandardSupport, Value = "StandardSupport", Description = "Standard Support", CreditsPerMonth = 1000.0000m, EliteSupportPerMonth = null, IncludesFreeEmail = false, OverageCreditCost = 0.1000m, PricePerMonth = 0.0000m, PricePerYear = 0.0000m, ProviderModel = false, SupportsOverageCredits = false, };
      public static readonly SubscriptionTypeLookup PremiumSupportType = new SubscriptionTypeLookup { Id = PremiumSupport, Value = "PremiumSupport", Description = "Premium Support", CreditsPerMonth = 1000.0000m, EliteSupportPerMonth = null, IncludesFreeEmail = false, OverageCreditCost = 0.0800m, PricePerMonth = 0.0000m, PricePerYear = 0.0000m, ProviderModel = false, SupportsOverageCredits = false, };
      /// <summary>
      /// Starter bundle arithmetic: 500 included credits for a monthly price of 50 works out to
      /// 0.10 per credit, compared with an OverageCreditCost of 0.11.
      /// </summary>
      public static readonly SubscriptionTypeLookup Bundle1Type = new SubscriptionTypeLookup { Id = Bundle1, Value = "Bundle1", Description = "Starter Bundle", CreditsPerMonth = 500.0000m, EliteSupportPerMonth = 12.5000m, IncludesFreeEmail = true, OverageCreditCost = 0.1100m, PricePerMonth = 50.0000m, PricePerYear = 0.0000m, ProviderModel = false, SupportsOverageCredits = true, };
      public static readonly SubscriptionTypeLookup Bundle2Type = new SubscriptionTypeLookup { Id = Bundle2, Value = "Bundle2", Description = "Deluxe Bundle", CreditsPerMonth = 1500.0000m, EliteSupportPerMonth = 33.7500m, IncludesFreeEmail = true, OverageCreditCost = 0.1000m, PricePerMonth = 135.0000m, PricePerYear = 0.0000m, ProviderModel = false, SupportsOverageCredits = true, };
      public static readonly SubscriptionTypeLookup Bundle3Type = new SubscriptionTypeLookup { Id = Bundle3, Value = "Bundle3", Description = "Ultimate Bundle", CreditsPerMonth = 5000.0000m, EliteSupportPerMonth = 100.0000m, IncludesFreeEmail = true, OverageCreditCost = 0.0900m, PricePerMonth = 400.0000m, PricePerYear = 0.0000m, ProviderModel = false, SupportsOverageCredits = true, };
   
      // Readonly collection of all lookup instances
      public static readonly SubscriptionTypeLookup[] SubscriptionTypes = 
      {
         AlaCarteType, 
         StandardSupportType, 
         PremiumSupportType, 
         Bundle1Type, 
         Bundle2Type, 
         Bundle3Type, 
      };
      
   }
}
