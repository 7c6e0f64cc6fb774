/*
 * Works out where a flowline attaches to an Excel drawing shape. A lookup picks which side (Top,
 * Bottom, Left or Right) a numbered connection slot uses for a given shape kind, and a second step
 * turns that side into a point on the shape. GetConnectionCoordinates reads the shape's
 * AutoShapeType as an integer and passes it, with the slot number, to GetConnectionSide. That
 * method dispatches to one of eight private switch tables, one per slot, and the chosen side is
 * then turned into a point from the shape's Left and Top and the ShapeCoordinates helpers.
 * AreSidesOpposite does not use the tables; it compares two shapes' positions to tell whether two
 * chosen sides face each other across a gap. No state is kept between calls, and each public
 * method catches exceptions and returns a fallback value instead.
 */
namespace FlowBreeze
{
    using System.Drawing;
    using System.Linq;
    using Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls. The result of every method
    /// depends only on its arguments and on the live property values of the shapes passed in.
    /// </summary>
    public class FlowlineConnections
    {
        /// <summary>
        /// Returns the point where a connection attaches for slot connectionSide, in the same units
        /// as the shape's Left and Top. The side comes from GetConnectionSide, keyed by the shape's
        /// AutoShapeType, and the point is then built from that side. Neither coordinate of the
        /// result is ever zero or negative, so a coordinate of 1 can mean either a shape lying on
        /// the sheet's edge or an exception that stopped the assignment.
        /// </summary>
        public PointF GetConnectionCoordinates(Shape shape, int connectionSide)
        {
            // Starts at (0, 0). If anything inside the try throws before both fields are assigned,
            // the unassigned ones stay 0 and are lifted to 1 by the clamp below.
            PointF shapePt = new PointF();

            try
            {
                // The AutoShapeType enum value is cast to int and used as the symbolId key into
                // the side tables, and an id that no table lists gets that table's default side.
                // Reading the property on a null shape throws here, which leaves the point at (0,
                // 0) and makes the method return (1, 1).
                fbShapeSide shapeSide = GetConnectionSide((int)shape.AutoShapeType, connectionSide);

                // Bottom side: X comes from XMidpointF and Y from YBottomF. If the first helper
                // succeeds and the second throws, X keeps its value while Y stays 0 and is
                // returned as 1.
                if (shapeSide == fbShapeSide.Bottom)
                {
                    shapePt.X = ShapeCoordinates.XMidpointF(shape);
                    shapePt.Y = ShapeCoordinates.YBottomF(shape);
                }
                else if (shapeSide == fbShapeSide.Left)
                {
                    // Left side: X is the shape's Left property itself. A shape placed flush with
                    // the sheet's left edge therefore gives X = 0, which the clamp turns into 1.
                    shapePt.X = shape.Left;
                    shapePt.Y = ShapeCoordinates.YMidpointF(shape);
                }
                else if (shapeSide == fbShapeSide.Right)
                {
                    // Right side: X comes from XRightF and Y from the same YMidpointF helper the
                    // Left case uses, so Left and Right points for one shape sit at the same
                    // height.
                    shapePt.X = ShapeCoordinates.XRightF(shape);
                    shapePt.Y = ShapeCoordinates.YMidpointF(shape);
                }
                else
                {
                    // This branch handles Top and also any fbShapeSide value other than Bottom,
                    // Left and Right, so every such value attaches at the top.
                    shapePt.X = ShapeCoordinates.XMidpointF(shape);
                    // Y is the shape's Top property directly, so a shape at the sheet's top edge
                    // gives Y = 0, which is later returned as 1.
                    shapePt.Y = shape.Top;
                }
            }
            catch { }

            // Clamp: any value at or below zero becomes 1, including the untouched 0 left after an
            // exception. Example: a shape with Top = 0 using its top side gives Y = 0, returned as
            // 1. A shape with Top = -5 also gives 1, so negative positions are not preserved.
            if (shapePt.X <= 0F) { shapePt.X = 1F; }
            if (shapePt.Y <= 0F) { shapePt.Y = 1F; }

            // PointF is a struct, so the caller receives a copy and can change it without
            // affecting the shape.
            return shapePt;
        }

        /// <summary>
        /// Reports whether side1 of shape1 and side2 of shape2 face each other with a strict gap
        /// between the shapes along that axis. Only the four facing pairs Bottom/Top, Top/Bottom,
        /// Left/Right and Right/Left can return true. Same-side or perpendicular pairs return false
        /// without reading any shape property. Only one axis is tested, so shapes far apart
        /// sideways still count as opposite when the vertical gap exists.
        /// </summary>
        public bool AreSidesOpposite(Shape shape1,
                                     fbShapeSide side1,
                                     Shape shape2,
                                     fbShapeSide side2)
        {
            // Stays false unless one of the four branches matches. It also stays false when
            // reading a shape property throws, because the catch leaves it untouched.
            bool opposite = false;

            try
            {
                // shape1's bottom edge is Top + Height, and Top grows downward on the sheet, so
                // shape2 must start strictly below that edge. Example: shape1 with Top 10 and
                // Height 20 has its edge at 30. A shape2 Top of 31 gives true, while a Top of 30
                // (touching) or 25 (overlapping) gives false.
                if (side1 == fbShapeSide.Bottom &&
                    side2 == fbShapeSide.Top &&
                    shape2.Top > shape1.Top + shape1.Height)
                {
                    opposite = true;
                }
                else if (side1 == fbShapeSide.Top &&
                      side2 == fbShapeSide.Bottom &&
                      shape1.Top > shape2.Top + shape2.Height)
                {
                    // Reached for Top on shape1 facing Bottom on shape2. This mirrors the first
                    // case: shape1 must start strictly below shape2's bottom edge (shape2.Top +
                    // shape2.Height). Example: with shape2 at Top 0 and Height 40, a shape1 Top of
                    // 41 is opposite and a Top of 40 is not.
                    opposite = true;
                }
                else if (side1 == fbShapeSide.Left &&
                         side2 == fbShapeSide.Right &&
                         shape1.Left > shape2.Left + shape2.Width)
                {
                    // Reached for Left on shape1 facing Right on shape2: shape1 must start
                    // strictly to the right of shape2's right edge (shape2.Left + shape2.Width).
                    // Example: shape2 at Left 100 with Width 50 has its edge at 150, so a shape1
                    // Left of 151 qualifies and 150 does not.
                    opposite = true;
                }
                else if (side1 == fbShapeSide.Right &&
                      side2 == fbShapeSide.Left &&
                      shape2.Left > shape1.Left + shape1.Width)
                {
                    // Reached for Right on shape1 facing Left on shape2: shape2 must start
                    // strictly to the right of shape1's right edge, which mirrors the previous
                    // case.
                    opposite = true;
                }
            }
            catch { }

            // A null shape reached by a matching branch throws a NullReferenceException inside the
            // try. That exception is swallowed, so the result is false rather than an error.
            return opposite;
        }

