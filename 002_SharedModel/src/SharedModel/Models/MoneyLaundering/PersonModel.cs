/*
 * Holds a natural person in a money-laundering analysis, tied to that analysis by
 * TransactionMoneyLaunderingAnalysisId, with identity document, nationality, work, address and
 * contact data. IsValid checks the fields the analysis needs each time it is read and is left out
 * of JSON. GetAge derives whole years from Birthdate.
 */
using System;
using System.Text.Json.Serialization;

namespace Valratra.Meldavo.SharedModel.Models.MoneyLaundering;

public class PersonModel
{
    public int Id { get; set; }

    public int TransactionMoneyLaunderingAnalysisId { get; set; }

    public string? Name { get; set; }

    public string? FiscalIdNumber { get; set; }

    public DateTime? Birthdate { get; set; }

    public string? Nationality { get; set; }

    public string? NationalityOther1 { get; set; }

    public string? NationalityOther2 { get; set; }

    public string? NationalityOther3 { get; set; }

    public string? DocumentIdType { get; set; }

    public string? DocumentIdNumber { get; set; }

    public DateTime? DocumentIdDueDate { get; set; }

    public bool? Lifelong { get; set; }

    public string? Profession { get; set; }

    public string? Employer { get; set; }

    public string? BirthPlace { get; set; }

    public string? Type { get; set; }

    public bool? NoEmployer { get; set; }

    public int? ProfessionId { get; set; }

    public string? AddressCountry { get; set; }

    public string? FiscalAddressCountry { get; set; }

    public string? Address { get; set; }

    public string? FiscalAddress { get; set; }

    public string? MaritalStatus { get; set; }

    public int? MaritalLinkId { get; set; }

    public int? ContactId { get; set; }

    public string? Email { get; set; }

    public string PhotoUrl { get; set; }

    [JsonIgnore]
    public bool IsValid
    {
        get
        {
            // Each listed string must be non-empty and Birthdate must be set. The document must
            // either have Lifelong equal to true or have a due date, so a null Lifelong with no
            // DocumentIdDueDate fails. The extra nationalities, Profession, Employer, BirthPlace,
            // Email and PhotoUrl are not checked.
            if (!string.IsNullOrEmpty(Type) &&
                !string.IsNullOrEmpty(Name) &&
                !string.IsNullOrEmpty(
                    FiscalIdNumber) &&
                !string.IsNullOrEmpty(MaritalStatus) &&
                Birthdate.HasValue &&
                !string.IsNullOrEmpty(
                    Nationality) &&
                !string
                    .IsNullOrEmpty(
                        DocumentIdType) &&
                !string.IsNullOrEmpty(DocumentIdNumber) &&
                (Lifelong == true || DocumentIdDueDate.HasValue) &&
                !string.IsNullOrEmpty(
                    Address) &&
                !string
                    .IsNullOrEmpty(
                        AddressCountry) &&
                !string.IsNullOrEmpty(FiscalAddress) &&
                !string.IsNullOrEmpty(FiscalAddressCountry))
                return true;

            return false;
        }
    }

    public int GetAge()
    {
        // The whole days since Birthdate are divided by 365.242 and the result is truncated: 10000
        // days gives 27.38, so the age is 27. The calculation uses local DateTime.Now. A missing
        // Birthdate gives 0, and a birthdate in the future gives 0 or a negative number.
        if (Birthdate.HasValue)
            return (int)((DateTime.Now - Birthdate.Value).Days / 365.242);

        return 0;
    }
}
