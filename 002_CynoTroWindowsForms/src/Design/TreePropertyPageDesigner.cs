using System.Collections;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CynoTro.Windows.Forms.Design
{
    /// <summary>
    /// Basic designer for <see cref="CynoTro.Windows.Forms.TreePropertyPage"/>.
    /// </summary>
    public class TreePropertyPageDesigner : ScrollableControlDesigner
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="TreePropertyPageDesigner" /> class.
        /// </summary>
        public TreePropertyPageDesigner()
        {
            // Resize handles on the design surface follow the control's AutoSize state.
            AutoResizeHandles = true;
        }


        /// <summary>
        /// Adjusts the set of properties the component will expose through a <see cref="System.Windows.Forms.PropertyGrid"/>.
        /// </summary>
        /// <param name="properties"></param>
        protected override void PreFilterProperties(IDictionary properties)
        {
            // The base call runs first so the entries it supplies exist before they are removed.
            // After this, the keys listed below no longer show in the Properties window.
            base.PreFilterProperties(properties);
            properties.Remove("TabIndex");
            properties.Remove("TabStop");
            properties.Remove("Anchor");
            properties.Remove("Dock");
            properties.Remove("Location");
            properties.Remove("AutoSize");
            properties.Remove("AutoSizeMode");
            properties.Remove("Size");
        }
    }
}
