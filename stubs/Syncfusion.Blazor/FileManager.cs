// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.FileManager (lists the folder the file-operations URL returns; folders open on click).
using System.Net.Http.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.DependencyInjection;

namespace Syncfusion.Blazor.FileManager;

public class FileManagerDirectoryContent
{
    public string Name { get; set; }
    public bool IsFile { get; set; }
    public long Size { get; set; }
    public DateTime DateModified { get; set; }
}

/// <summary>Reads a folder with the file-operations protocol ({"action":"read","path":...}) from the AjaxSettings URL and lists it.</summary>
internal interface IFileManager
{
    Task UseUrl(string url);
}

public class SfFileManager<TValue> : SfBaseComponent, IFileManager where TValue : FileManagerDirectoryContent
{
    [Inject] private IServiceProvider Services { get; set; }

    [Parameter] public RenderFragment ChildContent { get; set; }

    private string url;
    private string path = "/";
    private List<TValue> files = new();
    private string error;

    private class ReadResponse
    {
        public List<TValue> Files { get; set; }
    }

    async Task IFileManager.UseUrl(string value)
    {
        url = value;
        await Read("/");
    }

    private async Task Read(string folder)
    {
        var http = Services.GetService<HttpClient>();
        if (http == null)
        {
            error = "No HttpClient is registered.";
            return;
        }
        try
        {
            // Only the read action is ever sent. This stub has no toolbar, upload, rename or
            // delete, all of which Syncfusion's file manager sends to the same URL.
            var response = await http.PostAsJsonAsync(url, new { action = "read", path = folder, showHiddenItems = false, data = Array.Empty<object>() });
            response.EnsureSuccessStatusCode();
            files = (await response.Content.ReadFromJsonAsync<ReadResponse>())?.Files ?? new List<TValue>();
            path = folder;
            error = null;
        }
        catch (Exception e) when (e is HttpRequestException or NotSupportedException or System.Text.Json.JsonException or InvalidOperationException)
        {
            error = e.Message;
        }
        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-filemanager");
        builder.AddMultipleAttributes(2, HtmlAttributes);
        builder.OpenComponent<CascadingValue<IFileManager>>(3);
        builder.AddComponentParameter(4, "Value", this);
        builder.AddComponentParameter(5, "IsFixed", true);
        builder.AddComponentParameter(6, "ChildContent", ChildContent);
        builder.CloseComponent();
        builder.OpenElement(7, "p");
        builder.AddContent(8, error ?? path);
        builder.CloseElement();
        builder.OpenElement(9, "ul");
        if (path != "/")
        {
            builder.OpenElement(10, "li");
            builder.OpenElement(11, "button");
            builder.AddAttribute(12, "type", "button");
            builder.AddAttribute(13, "onclick", EventCallback.Factory.Create(this, () => Read(path[..(path.TrimEnd('/').LastIndexOf('/') + 1)])));
            builder.AddContent(14, "..");
            builder.CloseElement();
            builder.CloseElement();
        }
        foreach (var file in files)
        {
            builder.OpenElement(15, "li");
            if (file.IsFile)
            {
                builder.AddContent(16, $"{file.Name} ({file.Size} bytes)");
            }
            else
            {
                builder.OpenElement(17, "button");
                builder.AddAttribute(18, "type", "button");
                builder.AddAttribute(19, "onclick", EventCallback.Factory.Create(this, () => Read(path + file.Name + "/")));
                builder.AddContent(20, file.Name + "/");
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
    }
}

public class FileManagerAjaxSettings : ComponentBase
{
    [CascadingParameter] internal IFileManager FileManager { get; set; }

    [Parameter] public string Url { get; set; }

    protected override Task OnInitializedAsync() => FileManager?.UseUrl(Url) ?? Task.CompletedTask;
}
