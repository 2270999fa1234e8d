/*
 * Filter set for listing agencies; nullable members stay null when not sent, while
 * FilterUserAgencies is a plain bool defaulting to false.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Agency{
public partial class ListAgenciesRequest {
public string Text { get; set; }

public bool? CreditIntermediaries { get; set; }

public string FilterbyGoalwithUserId { get; set; }

public float? Latitude { get; set; }

public float? Longitude { get; set; }

public int? AddressLocationLevelId { get; set; }

public int? MasterIdToSearch { get; set; }

public long? MemberId{ get; set; }
public bool FilterUserAgencies { get; set; }

#nullable restore
}
}//EndNameSpace
