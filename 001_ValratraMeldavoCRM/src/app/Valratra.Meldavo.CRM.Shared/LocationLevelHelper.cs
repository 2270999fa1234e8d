/*
 * Turns a comma-separated location-level string into a shorter list by dropping leading levels and
 * repeated entries, and maps a master id to a country id string.
 */
using System;
using System.Linq;
using Valratra.Meldavo.SharedModel.Common;

namespace Valratra.Meldavo.CRM.Shared
{
    public static class LocationLevelHelper
    {
        public static string LocalLevelLForCard(string localLevel)
        {
            string[] parts = localLevel.Split(",");
            string local = "";
            // Starts at index 2, so the first two levels are dropped; "a,b,c,d,c" gives "c,d".
            for (int i = 2; i < parts.Length; i++ )
            {
                // Skips any part whose text already appears anywhere in the joined result.
                if (!local.Contains(parts[i]))
                {
                    if (!string.IsNullOrEmpty(local))
                    {
                        local += ",";
                    }
                    local += parts[i];
                }
            }

            return local;
        }
        public static string LocalLevelLForProspect(string localLevel)
        {
            string[] parts = localLevel.Split(",");
            string local = "";
            // Same as the card version but drops only the first level; "a,b,c,b" gives "b,c".
            for (int i = 1; i < parts.Length; i++)
            {
                if (!local.Contains(parts[i]))
                {
                    if (!string.IsNullOrEmpty(local))
                    {
                        local += ",";
                    }
                    local += parts[i];
                }
            }

            return local;
        }
        public static string GetCountryId(int masterId)
        {
            switch (masterId)
            {
                case 1: return CountryIdDefault.Master1;
                case 2: return CountryIdDefault.Master2;
                case 3: return "052";
                // Any master id other than 1, 2 or 3 yields an empty string.
                default: return "";
            }
        }
    }
}
