/*
 * Carries the fields for creating an event: name, dates, address, parcel payment options, VIP
 * ticket colours, and image and logo uploads.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class CreateMasterEventRequest
    {
        public string Name { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Both URL properties are obsolete and warn when used; Image and LogoImage carry file
        /// bytes, name and content type instead.
        /// </summary>
        [Obsolete("Now use 'Image' property.")]
        public string ImageUrl { get; set; }
        public string Address { get; set; }
        [Obsolete("Now use 'LogoImage' property.")]
        public string LogoImageUrl { get; set; }
        public bool CcparcelPaymentEnabled { get; set; }
        public int? CctotalParcels { get; set; }
        public string VipticketColor { get; set; }
        public string VipticketTextColor { get; set; }

        public UploadMasterEventImageRequest Image { get; set; }
        public UploadMasterEventLogoImageRequest LogoImage { get; set; }
    }
}
