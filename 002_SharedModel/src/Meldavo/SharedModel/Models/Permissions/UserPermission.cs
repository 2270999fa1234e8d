namespace Valratra.Meldavo.SharedModel.Models.Permissions
{
    /// <summary>
    /// Record a set of permissions linked to the user.
    /// </summary>
    public class UserPermission
    {
        /// <summary>
        /// Code of permissions associated.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        public string Code { get; set; }
    }
}
