/*
 * Declares four caller values with implicit numbers 0 to 3, in declaration order.
 */
namespace QUATAVIK.Src
{
    public enum EnumCaller
    {
        Cancel, Apply, OK, Close_gui
    }
}
