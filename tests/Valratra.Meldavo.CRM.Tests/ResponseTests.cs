/*
 * Checks the shared-model response types: IsSuccess is derived from Status, BaseListResponse
 * derives its page count only when both total count and page size are given, and every
 * shared-model interface registered in the CRM's services resolves.
 */
using Microsoft.Extensions.DependencyInjection;
using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.CRM.Tests;

public class ResponseTests
{
    [Theory]
    [InlineData(ResponseStatus.Ok, true)]
    [InlineData(ResponseStatus.Error, false)]
    [InlineData(ResponseStatus.Invalid, false)]
    public void IsSuccessFollowsStatus(string status, bool success)
    {
        // A response whose Status is never set counts as a success.
        Assert.True(new BaseResponse().IsSuccess);
        Assert.Equal(success, new BaseResponse<int> { Status = status }.IsSuccess);
    }

    [Theory]
    [InlineData(25, 10, 3)]
    [InlineData(0, 10, 0)]
    public void ListResponseComputesTotalPages(int count, int pageSize, int pages)
    {
        // With count 25 and page size 10 the expected pages are 3, so a partial last page counts;
        // a count of 0 gives 0.
        var list = new BaseListResponse<int>(new List<int> { 1 }, count, 2, pageSize);

        Assert.Equal(pages, list.TotalPages);
        Assert.Equal(count, list.TotalCount);
        Assert.True(list.HasPagingData);
    }

    [Fact]
    public void ListResponseWithoutPagingHasNoPages()
    {
        // One response lacks a page size and the other lacks a total count, and either gap leaves
        // TotalPages null and HasPagingData false.
        var noSize = new BaseListResponse<int>(new List<int>(), 5, 1);
        var noCount = new BaseListResponse<int>(new List<int>(), null, null, 10);

        Assert.Null(noSize.TotalPages);
        Assert.False(noSize.HasPagingData);
        Assert.Null(noCount.TotalPages);
        Assert.False(noCount.HasPagingData);
    }

    [Fact]
    public void EverySharedModelRestInterfaceTheProgramRegistersGetsAClient()
    {
        using var ctx = new CrmTestContext();
        // Distinct is needed because one interface may be registered more than once.
        var clients = ctx.Services.Select(d => d.ServiceType).Where(t => t.IsInterface && t.Assembly == typeof(BaseResponse).Assembly).Distinct().ToList();
        // Without this check an empty list would make Assert.All pass without testing anything.
        Assert.Contains(typeof(Valratra.Meldavo.SharedModel.Services.LogSystem.ILogSystemService), clients);
        Assert.All(clients, t => Assert.NotNull(ctx.Services.GetRequiredService(t)));
    }
}
