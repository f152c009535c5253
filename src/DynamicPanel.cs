/*
 * Holds a panel's element name and value pairs in a list that starts empty on construction.
 */
using System.Collections.Generic;

namespace PELTANIX.VUE.Common.Entities
{
    public class DynamicPanel
    {
        public List<DynamicPanelValue> DynamicPanelValues { get; set; }

        public DynamicPanel()
        {
            DynamicPanelValues = new List<DynamicPanelValue>();
        }
    }
}
