/*
 * Wraps two Windows CE device actions as static calls. One shows or hides the soft input panel
 * through the native SipShowIM. The other toggles screen orientation through SystemSettings. Both
 * swallow every exception, so a device without these features fails silently.
 */
using System.Runtime.InteropServices;
using Microsoft.WindowsCE.Forms;

namespace DRARIRA.VelsaNia.Common
{
    public class MobileFunct
    {
        #region KB show hide

        // Define SIP state flags
        const int SIPF_OFF = 0;
        /// <summary>
        /// Only these two flags are ever passed to SipShowIM.
        /// </summary>
        const int SIPF_ON = 0x00000001;

        // Declare a P/Invoke method that calls SipShowIM in COREDLL.dll

        [DllImport("coredll.dll")]
        public static extern void SipShowIM(int iFlag);

        /// <summary>
        /// A failing P/Invoke, such as a missing coredll.dll, is caught and ignored.
        /// </summary>
        public static void ShowKeyboard(bool bShow)
        {
            try
            {
                // Call SipShowIM to show the SIP
                if (bShow)
                {
                    SipShowIM(SIPF_ON);
                }
                else
                {
                    SipShowIM(SIPF_OFF);
                }
            }
            catch
            {
            }
        }

        #endregion KB show hide

        #region Orientation

        /// <summary>
        /// Any orientation other than Angle0, including Angle180 or Angle270, is set back to
        /// Angle0. Repeated calls therefore alternate between Angle0 and Angle90.
        /// </summary>
        public static void RotateScreen()
        {
            try
            {
                if (SystemSettings.ScreenOrientation == ScreenOrientation.Angle0)
                {
                    SystemSettings.ScreenOrientation = ScreenOrientation.Angle90;
                }
                else
                {
                    SystemSettings.ScreenOrientation = ScreenOrientation.Angle0;
                }
            }
            catch
            {
            }
        }
        #endregion Orientation
    }
}
