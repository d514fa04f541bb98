// Replacement for the outside VietChart charting library, which no package registry serves:
// the chart frame, axes, ticks, grid lines and labels that KD_Railway_VS01 draws its bars in.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace VietChart
{
    public class ChartStyle
    {
        public enum BarTypeEnum
        {
            Default,
            Single
        }

        private int height;
        private int width;
        private Font font;
        private Rectangle plotArea;

        public string Title = "";
        public string XLabel = "";
        public string YLabel = "";
        public BarTypeEnum BarType = BarTypeEnum.Default;
        public float XLimMin = 0f;
        public float XLimMax = 10f;
        public float YLimMin = 0f;
        public float YLimMax = 10f;
        public float XTick = 1f;
        public float YTick = 1f;

        public ChartStyle(int height, int width, Font font)
        {
            this.height = height;
            this.width = width;
            this.font = font;
        }

        /// <summary>
        /// Places the plot area inside the control, leaving room for the title above, the tick
        /// numbers and the axis labels, and fills it white.
        /// </summary>
        public void SetChartArea(Graphics g)
        {
            SizeF numberSize = g.MeasureString(Number(Math.Max(Math.Abs(YLimMax), Math.Abs(YLimMin))) + "0", font);
            int lineHeight = (int)Math.Ceiling(font.GetHeight(g));
            int left = lineHeight + (int)numberSize.Width + 10;
            int top = lineHeight + 10;
            int right = (int)numberSize.Width / 2 + 10;
            int bottom = 2 * lineHeight + 12;
            plotArea = new Rectangle(left, top, Math.Max(1, width - left - right), Math.Max(1, height - top - bottom));
            g.FillRectangle(Brushes.White, plotArea);
        }

        /// <summary>
        /// Draws the frame of the plot area, the grid lines and ticks every XTick / YTick with their
        /// numbers, the title above and the axis labels beside.
        /// </summary>
        public void PlotPanelStyle(Graphics g)
        {
            using (Pen gridPen = new Pen(Color.LightGray))
            {
                gridPen.DashStyle = DashStyle.Dash;
                float lastRight = float.MinValue;
                if (XTick > 0)
                {
                    for (float x = XLimMin; x <= XLimMax + XTick * 1e-3f; x += XTick)
                    {
                        PointF p = Point2D(new PointF(x, YLimMin));
                        g.DrawLine(gridPen, p.X, plotArea.Top, p.X, plotArea.Bottom);
                        g.DrawLine(Pens.Black, p.X, plotArea.Bottom, p.X, plotArea.Bottom - 5);
                        string text = Number(x);
                        SizeF size = g.MeasureString(text, font);
                        // A number that would overlap the one before it is left out.
                        if (p.X - size.Width / 2 > lastRight)
                        {
                            g.DrawString(text, font, Brushes.Black, p.X - size.Width / 2, plotArea.Bottom + 2);
                            lastRight = p.X + size.Width / 2 + 2;
                        }
                    }
                }
                if (YTick > 0)
                {
                    for (float y = YLimMin; y <= YLimMax + YTick * 1e-3f; y += YTick)
                    {
                        PointF p = Point2D(new PointF(XLimMin, y));
                        g.DrawLine(gridPen, plotArea.Left, p.Y, plotArea.Right, p.Y);
                        g.DrawLine(Pens.Black, plotArea.Left, p.Y, plotArea.Left + 5, p.Y);
                        string text = Number(y);
                        SizeF size = g.MeasureString(text, font);
                        g.DrawString(text, font, Brushes.Black, plotArea.Left - size.Width - 2, p.Y - size.Height / 2);
                    }
                }
            }
            g.DrawRectangle(Pens.Black, plotArea);

            SizeF titleSize = g.MeasureString(Title, font);
            g.DrawString(Title, font, Brushes.Black, plotArea.Left + (plotArea.Width - titleSize.Width) / 2, plotArea.Top - titleSize.Height - 4);
            SizeF xLabelSize = g.MeasureString(XLabel, font);
            g.DrawString(XLabel, font, Brushes.Black, plotArea.Left + (plotArea.Width - xLabelSize.Width) / 2, height - xLabelSize.Height - 2);
            SizeF yLabelSize = g.MeasureString(YLabel, font);
            GraphicsState state = g.Save();
            g.TranslateTransform(2, plotArea.Top + (plotArea.Height + yLabelSize.Width) / 2);
            g.RotateTransform(-90);
            g.DrawString(YLabel, font, Brushes.Black, 0, 0);
            g.Restore(state);
        }

        /// <summary>
        /// Maps a point in axis units to the control's pixels.
        /// </summary>
        internal PointF Point2D(PointF pt)
        {
            float x = plotArea.Left + (pt.X - XLimMin) * plotArea.Width / (XLimMax - XLimMin);
            float y = plotArea.Bottom - (pt.Y - YLimMin) * plotArea.Height / (YLimMax - YLimMin);
            return new PointF(x, y);
        }

        private static string Number(float value)
        {
            return Math.Round(value, 2).ToString("0.##");
        }
    }
}
