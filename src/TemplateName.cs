/*
 * Lists template keys numbered 0 to 20, each tagged with a StringValue attribute whose text is the
 * member name spelled exactly, casing included.
 */
using PELTANIX.Common.Extensions;

namespace PELTANIX.VUE.Common.Entities
{
    /// <summary>
    /// Numbers are explicit so inserting or reordering members leaves stored integers unchanged;
    /// the attribute text is separate from the name, so renaming a member without its attribute
    /// keeps the old string.
    /// </summary>
    public enum TemplateName
    {
        [StringValue("Officebar")]
        Officebar = 0,
        [StringValue("ButtonNormal")]
        ButtonNormal = 1,
        [StringValue("ButtonTextList")]
        ButtonTextList = 2,
        [StringValue("ButtonList")]
        ButtonList = 3,
        [StringValue("MenuDropdown")]
        MenuDropdown = 4,
        [StringValue("MenuSplit")]
        MenuSplit = 5,
        [StringValue("MenuSplitSeparator")]
        MenuSplitSeparator = 6,
        [StringValue("MenuSplitTitle")]
        MenuSplitTitle = 7,
        [StringValue("GroupEmptyTitle")]
        GroupEmptyTitle = 8,
        [StringValue("GroupTitle")]
        GroupTitle = 9,
        [StringValue("GroupLastPositionedTitle")]
        GroupLastPositionedTitle = 10,
        [StringValue("GroupLastPositionedEmptyTitle")]
        GroupLastPositionedEmptyTitle = 11,
        [StringValue("MoreDropdownText")]
        MoreDropdownText = 12,
        [StringValue("MoreDropdownImageURL")]
        MoreDropdownImageURL = 13,
        [StringValue("ToolbarTab")]
        ToolbarTab = 14,
        /// <summary>
        /// This text uses DropDown, whereas MoreDropdownDisableCssClass uses Dropdown; each string
        /// copies its own member's spelling, so comparisons against them see the two forms as
        /// written.
        /// </summary>
        [StringValue("MoreDropDownCssClass")]
        MoreDropDownCssClass = 15,
        [StringValue("MaxRowsPerColumn")]
        MaxRowsPerColumn = 16,
        [StringValue("MoreToolTip")]
        MoreToolTip = 17,
        [StringValue("MoreDropDownDisableImageURL")]
        MoreDropDownDisableImageURL = 18,
        [StringValue("MoreDropdownDisableCssClass")]
        MoreDropdownDisableCssClass = 19,
        [StringValue("CustomAttributeName")]
        CustomAttributeName = 20
    };
}
