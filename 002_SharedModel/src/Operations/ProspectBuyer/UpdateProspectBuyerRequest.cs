/*
 * Carries an optional JSON Patch document for a prospect buyer's detail fields. It also carries
 * lists of amenity, equipment, zone and property subtype IDs, and map areas.
 */
using Microsoft.AspNetCore.JsonPatch;
using Valratra.Meldavo.SharedModel.Models.ProspectBuyers;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;

public class UpdateProspectBuyerRequest
{
    /// <summary>
    /// Nullable, so a request can carry the lists without any patch.
    /// </summary>
    public JsonPatchDocument<ProspectBuyerDetail>? ProspectBuyerChanges { get; set; }

    public List<int> Amenities { get; set; }
    public List<int> Equipments { get; set; }
    public List<int> Zones { get; set; }
    public List<ProspectBuyerLocationMapArea> MapAreas { get; set; }
    public List<int> PropertySubTypes { get; set; }
}
