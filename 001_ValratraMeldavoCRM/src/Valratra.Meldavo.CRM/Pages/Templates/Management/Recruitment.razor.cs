/*
 * Holds fixed data for a Blazor component as three public lists, each with twelve entries whose X
 * labels run through the months in calendar order, from "Jan" to "Dez". Each list pairs with one
 * of the nested classes declared below. Nothing in the class reads or changes the lists after they
 * are filled. The values are literals, so every instance starts with the same numbers.
 */
namespace Valratra.Meldavo.CRM.Pages.Templates.Management
{
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;

    public partial class Recruitment : ComponentBase
    {
        /// <summary>
        /// Field initializer, so each component instance gets its own new list rather than a shared
        /// one. Every entry has Y = 2 and Y1 = Y2 = 0, so a sum over the twelve months gives 24 for
        /// Y and 0 for the other two.
        /// </summary>
        public List<ChartRecruitmentData> RecruitmentList = new List<ChartRecruitmentData>()
            {
                new ChartRecruitmentData() { X = "Jan", Y = 2, Y1 = 0, Y2 = 0 },
                new ChartRecruitmentData() { X = "Fev", Y = 2, Y1 = 0, Y2 = 0 },
                new ChartRecruitmentData() { X = "Mar", Y = 2, Y1 = 0, Y2 = 0 },
                new ChartRecruitmentData() { X = "Abr", Y = 2, Y1 = 0, Y2 = 0 },
                new ChartRecruitmentData() { X = "Mai", Y = 2, Y1 = 0, Y2 = 0 },
                new ChartRecruitmentData() { X = "Jun", Y = 2, Y1 = 0, Y2 = 0 },
                new ChartRecruitmentData() { X = "Jul", Y = 2, Y1 = 0, Y2 = 0 },
                new ChartRecruitmentData() { X = "Ago", Y = 2, Y1 = 0, Y2 = 0 },
                new ChartRecruitmentData() { X = "Set", Y = 2, Y1 = 0, Y2 = 0 },
                new ChartRecruitmentData() { X = "Out", Y = 2, Y1 = 0, Y2 = 0 },
                new ChartRecruitmentData() { X = "Nov", Y = 2, Y1 = 0, Y2 = 0 },
                new ChartRecruitmentData() { X = "Dez", Y = 2, Y1 = 0, Y2 = 0 }
            };

        /// <summary>
        /// Same twelve X labels in the same order as the first list, with every Y set to 0, so an
        /// entry matched by index and one matched by label give the same month.
        /// </summary>
        public List<ChartRecruitmentNetGrowthListData> RecruitmentNetGrowthList = new List<ChartRecruitmentNetGrowthListData>()
            {
                new ChartRecruitmentNetGrowthListData() { X = "Jan", Y = 0 },
                new ChartRecruitmentNetGrowthListData() { X = "Fev", Y = 0 },
                new ChartRecruitmentNetGrowthListData() { X = "Mar", Y = 0 },
                new ChartRecruitmentNetGrowthListData() { X = "Abr", Y = 0 },
                new ChartRecruitmentNetGrowthListData() { X = "Mai", Y = 0 },
                new ChartRecruitmentNetGrowthListData() { X = "Jun", Y = 0 },
                new ChartRecruitmentNetGrowthListData() { X = "Jul", Y = 0 },
                new ChartRecruitmentNetGrowthListData() { X = "Ago", Y = 0 },
                new ChartRecruitmentNetGrowthListData() { X = "Set", Y = 0 },
                new ChartRecruitmentNetGrowthListData() { X = "Out", Y = 0 },
                new ChartRecruitmentNetGrowthListData() { X = "Nov", Y = 0 },
                new ChartRecruitmentNetGrowthListData() { X = "Dez", Y = 0 }
            };

        /// <summary>
        /// Follows the same layout as the list above, with twelve month labels and all Y values at
        /// 0.
        /// </summary>
        public List<ChartRecruitmentActiveListData> RecruitmentActiveList = new List<ChartRecruitmentActiveListData>()
            {
                new ChartRecruitmentActiveListData() { X = "Jan", Y = 0 },
                new ChartRecruitmentActiveListData() { X = "Fev", Y = 0 },
                new ChartRecruitmentActiveListData() { X = "Mar", Y = 0 },
                new ChartRecruitmentActiveListData() { X = "Abr", Y = 0 },
                new ChartRecruitmentActiveListData() { X = "Mai", Y = 0 },
                new ChartRecruitmentActiveListData() { X = "Jun", Y = 0 },
                new ChartRecruitmentActiveListData() { X = "Jul", Y = 0 },
                new ChartRecruitmentActiveListData() { X = "Ago", Y = 0 },
                new ChartRecruitmentActiveListData() { X = "Set", Y = 0 },
                new ChartRecruitmentActiveListData() { X = "Out", Y = 0 },
                new ChartRecruitmentActiveListData() { X = "Nov", Y = 0 },
                new ChartRecruitmentActiveListData() { X = "Dez", Y = 0 }
            };

        /// <summary>
        /// Point type for the first list: X holds the label, and the three doubles hold the
        /// per-month values.
        /// </summary>
        public class ChartRecruitmentData
        {
            public string X { get; set; }

            public double Y { get; set; }

            public double Y1 { get; set; }

            public double Y2 { get; set; }
        }

        /// <summary>
        /// Has the same shape as the next class, with a string X and a double Y, but is a separate
        /// type, so the two lists cannot be assigned to each other.
        /// </summary>
        public class ChartRecruitmentNetGrowthListData
        {
            public string X { get; set; }

            public double Y { get; set; }
        }

        /// <summary>
        /// Point type for the last list.
        /// </summary>
        public class ChartRecruitmentActiveListData
        {
            public string X { get; set; }

            public double Y { get; set; }
        }
    }
}
