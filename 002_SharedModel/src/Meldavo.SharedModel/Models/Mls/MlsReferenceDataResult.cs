/*
 * Reference lists for listing lookups, each holding TypeIdDescriptionModel items: business,
 * property and subtypes, orientation, maintenance, view, lifestyle, amenities and agencies.
 */
using Valratra.Meldavo.SharedModel.Models.Common;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Mls
{
	public class MlsReferenceDataResult
	{
		/// <summary>
		/// None of these lists is initialised, so each is null until filled.
		/// </summary>
		public List<TypeIdDescriptionModel> BusinessTypes { get; set; }

		public List<TypeIdDescriptionModel> PropertyTypes { get; set; }

		public List<TypeIdDescriptionModel> PropertySubTypes { get; set; }

		public List<TypeIdDescriptionModel> OrientationTypes { get; set; }

		public List<TypeIdDescriptionModel> MaintenanceStatusTypes { get; set; }

		public List<TypeIdDescriptionModel> ViewTypes { get; set; }

		public List<TypeIdDescriptionModel> LifeStyleTypes { get; set; }

		public List<TypeIdDescriptionModel> AmenityTypes { get; set; }

		public List<TypeIdDescriptionModel> Agencies { get; set; }
	}
}
