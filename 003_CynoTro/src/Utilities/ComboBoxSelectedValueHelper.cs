/*
 * Reads a ComboBox's selected value as an int on the control's own thread, so background workers
 * can call it, and returns -1 when nothing is selected; the generic overload casts that int to T.
 */
using System;
using System.Windows.Forms;

namespace CynoTro.Utilities
{
    public static class ComboBoxSelectedValueHelper
    {
        public static int GetSelectedValue(this ComboBox cb)
        {
            // Argument Null Verification
            if (cb == null)
            {
                throw new ArgumentNullException("cb");
            }

            object value = null;

            // Invoke waits until the delegate has run, so value is set before the check below.
            cb.Invoke(new MethodInvoker(
                delegate()
                {
                    value = cb.SelectedValue;
                }
            ));

            if (value != null) {
                // Unboxing needs a boxed int; any other SelectedValue type throws
                // InvalidCastException.
                return (int)value;
            }
            
            return -1;
        }

        /// <summary>
        /// The same, as T (the selected value is an int).
        /// </summary>
        public static T GetSelectedValue<T>(ComboBox cb)
        {
            return (T)(object)GetSelectedValue(cb);
        }
    }
}
