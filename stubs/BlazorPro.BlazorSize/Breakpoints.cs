// Stand-in for BlazorPro.BlazorSize: the breakpoint media strings the CRM uses.
namespace BlazorPro.BlazorSize;

public static class Breakpoints
{
    /// <summary>Phones: below Bootstrap's "md" breakpoint.</summary>
    public const string SmallDown = "(max-width: 767.98px)";
}
