// Replacement for the outside VietChart charting library, which no package registry serves:
// one series of points and the style its bars are drawn in.
using System.Collections.Generic;
using System.Drawing;

namespace VietChart
{
    public class DataSeries
    {
        public BarStyle BarStyle = new BarStyle();
        public List<PointF> PointList = new List<PointF>();

        public void AddPoint(PointF pt)
        {
            PointList.Add(pt);
        }
    }

    public class BarStyle
    {
        public Color BorderColor = Color.Black;
        public Color FillColor = Color.Gray;
        /// <summary>
        /// Width of a bar as a share of the X tick.
        /// </summary>
        public float BarWidth = 0.5f;
    }
}
