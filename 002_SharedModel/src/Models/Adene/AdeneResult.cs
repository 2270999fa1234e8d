/*
 * Plain data holder for a lookup outcome: an integer code with result and error texts, an optional
 * expiry date and two class strings.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.Adene
{
    public class AdeneResult
    {        
        public int ResultCode { get; set; }
        public string ResultDescription { get; set; }
        public string ErrorDescription { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string EnergeticClass { get; set; }
        public string EnergeticClassImage { get; set; }
    }
}
