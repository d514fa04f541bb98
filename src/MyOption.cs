/*
 * Bundles the view choice, three flags and four numbers into one setting that is copied by value.
 */
namespace KD_Railway_VS01
{
    public struct MyOption
    {
        public TypeView opView;
        public bool IsEvnDis;
        public bool IsEvnAcc;
        public bool IsEvnMom;
        public double Damping;
        public double TimeStep;
        public double Scale;
        public double Fmax;

        /// <summary>
        /// Maps arguments in order, _IsDis to IsEvnDis, _IsAcc to IsEvnAcc and _IsMom to IsEvnMom;
        /// the numbers pass through unchecked, so a zero TimeStep or Scale is kept as is.
        /// </summary>
        public MyOption(TypeView _opview,
                    bool _IsDis,
                    bool _IsAcc,
                    bool _IsMom,
                    double _Damping,
                    double _TimeStep,
                    double _Scale,
                    double _Fmax)
        {
            this.opView = _opview;
            this.IsEvnDis = _IsDis;
            this.IsEvnAcc = _IsAcc;
            this.IsEvnMom = _IsMom;
            this.Damping = _Damping;
            this.TimeStep = _TimeStep;
            this.Scale = _Scale;
            this.Fmax = _Fmax;
        }
    }
}
