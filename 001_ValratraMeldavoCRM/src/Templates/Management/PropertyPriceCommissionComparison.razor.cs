/*
 * Defines a routable Blazor page component that holds two hard-coded twelve-month data sets, one
 * row per month from "Jan" to "Dez", each giving a label X and two numeric series Y and Y1. Both
 * lists are filled by field initializers, so every instance starts with the same values, and
 * nothing here loads or changes them.
 */
using Microsoft.AspNetCore.Components;

namespace Valratra.Meldavo.CRM.Pages.Templates.Management;

[Route("/Templates/Management/PropertyPriceCommissionComparison")]

#region CLASS CONTEXT INFORMATION
/*
* FORM INTERFACE: Estatísticas: Comparação de preços e comissão de imóveis 
* 
* PURPOSE: Exibir um gráfico e tabela. Tabela com comparação de preços e comissões de imóveis vendidos. Gráficos com comparação de preços e comissões de imóveis vendidos
* 
*/
#endregion

public partial class PropertyPriceCommissionComparison : ComponentBase { 
    /// <summary>
    /// Y stays at 180000 every month while Y1 varies; March's Y1 of 450000 is 2.5 times Y, and Y1
    /// is 0 in Abr and from Jun to Dez. The field is nullable and public, so anything reading it
    /// must allow for it being replaced or set to null.
    /// </summary>
    public List<ChartPropertyPriceComissionComparationData>? PropertyPriceComissionComparation = new() {
        new ChartPropertyPriceComissionComparationData { X = "Jan", Y = 180000, Y1 = 120000 },
        new ChartPropertyPriceComissionComparationData { X = "Fev", Y = 180000, Y1 = 180000 },
        new ChartPropertyPriceComissionComparationData { X = "Mar", Y = 180000, Y1 = 450000 },
        new ChartPropertyPriceComissionComparationData { X = "Abr", Y = 180000, Y1 = 0 },
        new ChartPropertyPriceComissionComparationData { X = "Mai", Y = 180000, Y1 = 110000 },
        new ChartPropertyPriceComissionComparationData { X = "Jun", Y = 180000, Y1 = 0 },
        new ChartPropertyPriceComissionComparationData { X = "Jul", Y = 180000, Y1 = 0 },
        new ChartPropertyPriceComissionComparationData { X = "Ago", Y = 180000, Y1 = 0 },
        new ChartPropertyPriceComissionComparationData { X = "Set", Y = 180000, Y1 = 0 },
        new ChartPropertyPriceComissionComparationData { X = "Out", Y = 180000, Y1 = 0 },
        new ChartPropertyPriceComissionComparationData { X = "Nov", Y = 180000, Y1 = 0 },
        new ChartPropertyPriceComissionComparationData { X = "Dez", Y = 180000, Y1 = 0 }
    };


    /// <summary>
    /// Y stays at 5 every month and Y1 is either 5 or 0; Y1 is 0 in exactly the months where the
    /// price list's Y1 is 0.
    /// </summary>
    public List<ChartComissionComparationData>? ComissionComparation = new() {
        new ChartComissionComparationData { X = "Jan", Y = 5, Y1 = 5 },
        new ChartComissionComparationData { X = "Fev", Y = 5, Y1 = 5 },
        new ChartComissionComparationData { X = "Mar", Y = 5, Y1 = 5 },
        new ChartComissionComparationData { X = "Abr", Y = 5, Y1 = 0 },
        new ChartComissionComparationData { X = "Mai", Y = 5, Y1 = 5 },
        new ChartComissionComparationData { X = "Jun", Y = 5, Y1 = 0 },
        new ChartComissionComparationData { X = "Jul", Y = 5, Y1 = 0 },
        new ChartComissionComparationData { X = "Ago", Y = 5, Y1 = 0 },
        new ChartComissionComparationData { X = "Set", Y = 5, Y1 = 0 },
        new ChartComissionComparationData { X = "Out", Y = 5, Y1 = 0 },
        new ChartComissionComparationData { X = "Nov", Y = 5, Y1 = 0 },
        new ChartComissionComparationData { X = "Dez", Y = 5, Y1 = 0 }
    };

    /// <summary>
    /// X is the month label, and Y and Y1 are the two values for that month.
    /// </summary>
    public class ChartPropertyPriceComissionComparationData {
        public string? X { get; set; }
        public double Y { get; set; }
        public double Y1 { get; set; }
    }

    /// <summary>
    /// Has the same members as the price class but is a separate type, so a list of one cannot be
    /// assigned to the other field.
    /// </summary>
    public class ChartComissionComparationData {
        public string? X { get; set; }
        public double Y { get; set; }
        public double Y1 { get; set; }
    }
}
