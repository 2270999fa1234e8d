/*
 * Records a user's agency change, keeping foreign-key ids beside optional nested objects. This
 * class never keeps the two in step, so either side may be set alone.
 */
namespace Valratra.Meldavo.SharedModel.Models.UserAgencyChange
{
    public class UserAgencyChangeModel
    {
        public int Id { get; set; }

        public int? IdentityDocumentTypeId { get; set; }

        public string IdentityNumber { get; set; }

        public int? AgencyId { get; set; }

        public int? ChangeTypeId { get; set; }

        public DateTime? ChangeDate { get; set; }

        public AgencyModel? Agency { get; set; }

        public UserAgencyChangeTypeModel? ChangeType { get; set; }

        public IdentityDocumentTypeModel? IdentityDocumentType { get; set; }
    }
}
