/*
 * Holds a contact list row and the email and telephone entries used in contact input. It also
 * holds a small record of id, name and type.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Contact
{
    public class ContactListItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public bool Pinned { get; set; }
        /// <summary>
        /// Types and TypeIds, like Campaigns and CampaignIds, are separate lists. Nothing here
        /// checks that they share length or order.
        /// </summary>
        public List<string> Types { get; set; }
        public List<int> TypeIds { get; set; }
        public List<string> Tags { get; set; }
        public List<string> Campaigns { get; set; }
        public List<int> CampaignIds { get; set; }
    }

    public class EmailModel
    {
        /// <summary>
        /// Id is nullable, and the three nullable flags mark the intended create, delete or update;
        /// nothing here makes them exclusive.
        /// </summary>
        public int? Id { get; set; }
        public int EmailTypeId { get; set; }
        public string EmailAddress { get; set; }

        public bool? CreateEmailAddress { get; set; }
        public bool? DeleteEmailAddress { get; set; }
        public bool? UpdateEmailAdress { get; set; }
    }

    public class ListContacAlphabet
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
    }

    public class TelephoneModel
    {
        /// <summary>
        /// Same layout as EmailModel, with a phone number and telephone type id in place of the
        /// email address.
        /// </summary>
        public int? Id { get; set; }
        public int TelephoneTypeId { get; set; }
        public string Number { get; set; }

        public bool? CreateNumber { get; set; }
        public bool? DeleteNumber { get; set; }
        public bool? UpdateNumber { get; set; }
    }
}
