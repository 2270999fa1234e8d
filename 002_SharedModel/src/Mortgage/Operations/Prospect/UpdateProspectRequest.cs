/*
 * Prospect update. Scalar changes travel as a JSON Patch document of operations against
 * ProspectDetail. Equipment, amenities, rooms, surroundings and connectors are sent next to it as
 * whole lists of model objects.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.JsonPatch;
using Valratra.Meldavo.SharedModel.Models.Prospects;

namespace Valratra.Meldavo.SharedModel.Operations.Prospect
{
    public class UpdateProspectRequest
    {
        public JsonPatchDocument<ProspectDetail> ProspectChanges { get; set; }
        //Equipments
        public List<PropertyEquipment> Equipments { get; set; }
        //Amenities
        public List<ProspectAmenity> Amenities { get; set; }
        //Rooms
        public List<PropertyRoom> PropertyRooms { get; set; }
        //Environment and surroundings
        public List<PropertySurrounding> Surroundings { get; set; }
        //Connectors
        public List<ProspectConnector> Connectors { get; set; }
    }
}
