// Stand-in for the Meldavo back end: the in-memory store, seeded at start from seed.json; one lock keeps reads and writes apart.
using System.Globalization;
using System.Text.Json;
using Valratra.Meldavo.Api.Stub.Infrastructure;

namespace Valratra.Meldavo.Api.Stub.Data;

public sealed class Store
{
    public const string SeedFileName = "seed.json";

    private readonly object _sync = new();
    private readonly StoreData _data;

    public Store(StoreData data, DateTime? now = null)
    {
        _data = data ?? new StoreData();
        // wall-clock dates without a zone, so "10:00" in the seed shows as 10:00 wherever the app runs
        Normalize(_data, DateTime.SpecifyKind(now ?? DateTime.Now, DateTimeKind.Unspecified));
    }

    /// <summary>When the store was seeded.</summary>
    public DateTime SeededAt { get; } = DateTime.Now;

    /// <summary>Runs a read against the data. Map to response objects inside; don't hand store records out.</summary>
    public T Read<T>(Func<StoreData, T> read)
    {
        lock (_sync)
        {
            return read(_data);
        }
    }

    /// <summary>Runs a change against the data.</summary>
    public T Write<T>(Func<StoreData, T> write)
    {
        lock (_sync)
        {
            return write(_data);
        }
    }

    public void Write(Action<StoreData> write)
    {
        lock (_sync)
        {
            write(_data);
        }
    }

    public static Store Load(string path)
    {
        if (!File.Exists(path))
        {
            throw new FileNotFoundException($"The stand-in's seed file was not found: {path}", path);
        }

        using var stream = File.OpenRead(path);
        var data = JsonSerializer.Deserialize<StoreData>(stream, StubJson.Options);
        return new Store(data);
    }

    /// <summary>Finds seed.json: the setting "SeedFile" if given, else beside the binaries, else in the content root.</summary>
    public static string FindSeedFile(string configured, string contentRoot)
    {
        if (!string.IsNullOrWhiteSpace(configured))
        {
            return Path.IsPathRooted(configured) ? configured : Path.Combine(contentRoot ?? AppContext.BaseDirectory, configured);
        }

        var candidates = new[]
        {
            Path.Combine(AppContext.BaseDirectory, SeedFileName),
            Path.Combine(contentRoot ?? AppContext.BaseDirectory, SeedFileName),
        };
        return candidates.FirstOrDefault(File.Exists) ?? candidates[0];
    }

    /// <summary>Turns the seed's relative dates into dates and fills empty lists.</summary>
    private static void Normalize(StoreData data, DateTime now)
    {
        data.Messages ??= new();
        data.Masters ??= new();
        data.Agencies ??= new();
        data.Teams ??= new();
        data.Roles ??= new();
        data.Users ??= new();
        data.Menu ??= new();
        data.Files ??= new();
        data.Posts ??= new();
        data.Comments ??= new();
        data.Events ??= new();
        data.EventClicks ??= new();
        data.Shortcuts ??= new();
        data.UserShortcuts ??= new();

        foreach (var role in data.Roles)
        {
            role.Permissions ??= new();
            role.DefaultShortcuts ??= new();
        }

        foreach (var user in data.Users)
        {
            user.Roles ??= new();
        }

        NormalizeMenu(data.Menu);

        foreach (var file in data.Files)
        {
            file.Content ??= Array.Empty<byte>();
            if (file.UploadedAt == default)
            {
                file.UploadedAt = now;
            }
        }

        foreach (var post in data.Posts)
        {
            post.ImageIds ??= new();
            post.Roles ??= new();
            post.LikedBy ??= new();
            if (post.PublishDate == null)
            {
                post.PublishDate = now.AddDays(-(post.PublishedDaysAgo ?? 0));
            }
            post.PublishedDaysAgo = null;
        }

        foreach (var comment in data.Comments)
        {
            if (comment.Date == null)
            {
                comment.Date = now.AddDays(-(comment.DaysAgo ?? 0));
            }
            comment.DaysAgo = null;
        }

        foreach (var ev in data.Events)
        {
            ev.Roles ??= new();
            ev.StartDate ??= At(now, ev.StartInDays, ev.StartTime);
            ev.EndDate ??= ev.EndInDays != null || ev.EndTime != null
                ? At(now, ev.EndInDays ?? ev.StartInDays, ev.EndTime)
                : ev.StartDate;
            ev.CreationDate ??= now;
            ev.StartInDays = ev.EndInDays = null;
            ev.StartTime = ev.EndTime = null;
        }

        MarketplaceSeed.Normalize(data, now);
    }

    private static void NormalizeMenu(List<MenuNode> nodes)
    {
        foreach (var node in nodes)
        {
            node.Roles ??= new();
            node.Childrens ??= new();
            NormalizeMenu(node.Childrens);
        }
    }

    private static DateTime At(DateTime now, int? days, string time)
    {
        var day = now.Date.AddDays(days ?? 0);
        if (!string.IsNullOrWhiteSpace(time) &&
            TimeSpan.TryParseExact(time, new[] { @"hh\:mm", @"h\:mm", @"hh\:mm\:ss" }, CultureInfo.InvariantCulture, out var t))
        {
            return day.Add(t);
        }
        return day;
    }
}
