/*
 * Two style choices; Classic, listed first, is the default value.
 */
namespace GarvoLor
{
    public enum Styles
    {
        Classic,
        Solid
    }
}
