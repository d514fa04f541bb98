/*
 * Carries MinVal, MaxVal and Step as given; the constructor checks neither their order nor a zero
 * Step.
 */
namespace KD_Railway_VS01
{
    public struct MyEnvelope
    {
        public double MinVal;
        public double MaxVal;
        public double Step;

        public MyEnvelope(double _minval, double _maxval, double _step)
        {
            this.MinVal = _minval;
            this.MaxVal = _maxval;
            this.Step = _step;
        }
    }
}
