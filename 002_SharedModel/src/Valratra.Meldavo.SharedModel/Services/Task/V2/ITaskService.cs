/*
 * Refit client for tasks: adds by POST, deletes by DELETE, and updates by PUT, where the route id
 * picks the task and the body carries the change.
 */
using Valratra.Meldavo.SharedModel.Models.Tasks;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Tasks;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Task.V2;

public interface ITaskService
{
    [Get("/Task/v2/Task/TaskTypeList")]
    Task<BaseListResponse<TaskType>> GetTaskTypeList();

    [Post("/Task/v2/Task/Add")]
    Task<BaseResponse<int>> AddTask([Body] CreateTaskRequest request);

    [Delete("/Task/v2/Task/Delete/{id}")]
    Task<BaseResponse<int>> DeleteTask(int id);

    /// <summary>
    /// UpdateTask(7, request) sends PUT /Task/v2/Task/Update/7 with request as the body; the
    /// parameter name must stay id to fill {id}.
    /// </summary>
    [Put("/Task/v2/Task/Update/{id}")]
    Task<Operations.BaseResponse> UpdateTask(int id, [Body] UpdateTaskRequest request);

    [Put("/Task/v2/Task/UpdateStatus/{id}")]
    Task<Operations.BaseResponse> UpdateTaskStatus(int id, [Body] UpdateTaskCompletedStatusRequest request);

    [Put("/Task/v2/Task/TasksOrderUpdate/{id}")]
    Task<Operations.BaseResponse> TasksOrderUpdate(int id, [Body] UpdateTaskOrderRequest request);
}
