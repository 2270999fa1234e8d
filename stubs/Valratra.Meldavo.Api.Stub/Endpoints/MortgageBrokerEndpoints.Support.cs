// Stand-in for the Meldavo back end: routes of other areas (agencies, reference data, contacts, tasks, buyers) as far as the mortgage pages need them.
using System.Text.Json;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.Api.Stub.Infrastructure;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Models.ProspectBuyers;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Contact;
using Valratra.Meldavo.SharedModel.Operations.Tasks;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static partial class MortgageBrokerEndpoints
{
    /// <summary>
    /// These routes belong to other areas. They are mapped with a higher route order, so where that area's own file maps the
    /// same route and verb, its endpoint is the one that answers (no ambiguity).
    /// </summary>
    private const int FallbackOrder = 1;

    private static void MapSupport(IEndpointRouteBuilder app)
    {
        // IAgencyService: [Get("/Agency/v2/Agency/Detail/{id}")], [Get("/Agency/v2/Agency/List")]
        app.MapGet("/Agency/v2/Agency/Detail/{id:int}", (int id, HttpContext context, Store store) => store.Read(data =>
        {
            var agency = data.Agency(id);
            return agency == null ? Respond.NotFound<BaseResponse<AgencyListItem>>(Text(context, data, "mb.processNotFound", id)) : Respond.Ok(AgencyItem(agency));
        })).WithOrder(FallbackOrder);
        app.MapGet("/Agency/v2/Agency/List", (HttpContext context, Store store) =>
        {
            var term = (context.Request.Query["Text"].FirstOrDefault() ?? context.Request.Query["Searchterm"].FirstOrDefault() ?? "").Trim();
            var userId = context.UserId();
            return store.Read(data =>
            {
                var me = data.User(userId);
                return Respond.All(data.Agencies
                    .Where(a => a.MasterId == me?.MasterId)
                    .Where(a => term.Length == 0 || a.Name.Contains(term, StringComparison.OrdinalIgnoreCase))
                    .OrderBy(a => a.Name)
                    .Select(AgencyItem));
            });
        }).WithOrder(FallbackOrder);

        // IReferenceDataService: the lists the mortgage pages load
        foreach (var (route, list, type) in new (string, string, Type)[]
        {
            ("AcademicDegrees", "academicDegrees", typeof(AcademicDegreeModel)),
            ("ContactTypes", "contactTypes", typeof(Valratra.Meldavo.SharedModel.Models.ReferenceData.ContactType)),
            ("Countries", "countries", typeof(CountryModel)),
            ("DocumentTypes", "documentTypes", typeof(DocumentType)),
            ("EmailTypesList", "emailTypes", typeof(EmailType)),
            ("GenderTypes", "genderTypes", typeof(GenderTypeModel)),
            ("MaritalPropertySystems", "maritalPropertySystems", typeof(MaritalPropertySystemModel)),
            ("MaritalStatus", "maritalStatus", typeof(MaritalStatusModel)),
            ("Parishes", "parishes", typeof(ParishModel)),
            ("ProfessionalContractTypes", "professionalContractTypes", typeof(ProfessionalContractTypeModel)),
            ("ProfessionalRole", "professionalRole", typeof(ProfessionalRoleModel)),
            ("ProfessionalStatus", "professionalStatus", typeof(ProfessionalStatusModel)),
            ("Professions", "professions", typeof(ProfessionModel)),
            ("TelephoneTypesList", "telephoneTypes", typeof(TelephoneType)),
        })
        {
            app.MapGet("/ReferenceData/v2/ReferenceData/" + route, (Store store) =>
            {
                // the items as the list's own type (the same JSON shape: id, name, ...)
                var items = store.Read(data => JsonSerializer.Serialize(data.MbReferenceData.GetValueOrDefault(list) ?? new List<MbReferenceItem>(), StubJson.Options));
                var listType = typeof(List<>).MakeGenericType(type);
                var response = Activator.CreateInstance(typeof(BaseListResponse<>).MakeGenericType(type));
                response.GetType().GetProperty(nameof(BaseListResponse<object>.Items)).SetValue(response, JsonSerializer.Deserialize(items, listType, StubJson.Options));
                var result = Respond.Init((BaseResponse)response);
                result.Success();
                return Results.Json((object)result, StubJson.Options);
            }).WithOrder(FallbackOrder);
        }

        // IProspectBuyersService: [Get("/ProspectBuyer/v1/ProspectBuyer/byContactId")] — the buyer prospects of a contact, in the caller's master
        app.MapGet("/ProspectBuyer/v1/ProspectBuyer/byContactId", (HttpContext context, Store store) =>
        {
            var contactId = Int(context.Request.Query["ContactId"]);
            var userId = context.UserId();
            return store.Read(data => Respond.All(data.ProspectBuyers
                .Where(b => b.ContactId != null && b.ContactId == contactId && b.MasterId == data.User(userId)?.MasterId)
                .Select(b => new ProspectBuyerShortItem { Id = b.Id, ContactId = b.ContactId.Value, AgencyId = b.AgencyId ?? 0 })));
        }).WithOrder(FallbackOrder);

        // ITaskService (V2): [Post("/Task/v2/Task/Add")], [Put("/Task/v2/Task/Update/{id}")] — the tasks of a process
        app.MapPost("/Task/v2/Task/Add", (CreateTaskRequest request, HttpContext context, Store store) => store.Write(data =>
        {
            var task = new MbTaskRecord
            {
                Id = data.NextId(data.MbTasks, t => t.Id),
                ProspectMortgageId = request?.ProspectMortgageId,
                ContactId = request?.ContactId,
                Task = request?.Task,
                Note = request?.Note,
                EstimatedStartDate = request?.EstimatedStartDate,
                EstimatedEndDate = request?.EstimatedEndDate,
                CompletedDate = request?.CompletedDate,
                TypeId = request?.INetTaskTypeId,
                UserId = context.UserId(),
            };
            data.MbTasks.Add(task);
            return Respond.Ok(task.Id);
        })).WithOrder(FallbackOrder);
        app.MapPut("/Task/v2/Task/Update/{id:int}", (int id, UpdateTaskRequest request, HttpContext context, Store store) => store.Write(data =>
        {
            var task = data.MbTasks.FirstOrDefault(t => t.Id == id);
            if (task == null)
            {
                return Respond.NotFound<BaseResponse>(Text(context, data, "mb.processNotFound", id));
            }
            task.Task = request?.Task ?? task.Task;
            task.Note = request?.Note;
            task.EstimatedStartDate = request?.EstimatedStartDate ?? task.EstimatedStartDate;
            task.EstimatedEndDate = request?.EstimatedEndDate ?? task.EstimatedEndDate;
            task.CompletedDate = request?.CompletedDate;
            task.TypeId = request?.INetTaskTypeId ?? task.TypeId;
            return Respond.Ok();
        })).WithOrder(FallbackOrder);
    }

    private static AgencyListItem AgencyItem(AgencyRecord agency) => new()
    {
        Id = agency.Id,
        MasterId = agency.MasterId,
        Name = agency.Name,
        CommercialName = agency.Name,
        ShortName = agency.Name,
        Demo = agency.Demo,
    };

    private static readonly JsonSerializerOptions CloneOptions = new(StubJson.Options) { DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull };

    /// <summary>A deep copy as another type with the same members (a JSON round trip; unset members stay unset).</summary>
    internal static T Clone<T>(this object source) =>
        source == null ? default : JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(source, source.GetType(), CloneOptions), CloneOptions);
}
