/*
 * Draws a fixed demo bar chart with the VietChart chart types: 25 green bars of height 10 at
 * positions 1 to 25. On each paint it fills a new data collection, sets the axis limits and ticks
 * from the point lists, then draws the panel and the bars.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using VietChart;


namespace KD_Railway_VS01
{
    public class ufrmBarSample : Control
    {
        private List<float> Xlist = new List<float>();
        private List<float> Ylist = new List<float>();
        private ChartStyle cs;
        private DataCollection dc;
        private DataSeries ds;
        private Graphics g;
        public ufrmBarSample()
        {
            g = CreateGraphics();
            BackColor = Color.White;
            Focus();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The Graphics made in the constructor is replaced with the one for this paint.
            g = e.Graphics;

            base.OnPaint(e);
            dc = new DataCollection();
            // AddData must run before the Min and Max calls below, because on an empty list they
            // throw.
            AddData(g);
            cs = new ChartStyle(ClientRectangle.Height, ClientRectangle.Width, Font);
            cs.Title = "Bar Chart";
            cs.XLabel = "Position(m)";
            cs.YLabel = "Load(kN)";
            cs.BarType = ChartStyle.BarTypeEnum.Single;
            // With x from 1 to 25 and y = 10, the limits are x 1 to 25 with tick 2.4, and y 0 to
            // 10 with tick 1.
            cs.XLimMin = Xlist.Min();
            cs.XLimMax = Xlist.Max();
            cs.YLimMin = 0;
            cs.YLimMax = Ylist.Max();
            cs.XTick = (Xlist.Max() - Xlist.Min()) / 10;
            cs.YTick = (Ylist.Max() - 0) / 10;


            base.OnPaint(e);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            cs.SetChartArea(g);
            cs.PlotPanelStyle(g);
            // Passes one series and that series' point count (25) so the bars can be sized.
            dc.AddBars(g, cs, dc.DataSeriesList.Count, ds.PointList.Count);

        }

        /// <summary>
        /// Clears the series list and builds one series of 25 points. Xlist and Ylist are appended
        /// on every paint, but repeating the same values leaves their minimum and maximum
        /// unchanged.
        /// </summary>
        private void AddData(Graphics g)
        {
            dc.DataSeriesList.Clear();
            ds = new DataSeries();
            ds.BarStyle.BorderColor = Color.Red;
            ds.BarStyle.FillColor = Color.Green;
            ds.BarStyle.BarWidth = 0.6f;
            float x, y;
            for (int i = 0; i < 25; ++i)
            {
                x = i + 1;
                y = 10;
                this.Xlist.Add(x);
                this.Ylist.Add(y);
                ds.AddPoint(new PointF(x, y));
            }
            dc.Add(ds);
        }
    }
}
