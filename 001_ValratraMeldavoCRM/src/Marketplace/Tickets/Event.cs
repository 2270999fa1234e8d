/*
 * Describes a ticketed event with its images, address and start and end moments, and formats that
 * span as a short upper-case date range.
 */
using System;

namespace Valratra.Meldavo.CRM.Models.Marketplace.Tickets;

public class Event
{
    public string Name { get; set; }
    public string Address { get; set; }

    public string ImageUrl { get; set; }

    public string LogoImageUrl { get; set; }

    public DateTime StartDate { get; set; }

    public DateTime EndDate { get; set; }

    /// <summary>
    /// Picks one of three formats. The same month and year gives "3 - 5 MAR", the same year only
    /// gives "28 MAR - 2 APR", and otherwise both ends carry a two-digit year. Month names follow
    /// the current culture.
    /// </summary>
    public string DateText() => StartDate.Month == EndDate.Month && StartDate.Year == EndDate.Year ? $"{StartDate.Day} - {EndDate.Day} {StartDate.ToString("MMM").ToUpper()}" : (StartDate.Month != EndDate.Month && StartDate.Year == EndDate.Year) ? $"{StartDate.Day} {StartDate.ToString("MMM").ToUpper()} - {EndDate.Day} {EndDate.ToString("MMM").ToUpper()}" : $"{StartDate.ToString("d MMM yy").ToUpper()} - {EndDate.ToString("d MMM yy").ToUpper()}";
}
