using System.Collections.Generic;

namespace KD_Railway_VS01
{
    /// <summary>
    /// The calculated velocities, kept in Data.Velocities. Generate steps through the speed range
    /// of Data.EnvVel.
    /// </summary>
    public class frmVelocities : frmValues
    {
        public frmVelocities() : base("Calculated Velocities", "Velocity (km/h)", Data.Velocities)
        {
        }

        protected override double[] Generate()
        {
            return func.Linspace(Data.EnvVel.MinVal, Data.EnvVel.Step, Data.EnvVel.MaxVal);
        }

        protected override void Store(List<double> _values)
        {
            Data.Velocities = _values;
        }
    }
}
