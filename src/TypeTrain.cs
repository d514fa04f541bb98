/*
 * Lists the train types, giving each an explicit integer from zero to twelve.
 */
namespace KD_Railway_VS01
{
    public enum TypeTrain
    {
        A1=0,
        A2=1,
        A3=2,
        A4=3,
        A5=4,
        A6=5,
        A7=6,
        A8=7,
        A9=8,
        A10=9,
        SingleThalys=10,
        DoubleThalys=11,
        UserDefined=12
    }
}
