/*
 * Pairs an element name with its string value inside a DynamicPanel.
 */
namespace PELTANIX.VUE.Common.Entities
{
    public class DynamicPanelValue
    {
        public string Value { get; set; }

        public string ElementName { get; set; }
    }
}
