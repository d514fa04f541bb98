/*
 * Pairs Len with NumE; as a struct, each assignment copies both values.
 */
namespace KD_Railway_VS01
{
    public struct MyBeam
    {
        public double Len;
        public int NumE;

        public MyBeam(double _Len, int _NumE)
        {
            Len = _Len;
            NumE = _NumE;
        }
    }
}
