/*
 * Registration input holding name, contact, password, registration and photo fields; the one
 * computed member decides photo presence from the content string alone.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Member
{
    public class RegisterMemberRequest
    {
        /// <summary>
        /// Entire name
        /// </summary>
        public string Name { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }

        public string Password { get; set; }
        public string RegistrationReference { get; set; }

        public bool IsExternalProviderRegistration { get; set; }

        public string PhotoFileName { get; set; }
        public string PhotoContentType { get; set; }
        public string PhotoContent { get; set; }

        /// <summary>
        /// False for null, empty or whitespace-only content such as " ", even when a photo file
        /// name or content type is set.
        /// </summary>
        public bool HasPhoto => !string.IsNullOrWhiteSpace(PhotoContent);
    }
}
