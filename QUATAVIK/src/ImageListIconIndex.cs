/*
 * Declares seven status values numbered implicitly 0 to 6; reordering them changes every later
 * number.
 */
namespace QUATAVIK.Src
{
    public enum ImageListIconIndex
    {
        Not_modified, Modified, Ok, Maintenance, Out_of_specs, Test, Fail
    }
}
