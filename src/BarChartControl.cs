using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using VietChart;

namespace KD_Railway_VS01
{
    public class BarChartControl : Control
    {
        public List<double> Xlist = new List<double>();
        public List<double> Ylist = new List<double>();
        public string Name = "";

        private ChartStyle cs;
        private DataCollection dc;
        private DataSeries ds;
        private Graphics g;

        public BarChartControl()
        {
            this.g = this.CreateGraphics();
            this.BackColor = Color.White;
            this.Focus();
        }

        // Add data
        private void AddData(Graphics g)
        {
            // Clears any earlier series, so the chart shows a single series of one bar per axle.
            if (this.Xlist != null && this.Ylist != null)
            {
                this.dc.DataSeriesList.Clear();
                this.ds = new DataSeries();
                this.ds.BarStyle.BorderColor = Color.Red;
                this.ds.BarStyle.FillColor = Color.Green;
                this.ds.BarStyle.BarWidth = 0.6f;
                for (int i = 0; i < this.Xlist.Count; i++)
                {
                    this.ds.AddPoint(new PointF((float)this.Xlist[i], (float)this.Ylist[i]));
                }
                this.dc.Add(this.ds);
            }
        }
        // Draw component
        protected override void OnPaint(PaintEventArgs e)
        {
            // Nothing is drawn when either list is empty. Xlist and Ylist are read pairwise by
            // index, so Ylist must hold at least as many items as Xlist.
            if (this.Xlist.Count == 0 || this.Ylist.Count == 0)
                return;
            // A single axle gives a zero X range. A dummy point 0.5 m later with a near-zero load
            // widens it. The dummy stays in the lists, so it is added only once.
            if (this.Xlist.Count == 1)
                if (this.Xlist.Max() == this.Xlist.Min())
                {
                    this.Xlist.Add(this.Xlist[0] + 0.5);
                    this.Ylist.Add(0.001);
                }

            // The graphics object from the paint event replaces the one made in the constructor.
            // Drawing must use this one.
            this.g = e.Graphics;
            base.OnPaint(e);

            // The collection is rebuilt on every paint, so series are never carried over from an
            // earlier draw.
            this.dc = new DataCollection();
            this.dc.ScaleBar = 0.1f;

            // Add data
            this.AddData(this.g);

            // Define style
            this.cs = new ChartStyle(this.ClientRectangle.Height, this.ClientRectangle.Width, this.Font);
            this.cs.Title = this.Name;
            this.cs.XLabel = "Position(m)";
            this.cs.YLabel = "Load(kN)";
            this.cs.BarType = ChartStyle.BarTypeEnum.Default;
            this.cs.XLimMin = 0.00f;

            // Pads the axis by 1% plus 1 m, then rounds. Example: a last axle at 100 m gives
            // round(100 + 1 + 1) = 102.
            this.cs.XLimMax = (float)Math.Round(this.Xlist.Max() +
                                            0.01 * this.Xlist.Max() + 1, 0);

            this.cs.YLimMin = 0.00f;
            this.cs.YLimMax = (float)this.Ylist.Max();
            // Tick spacing is the X range divided by half the point count. Example: 0 to 100 m
            // with 10 axles gives 20 m per tick.
            this.cs.XTick = (float)(this.Xlist.Max() - this.Xlist.Min()) / (float)(0.5 * this.Xlist.Count());
            // Ten Y ticks from zero up to the largest load.
            this.cs.YTick = (float)(this.Ylist.Max() - 0.0) / 10;

            base.OnPaint(e);

            this.g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.cs.SetChartArea(this.g);
            this.cs.PlotPanelStyle(this.g);

            // Relies on AddData having set ds. Xlist and Ylist are non-null fields, so it always
            // does.
            this.dc.AddBars(this.g, this.cs, this.dc.DataSeriesList.Count, this.ds.PointList.Count);
        }
    }
}
