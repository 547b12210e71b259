using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.FullPage
{
    /// <summary>
    /// Sixteen packed floats, 64 bytes. Distances are in millimetres and the edge order is fixed by
    /// the layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct LocateInfo
    {
        // This data may be requested when DataType == CD_IMAGEVIS
        public float puTopEdgeLeftDistance;      // Distance from top edge to select detected in Millimetres. Document top edge marker is of interest to you after correct orientation
        public float puTopEdgeRightDistance;     // ... is at top right
        public float puLeftEdgeTopDistance;      // Distance from left edge to detected right side in mm. Document left edge marker is of interest to you after correct orientation
        public float puLeftEdgeBottomDistance;   // ... is at bottom left
        public float puRightEdgeTopDistance;     // Distance from right edge to detected left edge in mm. Usefull to determine how straight document located, vaguely
        public float puRightEdgeBottomDistance;
        public float puBottomEdgeLeftDistance;       // Distance from bottom edge to detected top
        public float puBottomEdgeRightDistance;
        public float puDocLeftEdgeAngle;         // Angle returned is between projected left edge and location edge
        public float puDocBottomEdgeAngle;       // Angle returned is between projected bottom edge line and location edge
        public float puDocRightEdgeAngle;        // Angle returned is between projected right edge line and location edge
        public float puDocTopEdgeAngle;          // Angle returned is between projected top edge line and location edge
        public float puDocTopEdgeLength;         // Length of top edge (taken from 'topEdgePoints array in InfoDeviceData structure
        public float puDocLeftEdgeLength;        // Length of left edge (taken from 'leftEdgePoints array in InfoDeviceData structure
        public float puDocRightEdgeLength;       // Length of right edge (taken from 'rightEdgePoints array in InfoDeviceData structure
        public float puDocBottomEdgeLength;      // Length of bottom edge (taken from 'ottomEdgePoints array in InfoDeviceData structure
    };

}