        /// <summary>
        /// Maps a shape kind (symbolId) and a connection slot number to the side that slot uses, by
        /// dispatching to one of eight private tables, one per slot. Slots are numbered 1 to 8. The
        /// symbolId is passed through unchanged, and each table supplies its own default for ids it
        /// does not list, so any int is accepted.
        /// </summary>
        public fbShapeSide GetConnectionSide(int symbolId,
                                             int connectionSide)
        {
            // Bottom is the result for any connectionSide outside 1 to 8, including 0 and
            // negatives, because the switch has no default case and leaves this value in place.
            fbShapeSide shapeSide = fbShapeSide.Bottom;

            try
            {
                // Each slot number selects its own table, and the tables differ in their defaults:
                // Top for slot 1, Left for slot 2, Bottom for slots 3, 5 and 6, and Right for
                // slots 4, 7 and 8. An unlisted symbolId therefore lands on a different side
                // depending on the slot.
                switch (connectionSide)
                {
                    case 1: shapeSide = GetConnectionSide1(symbolId);
                        break;
                    // Slot 2 defaults to Left for unlisted ids, so asking for slot 2 of an unknown
                    // shape kind yields a left-side point.
                    case 2: shapeSide = GetConnectionSide2(symbolId);
                        break;
                    // Slot 3 goes to the table whose summary names decision symbols, but the
                    // lookup does not check the shape kind and returns a side for every symbolId.
                    case 3: shapeSide = GetConnectionSide3(symbolId);
                        break;
                    // Slot 4 uses the only table among slots 1 to 4 with gaps (25, 29 to 32 and
                    // 79), so those ids get its default Right.
                    case 4: shapeSide = GetConnectionSide4(symbolId);
                        break;
                    case 5: shapeSide = GetConnectionSide5(symbolId);
                        break;
                    // Slots 5 and 6 both default to Bottom but disagree for some ids, such as 2
                    // (Bottom against Left) and 109 to 124 and 137 (Right against Bottom).
                    case 6: shapeSide = GetConnectionSide6(symbolId);
                        break;
                    // Slots 7 and 8 go to tables that return the same side for every symbolId, so
                    // these two slots give identical results.
                    case 7: shapeSide = GetConnectionSide7(symbolId);
                        break;
                    case 8: shapeSide = GetConnectionSide8(symbolId);
                        break;
                }
            }
            catch { }

            // Each table assigns a side in every case. The value returned here therefore comes
            // from a table whenever connectionSide is 1 to 8, and is Bottom otherwise.
            return shapeSide;
        }

        /// <summary>
        /// Return s the side of the shape from which the connection begins.
        /// </summary>
        private fbShapeSide GetConnectionSide1(int symbolId)
        {
            // Needs no initial value, because every case and the default assign it, which C#
            // definite assignment requires before the return.
            fbShapeSide side;

            // Slot 1 table, keyed by symbolId from 1 to 137. Top is the general answer. The
            // exceptions are Right for 3, Left for 15, 45, 108 and 125 to 136, and Bottom for 109
            // to 124. Any id outside 1 to 137, including 0, also gives Top.
            switch (symbolId)
            {
                case 1: side = fbShapeSide.Top;
                    break;
                case 2: side = fbShapeSide.Top;
                    break;
                // Id 3 is the only id in this table mapped to Right. Its slot 2, 3 and 4 sides are
                // Bottom, Left and Top, so it uses all four sides across slots 1 to 4.
                case 3: side = fbShapeSide.Right;
                    break;
                case 4: side = fbShapeSide.Top;
                    break;
                case 5: side = fbShapeSide.Top;
                    break;
                case 6: side = fbShapeSide.Top;
                    break;
                case 7: side = fbShapeSide.Top;
                    break;
                case 8: side = fbShapeSide.Top;
                    break;
                case 9: side = fbShapeSide.Top;
                    break;
                case 10: side = fbShapeSide.Top;
                    break;
                case 11: side = fbShapeSide.Top;
                    break;
                case 12: side = fbShapeSide.Top;
                    break;
                case 13: side = fbShapeSide.Top;
                    break;
                case 14: side = fbShapeSide.Top;
                    break;
                // Id 15 maps to Left here, and in slots 7 and 8 it is the only id outside 125 to
                // 136 that maps to Top.
                case 15: side = fbShapeSide.Left;
                    break;
                case 16: side = fbShapeSide.Top;
                    break;
                case 17: side = fbShapeSide.Top;
                    break;
                case 18: side = fbShapeSide.Top;
                    break;
                case 19: side = fbShapeSide.Top;
                    break;
                case 20: side = fbShapeSide.Top;
                    break;
                case 21: side = fbShapeSide.Top;
                    break;
                case 22: side = fbShapeSide.Top;
                    break;
                case 23: side = fbShapeSide.Top;
                    break;
                case 24: side = fbShapeSide.Top;
                    break;
                case 25: side = fbShapeSide.Top;
                    break;
                case 26: side = fbShapeSide.Top;
                    break;
                case 27: side = fbShapeSide.Top;
                    break;
                case 28: side = fbShapeSide.Top;
                    break;
                case 29: side = fbShapeSide.Top;
                    break;
                case 30: side = fbShapeSide.Top;
                    break;
                case 31: side = fbShapeSide.Top;
                    break;
                case 32: side = fbShapeSide.Top;
                    break;
                case 33: side = fbShapeSide.Top;
                    break;
                case 34: side = fbShapeSide.Top;
                    break;
                case 35: side = fbShapeSide.Top;
                    break;
                case 36: side = fbShapeSide.Top;
                    break;
                case 37: side = fbShapeSide.Top;
                    break;
                case 38: side = fbShapeSide.Top;
                    break;
                case 39: side = fbShapeSide.Top;
                    break;
                case 40: side = fbShapeSide.Top;
                    break;
                case 41: side = fbShapeSide.Top;
                    break;
                case 42: side = fbShapeSide.Top;
                    break;
                case 43: side = fbShapeSide.Top;
                    break;
                case 44: side = fbShapeSide.Top;
                    break;
                // Id 45 maps to Left here, and in slot 5 it is the only id mapped to Top.
                case 45: side = fbShapeSide.Left;
                    break;
                case 46: side = fbShapeSide.Top;
                    break;
                case 47: side = fbShapeSide.Top;
                    break;
                case 48: side = fbShapeSide.Top;
                    break;
                case 49: side = fbShapeSide.Top;
                    break;
                case 50: side = fbShapeSide.Top;
                    break;
                case 51: side = fbShapeSide.Top;
                    break;
                case 52: side = fbShapeSide.Top;
                    break;
                case 53: side = fbShapeSide.Top;
                    break;
                case 54: side = fbShapeSide.Top;
                    break;
                case 55: side = fbShapeSide.Top;
                    break;
                case 56: side = fbShapeSide.Top;
                    break;
                case 57: side = fbShapeSide.Top;
                    break;
                case 58: side = fbShapeSide.Top;
                    break;
                case 59: side = fbShapeSide.Top;
                    break;
                case 60: side = fbShapeSide.Top;
                    break;
                case 61: side = fbShapeSide.Top;
                    break;
                case 62: side = fbShapeSide.Top;
                    break;
                case 63: side = fbShapeSide.Top;
                    break;
                case 64: side = fbShapeSide.Top;
                    break;
                case 65: side = fbShapeSide.Top;
                    break;
                case 66: side = fbShapeSide.Top;
                    break;
                case 67: side = fbShapeSide.Top;
                    break;
                case 68: side = fbShapeSide.Top;
                    break;
                case 69: side = fbShapeSide.Top;
                    break;
                case 70: side = fbShapeSide.Top;
                    break;
                case 71: side = fbShapeSide.Top;
                    break;
                case 72: side = fbShapeSide.Top;
                    break;
                case 73: side = fbShapeSide.Top;
                    break;
                case 74: side = fbShapeSide.Top;
                    break;
                case 75: side = fbShapeSide.Top;
                    break;
                case 76: side = fbShapeSide.Top;
                    break;
                case 77: side = fbShapeSide.Top;
                    break;
                case 78: side = fbShapeSide.Top;
                    break;
                case 79: side = fbShapeSide.Top;
                    break;
                case 80: side = fbShapeSide.Top;
                    break;
                case 81: side = fbShapeSide.Top;
                    break;
                case 82: side = fbShapeSide.Top;
                    break;
                case 83: side = fbShapeSide.Top;
                    break;
                case 84: side = fbShapeSide.Top;
                    break;
                case 85: side = fbShapeSide.Top;
                    break;
                case 86: side = fbShapeSide.Top;
                    break;
                case 87: side = fbShapeSide.Top;
                    break;
                case 88: side = fbShapeSide.Top;
                    break;
                case 89: side = fbShapeSide.Top;
                    break;
                case 90: side = fbShapeSide.Top;
                    break;
                case 91: side = fbShapeSide.Top;
                    break;
                case 92: side = fbShapeSide.Top;
                    break;
                case 93: side = fbShapeSide.Top;
                    break;
                case 94: side = fbShapeSide.Top;
                    break;
                case 95: side = fbShapeSide.Top;
                    break;
                case 96: side = fbShapeSide.Top;
                    break;
                case 97: side = fbShapeSide.Top;
                    break;
                case 98: side = fbShapeSide.Top;
                    break;
                case 99: side = fbShapeSide.Top;
                    break;
                case 100: side = fbShapeSide.Top;
                    break;
                case 101: side = fbShapeSide.Top;
                    break;
                case 102: side = fbShapeSide.Top;
                    break;
                case 103: side = fbShapeSide.Top;
                    break;
                case 104: side = fbShapeSide.Top;
                    break;
                case 105: side = fbShapeSide.Top;
                    break;
                case 106: side = fbShapeSide.Top;
                    break;
                case 107: side = fbShapeSide.Top;
                    break;
                // Id 108 maps to Left here, with Bottom in slot 2, Right in slot 3 and Top in slot
                // 4, so its pattern matches neither neighbouring block.
                case 108: side = fbShapeSide.Left;
                    break;
                // Ids 109 to 124 form one block that maps to Bottom here. Across the tables the
                // block stays uniform: Top in slot 2, Bottom in slot 3, Left in slot 4, Right in
                // slot 5, and the defaults in slots 6 to 8.
                case 109: side = fbShapeSide.Bottom;
                    break;
                case 110: side = fbShapeSide.Bottom;
                    break;
                case 111: side = fbShapeSide.Bottom;
                    break;
                case 112: side = fbShapeSide.Bottom;
                    break;
                case 113: side = fbShapeSide.Bottom;
                    break;
                case 114: side = fbShapeSide.Bottom;
                    break;
                case 115: side = fbShapeSide.Bottom;
                    break;
                case 116: side = fbShapeSide.Bottom;
                    break;
                case 117: side = fbShapeSide.Bottom;
                    break;
                case 118: side = fbShapeSide.Bottom;
                    break;
                case 119: side = fbShapeSide.Bottom;
                    break;
                case 120: side = fbShapeSide.Bottom;
                    break;
                case 121: side = fbShapeSide.Bottom;
                    break;
                case 122: side = fbShapeSide.Bottom;
                    break;
                case 123: side = fbShapeSide.Bottom;
                    break;
                case 124: side = fbShapeSide.Bottom;
                    break;
                // Ids 125 to 136 form a second block that maps to Left here. Elsewhere it maps to
                // Left in slot 2, Bottom in slots 3 and 4, Right in slots 5 and 6, and Top in
                // slots 7 and 8.
                case 125: side = fbShapeSide.Left;
                    break;
                case 126: side = fbShapeSide.Left;
                    break;
                case 127: side = fbShapeSide.Left;
                    break;
                case 128: side = fbShapeSide.Left;
                    break;
                case 129: side = fbShapeSide.Left;
                    break;
                case 130: side = fbShapeSide.Left;
                    break;
                case 131: side = fbShapeSide.Left;
                    break;
                case 132: side = fbShapeSide.Left;
                    break;
                case 133: side = fbShapeSide.Left;
                    break;
                case 134: side = fbShapeSide.Left;
                    break;
                case 135: side = fbShapeSide.Left;
                    break;
                case 136: side = fbShapeSide.Left;
                    break;
                // Id 137 gets the same Top as the default, so this case changes no result. Unlike
                // 125 to 136, it is not listed in slots 6 to 8 and falls to their defaults there.
                case 137: side = fbShapeSide.Top;
                    break;
                // Default Top covers ids above 137, 0 and negatives, which is the same side most
                // listed ids get.
                default: side = fbShapeSide.Top;
                    break;
            }

            return side;
        }

