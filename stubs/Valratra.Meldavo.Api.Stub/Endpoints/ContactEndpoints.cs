// Stand-in for the Meldavo back end: contacts (IContactService V2) — add, read, update, list.
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Contact;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class ContactEndpoints
{
    public static IEndpointRouteBuilder MapContactEndpoints(this IEndpointRouteBuilder app)
    {
        var group = app.MapGroup("/Contact/v2/Contact");

        // [Get("/Contact/v2/Contact")] Task<BaseListResponse<ContactListItem>> List([Query] ListContactsRequest request);
        // The contacts of the caller (or of UserIdSelected) within the caller's agency, by name/e-mail/phone text, by name.
        group.MapGet("", (HttpContext context, Store store, string searchText, string userIdSelected, int? contactId) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<ContactListItem>>(problems);
            }
            var userId = context.UserId();
            return store.Read(data =>
            {
                var me = data.User(userId);
                var owner = string.IsNullOrWhiteSpace(userIdSelected) ? userId : userIdSelected;
                var found = Mine(data, me).Where(c => string.Equals(c.InetUserId, owner, StringComparison.OrdinalIgnoreCase));
                if (contactId != null) found = found.Where(c => c.Id == contactId);
                if (!string.IsNullOrWhiteSpace(searchText))
                    found = found.Where(c => Has(c.Name, searchText) || Has(c.Email, searchText) || Has(c.Phone, searchText) || Has(c.FiscalIdNumber, searchText));
                return Respond.Page(found.OrderBy(c => c.Name).ThenBy(c => c.Id)
                    .Select(c => new ContactListItem { Id = c.Id, Name = c.Name, Email = c.Email, Phone = c.Phone, Types = new(), TypeIds = new(), Tags = new(), Campaigns = new(), CampaignIds = new() }), page);
            });
        });

        // [Get("/Contact/v2/Contact/GetById/{id}")] Task<BaseResponse<ContactModel>> GetById(int id);
        group.MapGet("/GetById/{id:int}", (int id, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var contact = store.Read(data => Mine(data, data.User(userId)).FirstOrDefault(c => c.Id == id));
            return contact == null ? Respond.NotFound<BaseResponse<ContactModel>>(context.Text("contact.notFound", id)) : Respond.Ok(contact);
        });

        // [Post("/Contact/v2/Contact/Add")] Task<BaseResponse<int>> AddContact([Body] AddContactInputModel request);
        group.MapPost("/Add", (AddContactInputModel request, HttpContext context, Store store) =>
        {
            if (string.IsNullOrWhiteSpace(request?.Name))
            {
                return Respond.Invalid<BaseResponse<int>>(Respond.Validation(nameof(AddContactInputModel.Name), context.Text("contact.nameRequired")));
            }
            var userId = context.UserId();
            var id = store.Write(data =>
            {
                var me = data.User(userId);
                var contact = new ContactModel
                {
                    Id = data.NextId(data.Contacts, c => c.Id),
                    AgencyId = me?.AgencyId ?? 0,
                    InetUserId = string.IsNullOrWhiteSpace(request.AgentId) ? userId : request.AgentId,
                    Name = request.Name.Trim(),
                    Email = request.EmailList?.FirstOrDefault()?.EmailAddress,
                    Phone = request.TelephoneList?.FirstOrDefault()?.Number,
                    EmailList = request.EmailList,
                    TelephoneList = request.TelephoneList,
                    FiscalIdNumber = request.FiscalIdNumber,
                    BirthDate = request.BirthDate,
                    StreetName = request.StreetName,
                    BuildingNumber = request.BuildingNumber,
                    City = request.City,
                    PostalCode = request.PostalCode,
                    HasConsentRgpd = request.HasConsentRgpd,
                    IdentityNumber = request.IdentityNumber,
                    IdentityExpirationDate = request.IdentityExpirationDate,
                };
                data.Contacts.Add(contact);
                return contact.Id;
            });
            return Respond.Ok(id);
        });

        // [Put("/Contact/v2/Contact/Update")] Task<BaseResponse<int>> Update([Body] ContactModel request);
        // The contact as sent replaces the stored one (same id, owner and agency).
        group.MapPut("/Update", (ContactModel request, HttpContext context, Store store) =>
        {
            if (request == null || string.IsNullOrWhiteSpace(request.Name))
            {
                return Respond.Invalid<BaseResponse<int>>(Respond.Validation(nameof(ContactModel.Name), context.Text("contact.nameRequired")));
            }
            var userId = context.UserId();
            var updated = store.Write(data =>
            {
                var stored = Mine(data, data.User(userId)).FirstOrDefault(c => c.Id == request.Id);
                if (stored == null)
                {
                    return false;
                }
                request.AgencyId = stored.AgencyId;
                request.InetUserId = stored.InetUserId;
                request.Email ??= request.PersonalEmail?.EmailAddress ?? request.EmailList?.FirstOrDefault()?.EmailAddress;
                request.Phone ??= request.PersonalTelephone?.Number ?? request.TelephoneList?.FirstOrDefault()?.Number;
                data.Contacts[data.Contacts.IndexOf(stored)] = request;
                return true;
            });
            return updated ? Respond.Ok(request.Id) : Respond.NotFound<BaseResponse<int>>(context.Text("contact.notFound", request.Id));
        });

        return app;
    }

    /// <summary>Contacts the user may see: those of the user's agency, or of every agency of the master for a master role.</summary>
    internal static IEnumerable<ContactModel> Mine(StoreData data, UserRecord me)
    {
        if (me == null)
        {
            return Enumerable.Empty<ContactModel>();
        }
        var master = data.RolesOf(me).Any(r => r.IsMaster || r.IsAdmin);
        var agencies = data.Agencies.Where(a => master ? a.MasterId == me.MasterId : a.Id == me.AgencyId).Select(a => a.Id).ToHashSet();
        return data.Contacts.Where(c => agencies.Contains(c.AgencyId));
    }

    private static bool Has(string value, string part) => value != null && value.Contains(part.Trim(), StringComparison.OrdinalIgnoreCase);
}
