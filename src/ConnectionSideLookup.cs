/*
 * Maps a connection-site number on an autoshape to the side of the shape it sits on, using a table
 * keyed by autoshape type.
 */
using System.Collections.Generic;

namespace FlowBreeze
{
    public class ConnectionSideLookup
    {
        /// <summary>
        /// Bottom is checked before Top and Left, so Bottom wins if two sides share a number; a
        /// shape type missing from the table, or a site matching none of the three, yields Right.
        /// </summary>
        public fbShapeSide GetSide(Dictionary<int, ConnectionSites> sites, int shapeType, int shapeSite)
        {
            // default to right side connection
            fbShapeSide side = fbShapeSide.Right;

            if (sites.ContainsKey(shapeType))
            {
                ConnectionSites site = sites[shapeType];
                if (site.Bottom == shapeSite) {
                    side = fbShapeSide.Bottom;
                }
                else if (site.Top == shapeSite) {
                    side = fbShapeSide.Top;
                }
                else if (site.Left == shapeSite) {
                    side = fbShapeSide.Left;
                }
            }

            return side;
        }
    }
}
