/*
 * Two border choices; Classic, listed first, is the default value.
 */
namespace GarvoLor
{
    public enum BorderStyles
    {
        Classic,
        None
    }
}
