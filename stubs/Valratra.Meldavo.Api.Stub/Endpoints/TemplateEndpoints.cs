// Stand-in for the Meldavo back end: the file-operations URL of the file-manager template (Syncfusion file-manager protocol, "read").
using Valratra.Meldavo.Api.Stub.Data;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class TemplateEndpoints
{
    public class FileOperationRequest
    {
        public string Action { get; set; }
        public string Path { get; set; }
    }

    public static IEndpointRouteBuilder MapTemplateEndpoints(this IEndpointRouteBuilder app)
    {
        // <FileManagerAjaxSettings Url="/api/SampleData/FileOperations"> (Templates/Buyers/FileManager)
        // {"action":"read","path":"/Folder/"} -> the folder (cwd) and its entries (files), folders first.
        app.MapPost("/api/SampleData/FileOperations", (FileOperationRequest request, Store store) =>
        {
            if (!string.Equals(request?.Action, "read", StringComparison.OrdinalIgnoreCase))
            {
                return Results.BadRequest();
            }
            var path = Folder(request.Path);
            return store.Read(data =>
            {
                var files = data.SampleFiles.Where(f => string.Equals(Folder(f.Folder), path, StringComparison.OrdinalIgnoreCase)).ToList();
                var cwd = path == "/" ? null : data.SampleFiles.FirstOrDefault(f => !f.IsFile && string.Equals(Folder(f.Folder) + f.Name + "/", path, StringComparison.OrdinalIgnoreCase));
                if (path != "/" && cwd == null)
                {
                    return Results.NotFound();
                }
                return Results.Ok(new
                {
                    Cwd = new { Name = cwd?.Name ?? "", IsFile = false, Size = 0L, DateModified = cwd?.DateModified ?? default, HasChild = files.Any(f => !f.IsFile) },
                    Files = files.OrderBy(f => f.IsFile).ThenBy(f => f.Name, StringComparer.OrdinalIgnoreCase).Select(f => new
                    {
                        f.Name,
                        f.IsFile,
                        Size = (long)(f.Content?.Length ?? 0),
                        f.DateModified,
                        HasChild = !f.IsFile && data.SampleFiles.Any(c => string.Equals(Folder(c.Folder), path + f.Name + "/", StringComparison.OrdinalIgnoreCase)),
                        Type = f.IsFile ? System.IO.Path.GetExtension(f.Name) : "",
                    }),
                });
            });
        });

        return app;
    }

    /// <summary>A folder path as "/" or "/A/B/".</summary>
    private static string Folder(string path) => "/" + string.Join("", (path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries).Select(p => p + "/"));
}
