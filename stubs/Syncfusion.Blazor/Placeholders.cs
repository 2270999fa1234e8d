// Stand-in for Syncfusion.Blazor: namespaces the CRM imports without using anything from them (a namespace exists only with a type in it).
namespace Syncfusion.Blazor.DropDowns.Internal
{
    internal static class Namespace
    {
    }
}

namespace Syncfusion.Blazor.Kanban.Internal
{
    internal static class Namespace
    {
    }
}

namespace Syncfusion.Blazor.Layouts
{
    internal static class Namespace
    {
    }
}

namespace Syncfusion.Blazor.Schedule
{
    /// <summary>
    /// Empty here, whereas Syncfusion.Blazor's own Schedule namespace holds its scheduler
    /// components, such as SfSchedule.
    /// </summary>
    internal static class Namespace
    {
    }
}
