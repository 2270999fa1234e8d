/*
 * Builds a menu tree whose position is encoded in Code as three-character segments. MenuList adds
 * child nodes to MenuItem, ChildrenLevel counts the segments and CodeParent drops the last one. A
 * flat list can therefore be nested by matching each item's CodeParent to another item's Code.
 * Items also carry link, icon, order, permission and per-environment URL data.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Permissions
{
    public class MenuList : MenuItem
    {
        public List<MenuList> Childrens { get; set; }

        /// <summary>
        /// A null Childrens list and an empty one both count as having no children.
        /// </summary>
        public bool HasChildrens
        {
            get
            {

                if (Childrens != null)
                {
                    return Childrens.Count > 0;
                }

                return false;
            }
        }

        /// <summary>
        /// Counts three-character segments by integer division: "001004" gives 2, a null or empty
        /// Code gives 0, and a five-character code rounds down to 1.
        /// </summary>
        public int ChildrenLevel
        {
            get
            {

                if (string.IsNullOrEmpty(Code))
                {

                    return 0;
                }

                return Code.Length / 3;
            }
        }
    }

    public class MenuItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ResourceKeyName { get; set; }
        public string Link { get; set; }
        public string ClassIcon { get; set; }
        public int? Order { get; set; }
        /// <summary>
        /// Strips the last segment, so "001004007" gives "001004". A code of exactly three
        /// characters falls through to the final branch and returns itself. A blank code, or one
        /// shorter than three characters, gives an empty string.
        /// </summary>
        public string CodeParent
        {
            get
            {

                if (string.IsNullOrWhiteSpace(Code) || Code.Length < 3)
                {

                    return "";
                }

                if (Code.Length > 3)
                {

                    return Code.Substring(0, Code.Length - 3);
                }


                return Code.Substring(0, 3);
            }
        }
        public string Code { get; set; }

        public bool? Divider { get; set; }
        public bool? TargetBlank { get; set; }
        public string PermissionFunctionalityCode { get; set; }
        public string StagingURL { get; set; }
        public string ProductionURL { get; set; }
        public string FrontendConfigName { get; set; }
        public string BetaLink { get; set; }
        public string BetaStagingURL { get; set; }
        public string BetaProductionURL { get; set; }
        public string BetaFrontendConfigName { get; set; }
    }
}
