using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WindowsFormsApplication2
{
    /// <summary>
    /// Reports whether desktop composition is on; any failure or older OS reads as off.
    /// </summary>
    public class MyStyle
    {
        #region Aero Check        
        #region DwmIsCompositionEnabled
        // Do a Dllimport to get the flag to see if aero is enabled in Windows Vista
        [DllImport("dwmapi.dll", EntryPoint = "DwmIsCompositionEnabled")]                
        internal static extern int DwmIsCompositionEnabled(out bool enabled);

        // Do a check if aero is active
        internal static bool IsAeroEnabled()
        {
            bool enabled = false;
            // Version 6 is Vista; earlier systems lack dwmapi.dll, so the call is skipped.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                // It should be at least 6 due to Vista's NT version number
                try
                {
                    // The returned HRESULT is ignored, so a failing call leaves enabled as
                    // whatever the call wrote, or false if it throws.
                    DwmIsCompositionEnabled(out enabled);
                }
                catch (Exception)
                {
                    //  IT IS DISABLED!!
                }
            }
            // returns if aero is enabled
            return enabled;
        }
        #endregion
        #endregion              
    }
}
