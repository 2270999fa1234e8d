/*
 * Empty request type that declares no properties and carries no data.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Norravex;

public class SingleContactRequest
{
}
