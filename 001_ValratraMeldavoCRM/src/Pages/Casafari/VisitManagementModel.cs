/*
 * Form data for managing a visit: the visit id, an optional new day and hour, flags for
 * rescheduling and cancelling, and a comment. A FluentValidation validator type sits alongside it.
 */
using FluentValidation;

namespace Valratra.Meldavo.CRM.Models.Visit;

public class VisitManagementModel
{
    public int VisitId { get; set; } = default;

    public DateTime? Day { get; set; }

    public DateTime? Hour { get; set; }

    public bool IsNewDate { get; set; } = false;

    public bool ToCancel { get; set; } = false;

    public string Comment { get; set; }
        
}
public class VisitManagementModelValidator : AbstractValidator<VisitManagementModel>
{

    public VisitManagementModelValidator()
    {
    }

}
