/*
 * Maps custom ticket fields from a webhook JSON payload; each JsonPropertyName attribute binds a
 * property to its exact JSON key.
 */
using System;
using System.Text.Json.Serialization;


namespace Valratra.Meldavo.SharedModel.Models.ZohoDesk{
public class  TicketCF{
[JsonPropertyName("cf_permanentaddress")]
public string cf_permanentaddress { get; set; }
[JsonPropertyName("cf_dateofpurchase")]
public  DateTime? cf_dateofpurchase { get; set; }
[JsonPropertyName("cf_phone")]
public string cf_phone { get; set; }
[JsonPropertyName("cf_numberofitems")]
public long? cf_numberofitems { get; set; }
[JsonPropertyName("cf_url")]
public string cf_url { get; set; }
[JsonPropertyName("cf_secondaryemail")]
public string cf_secondaryemail { get; set; }
[JsonPropertyName("cf_severitypercentage")]
public decimal? cf_severitypercentage { get; set; }
[JsonPropertyName("cf_modelname")]
public string cf_modelname { get; set; }
}
}//EndNamespace