        /// <summary>
        /// Return s the side of the shape to which the connection finishes.
        /// </summary>
        private fbShapeSide GetConnectionSide2(int symbolId)
        {
            fbShapeSide side;

            // Slot 2 table: Left is both the general answer and the default. Top goes to 2, 9, 13,
            // 14, 17 to 19, 37, 38, 43, 44, 47, 64, 73, 77, 78, 86, 107 and 109 to 124. Bottom
            // goes to 3, 25, 30, 45, 79 and 108, and Right only to 32.
            switch (symbolId)
            {
                case 1: side = fbShapeSide.Left;
                    break;
                // Id 2 maps to Top here. In slot 3 it is one of the ids mapped to Right, and in
                // slot 6 it is the only id mapped to Left.
                case 2: side = fbShapeSide.Top;
                    break;
                case 3: side = fbShapeSide.Bottom;
                    break;
                case 4: side = fbShapeSide.Left;
                    break;
                case 5: side = fbShapeSide.Left;
                    break;
                case 6: side = fbShapeSide.Left;
                    break;
                case 7: side = fbShapeSide.Left;
                    break;
                case 8: side = fbShapeSide.Left;
                    break;
                // Every id from 9 to 107 that maps to Top in this table maps to Left in slot 3.
                case 9: side = fbShapeSide.Top;
                    break;
                case 10: side = fbShapeSide.Left;
                    break;
                case 11: side = fbShapeSide.Left;
                    break;
                case 12: side = fbShapeSide.Left;
                    break;
                case 13: side = fbShapeSide.Top;
                    break;
                case 14: side = fbShapeSide.Top;
                    break;
                case 15: side = fbShapeSide.Left;
                    break;
                case 16: side = fbShapeSide.Left;
                    break;
                case 17: side = fbShapeSide.Top;
                    break;
                case 18: side = fbShapeSide.Top;
                    break;
                case 19: side = fbShapeSide.Top;
                    break;
                case 20: side = fbShapeSide.Left;
                    break;
                case 21: side = fbShapeSide.Left;
                    break;
                case 22: side = fbShapeSide.Left;
                    break;
                case 23: side = fbShapeSide.Left;
                    break;
                case 24: side = fbShapeSide.Left;
                    break;
                // Id 25 maps to Bottom here and to Left in slot 3. Slot 4 has no case for 25, so
                // that slot returns its default Right.
                case 25: side = fbShapeSide.Bottom;
                    break;
                case 26: side = fbShapeSide.Left;
                    break;
                case 27: side = fbShapeSide.Left;
                    break;
                case 28: side = fbShapeSide.Left;
                    break;
                case 29: side = fbShapeSide.Left;
                    break;
                // Id 30 maps to Bottom here and to Right in slot 3. Slot 4 has no entry for 30 and
                // also returns its default Right.
                case 30: side = fbShapeSide.Bottom;
                    break;
                case 31: side = fbShapeSide.Left;
                    break;
                // Id 32 is the only id whose slot 2 side is Right.
                case 32: side = fbShapeSide.Right;
                    break;
                case 33: side = fbShapeSide.Left;
                    break;
                case 34: side = fbShapeSide.Left;
                    break;
                case 35: side = fbShapeSide.Left;
                    break;
                case 36: side = fbShapeSide.Left;
                    break;
                case 37: side = fbShapeSide.Top;
                    break;
                case 38: side = fbShapeSide.Top;
                    break;
                case 39: side = fbShapeSide.Left;
                    break;
                case 40: side = fbShapeSide.Left;
                    break;
                case 41: side = fbShapeSide.Left;
                    break;
                case 42: side = fbShapeSide.Left;
                    break;
                case 43: side = fbShapeSide.Top;
                    break;
                case 44: side = fbShapeSide.Top;
                    break;
                // Id 45 maps to Bottom here, after Left in slot 1. Slots 3 and 4 both give Right
                // for it.
                case 45: side = fbShapeSide.Bottom;
                    break;
                case 46: side = fbShapeSide.Left;
                    break;
                case 47: side = fbShapeSide.Top;
                    break;
                case 48: side = fbShapeSide.Left;
                    break;
                case 49: side = fbShapeSide.Left;
                    break;
                case 50: side = fbShapeSide.Left;
                    break;
                case 51: side = fbShapeSide.Left;
                    break;
                case 52: side = fbShapeSide.Left;
                    break;
                case 53: side = fbShapeSide.Left;
                    break;
                case 54: side = fbShapeSide.Left;
                    break;
                case 55: side = fbShapeSide.Left;
                    break;
                case 56: side = fbShapeSide.Left;
                    break;
                case 57: side = fbShapeSide.Left;
                    break;
                case 58: side = fbShapeSide.Left;
                    break;
                case 59: side = fbShapeSide.Left;
                    break;
                case 60: side = fbShapeSide.Left;
                    break;
                case 61: side = fbShapeSide.Left;
                    break;
                case 62: side = fbShapeSide.Left;
                    break;
                case 63: side = fbShapeSide.Left;
                    break;
                case 64: side = fbShapeSide.Top;
                    break;
                case 65: side = fbShapeSide.Left;
                    break;
                case 66: side = fbShapeSide.Left;
                    break;
                case 67: side = fbShapeSide.Left;
                    break;
                case 68: side = fbShapeSide.Left;
                    break;
                case 69: side = fbShapeSide.Left;
                    break;
                case 70: side = fbShapeSide.Left;
                    break;
                case 71: side = fbShapeSide.Left;
                    break;
                case 72: side = fbShapeSide.Left;
                    break;
                case 73: side = fbShapeSide.Top;
                    break;
                case 74: side = fbShapeSide.Left;
                    break;
                case 75: side = fbShapeSide.Left;
                    break;
                case 76: side = fbShapeSide.Left;
                    break;
                case 77: side = fbShapeSide.Top;
                    break;
                case 78: side = fbShapeSide.Top;
                    break;
                // Id 79 maps to Bottom here. Slot 4 has no case for 79, so that slot returns its
                // default Right.
                case 79: side = fbShapeSide.Bottom;
                    break;
                case 80: side = fbShapeSide.Left;
                    break;
                case 81: side = fbShapeSide.Left;
                    break;
                case 82: side = fbShapeSide.Left;
                    break;
                case 83: side = fbShapeSide.Left;
                    break;
                case 84: side = fbShapeSide.Left;
                    break;
                case 85: side = fbShapeSide.Left;
                    break;
                case 86: side = fbShapeSide.Top;
                    break;
                case 87: side = fbShapeSide.Left;
                    break;
                case 88: side = fbShapeSide.Left;
                    break;
                case 89: side = fbShapeSide.Left;
                    break;
                case 90: side = fbShapeSide.Left;
                    break;
                case 91: side = fbShapeSide.Left;
                    break;
                case 92: side = fbShapeSide.Left;
                    break;
                case 93: side = fbShapeSide.Left;
                    break;
                case 94: side = fbShapeSide.Left;
                    break;
                case 95: side = fbShapeSide.Left;
                    break;
                case 96: side = fbShapeSide.Left;
                    break;
                case 97: side = fbShapeSide.Left;
                    break;
                case 98: side = fbShapeSide.Left;
                    break;
                case 99: side = fbShapeSide.Left;
                    break;
                case 100: side = fbShapeSide.Left;
                    break;
                case 101: side = fbShapeSide.Left;
                    break;
                case 102: side = fbShapeSide.Left;
                    break;
                case 103: side = fbShapeSide.Left;
                    break;
                case 104: side = fbShapeSide.Left;
                    break;
                case 105: side = fbShapeSide.Left;
                    break;
                case 106: side = fbShapeSide.Left;
                    break;
                case 107: side = fbShapeSide.Top;
                    break;
                // Id 108 is the last id mapped to Bottom here; the block of ids 109 to 124 that
                // follows maps to Top.
                case 108: side = fbShapeSide.Bottom;
                    break;
                // Ids 109 to 124 map to Top here, opposite their Bottom in slot 1.
                case 109: side = fbShapeSide.Top;
                    break;
                case 110: side = fbShapeSide.Top;
                    break;
                case 111: side = fbShapeSide.Top;
                    break;
                case 112: side = fbShapeSide.Top;
                    break;
                case 113: side = fbShapeSide.Top;
                    break;
                case 114: side = fbShapeSide.Top;
                    break;
                case 115: side = fbShapeSide.Top;
                    break;
                case 116: side = fbShapeSide.Top;
                    break;
                case 117: side = fbShapeSide.Top;
                    break;
                case 118: side = fbShapeSide.Top;
                    break;
                case 119: side = fbShapeSide.Top;
                    break;
                case 120: side = fbShapeSide.Top;
                    break;
                case 121: side = fbShapeSide.Top;
                    break;
                case 122: side = fbShapeSide.Top;
                    break;
                case 123: side = fbShapeSide.Top;
                    break;
                case 124: side = fbShapeSide.Top;
                    break;
                case 125: side = fbShapeSide.Left;
                    break;
                case 126: side = fbShapeSide.Left;
                    break;
                case 127: side = fbShapeSide.Left;
                    break;
                case 128: side = fbShapeSide.Left;
                    break;
                case 129: side = fbShapeSide.Left;
                    break;
                case 130: side = fbShapeSide.Left;
                    break;
                case 131: side = fbShapeSide.Left;
                    break;
                case 132: side = fbShapeSide.Left;
                    break;
                case 133: side = fbShapeSide.Left;
                    break;
                case 134: side = fbShapeSide.Left;
                    break;
                case 135: side = fbShapeSide.Left;
                    break;
                case 136: side = fbShapeSide.Left;
                    break;
                // Id 137 is listed with the default value Left, so it behaves like any unlisted id
                // in this table.
                case 137: side = fbShapeSide.Left;
                    break;
                // Default Left covers ids above 137, 0 and negatives.
                default: side = fbShapeSide.Left;
                    break;
            }

            return side;
        }

