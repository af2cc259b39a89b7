// Stand-in for the map engine's MELib type library: fill styles of geo objects.
namespace MELib
{
    /// <summary>
    /// Fill style of a geo object.
    /// </summary>
    public enum EFillStyle
    {
        FS_EMPTY,
        FS_SOLID,
        FS_SOLID_BDIAGONAL,
        FS_SOLID_FDIAGONAL,
        FS_SOLID_CROSS,
        FS_SOLID_DIAGCROSS,
        FS_SOLID_HORIZONTAL,
        FS_SOLID_VERTICAL
    }
}
