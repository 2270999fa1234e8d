// Stand-in for the Meldavo back end: serves the bytes of uploaded and seeded files (post images, avatars) back by id.
using Valratra.Meldavo.Api.Stub.Data;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class FileEndpoints
{
    public const string Route = "/files";

    /// <summary>The public URL of a stored file. Anonymous, like a CDN link: an img tag sends no bearer token; ids are random.</summary>
    public static string Url(string origin, string fileId) => $"{origin.TrimEnd('/')}{Route}/{Uri.EscapeDataString(fileId)}";

    public static IEndpointRouteBuilder MapFileEndpoints(this IEndpointRouteBuilder app)
    {
        app.MapGet(Route + "/{id}", (string id, Store store) =>
        {
            var file = store.Read(data =>
            {
                var record = data.Files.FirstOrDefault(f => string.Equals(f.Id, id, StringComparison.OrdinalIgnoreCase));
                return record == null ? null : new { record.Content, record.ContentType, record.FileName };
            });
            return file == null
                ? Results.NotFound()
                : Results.File(file.Content, string.IsNullOrEmpty(file.ContentType) ? "application/octet-stream" : file.ContentType);
        }).AllowAnonymous();

        return app;
    }
}