        /// <summary>
        /// Returns for decision symbols the side from which the 
        /// connections occur. (Yes/No/Alternative)
        /// </summary>
        private fbShapeSide GetConnectionSide3(int symbolId)
        {
            fbShapeSide side;

            // Slot 3 table: Bottom is both the general answer and the default. Left goes to 3, 9,
            // 13, 14, 17 to 19, 22, 25, 37, 38, 43, 44, 46, 47, 64, 73, 77, 78, 86 and 107. Right
            // goes to 2, 30, 42, 45 and 108, and Top only to 60.
            switch (symbolId)
            {
                case 1: side = fbShapeSide.Bottom;
                    break;
                // Id 2 maps to Top in slots 1 and 2, to Right here and to Bottom in slot 4.
                case 2: side = fbShapeSide.Right;
                    break;
                case 3: side = fbShapeSide.Left;
                    break;
                case 4: side = fbShapeSide.Bottom;
                    break;
                case 5: side = fbShapeSide.Bottom;
                    break;
                case 6: side = fbShapeSide.Bottom;
                    break;
                case 7: side = fbShapeSide.Bottom;
                    break;
                case 8: side = fbShapeSide.Bottom;
                    break;
                case 9: side = fbShapeSide.Left;
                    break;
                case 10: side = fbShapeSide.Bottom;
                    break;
                case 11: side = fbShapeSide.Bottom;
                    break;
                case 12: side = fbShapeSide.Bottom;
                    break;
                case 13: side = fbShapeSide.Left;
                    break;
                case 14: side = fbShapeSide.Left;
                    break;
                case 15: side = fbShapeSide.Bottom;
                    break;
                case 16: side = fbShapeSide.Bottom;
                    break;
                case 17: side = fbShapeSide.Left;
                    break;
                case 18: side = fbShapeSide.Left;
                    break;
                case 19: side = fbShapeSide.Left;
                    break;
                case 20: side = fbShapeSide.Bottom;
                    break;
                case 21: side = fbShapeSide.Bottom;
                    break;
                // Id 22 maps to Left here as in slot 2. It maps to Bottom in slots 4 and 5 and to
                // Right in slots 6 and 7. Slot 8 has no entry for 22 but still returns its default
                // Right.
                case 22: side = fbShapeSide.Left;
                    break;
                case 23: side = fbShapeSide.Bottom;
                    break;
                case 24: side = fbShapeSide.Bottom;
                    break;
                case 25: side = fbShapeSide.Left;
                    break;
                case 26: side = fbShapeSide.Bottom;
                    break;
                case 27: side = fbShapeSide.Bottom;
                    break;
                case 28: side = fbShapeSide.Bottom;
                    break;
                case 29: side = fbShapeSide.Bottom;
                    break;
                case 30: side = fbShapeSide.Right;
                    break;
                case 31: side = fbShapeSide.Bottom;
                    break;
                case 32: side = fbShapeSide.Bottom;
                    break;
                case 33: side = fbShapeSide.Bottom;
                    break;
                case 34: side = fbShapeSide.Bottom;
                    break;
                case 35: side = fbShapeSide.Bottom;
                    break;
                case 36: side = fbShapeSide.Bottom;
                    break;
                case 37: side = fbShapeSide.Left;
                    break;
                case 38: side = fbShapeSide.Left;
                    break;
                case 39: side = fbShapeSide.Bottom;
                    break;
                case 40: side = fbShapeSide.Bottom;
                    break;
                case 41: side = fbShapeSide.Bottom;
                    break;
                // Id 42 maps to Right here; slot 4 gives Bottom and slot 5 gives Right.
                case 42: side = fbShapeSide.Right;
                    break;
                case 43: side = fbShapeSide.Left;
                    break;
                case 44: side = fbShapeSide.Left;
                    break;
                case 45: side = fbShapeSide.Right;
                    break;
                case 46: side = fbShapeSide.Left;
                    break;
                case 47: side = fbShapeSide.Left;
                    break;
                case 48: side = fbShapeSide.Bottom;
                    break;
                case 49: side = fbShapeSide.Bottom;
                    break;
                case 50: side = fbShapeSide.Bottom;
                    break;
                case 51: side = fbShapeSide.Bottom;
                    break;
                case 52: side = fbShapeSide.Bottom;
                    break;
                case 53: side = fbShapeSide.Bottom;
                    break;
                case 54: side = fbShapeSide.Bottom;
                    break;
                case 55: side = fbShapeSide.Bottom;
                    break;
                case 56: side = fbShapeSide.Bottom;
                    break;
                case 57: side = fbShapeSide.Bottom;
                    break;
                case 58: side = fbShapeSide.Bottom;
                    break;
                case 59: side = fbShapeSide.Bottom;
                    break;
                // Id 60 is the only id whose slot 3 side is Top. Slots 5 and 6 both map it to
                // Bottom, the same as their defaults.
                case 60: side = fbShapeSide.Top;
                    break;
                case 61: side = fbShapeSide.Bottom;
                    break;
                case 62: side = fbShapeSide.Bottom;
                    break;
                case 63: side = fbShapeSide.Bottom;
                    break;
                case 64: side = fbShapeSide.Left;
                    break;
                case 65: side = fbShapeSide.Bottom;
                    break;
                case 66: side = fbShapeSide.Bottom;
                    break;
                case 67: side = fbShapeSide.Bottom;
                    break;
                case 68: side = fbShapeSide.Bottom;
                    break;
                case 69: side = fbShapeSide.Bottom;
                    break;
                case 70: side = fbShapeSide.Bottom;
                    break;
                case 71: side = fbShapeSide.Bottom;
                    break;
                case 72: side = fbShapeSide.Bottom;
                    break;
                case 73: side = fbShapeSide.Left;
                    break;
                case 74: side = fbShapeSide.Bottom;
                    break;
                case 75: side = fbShapeSide.Bottom;
                    break;
                case 76: side = fbShapeSide.Bottom;
                    break;
                case 77: side = fbShapeSide.Left;
                    break;
                case 78: side = fbShapeSide.Left;
                    break;
                case 79: side = fbShapeSide.Bottom;
                    break;
                case 80: side = fbShapeSide.Bottom;
                    break;
                case 81: side = fbShapeSide.Bottom;
                    break;
                case 82: side = fbShapeSide.Bottom;
                    break;
                case 83: side = fbShapeSide.Bottom;
                    break;
                case 84: side = fbShapeSide.Bottom;
                    break;
                case 85: side = fbShapeSide.Bottom;
                    break;
                case 86: side = fbShapeSide.Left;
                    break;
                case 87: side = fbShapeSide.Bottom;
                    break;
                case 88: side = fbShapeSide.Bottom;
                    break;
                case 89: side = fbShapeSide.Bottom;
                    break;
                case 90: side = fbShapeSide.Bottom;
                    break;
                case 91: side = fbShapeSide.Bottom;
                    break;
                case 92: side = fbShapeSide.Bottom;
                    break;
                case 93: side = fbShapeSide.Bottom;
                    break;
                case 94: side = fbShapeSide.Bottom;
                    break;
                case 95: side = fbShapeSide.Bottom;
                    break;
                case 96: side = fbShapeSide.Bottom;
                    break;
                case 97: side = fbShapeSide.Bottom;
                    break;
                case 98: side = fbShapeSide.Bottom;
                    break;
                case 99: side = fbShapeSide.Bottom;
                    break;
                case 100: side = fbShapeSide.Bottom;
                    break;
                case 101: side = fbShapeSide.Bottom;
                    break;
                case 102: side = fbShapeSide.Bottom;
                    break;
                case 103: side = fbShapeSide.Bottom;
                    break;
                case 104: side = fbShapeSide.Bottom;
                    break;
                case 105: side = fbShapeSide.Bottom;
                    break;
                case 106: side = fbShapeSide.Bottom;
                    break;
                case 107: side = fbShapeSide.Left;
                    break;
                // Id 108 maps to Right here. With Left in slot 1, Bottom in slot 2 and Top in slot
                // 4, it uses all four sides across the first four slots.
                case 108: side = fbShapeSide.Right;
                    break;
                // Ids 109 onward all map to Bottom, matching the default, so in this table only
                // the entries up to 108 change any result.
                case 109: side = fbShapeSide.Bottom;
                    break;
                case 110: side = fbShapeSide.Bottom;
                    break;
                case 111: side = fbShapeSide.Bottom;
                    break;
                case 112: side = fbShapeSide.Bottom;
                    break;
                case 113: side = fbShapeSide.Bottom;
                    break;
                case 114: side = fbShapeSide.Bottom;
                    break;
                case 115: side = fbShapeSide.Bottom;
                    break;
                case 116: side = fbShapeSide.Bottom;
                    break;
                case 117: side = fbShapeSide.Bottom;
                    break;
                case 118: side = fbShapeSide.Bottom;
                    break;
                case 119: side = fbShapeSide.Bottom;
                    break;
                case 120: side = fbShapeSide.Bottom;
                    break;
                case 121: side = fbShapeSide.Bottom;
                    break;
                case 122: side = fbShapeSide.Bottom;
                    break;
                case 123: side = fbShapeSide.Bottom;
                    break;
                case 124: side = fbShapeSide.Bottom;
                    break;
                case 125: side = fbShapeSide.Bottom;
                    break;
                case 126: side = fbShapeSide.Bottom;
                    break;
                case 127: side = fbShapeSide.Bottom;
                    break;
                case 128: side = fbShapeSide.Bottom;
                    break;
                case 129: side = fbShapeSide.Bottom;
                    break;
                case 130: side = fbShapeSide.Bottom;
                    break;
                case 131: side = fbShapeSide.Bottom;
                    break;
                case 132: side = fbShapeSide.Bottom;
                    break;
                case 133: side = fbShapeSide.Bottom;
                    break;
                case 134: side = fbShapeSide.Bottom;
                    break;
                case 135: side = fbShapeSide.Bottom;
                    break;
                case 136: side = fbShapeSide.Bottom;
                    break;
                case 137: side = fbShapeSide.Bottom;
                    break;
                // Default Bottom covers ids above 137, 0 and negatives.
                default: side = fbShapeSide.Bottom;
                    break;
            }

            return side;
        }

