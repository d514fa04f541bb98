// Replacement for the outside VietChart charting library, which no package registry serves:
// the series of a chart and the drawing of their bars.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace VietChart
{
    public class DataCollection
    {
        public List<DataSeries> DataSeriesList = new List<DataSeries>();
        public float ScaleBar = 1f;

        public void Add(DataSeries ds)
        {
            DataSeriesList.Add(ds);
        }

        /// <summary>
        /// Draws every point of every series as a vertical bar from YLimMin up to its Y, centred on
        /// its X and BarWidth * XTick * ScaleBar wide in X units.
        /// </summary>
        public void AddBars(Graphics g, ChartStyle cs, int numberOfDataSeries, int numberOfPoints)
        {
            for (int i = 0; i < numberOfDataSeries && i < DataSeriesList.Count; i++)
            {
                DataSeries ds = DataSeriesList[i];
                float halfWidth = ds.BarStyle.BarWidth * cs.XTick * ScaleBar / 2;
                using (SolidBrush brush = new SolidBrush(ds.BarStyle.FillColor))
                using (Pen pen = new Pen(ds.BarStyle.BorderColor))
                {
                    for (int j = 0; j < numberOfPoints && j < ds.PointList.Count; j++)
                    {
                        PointF pt = ds.PointList[j];
                        PointF topLeft = cs.Point2D(new PointF(pt.X - halfWidth, pt.Y));
                        PointF bottomRight = cs.Point2D(new PointF(pt.X + halfWidth, cs.YLimMin));
                        float w = Math.Max(1f, bottomRight.X - topLeft.X);
                        float h = bottomRight.Y - topLeft.Y;
                        g.FillRectangle(brush, topLeft.X, topLeft.Y, w, h);
                        g.DrawRectangle(pen, topLeft.X, topLeft.Y, w, h);
                    }
                }
            }
        }
    }
}
