/*
 * Request identifying one agency by an int Id, which defaults to 0.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Agency{
public class GetAgenciesRequest {
public int  Id { get; set; }

#nullable restore
}
}//EndNameSpace