        /// <summary>
        /// Slot 4 table: Right is the general answer and the default. Unlike the slot 1 to 3
        /// tables, it has no cases for 25, 29 to 32 and 79, which therefore return Right. Bottom
        /// goes to 2, 7, 8, 12 to 15, 22, 42, 44, 46, 47, 64, 86, 92 and 125 to 137. Left goes to
        /// 9, 17 to 19, 37, 38, 43, 73, 77, 78, 107 and 109 to 124, and Top to 3 and 108.
        /// </summary>
        private fbShapeSide GetConnectionSide4(int symbolId)
        {
            fbShapeSide side;

            switch (symbolId)
            {
                case 1: side = fbShapeSide.Right;
                    break;
                case 2: side = fbShapeSide.Bottom;
                    break;
                // Id 3 maps to Top here. With Right in slot 1, Bottom in slot 2 and Left in slot
                // 3, it covers all four sides in slots 1 to 4.
                case 3: side = fbShapeSide.Top;
                    break;
                case 4: side = fbShapeSide.Right;
                    break;
                case 5: side = fbShapeSide.Right;
                    break;
                case 6: side = fbShapeSide.Right;
                    break;
                case 7: side = fbShapeSide.Bottom;
                    break;
                case 8: side = fbShapeSide.Bottom;
                    break;
                // Id 9 maps to Left here, as in slot 3. Slots 5 and 6 give Bottom, and slots 7 and
                // 8 give Right.
                case 9: side = fbShapeSide.Left;
                    break;
                case 10: side = fbShapeSide.Right;
                    break;
                case 11: side = fbShapeSide.Right;
                    break;
                case 12: side = fbShapeSide.Bottom;
                    break;
                case 13: side = fbShapeSide.Bottom;
                    break;
                case 14: side = fbShapeSide.Bottom;
                    break;
                case 15: side = fbShapeSide.Bottom;
                    break;
                case 16: side = fbShapeSide.Right;
                    break;
                case 17: side = fbShapeSide.Left;
                    break;
                case 18: side = fbShapeSide.Left;
                    break;
                case 19: side = fbShapeSide.Left;
                    break;
                case 20: side = fbShapeSide.Right;
                    break;
                case 21: side = fbShapeSide.Right;
                    break;
                case 22: side = fbShapeSide.Bottom;
                    break;
                case 23: side = fbShapeSide.Right;
                    break;
                case 24: side = fbShapeSide.Right;
                    break;
                // There is no case 25 between 24 and 26, so id 25 returns the default Right.
                case 26: side = fbShapeSide.Right;
                    break;
                case 27: side = fbShapeSide.Right;
                    break;
                case 28: side = fbShapeSide.Right;
                    break;
                // Cases 29 to 32 do not appear before this line, so those ids also return the
                // default Right.
                case 33: side = fbShapeSide.Right;
                    break;
                case 34: side = fbShapeSide.Right;
                    break;
                case 35: side = fbShapeSide.Right;
                    break;
                case 36: side = fbShapeSide.Right;
                    break;
                case 37: side = fbShapeSide.Left;
                    break;
                case 38: side = fbShapeSide.Left;
                    break;
                case 39: side = fbShapeSide.Right;
                    break;
                case 40: side = fbShapeSide.Right;
                    break;
                case 41: side = fbShapeSide.Right;
                    break;
                case 42: side = fbShapeSide.Bottom;
                    break;
                case 43: side = fbShapeSide.Left;
                    break;
                case 44: side = fbShapeSide.Bottom;
                    break;
                case 45: side = fbShapeSide.Right;
                    break;
                case 46: side = fbShapeSide.Bottom;
                    break;
                case 47: side = fbShapeSide.Bottom;
                    break;
                case 48: side = fbShapeSide.Right;
                    break;
                case 49: side = fbShapeSide.Right;
                    break;
                case 50: side = fbShapeSide.Right;
                    break;
                case 51: side = fbShapeSide.Right;
                    break;
                case 52: side = fbShapeSide.Right;
                    break;
                case 53: side = fbShapeSide.Right;
                    break;
                case 54: side = fbShapeSide.Right;
                    break;
                case 55: side = fbShapeSide.Right;
                    break;
                case 56: side = fbShapeSide.Right;
                    break;
                case 57: side = fbShapeSide.Right;
                    break;
                case 58: side = fbShapeSide.Right;
                    break;
                case 59: side = fbShapeSide.Right;
                    break;
                case 60: side = fbShapeSide.Right;
                    break;
                case 61: side = fbShapeSide.Right;
                    break;
                case 62: side = fbShapeSide.Right;
                    break;
                case 63: side = fbShapeSide.Right;
                    break;
                case 64: side = fbShapeSide.Bottom;
                    break;
                case 65: side = fbShapeSide.Right;
                    break;
                case 66: side = fbShapeSide.Right;
                    break;
                case 67: side = fbShapeSide.Right;
                    break;
                case 68: side = fbShapeSide.Right;
                    break;
                case 69: side = fbShapeSide.Right;
                    break;
                case 70: side = fbShapeSide.Right;
                    break;
                case 71: side = fbShapeSide.Right;
                    break;
                case 72: side = fbShapeSide.Right;
                    break;
                case 73: side = fbShapeSide.Left;
                    break;
                case 74: side = fbShapeSide.Right;
                    break;
                case 75: side = fbShapeSide.Right;
                    break;
                case 76: side = fbShapeSide.Right;
                    break;
                case 77: side = fbShapeSide.Left;
                    break;
                case 78: side = fbShapeSide.Left;
                    break;
                // There is no case 79 between 78 and 80, so id 79 returns the default Right.
                case 80: side = fbShapeSide.Right;
                    break;
                case 81: side = fbShapeSide.Right;
                    break;
                case 82: side = fbShapeSide.Right;
                    break;
                case 83: side = fbShapeSide.Right;
                    break;
                case 84: side = fbShapeSide.Right;
                    break;
                case 85: side = fbShapeSide.Right;
                    break;
                case 86: side = fbShapeSide.Bottom;
                    break;
                case 87: side = fbShapeSide.Right;
                    break;
                case 88: side = fbShapeSide.Right;
                    break;
                case 89: side = fbShapeSide.Right;
                    break;
                case 90: side = fbShapeSide.Right;
                    break;
                case 91: side = fbShapeSide.Right;
                    break;
                // Id 92 maps to Bottom here and to Right in slot 5. Slots 6 to 8 do not list it.
                case 92: side = fbShapeSide.Bottom;
                    break;
                case 93: side = fbShapeSide.Right;
                    break;
                case 94: side = fbShapeSide.Right;
                    break;
                case 95: side = fbShapeSide.Right;
                    break;
                case 96: side = fbShapeSide.Right;
                    break;
                case 97: side = fbShapeSide.Right;
                    break;
                case 98: side = fbShapeSide.Right;
                    break;
                case 99: side = fbShapeSide.Right;
                    break;
                case 100: side = fbShapeSide.Right;
                    break;
                case 101: side = fbShapeSide.Right;
                    break;
                case 102: side = fbShapeSide.Right;
                    break;
                case 103: side = fbShapeSide.Right;
                    break;
                case 104: side = fbShapeSide.Right;
                    break;
                case 105: side = fbShapeSide.Right;
                    break;
                case 106: side = fbShapeSide.Right;
                    break;
                case 107: side = fbShapeSide.Left;
                    break;
                case 108: side = fbShapeSide.Top;
                    break;
                // Ids 109 to 124 map to Left here, so their sides across slots 1 to 4 are Bottom,
                // Top, Bottom and Left.
                case 109: side = fbShapeSide.Left;
                    break;
                case 110: side = fbShapeSide.Left;
                    break;
                case 111: side = fbShapeSide.Left;
                    break;
                case 112: side = fbShapeSide.Left;
                    break;
                case 113: side = fbShapeSide.Left;
                    break;
                case 114: side = fbShapeSide.Left;
                    break;
                case 115: side = fbShapeSide.Left;
                    break;
                case 116: side = fbShapeSide.Left;
                    break;
                case 117: side = fbShapeSide.Left;
                    break;
                case 118: side = fbShapeSide.Left;
                    break;
                case 119: side = fbShapeSide.Left;
                    break;
                case 120: side = fbShapeSide.Left;
                    break;
                case 121: side = fbShapeSide.Left;
                    break;
                case 122: side = fbShapeSide.Left;
                    break;
                case 123: side = fbShapeSide.Left;
                    break;
                case 124: side = fbShapeSide.Left;
                    break;
                // Ids 125 to 137 map to Bottom, the same side they get in slot 3.
                case 125: side = fbShapeSide.Bottom;
                    break;
                case 126: side = fbShapeSide.Bottom;
                    break;
                case 127: side = fbShapeSide.Bottom;
                    break;
                case 128: side = fbShapeSide.Bottom;
                    break;
                case 129: side = fbShapeSide.Bottom;
                    break;
                case 130: side = fbShapeSide.Bottom;
                    break;
                case 131: side = fbShapeSide.Bottom;
                    break;
                case 132: side = fbShapeSide.Bottom;
                    break;
                case 133: side = fbShapeSide.Bottom;
                    break;
                case 134: side = fbShapeSide.Bottom;
                    break;
                case 135: side = fbShapeSide.Bottom;
                    break;
                case 136: side = fbShapeSide.Bottom;
                    break;
                case 137: side = fbShapeSide.Bottom;
                    break;
                // Default Right covers unlisted ids, including 25, 29 to 32 and 79, which have no
                // case here.
                default: side = fbShapeSide.Right;
                    break;
            }

            return side;
        }

