// Stand-in for Microsoft.WindowsCE.Forms (the Windows CE device's screen), which exists only on the
// device. It keeps the orientation that was set, so MobileFunct.RotateScreen can toggle it; no real
// screen is turned.
namespace Microsoft.WindowsCE.Forms
{
    public enum ScreenOrientation
    {
        Angle0 = 0,
        Angle90 = 90,
        Angle180 = 180,
        Angle270 = 270
    }

    public sealed class SystemSettings
    {
        private static ScreenOrientation m_oScreenOrientation = ScreenOrientation.Angle0;

        private SystemSettings()
        {
        }

        public static ScreenOrientation ScreenOrientation
        {
            get { return m_oScreenOrientation; }
            set { m_oScreenOrientation = value; }
        }
    }
}
