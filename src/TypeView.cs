/*
 * Defines two view kinds; OpenView has implicit value zero and PSCView one.
 */
namespace KD_Railway_VS01
{
    public enum TypeView
    {
        OpenView,
        PSCView
    }
}