        /// <summary>
        /// Slot 5 table: sparse, with Bottom as the default. Top goes only to 45. Right goes to 8,
        /// 13 to 15, 42, 44, 46 to 48, 86, 87, 92 and 109 to 137. The remaining listed ids map to
        /// Bottom, the same as the default, so those entries do not change any result.
        /// </summary>
        private fbShapeSide GetConnectionSide5(int symbolId)
        {
            fbShapeSide side;

            switch (symbolId)
            {
                // Explicit Bottom entries such as 2, 7, 9 and 12 return exactly what the default
                // would, so changing the default would not affect them.
                case 2: side = fbShapeSide.Bottom;
                    break;
                case 7: side = fbShapeSide.Bottom;
                    break;
                // Id 8 is the first id mapped to Right here, and slot 6 also maps it to Right.
                case 8: side = fbShapeSide.Right;
                    break;
                case 9: side = fbShapeSide.Bottom;
                    break;
                case 12: side = fbShapeSide.Bottom;
                    break;
                case 13: side = fbShapeSide.Right;
                    break;
                case 14: side = fbShapeSide.Right;
                    break;
                case 15: side = fbShapeSide.Right;
                    break;
                case 17: side = fbShapeSide.Bottom;
                    break;
                case 18: side = fbShapeSide.Bottom;
                    break;
                case 19: side = fbShapeSide.Bottom;
                    break;
                case 22: side = fbShapeSide.Bottom;
                    break;
                case 37: side = fbShapeSide.Bottom;
                    break;
                case 38: side = fbShapeSide.Bottom;
                    break;
                case 42: side = fbShapeSide.Right;
                    break;
                case 43: side = fbShapeSide.Bottom;
                    break;
                case 44: side = fbShapeSide.Right;
                    break;
                // Id 45 maps to Top here. Its sides across slots 1 to 5 are Left, Bottom, Right,
                // Right and Top, and slots 6 to 8 fall to their defaults.
                case 45: side = fbShapeSide.Top;
                    break;
                case 46: side = fbShapeSide.Right;
                    break;
                case 47: side = fbShapeSide.Right;
                    break;
                case 48: side = fbShapeSide.Right;
                    break;
                case 60: side = fbShapeSide.Bottom;
                    break;
                case 64: side = fbShapeSide.Bottom;
                    break;
                case 73: side = fbShapeSide.Bottom;
                    break;
                case 77: side = fbShapeSide.Bottom;
                    break;
                case 78: side = fbShapeSide.Bottom;
                    break;
                case 86: side = fbShapeSide.Right;
                    break;
                case 87: side = fbShapeSide.Right;
                    break;
                case 92: side = fbShapeSide.Right;
                    break;
                // Ids 105 to 108 map to Bottom, as the default would; from 109 onward the ids map
                // to Right.
                case 105: side = fbShapeSide.Bottom;
                    break;
                case 106: side = fbShapeSide.Bottom;
                    break;
                case 107: side = fbShapeSide.Bottom;
                    break;
                case 108: side = fbShapeSide.Bottom;
                    break;
                // Ids 109 to 137 all map to Right here, the longest run of one side in this table.
                // Id 137 is listed here but not in slots 6 to 8.
                case 109: side = fbShapeSide.Right;
                    break;
                case 110: side = fbShapeSide.Right;
                    break;
                case 111: side = fbShapeSide.Right;
                    break;
                case 112: side = fbShapeSide.Right;
                    break;
                case 113: side = fbShapeSide.Right;
                    break;
                case 114: side = fbShapeSide.Right;
                    break;
                case 115: side = fbShapeSide.Right;
                    break;
                case 116: side = fbShapeSide.Right;
                    break;
                case 117: side = fbShapeSide.Right;
                    break;
                case 118: side = fbShapeSide.Right;
                    break;
                case 119: side = fbShapeSide.Right;
                    break;
                case 120: side = fbShapeSide.Right;
                    break;
                case 121: side = fbShapeSide.Right;
                    break;
                case 122: side = fbShapeSide.Right;
                    break;
                case 123: side = fbShapeSide.Right;
                    break;
                case 124: side = fbShapeSide.Right;
                    break;
                case 125: side = fbShapeSide.Right;
                    break;
                case 126: side = fbShapeSide.Right;
                    break;
                case 127: side = fbShapeSide.Right;
                    break;
                case 128: side = fbShapeSide.Right;
                    break;
                case 129: side = fbShapeSide.Right;
                    break;
                case 130: side = fbShapeSide.Right;
                    break;
                case 131: side = fbShapeSide.Right;
                    break;
                case 132: side = fbShapeSide.Right;
                    break;
                case 133: side = fbShapeSide.Right;
                    break;
                case 134: side = fbShapeSide.Right;
                    break;
                case 135: side = fbShapeSide.Right;
                    break;
                case 136: side = fbShapeSide.Right;
                    break;
                case 137: side = fbShapeSide.Right;
                    break;
                // Default Bottom covers every id not listed, including low ids such as 1, 3 to 6,
                // 10 and 11.
                default: side = fbShapeSide.Bottom;
                    break;
            }

            return side;
        }

