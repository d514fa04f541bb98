using System;
using System.Linq;

namespace KD_Railway_VS01
{
    public class Function
    {
        /// <summary>
        /// Returns the display name. Any type not handled by the switch gets an empty string.
        /// </summary>
        public string NameTrain(TypeTrain typeTrain)
        {
            string name = string.Empty;
            switch (typeTrain)
            {
                case TypeTrain.A1:
                    name = "HSLM A1";
                    break;
                case TypeTrain.A2:
                    name = "HSLM A2";
                    break;
                case TypeTrain.A3:
                    name = "HSLM A3";
                    break;
                case TypeTrain.A4:
                    name = "HSLM A4";
                    break;
                case TypeTrain.A5:
                    name = "HSLM A5";
                    break;
                case TypeTrain.A6:
                    name = "HSLM A6";
                    break;
                case TypeTrain.A7:
                    name = "HSLM A7";
                    break;
                case TypeTrain.A8:
                    name = "HSLM A8";
                    break;
                case TypeTrain.A9:
                    name = "HSLM A9";
                    break;
                case TypeTrain.A10:
                    name = "HSLM A10";
                    break;
                case TypeTrain.SingleThalys:
                    name = "Thalys Single";
                    break;
                case TypeTrain.DoubleThalys:
                    name = "Thalys Double";
                    break;
            }
            return name;
        }

        /// <summary>
        /// Gives n evenly spaced values that include both ends. When x1 equals x2, or n is 1, it
        /// returns n copies of x1. Example: (0, 10, 5) gives 0, 2.5, 5, 7.5, 10.
        /// </summary>
        public double[] Linspace(double x1, double x2, int n)
        {
            if (x1 == x2 || n == 1)
                return Enumerable.Repeat(x1, n).ToArray();

            var step = (x2 - x1) / (n - 1);
            var y = new double[n];
            for (int i = 0; i < n; i++)
                y[i] = x1 + step * i;
            return y;
        }

        /// <summary>
        /// Steps by dx from x1. The count is truncated, so x2 is included only when the span is a
        /// multiple of dx; a quotient that rounding leaves just short of a whole number counts as
        /// whole, so (0, 0.1, 0.3) gives four values. Example: (0, 3, 10) gives 0, 3, 6, 9. A dx
        /// of zero or a reversed range gives an invalid count.
        /// </summary>
        public double[] Linspace(double x1, double dx, double x2)
        {
            int n = (int)((x2 - x1) / dx + 1 + 1e-9);
            double[] y = new double[n];
            for (int i = 0; i < n; i++)
                y[i] = x1 + dx * i;
            return y;
        }
    }
}
