/*
 * Describes a section at Xcoord with Area, Emd, Im and gama as plain values.
 */
namespace KD_Railway_VS01
{
    public struct MySection
    {
        public double Xcoord;
        public double Area;
        public double Emd;
        public double Im;
        public double gama;

        public MySection(double _Xcoord)
        {
            // Resetting the whole struct first leaves Area, Emd, Im and gama at zero.
            this = new MySection();
            this.Xcoord = _Xcoord;
        }

        public MySection(double _Xcoord, double _Area, double _Emd, double _Im, double _gama)
        {
            this.Xcoord = _Xcoord;
            this.Area = _Area;
            this.Emd = _Emd;
            this.Im = _Im;
            this.gama = _gama;
        }
    }
}