        /// <summary>
        /// Slot 6 table: sparse, with Bottom as the default. Left goes only to 2. Right goes to 7,
        /// 8, 12, 15, 22, 44, 64 and 125 to 136. The listed Bottom ids give the same result as the
        /// default, and id 137 has no case and returns Bottom.
        /// </summary>
        private fbShapeSide GetConnectionSide6(int symbolId)
        {
            fbShapeSide side;

            switch (symbolId)
            {
                // Id 2 is the only id mapped to Left here; its slot 5 side is Bottom.
                case 2: side = fbShapeSide.Left;
                    break;
                // Id 7 maps to Right here but to Bottom in slot 5.
                case 7: side = fbShapeSide.Right;
                    break;
                case 8: side = fbShapeSide.Right;
                    break;
                case 9: side = fbShapeSide.Bottom;
                    break;
                case 12: side = fbShapeSide.Right;
                    break;
                case 15: side = fbShapeSide.Right;
                    break;
                case 17: side = fbShapeSide.Bottom;
                    break;
                case 18: side = fbShapeSide.Bottom;
                    break;
                case 19: side = fbShapeSide.Bottom;
                    break;
                case 22: side = fbShapeSide.Right;
                    break;
                case 37: side = fbShapeSide.Bottom;
                    break;
                case 38: side = fbShapeSide.Bottom;
                    break;
                case 43: side = fbShapeSide.Bottom;
                    break;
                case 44: side = fbShapeSide.Right;
                    break;
                case 60: side = fbShapeSide.Bottom;
                    break;
                // Id 64 maps to Right here, while slots 4 and 5 give it Bottom.
                case 64: side = fbShapeSide.Right;
                    break;
                case 73: side = fbShapeSide.Bottom;
                    break;
                case 77: side = fbShapeSide.Bottom;
                    break;
                case 78: side = fbShapeSide.Bottom;
                    break;
                case 107: side = fbShapeSide.Bottom;
                    break;
                // Ids 125 to 136 map to Right, the same as in slot 5. Id 137 is not listed and
                // falls to Bottom, unlike slot 5, where it is Right.
                case 125: side = fbShapeSide.Right;
                    break;
                case 126: side = fbShapeSide.Right;
                    break;
                case 127: side = fbShapeSide.Right;
                    break;
                case 128: side = fbShapeSide.Right;
                    break;
                case 129: side = fbShapeSide.Right;
                    break;
                case 130: side = fbShapeSide.Right;
                    break;
                case 131: side = fbShapeSide.Right;
                    break;
                case 132: side = fbShapeSide.Right;
                    break;
                case 133: side = fbShapeSide.Right;
                    break;
                case 134: side = fbShapeSide.Right;
                    break;
                case 135: side = fbShapeSide.Right;
                    break;
                case 136: side = fbShapeSide.Right;
                    break;
                // Default Bottom also covers ids 109 to 124, which slot 5 maps to Right.
                default: side = fbShapeSide.Bottom;
                    break;
            }

            return side;
        }

