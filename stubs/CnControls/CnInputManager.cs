// Stand-in for the CnControls on-screen input plugin: the axis values the host sets on the
// current device (the on-screen look pad).
using UnityEngine;

namespace CnControls
{
    public static class CnInputManager
    {
        public static float GetAxis(string axisName)
        {
            float v;
            return Device.Current.Axes.TryGetValue(axisName, out v) ? v : 0f;
        }
    }
}
