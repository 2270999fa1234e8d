/*
 * Agency list filter for web callers, built on BaseRequest; unlike ListAgenciesRequest it takes a
 * location level code instead of a master id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Agency{
public class ListAgenciesWebRequest : BaseRequest {
public string Text { get; set; }

public bool? CreditIntermediaries { get; set; }

public string FilterbyGoalwithUserId { get; set; }

public float? Latitude { get; set; }

public float? Longitude { get; set; }

public int? AddressLocationLevelId { get; set; }

public string AddressLocationLevelCode { get; set; }

public long? MemberId{ get; set; }

#nullable restore
}
}//EndNameSpace