        /// <summary>
        /// Slot 7 table: sparse, with Right as the default. Top goes to 15 and to 125 to 136. The
        /// listed Right ids (9, 17 to 19, 22, 37, 38, 43, 73, 77, 78 and 107) give the same result
        /// as the default, so only the Top entries change any result.
        /// </summary>
        private fbShapeSide GetConnectionSide7(int symbolId)
        {
            fbShapeSide side;

            switch (symbolId)
            {
                case 9: side = fbShapeSide.Right;
                    break;
                // Id 15 maps to Top here. Its sides across slots 1 to 6 are Left, Left, Bottom,
                // Bottom, Right and Right.
                case 15: side = fbShapeSide.Top;
                    break;
                case 17: side = fbShapeSide.Right;
                    break;
                case 18: side = fbShapeSide.Right;
                    break;
                case 19: side = fbShapeSide.Right;
                    break;
                // Id 22 is listed here but not in slot 8. Both tables still return Right for it,
                // because Right is each one's default.
                case 22: side = fbShapeSide.Right;
                    break;
                case 37: side = fbShapeSide.Right;
                    break;
                case 38: side = fbShapeSide.Right;
                    break;
                case 43: side = fbShapeSide.Right;
                    break;
                case 73: side = fbShapeSide.Right;
                    break;
                case 77: side = fbShapeSide.Right;
                    break;
                case 78: side = fbShapeSide.Right;
                    break;
                case 107: side = fbShapeSide.Right;
                    break;
                // Ids 125 to 136 map to Top. Id 137 is not listed and returns the default Right.
                case 125: side = fbShapeSide.Top;
                    break;
                case 126: side = fbShapeSide.Top;
                    break;
                case 127: side = fbShapeSide.Top;
                    break;
                case 128: side = fbShapeSide.Top;
                    break;
                case 129: side = fbShapeSide.Top;
                    break;
                case 130: side = fbShapeSide.Top;
                    break;
                case 131: side = fbShapeSide.Top;
                    break;
                case 132: side = fbShapeSide.Top;
                    break;
                case 133: side = fbShapeSide.Top;
                    break;
                case 134: side = fbShapeSide.Top;
                    break;
                case 135: side = fbShapeSide.Top;
                    break;
                case 136: side = fbShapeSide.Top;
                    break;
                // Default Right covers every other id, including 109 to 124.
                default: side = fbShapeSide.Right;
                    break;
            }

            return side;
        }

        /// <summary>
        /// Slot 8 table: the same mapping as slot 7 minus the case for 22, which both defaults
        /// cover with Right. GetConnectionSide8 and GetConnectionSide7 therefore return the same
        /// side for every symbolId, and editing one without the other makes slots 7 and 8 give
        /// different results.
        /// </summary>
        private fbShapeSide GetConnectionSide8(int symbolId)
        {
            fbShapeSide side;

            switch (symbolId)
            {
                case 9: side = fbShapeSide.Right;
                    break;
                // Id 15 and ids 125 to 136 are the only ids mapped to Top here.
                case 15: side = fbShapeSide.Top;
                    break;
                case 17: side = fbShapeSide.Right;
                    break;
                case 18: side = fbShapeSide.Right;
                    break;
                case 19: side = fbShapeSide.Right;
                    break;
                case 37: side = fbShapeSide.Right;
                    break;
                case 38: side = fbShapeSide.Right;
                    break;
                case 43: side = fbShapeSide.Right;
                    break;
                case 73: side = fbShapeSide.Right;
                    break;
                case 77: side = fbShapeSide.Right;
                    break;
                case 78: side = fbShapeSide.Right;
                    break;
                case 107: side = fbShapeSide.Right;
                    break;
                case 125: side = fbShapeSide.Top;
                    break;
                case 126: side = fbShapeSide.Top;
                    break;
                case 127: side = fbShapeSide.Top;
                    break;
                case 128: side = fbShapeSide.Top;
                    break;
                case 129: side = fbShapeSide.Top;
                    break;
                case 130: side = fbShapeSide.Top;
                    break;
                case 131: side = fbShapeSide.Top;
                    break;
                case 132: side = fbShapeSide.Top;
                    break;
                case 133: side = fbShapeSide.Top;
                    break;
                case 134: side = fbShapeSide.Top;
                    break;
                case 135: side = fbShapeSide.Top;
                    break;
                case 136: side = fbShapeSide.Top;
                    break;
                // Default Right also covers id 22, ids 109 to 124 and id 137.
                default: side = fbShapeSide.Right;
                    break;
            }

            return side;
        }
    }
}
