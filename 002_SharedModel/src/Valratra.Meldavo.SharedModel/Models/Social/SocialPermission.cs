/*
 * Groups four independent boolean permission flags for social features; each defaults to false.
 */
namespace Valratra.Meldavo.SharedModel.Models.Social
{
    public class SocialPermission
    {
        public bool IsSocialAdmin { get; set; }

        public bool DisplayProfile { get; set; }

        public bool IsMaster { get; set; }

        public bool IsAdmin { get; set; }
    }
}
