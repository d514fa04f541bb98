using System.Collections.Generic;

namespace KD_Railway_VS01
{
    /// <summary>
    /// The calculated points along the beam, kept in Data.Location. Generate gives the element
    /// nodes of Data.Beam.
    /// </summary>
    public class frmLocation : frmValues
    {
        public frmLocation() : base("Calculated Sections", "Location (m)", Data.Location)
        {
        }

        protected override double[] Generate()
        {
            return func.Linspace(0, Data.Beam.Len, Data.Beam.NumE + 1);
        }

        protected override void Store(List<double> _values)
        {
            Data.Location = _values;
        }
    }
}
