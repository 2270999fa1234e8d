/*
 * Carries a file's numeric id, its file name and an optional order value.
 */
namespace Valratra.Meldavo.SharedModel.Models.INetFile
{
    public class INetFile
    {
        public int Id { get; set; }

        public string FileName { get; set; }

        public int? Order { get; set; }
    }
}
