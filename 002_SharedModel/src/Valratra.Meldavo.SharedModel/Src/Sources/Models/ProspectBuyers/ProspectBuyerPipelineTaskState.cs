/*
 * Task timing state of a buyer pipeline item, from overdue to none, numbered one to four.
 */
namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public enum ProspectBuyerPipelineTaskState
    {
        TaskOutOfDate = 1,
        TodaysTask = 2,

        FutureTask = 3,
        NoTask = 4
    }
}
