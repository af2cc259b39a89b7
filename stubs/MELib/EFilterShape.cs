// Stand-in for the map engine's MELib type library: shapes of geo objects.
namespace MELib
{
    /// <summary>
    /// Shape of a geo object.
    /// </summary>
    public enum EFilterShape
    {
        /// <summary>No shape; not drawn.</summary>
        OBST_NONE,
        /// <summary>Closed polygon through all points.</summary>
        OBST_POLY,
        /// <summary>Polyline through all points.</summary>
        OBST_LINE,
        /// <summary>Ellipse: first point the centre, second point the centre offset by the radii.</summary>
        OBST_CIRCLE,
        /// <summary>Rectangle between two corners.</summary>
        OBST_RECT,
        /// <summary>Dot of symbol size at one point.</summary>
        OBST_DOT
    }
}
