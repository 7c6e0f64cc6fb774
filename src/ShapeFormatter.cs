/*
 * Applies flowchart shape formatting through the Excel interop object model, and reads it back,
 * keyed by a style id from 1 to 84. The constructor fills six parallel 85-entry colour tables: a
 * fill-foreground, fill-background and line set, plus a second set whose names end in 2013 that is
 * read whenever XL.Version is at least xlVersion2013. The public setters clamp the id, may apply
 * font, alignment, placement and margins, and then dispatch. Ids 43 and up go to
 * SetShapeStyles43To84. Lower ids go to a private method per block of seven ids, or to a built-in
 * ShapeStyle when XL.Version is not below xlVersion2007. GetShapeStyle works the other way,
 * matching a shape's fill colour, line weight, line colour and shadow against the same tables to
 * recover an id. Interop objects taken along the way are passed to Common.Utilities.MRCO, and most
 * methods log caught exceptions through EventLogger instead of rethrowing.
 */
using System;
using System.Windows.Forms;
using FlowBreeze.ShapeModule;
using FlowBreeze.Diagnostic;
using Common = FlowBreeze;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using FillFormat = Microsoft.Office.Interop.Excel.FillFormat;
using LineFormat = Microsoft.Office.Interop.Excel.LineFormat;
using ShadowFormat = Microsoft.Office.Interop.Excel.ShadowFormat;
using TextFrame = Microsoft.Office.Interop.Excel.TextFrame;

namespace FlowBreeze
{
    /// <summary>
    /// Instance state is limited to the six colour tables, which are written once in the
    /// constructor and only read afterwards. Every table is indexed directly by style id, so entry
    /// 1 belongs to style 1 and entry 84 to style 84. No method in this class reads index 0: ids
    /// below 1 are remapped to 43, and each range check starts at 1 or higher.
    /// </summary>
    public class ShapeFormatter
    {
        #region Constants and Fields

        /// <summary>
        /// Used as the default fill for styles 1-7 and 43-84, as the line colour for the 15-21
        /// block, and as the text colour for dark styles. The RGB properties it is assigned to take
        /// an int, which is why the colour is held as an int constant.
        /// </summary>
        private const int COLOR_WHITE = 16777215;
        /// <summary>
        /// Used for lines and text on the light styles. It also fills the 43-84 block of both line
        /// tables, so any shape with a black line falls back to style 1 in the line-colour match.
        /// </summary>
        private const int COLOR_BLACK = 0;

        /// <summary>
        /// Line colours for the table set used when XL.Version is below xlVersion2013. Blocks 1-7,
        /// 8-14, 22-28, 29-35 and 36-42 are read by the matching setters, while 15-21 and 43-84 are
        /// filled but overridden by constants in their setters. GetLineForeColorMatch searches this
        /// table for ids 1-7.
        /// </summary>
        private int[] _lineForeColor = new int[85];
        /// <summary>
        /// Second gradient colour for the table set used below xlVersion2013. It only changes the
        /// look of styles 22-42, where TwoColorGradient blends it with the foreground; the
        /// solid-fill setters also assign it, but no gradient then uses it.
        /// </summary>
        private int[] _fillBackColor = new int[85];
        /// <summary>
        /// Main fill colour for the table set used below xlVersion2013. GetShapeStyle compares a
        /// shape's Fill.ForeColor.RGB against this table, so changing an entry changes which id an
        /// existing shape is read back as.
        /// </summary>
        private int[] _fillForeColor = new int[85];

        /// <summary>
        /// Same index layout as the fields above, and chosen instead of them whenever XL.Version is
        /// at least xlVersion2013. An id must keep the same meaning in both sets, because a shape
        /// styled under one version may later be read back under the other.
        /// </summary>
        private int[] _lineForeColor2013 = new int[85];
        private int[] _fillBackColor2013 = new int[85];
        private int[] _fillForeColor2013 = new int[85];

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Constructor for constants
        /// </summary>
        public ShapeFormatter()
        {
            // The arrays start all zero, so this call must complete before any setter or matcher
            // runs. Otherwise every colour lookup would return 0 and every fill match on a
            // non-zero colour would fail.
            InitializeDictionaries();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills all six arrays by hand, block by block, in groups of seven that mirror the setter
        /// ranges 1-7, 8-14, 15-21, 22-28, 29-35 and 36-42, followed by the 43-84 block. Every slot
        /// from 0 to 84 is assigned in each array. Editing a value here changes both how new shapes
        /// are coloured and which id GetShapeStyle recovers for shapes already formatted.
        /// </summary>
        private void InitializeDictionaries()
        {
            // Entries 0-21 and 43-84 are white, so only the gradient styles 22-42 get a distinct
            // background colour.
            _fillBackColor[0] = COLOR_WHITE;
            _fillBackColor[1] = COLOR_WHITE;
            _fillBackColor[2] = COLOR_WHITE;
            _fillBackColor[3] = COLOR_WHITE;
            _fillBackColor[4] = COLOR_WHITE;
            _fillBackColor[5] = COLOR_WHITE;
            _fillBackColor[6] = COLOR_WHITE;
            _fillBackColor[7] = COLOR_WHITE;
            _fillBackColor[8] = COLOR_WHITE;
            _fillBackColor[9] = COLOR_WHITE;
            _fillBackColor[10] = COLOR_WHITE;
            _fillBackColor[11] = COLOR_WHITE;
            _fillBackColor[12] = COLOR_WHITE;
            _fillBackColor[13] = COLOR_WHITE;
            _fillBackColor[14] = COLOR_WHITE;
            _fillBackColor[15] = COLOR_WHITE;
            _fillBackColor[16] = COLOR_WHITE;
            _fillBackColor[17] = COLOR_WHITE;
            _fillBackColor[18] = COLOR_WHITE;
            _fillBackColor[19] = COLOR_WHITE;
            _fillBackColor[20] = COLOR_WHITE;
            _fillBackColor[21] = COLOR_WHITE;
            // Entries 22-28 pair with the fill foreground at the same index. SetShapeStyles22To28
            // applies them as the second colour of a two-colour gradient.
            _fillBackColor[22] = 15592941;
            _fillBackColor[23] = 16772837;
            _fillBackColor[24] = 15066623;
            _fillBackColor[25] = 15138805;
            _fillBackColor[26] = 16378608;
            _fillBackColor[27] = 16775652;
            _fillBackColor[28] = 14412799;
            // Entries 29-35 and 36-42 hold identical values, so the 29-35 and 36-42 gradients
            // share background colours and differ only in their foreground and line entries.
            _fillBackColor[29] = 0;
            _fillBackColor[30] = 13335610;
            _fillBackColor[31] = 3619790;
            _fillBackColor[32] = 4638620;
            _fillBackColor[33] = 11032443;
            _fillBackColor[34] = 14070580;
            _fillBackColor[35] = 2527231;
            _fillBackColor[36] = 0;
            _fillBackColor[37] = 13335610;
            _fillBackColor[38] = 3619790;
            _fillBackColor[39] = 4638620;
            _fillBackColor[40] = 11032443;
            _fillBackColor[41] = 14070580;
            _fillBackColor[42] = 2527231;
            _fillBackColor[43] = COLOR_WHITE;
            _fillBackColor[44] = COLOR_WHITE;
            _fillBackColor[45] = COLOR_WHITE;
            _fillBackColor[46] = COLOR_WHITE;
            _fillBackColor[47] = COLOR_WHITE;
            _fillBackColor[48] = COLOR_WHITE;
            _fillBackColor[49] = COLOR_WHITE;
            _fillBackColor[50] = COLOR_WHITE;
            _fillBackColor[51] = COLOR_WHITE;
            _fillBackColor[52] = COLOR_WHITE;
            _fillBackColor[53] = COLOR_WHITE;
            _fillBackColor[54] = COLOR_WHITE;
            _fillBackColor[55] = COLOR_WHITE;
            _fillBackColor[56] = COLOR_WHITE;
            _fillBackColor[57] = COLOR_WHITE;
            _fillBackColor[58] = COLOR_WHITE;
            _fillBackColor[59] = COLOR_WHITE;
            _fillBackColor[60] = COLOR_WHITE;
            _fillBackColor[61] = COLOR_WHITE;
            _fillBackColor[62] = COLOR_WHITE;
            _fillBackColor[63] = COLOR_WHITE;
            _fillBackColor[64] = COLOR_WHITE;
            _fillBackColor[65] = COLOR_WHITE;
            _fillBackColor[66] = COLOR_WHITE;
            _fillBackColor[67] = COLOR_WHITE;
            _fillBackColor[68] = COLOR_WHITE;
            _fillBackColor[69] = COLOR_WHITE;
            _fillBackColor[70] = COLOR_WHITE;
            _fillBackColor[71] = COLOR_WHITE;
            _fillBackColor[72] = COLOR_WHITE;
            _fillBackColor[73] = COLOR_WHITE;
            _fillBackColor[74] = COLOR_WHITE;
            _fillBackColor[75] = COLOR_WHITE;
            _fillBackColor[76] = COLOR_WHITE;
            _fillBackColor[77] = COLOR_WHITE;
            _fillBackColor[78] = COLOR_WHITE;
            _fillBackColor[79] = COLOR_WHITE;
            _fillBackColor[80] = COLOR_WHITE;
            _fillBackColor[81] = COLOR_WHITE;
            _fillBackColor[82] = COLOR_WHITE;
            _fillBackColor[83] = COLOR_WHITE;
            _fillBackColor[84] = COLOR_WHITE;

            // Office 2013 Theme
            _fillBackColor2013[0] = COLOR_WHITE;
            _fillBackColor2013[1] = COLOR_WHITE;
            _fillBackColor2013[2] = COLOR_WHITE;
            _fillBackColor2013[3] = COLOR_WHITE;
            _fillBackColor2013[4] = COLOR_WHITE;
            _fillBackColor2013[5] = COLOR_WHITE;
            _fillBackColor2013[6] = COLOR_WHITE;
            _fillBackColor2013[7] = COLOR_WHITE;
            _fillBackColor2013[8] = COLOR_WHITE;
            _fillBackColor2013[9] = COLOR_WHITE;
            _fillBackColor2013[10] = COLOR_WHITE;
            _fillBackColor2013[11] = COLOR_WHITE;
            _fillBackColor2013[12] = COLOR_WHITE;
            _fillBackColor2013[13] = COLOR_WHITE;
            _fillBackColor2013[14] = COLOR_WHITE;
            _fillBackColor2013[15] = COLOR_WHITE;
            _fillBackColor2013[16] = COLOR_WHITE;
            _fillBackColor2013[17] = COLOR_WHITE;
            _fillBackColor2013[18] = COLOR_WHITE;
            _fillBackColor2013[19] = COLOR_WHITE;
            _fillBackColor2013[20] = COLOR_WHITE;
            _fillBackColor2013[21] = COLOR_WHITE;
            _fillBackColor2013[22] = 7960953;
            _fillBackColor2013[23] = 14989714;
            _fillBackColor2013[24] = 8496632;
            _fillBackColor2013[25] = 12632256;
            _fillBackColor2013[26] = 7984383;
            _fillBackColor2013[27] = 14130823;
            _fillBackColor2013[28] = 8833692;
            _fillBackColor2013[29] = 0;
            _fillBackColor2013[30] = 13208131;
            _fillBackColor2013[31] = 1534949;
            _fillBackColor2013[32] = 9605778;
            _fillBackColor2013[33] = 46821;
            _fillBackColor2013[34] = 12214574;
            _fillBackColor2013[35] = 3514977;
            _fillBackColor2013[36] = 0;
            _fillBackColor2013[37] = 13208131;
            _fillBackColor2013[38] = 1534949;
            _fillBackColor2013[39] = 9605778;
            _fillBackColor2013[40] = 46821;
            _fillBackColor2013[41] = 12214574;
            _fillBackColor2013[42] = 3514977;
            _fillBackColor2013[43] = COLOR_WHITE;
            _fillBackColor2013[44] = COLOR_WHITE;
            _fillBackColor2013[45] = COLOR_WHITE;
            _fillBackColor2013[46] = COLOR_WHITE;
            _fillBackColor2013[47] = COLOR_WHITE;
            _fillBackColor2013[48] = COLOR_WHITE;
            _fillBackColor2013[49] = COLOR_WHITE;
            _fillBackColor2013[50] = COLOR_WHITE;
            _fillBackColor2013[51] = COLOR_WHITE;
            _fillBackColor2013[52] = COLOR_WHITE;
            _fillBackColor2013[53] = COLOR_WHITE;
            _fillBackColor2013[54] = COLOR_WHITE;
            _fillBackColor2013[55] = COLOR_WHITE;
            _fillBackColor2013[56] = COLOR_WHITE;
            _fillBackColor2013[57] = COLOR_WHITE;
            _fillBackColor2013[58] = COLOR_WHITE;
            _fillBackColor2013[59] = COLOR_WHITE;
            _fillBackColor2013[60] = COLOR_WHITE;
            _fillBackColor2013[61] = COLOR_WHITE;
            _fillBackColor2013[62] = COLOR_WHITE;
            _fillBackColor2013[63] = COLOR_WHITE;
            _fillBackColor2013[64] = COLOR_WHITE;
            _fillBackColor2013[65] = COLOR_WHITE;
            _fillBackColor2013[66] = COLOR_WHITE;
            _fillBackColor2013[67] = COLOR_WHITE;
            _fillBackColor2013[68] = COLOR_WHITE;
            _fillBackColor2013[69] = COLOR_WHITE;
            _fillBackColor2013[70] = COLOR_WHITE;
            _fillBackColor2013[71] = COLOR_WHITE;
            _fillBackColor2013[72] = COLOR_WHITE;
            _fillBackColor2013[73] = COLOR_WHITE;
            _fillBackColor2013[74] = COLOR_WHITE;
            _fillBackColor2013[75] = COLOR_WHITE;
            _fillBackColor2013[76] = COLOR_WHITE;
            _fillBackColor2013[77] = COLOR_WHITE;
            _fillBackColor2013[78] = COLOR_WHITE;
            _fillBackColor2013[79] = COLOR_WHITE;
            _fillBackColor2013[80] = COLOR_WHITE;
            _fillBackColor2013[81] = COLOR_WHITE;
            _fillBackColor2013[82] = COLOR_WHITE;
            _fillBackColor2013[83] = COLOR_WHITE;
            _fillBackColor2013[84] = COLOR_WHITE;

            // Entries 1-7 are white in both fill-foreground tables. GetShapeStyle relies on this:
            // a white fill sends it to the line-colour match for styles 1-7, because these seven
            // styles can only be told apart by line colour.
            _fillForeColor[0] = COLOR_WHITE;
            _fillForeColor[1] = COLOR_WHITE;
            _fillForeColor[2] = COLOR_WHITE;
            _fillForeColor[3] = COLOR_WHITE;
            _fillForeColor[4] = COLOR_WHITE;
            _fillForeColor[5] = COLOR_WHITE;
            _fillForeColor[6] = COLOR_WHITE;
            _fillForeColor[7] = COLOR_WHITE;
            // Entries 8-14 are repeated unchanged at 15-21. A fill colour alone therefore cannot
            // separate the two blocks, which is why GetShapeStyle picks the block from line weight
            // and shadow before calling GetFillForeColorMatch.
            _fillForeColor[8] = 0;
            _fillForeColor[9] = 12419407;
            _fillForeColor[10] = 5066944;
            _fillForeColor[11] = 5880731;
            _fillForeColor[12] = 10642560;
            _fillForeColor[13] = 13020235;
            _fillForeColor[14] = 4626167;
            _fillForeColor[15] = 0;
            _fillForeColor[16] = 12419407;
            _fillForeColor[17] = 5066944;
            _fillForeColor[18] = 5880731;
            _fillForeColor[19] = 10642560;
            _fillForeColor[20] = 13020235;
            _fillForeColor[21] = 4626167;
            // Entries 22-28 are distinct from the neighbouring blocks and are matched only after
            // GetShapeStyle has seen a visible shadow with a small vertical offset.
            _fillForeColor[22] = 12369084;
            _fillForeColor[23] = 16762019;
            _fillForeColor[24] = 10593023;
            _fillForeColor[25] = 11009498;
            _fillForeColor[26] = 15250889;
            _fillForeColor[27] = 16771742;
            _fillForeColor[28] = 8830719;

            // As in the background table, entries 29-35 repeat at 36-42. A fill match over 29-35
            // therefore also fits a shape styled as 36-42, and GetShapeStyle reports it as 29-35.
            _fillForeColor[29] = 0;
            _fillForeColor[30] = 9985324;
            _fillForeColor[31] = 2764187;
            _fillForeColor[32] = 3511670;
            _fillForeColor[33] = 8274269;
            _fillForeColor[34] = 10520359;
            _fillForeColor[35] = 1928395;
            _fillForeColor[36] = 0;
            _fillForeColor[37] = 9985324;
            _fillForeColor[38] = 2764187;
            _fillForeColor[39] = 3511670;
            _fillForeColor[40] = 8274269;
            _fillForeColor[41] = 10520359;
            _fillForeColor[42] = 1928395;
            // The 43-84 block holds single solid fills. Entries 65-70 equal entries 9-14. For
            // example, a fill of 12419407 whose line is not about 2 pt wide and that has no shadow
            // falls through to the 43-84 search and is returned as 65, not 9.
            _fillForeColor[43] = COLOR_WHITE;
            _fillForeColor[44] = 15918812;
            _fillForeColor[45] = 14408946;
            _fillForeColor[46] = 14610923;
            _fillForeColor[47] = 15524070;
            _fillForeColor[48] = 16051931;
            _fillForeColor[49] = 14347005;
            _fillForeColor[50] = 15921906;
            _fillForeColor[51] = 15060409;
            _fillForeColor[52] = 12106214;
            _fillForeColor[53] = 12444887;
            _fillForeColor[54] = 14336460;
            _fillForeColor[55] = 15261367;
            _fillForeColor[56] = 11916796;
            _fillForeColor[57] = 14277081;
            _fillForeColor[58] = 14136213;
            _fillForeColor[59] = 9737945;
            _fillForeColor[60] = 10213059;
            _fillForeColor[61] = 13083315;
            _fillForeColor[62] = 14536083;
            _fillForeColor[63] = 9486586;
            _fillForeColor[64] = 12566463;
            _fillForeColor[65] = 12419407;
            _fillForeColor[66] = 5066944;
            _fillForeColor[67] = 5880731;
            _fillForeColor[68] = 10642560;
            _fillForeColor[69] = 13020235;
            _fillForeColor[70] = 4626167;
            _fillForeColor[71] = 10921638;
            _fillForeColor[72] = 9592887;
            _fillForeColor[73] = 3487637;
            _fillForeColor[74] = 3969911;
            _fillForeColor[75] = 8079968;
            _fillForeColor[76] = 10257713;
            _fillForeColor[77] = 683236;
            _fillForeColor[78] = 8355711;
            _fillForeColor[79] = 6373413;
            _fillForeColor[80] = 2303331;
            _fillForeColor[81] = 2646607;
            _fillForeColor[82] = 5386560;
            _fillForeColor[83] = 6838561;
            _fillForeColor[84] = 477336;

            // Office 2013 Theme
            _fillForeColor2013[0] = COLOR_WHITE;
            _fillForeColor2013[1] = COLOR_WHITE;
            _fillForeColor2013[2] = COLOR_WHITE;
            _fillForeColor2013[3] = COLOR_WHITE;
            _fillForeColor2013[4] = COLOR_WHITE;
            _fillForeColor2013[5] = COLOR_WHITE;
            _fillForeColor2013[6] = COLOR_WHITE;
            _fillForeColor2013[7] = COLOR_WHITE;
            // Entries 8-14 repeat at 15-21 here too. Unlike the other table, index 29 and index 36
            // are not black in this set, so the 29-35 and 36-42 blocks have no black member under
            // the 2013 tables.
            _fillForeColor2013[8] = 0;
            _fillForeColor2013[9] = 13998939;
            _fillForeColor2013[10] = 3243501;
            _fillForeColor2013[11] = 10855845;
            _fillForeColor2013[12] = 49407;
            _fillForeColor2013[13] = 12874308;
            _fillForeColor2013[14] = 4697456;
            _fillForeColor2013[15] = 0;
            _fillForeColor2013[16] = 13998939;
            _fillForeColor2013[17] = 3243501;
            _fillForeColor2013[18] = 10855845;
            _fillForeColor2013[19] = 49407;
            _fillForeColor2013[20] = 12874308;
            _fillForeColor2013[21] = 4697456;
            _fillForeColor2013[22] = 10197915;
            _fillForeColor2013[23] = 15322033;
            _fillForeColor2013[24] = 10796535;
            _fillForeColor2013[25] = 13816530;
            _fillForeColor2013[26] = 10280447;
            _fillForeColor2013[27] = 14661544;
            _fillForeColor2013[28] = 10999221;
            _fillForeColor2013[29] = 4539717;
            _fillForeColor2013[30] = 14394993;
            _fillForeColor2013[31] = 5606641;
            _fillForeColor2013[32] = 11513775;
            _fillForeColor2013[33] = 4638719;
            _fillForeColor2013[34] = 13337440;
            _fillForeColor2013[35] = 6404225;
            _fillForeColor2013[36] = 4539717;
            _fillForeColor2013[37] = 14394993;
            _fillForeColor2013[38] = 5606641;
            _fillForeColor2013[39] = 11513775;
            _fillForeColor2013[40] = 4638719;
            _fillForeColor2013[41] = 13337440;
            _fillForeColor2013[42] = 6404225;

            _fillForeColor2013[43] = COLOR_WHITE;
            _fillForeColor2013[44] = 15918812;
            _fillForeColor2013[45] = 14408946;
            _fillForeColor2013[46] = 14610923;
            _fillForeColor2013[47] = 15524070;
            _fillForeColor2013[48] = 16051931;
            _fillForeColor2013[49] = 14347005;
            _fillForeColor2013[50] = 15921906;
            _fillForeColor2013[51] = 15060409;
            _fillForeColor2013[52] = 12106214;
            _fillForeColor2013[53] = 12444887;
            _fillForeColor2013[54] = 14336460;
            _fillForeColor2013[55] = 15261367;
            _fillForeColor2013[56] = 11916796;
            _fillForeColor2013[57] = 14277081;
            _fillForeColor2013[58] = 14136213;
            _fillForeColor2013[59] = 9737945;
            _fillForeColor2013[60] = 10213059;
            _fillForeColor2013[61] = 13083315;
            _fillForeColor2013[62] = 14536083;
            _fillForeColor2013[63] = 9486586;
            _fillForeColor2013[64] = 12566463;
            _fillForeColor2013[65] = 12419407;
            _fillForeColor2013[66] = 5066944;
            _fillForeColor2013[67] = 5880731;
            _fillForeColor2013[68] = 10642560;
            _fillForeColor2013[69] = 13020235;
            _fillForeColor2013[70] = 4626167;
            _fillForeColor2013[71] = 10921638;
            _fillForeColor2013[72] = 9592887;
            _fillForeColor2013[73] = 3487637;
            _fillForeColor2013[74] = 3969911;
            _fillForeColor2013[75] = 8079968;
            _fillForeColor2013[76] = 10257713;
            _fillForeColor2013[77] = 683236;
            _fillForeColor2013[78] = 8355711;
            _fillForeColor2013[79] = 6373413;
            _fillForeColor2013[80] = 2303331;
            _fillForeColor2013[81] = 2646607;
            _fillForeColor2013[82] = 5386560;
            _fillForeColor2013[83] = 6838561;
            _fillForeColor2013[84] = 477336;
            // Indices 0, 1 and 8 are all black. GetLineForeColorMatch never looks past 7 and stops
            // at its first hit, so a black line is read back as style 1.
            _lineForeColor[0] = 0;
            _lineForeColor[1] = 0;
            // Entries 2-7 equal fill-foreground entries 9-14 of the same table set. Style n in 2-7
            // therefore draws its border in the colour that fills style n+7.
            _lineForeColor[2] = 12419407;
            _lineForeColor[3] = 5066944;
            _lineForeColor[4] = 5880731;
            _lineForeColor[5] = 10642560;
            _lineForeColor[6] = 13020235;
            _lineForeColor[7] = 4626167;

            // Border colours for the 8-14 block, which SetShapeStyles8To14 reads.
            // GetLineForeColorMatch rejects a start index of 8 or more, so these entries are never
            // matched when reading back.
            _lineForeColor[8] = 0;
            _lineForeColor[9] = 9067832;
            _lineForeColor[10] = 3553420;
            _lineForeColor[11] = 4163953;
            _lineForeColor[12] = 7751516;
            _lineForeColor[13] = 9534773;
            _lineForeColor[14] = 3239350;

            // SetShapeStyles15To21 sets a white line itself and never reads these entries. They
            // are kept white so the table matches what that method draws.
            _lineForeColor[15] = COLOR_WHITE;
            _lineForeColor[16] = COLOR_WHITE;
            _lineForeColor[17] = COLOR_WHITE;
            _lineForeColor[18] = COLOR_WHITE;
            _lineForeColor[19] = COLOR_WHITE;
            _lineForeColor[20] = COLOR_WHITE;

            // Entries 23-28 and 30-35 hold the same six colours, so the two gradient blocks share
            // border colours.
            _lineForeColor[21] = COLOR_WHITE;
            _lineForeColor[22] = 0;
            _lineForeColor[23] = 12287562;
            _lineForeColor[24] = 4737982;
            _lineForeColor[25] = 5552536;
            _lineForeColor[26] = 10510461;
            _lineForeColor[27] = 12954182;
            _lineForeColor[28] = 4231926;
            _lineForeColor[29] = 0;
            _lineForeColor[30] = 12287562;
            _lineForeColor[31] = 4737982;
            _lineForeColor[32] = 5552536;
            _lineForeColor[33] = 10510461;
            _lineForeColor[34] = 12954182;
            _lineForeColor[35] = 4231926;

            // White borders for 36-42, read by SetShapeStyles36To42. This is one of the two
            // visible differences from the 29-35 block, the other being the foreground fill.
            _lineForeColor[36] = COLOR_WHITE;
            _lineForeColor[37] = COLOR_WHITE;
            _lineForeColor[38] = COLOR_WHITE;
            _lineForeColor[39] = COLOR_WHITE;
            _lineForeColor[40] = COLOR_WHITE;
            _lineForeColor[41] = COLOR_WHITE;
            _lineForeColor[42] = COLOR_WHITE;

            // SetShapeStyles43To84 writes a black line directly instead of reading this table.
            // Black here keeps the table consistent with that method.
            _lineForeColor[43] = COLOR_BLACK;
            _lineForeColor[44] = COLOR_BLACK;
            _lineForeColor[45] = COLOR_BLACK;
            _lineForeColor[46] = COLOR_BLACK;
            _lineForeColor[47] = COLOR_BLACK;
            _lineForeColor[48] = COLOR_BLACK;
            _lineForeColor[49] = COLOR_BLACK;
            _lineForeColor[50] = COLOR_BLACK;
            _lineForeColor[51] = COLOR_BLACK;
            _lineForeColor[52] = COLOR_BLACK;
            _lineForeColor[53] = COLOR_BLACK;
            _lineForeColor[54] = COLOR_BLACK;
            _lineForeColor[55] = COLOR_BLACK;
            _lineForeColor[56] = COLOR_BLACK;
            _lineForeColor[57] = COLOR_BLACK;
            _lineForeColor[58] = COLOR_BLACK;
            _lineForeColor[59] = COLOR_BLACK;
            _lineForeColor[60] = COLOR_BLACK;
            _lineForeColor[61] = COLOR_BLACK;
            _lineForeColor[62] = COLOR_BLACK;
            _lineForeColor[63] = COLOR_BLACK;
            _lineForeColor[64] = COLOR_BLACK;
            _lineForeColor[65] = COLOR_BLACK;
            _lineForeColor[66] = COLOR_BLACK;
            _lineForeColor[67] = COLOR_BLACK;
            _lineForeColor[68] = COLOR_BLACK;
            _lineForeColor[69] = COLOR_BLACK;
            _lineForeColor[70] = COLOR_BLACK;
            _lineForeColor[71] = COLOR_BLACK;
            _lineForeColor[72] = COLOR_BLACK;
            _lineForeColor[73] = COLOR_BLACK;
            _lineForeColor[74] = COLOR_BLACK;
            _lineForeColor[75] = COLOR_BLACK;
            _lineForeColor[76] = COLOR_BLACK;
            _lineForeColor[77] = COLOR_BLACK;
            _lineForeColor[78] = COLOR_BLACK;
            _lineForeColor[79] = COLOR_BLACK;
            _lineForeColor[80] = COLOR_BLACK;
            _lineForeColor[81] = COLOR_BLACK;
            _lineForeColor[82] = COLOR_BLACK;
            _lineForeColor[83] = COLOR_BLACK;
            _lineForeColor[84] = COLOR_BLACK;

            // Office 2013 Theme
            _lineForeColor2013[0] = COLOR_BLACK;
            _lineForeColor2013[1] = COLOR_BLACK;
            _lineForeColor2013[2] = 13998939;
            _lineForeColor2013[3] = 3243501;
            _lineForeColor2013[4] = 10855845;
            _lineForeColor2013[5] = 49407;
            _lineForeColor2013[6] = 12874308;
            _lineForeColor2013[7] = 4697456;

            // Border colours for 8-14 under the 2013 set. As with the other table, reading back
            // never searches these indices.
            _lineForeColor2013[8] = COLOR_BLACK;
            _lineForeColor2013[9] = 10252609;
            _lineForeColor2013[10] = 2185902;
            _lineForeColor2013[11] = 7895160;
            _lineForeColor2013[12] = 36028;
            _lineForeColor2013[13] = 9392687;
            _lineForeColor2013[14] = 3309136;
            // White block 15-21, kept consistent with SetShapeStyles15To21, which sets a white
            // line itself.
            _lineForeColor2013[15] = COLOR_WHITE;
            _lineForeColor2013[16] = COLOR_WHITE;
            _lineForeColor2013[17] = COLOR_WHITE;
            _lineForeColor2013[18] = COLOR_WHITE;
            _lineForeColor2013[19] = COLOR_WHITE;
            _lineForeColor2013[20] = COLOR_WHITE;

            _lineForeColor2013[21] = COLOR_WHITE;
            _lineForeColor2013[22] = COLOR_BLACK;
            _lineForeColor2013[23] = 13998939;
            _lineForeColor2013[24] = 3243501;
            _lineForeColor2013[25] = 10855845;
            _lineForeColor2013[26] = 49407;
            _lineForeColor2013[27] = 12874308;
            _lineForeColor2013[28] = 4697456;
            _lineForeColor2013[29] = COLOR_BLACK;
            _lineForeColor2013[30] = 13998939;
            _lineForeColor2013[31] = 3243501;
            _lineForeColor2013[32] = 10855845;
            _lineForeColor2013[33] = 49407;
            _lineForeColor2013[34] = 12874308;
            _lineForeColor2013[35] = 4697456;

            // White borders for 36-42 under the 2013 set, read by SetShapeStyles36To42.
            _lineForeColor2013[36] = COLOR_WHITE;
            _lineForeColor2013[37] = COLOR_WHITE;
            _lineForeColor2013[38] = COLOR_WHITE;
            _lineForeColor2013[39] = COLOR_WHITE;
            _lineForeColor2013[40] = COLOR_WHITE;
            _lineForeColor2013[41] = COLOR_WHITE;
            _lineForeColor2013[42] = COLOR_WHITE;

            // Black block 43-84, consistent with the black line that SetShapeStyles43To84 sets
            // directly.
            _lineForeColor2013[43] = COLOR_BLACK;
            _lineForeColor2013[44] = COLOR_BLACK;
            _lineForeColor2013[45] = COLOR_BLACK;
            _lineForeColor2013[46] = COLOR_BLACK;
            _lineForeColor2013[47] = COLOR_BLACK;
            _lineForeColor2013[48] = COLOR_BLACK;
            _lineForeColor2013[49] = COLOR_BLACK;
            _lineForeColor2013[50] = COLOR_BLACK;
            _lineForeColor2013[51] = COLOR_BLACK;
            _lineForeColor2013[52] = COLOR_BLACK;
            _lineForeColor2013[53] = COLOR_BLACK;
            _lineForeColor2013[54] = COLOR_BLACK;
            _lineForeColor2013[55] = COLOR_BLACK;
            _lineForeColor2013[56] = COLOR_BLACK;
            _lineForeColor2013[57] = COLOR_BLACK;
            _lineForeColor2013[58] = COLOR_BLACK;
            _lineForeColor2013[59] = COLOR_BLACK;
            _lineForeColor2013[60] = COLOR_BLACK;
            _lineForeColor2013[61] = COLOR_BLACK;
            _lineForeColor2013[62] = COLOR_BLACK;
            _lineForeColor2013[63] = COLOR_BLACK;
            _lineForeColor2013[64] = COLOR_BLACK;
            _lineForeColor2013[65] = COLOR_BLACK;
            _lineForeColor2013[66] = COLOR_BLACK;
            _lineForeColor2013[67] = COLOR_BLACK;
            _lineForeColor2013[68] = COLOR_BLACK;
            _lineForeColor2013[69] = COLOR_BLACK;
            _lineForeColor2013[70] = COLOR_BLACK;
            _lineForeColor2013[71] = COLOR_BLACK;
            _lineForeColor2013[72] = COLOR_BLACK;
            _lineForeColor2013[73] = COLOR_BLACK;
            _lineForeColor2013[74] = COLOR_BLACK;
            _lineForeColor2013[75] = COLOR_BLACK;
            _lineForeColor2013[76] = COLOR_BLACK;
            _lineForeColor2013[77] = COLOR_BLACK;
            _lineForeColor2013[78] = COLOR_BLACK;
            _lineForeColor2013[79] = COLOR_BLACK;
            _lineForeColor2013[80] = COLOR_BLACK;
            _lineForeColor2013[81] = COLOR_BLACK;
            _lineForeColor2013[82] = COLOR_BLACK;
            _lineForeColor2013[83] = COLOR_BLACK;
            _lineForeColor2013[84] = COLOR_BLACK;

        }

        /// <summary>
        /// Sets textbox font characteristics from user settings
        /// </summary>
        /// <param name="oTextBox"></param>
        /// <param name="oConfig"></param>
        public void SetTextBoxFormat(Shape oTextBox, FlowchartConfig oConfig)
        {
            // Any exception from the interop calls is logged and swallowed, so the caller cannot
            // tell whether the text box was formatted. A throw also skips the MRCO calls at the
            // end of the block.
            try
            {
                FillFormat oFill = oTextBox.Fill;
                LineFormat oLine = oTextBox.Line;
                TextFrame oTextFrame = oTextBox.TextFrame;
                // Passing Type.Missing for both start and length asks for the Characters range
                // covering the whole text. The font changes below therefore apply to all of it.
                Characters oCharacters = oTextFrame.Characters(Type.Missing, Type.Missing);
                Font oFont = oCharacters.Font;

                // With BranchesUseDefaultFont set, the main font settings are used and the
                // existing font colour is left alone. Otherwise the Branch* settings apply,
                // including BranchFontColor.
                if (oConfig.BranchesUseDefaultFont)
                {
                    oFont.Name = oConfig.FontName;
                    oFont.Bold = oConfig.FontBold;
                    oFont.Italic = oConfig.FontItalic;
                    oFont.Size = oConfig.FontSize;
                }
                else
                {
                    oFont.Name = oConfig.BranchFontName;
                    oFont.Bold = oConfig.BranchFontBold;
                    oFont.Italic = oConfig.BranchFontItalic;
                    oFont.Size = oConfig.BranchFontSize;
                    oFont.Color = oConfig.BranchFontColor;
                }

                // For a transparent box the fill is both hidden and set to full transparency (1).
                // The opaque case sets it visible with 0 transparency, so switching the setting
                // back and forth leaves no leftover state.
                if (oConfig.BranchesTransparent)
                {
                    oFill.Visible = MsoTriState.msoFalse;
                    oFill.Transparency = 1f;
                }
                else
                {
                    oFill.Visible = MsoTriState.msoTrue;
                    oFill.Transparency = 0.0f;
                }

                oTextFrame.Orientation = MsoTextOrientation.msoTextOrientationHorizontal;
                // ReadingOrder is set inside its own empty catch, so a failure here is ignored and
                // the border, placement and z-order steps that follow still run.
                try
                {
                    oTextFrame.ReadingOrder = (int)XlReadingOrder.xlLTR;
                }
                catch
                {
                }

                // The border is hidden in every case, whatever the branch settings say.
                oLine.Visible = MsoTriState.msoFalse;

                // xlMove makes the box move with the underlying cells. The box is then brought to
                // the front so it is not covered by shapes drawn earlier.
                oTextBox.Placement = XlPlacement.xlMove;
                oTextBox.ZOrder(MsoZOrderCmd.msoBringToFront);

                // Only the sub-objects taken from oTextBox are passed to MRCO; oTextBox itself
                // stays with the caller.
                Common.Utilities.MRCO(oFill);
                Common.Utilities.MRCO(oLine);
                Common.Utilities.MRCO(oFont);
                Common.Utilities.MRCO(oCharacters);
                Common.Utilities.MRCO(oTextFrame);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Sets all shape formatting properties from user settings.  Called from origin factory. 
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="config"></param>
        /// <param name="styleId"></param>
        public void SetAllFormatSettings(Shape shape, FlowchartConfig config, int styleId)
        {
            // A failure anywhere in the block is logged and swallowed. Work done before the
            // failure stays applied, and the MRCO calls at the end are skipped.
            try
            {
                // Any id outside 1-84 becomes 43. For example, 0 or 85 are styled as 43, the first
                // of the solid-fill styles. After this clamp every dispatch branch below has a
                // matching range.
                if ((styleId < 1) || (styleId > 84))
                    styleId = 43;

                TextFrame oTextFrame = shape.TextFrame;
                Characters oCharacters = oTextFrame.Characters(Type.Missing, Type.Missing);
                Font oFont = oCharacters.Font;

                // Shapes with no text skip the font and alignment changes. The placement, margins
                // and style steps below still run.
                if (oCharacters.Count > 0)
                {
                    oFont.Name = config.FontName;
                    oFont.Size = config.FontSize;
                    oFont.Bold = config.FontBold;
                    oFont.Italic = config.FontItalic;

                    // An exception from setting ReadingOrder is ignored so that orientation and
                    // alignment are still applied.
                    try
                    {
                        oTextFrame.ReadingOrder = (int)XlReadingOrder.xlLTR;
                    }
                    catch
                    {
                    }

                    oTextFrame.Orientation = MsoTextOrientation.msoTextOrientationHorizontal;
                    oTextFrame.HorizontalAlignment = config.HorizontalAlignment;
                    oTextFrame.VerticalAlignment = config.VerticalAlignment;
                }

                // Placement and margins are set before the style, and the style methods do not
                // change them. Their order relative to the style call therefore does not affect
                // the result.
                shape.Placement = XlPlacement.xlMove;
                ShapeDimensions shapeDim = new ShapeDimensions();
                shapeDim.SetInternalMargins(shape);

                // Ids 43-84 always use the table-driven solid style with hasText true, so text
                // colour is set as well. For lower ids the branch depends on XL.Version: below
                // xlVersion2007 the per-block methods run with hasText false and leave the font
                // colour unchanged, otherwise the id is handed to SetShapeStyle2007. For example,
                // id 10 on the first path reaches SetShapeStyles8To14.
                if (styleId >= 43)
                {
                    SetShapeStyles43To84(shape, styleId, true);
                }
                else
                {
                    if (XL.Version < (int) XlVersion.xlVersion2007)  // Office 2007
                    {
                        // The id is already known to be within 1-42 here, so exactly one of these
                        // six range tests matches.
                        if ((styleId >= 1) && (styleId <= 7))
                            SetShapeStyles1To7(shape, styleId, false);
                        else if ((styleId >= 8) && (styleId <= 14))
                        {
                            SetShapeStyles8To14(shape, styleId, false);
                        }
                        else if ((styleId >= 15) && (styleId <= 21))
                        {
                            SetShapeStyles15To21(shape, styleId, false);
                        }
                        else if ((styleId >= 22) && (styleId <= 28))
                        {
                            SetShapeStyles22To28(shape, styleId, false);
                        }
                        else if ((styleId >= 29) && (styleId <= 35))
                        {
                            SetShapeStyles29To35(shape, styleId, false);
                        }
                        else if ((styleId >= 36) && (styleId <= 42))
                        {
                            SetShapeStyles36To42(shape, styleId, false);
                        }
                    }
                    else
                    {
                        // The raw id is cast to MsoShapeStyleIndex, so ids 1-42 select built-in
                        // shape styles instead of the colour tables.
                        SetShapeStyle2007(shape, styleId);
                    }
                }

                // These calls run only when every step above succeeded.
                Common.Utilities.MRCO(oFont);
                Common.Utilities.MRCO(oCharacters);
                Common.Utilities.MRCO(oTextFrame);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Sets formatting only from style.  Used on file open to reformat a file based 
        /// on a change in theme.  Does not set text properties.  
        /// </summary>
        /// <param name="shape"></param>
        public void SetStyleOnly(Shape shape, int styleId)
        {
            // Unlike the other public setters, this method has no try block of its own; the style
            // methods it calls catch their own exceptions. Text, placement and margins are left
            // untouched, and only the style dispatch is shared with SetAllFormatSettings.
            if ((styleId < 1) || (styleId > 84))
                styleId = 43;

            // Returning early keeps ids 43-84 from ever reaching the version-dependent branch
            // below.
            if (styleId >= 43)
            {
                SetShapeStyles43To84(shape, styleId, true);
                return;
            }

            if (XL.Version < (int)XlVersion.xlVersion2007)  // Office 2007
            {
                if ((styleId >= 1) && (styleId <= 7))
                    SetShapeStyles1To7(shape, styleId, false);
                else if ((styleId >= 8) && (styleId <= 14))
                {
                    SetShapeStyles8To14(shape, styleId, false);
                }
                else if ((styleId >= 15) && (styleId <= 21))
                {
                    SetShapeStyles15To21(shape, styleId, false);
                }
                else if ((styleId >= 22) && (styleId <= 28))
                {
                    SetShapeStyles22To28(shape, styleId, false);
                }
                else if ((styleId >= 29) && (styleId <= 35))
                {
                    SetShapeStyles29To35(shape, styleId, false);
                }
                else if ((styleId >= 36) && (styleId <= 42))
                {
                    SetShapeStyles36To42(shape, styleId, false);
                }
            }
            else
            {
                SetShapeStyle2007(shape, styleId);
            }

        }

        /// <summary>
        /// Sets all shape formatting properties from user settings.  Called from wizards. 
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="config"></param>
        /// <param name="styleId"></param>
        public void SetWizardFormatSettings(Shape shape, FlowchartConfig config, int styleId)
        {
            // Runs the same steps as SetAllFormatSettings, in the same order and with the same
            // clamp to 43, so a change to one of the two methods normally has to be made in both.
            try
            {
                if ((styleId < 1) || (styleId > 84))
                    styleId = 43;

                TextFrame oTextFrame = shape.TextFrame;
                Characters oCharacters = oTextFrame.Characters(Type.Missing, Type.Missing);
                Font oFont = oCharacters.Font;

                // An empty shape keeps its font and alignment; only placement, margins and style
                // are applied.
                if (oCharacters.Count > 0)
                {
                    oFont.Name = config.FontName;
                    oFont.Size = config.FontSize;
                    oFont.Bold = config.FontBold;
                    oFont.Italic = config.FontItalic;

                    try
                    {
                        oTextFrame.ReadingOrder = (int)XlReadingOrder.xlLTR;
                    }
                    catch
                    {
                    }

                    oTextFrame.Orientation = MsoTextOrientation.msoTextOrientationHorizontal;
                    oTextFrame.HorizontalAlignment = config.HorizontalAlignment;
                    oTextFrame.VerticalAlignment = config.VerticalAlignment;
                }

                shape.Placement = XlPlacement.xlMove;
                ShapeDimensions shapeDim = new ShapeDimensions();
                shapeDim.SetInternalMargins(shape);

                // As in SetAllFormatSettings, ids 43-84 go to the table method with hasText true,
                // and lower ids depend on XL.Version.
                if (styleId >= 43)
                {
                    SetShapeStyles43To84(shape, styleId, true);
                }
                else if (XL.Version < (int)XlVersion.xlVersion2007)  // Office 2007
                {
                    if ((styleId >= 1) && (styleId <= 7))
                        SetShapeStyles1To7(shape, styleId, false);
                    else if ((styleId >= 8) && (styleId <= 14))
                        SetShapeStyles8To14(shape, styleId, false);
                    else if ((styleId >= 15) && (styleId <= 21))
                        SetShapeStyles15To21(shape, styleId, false);
                    else if ((styleId >= 22) && (styleId <= 28))
                        SetShapeStyles22To28(shape, styleId, false);
                    else if ((styleId >= 29) && (styleId <= 35))
                        SetShapeStyles29To35(shape, styleId, false);
                    else if ((styleId >= 36) && (styleId <= 42))
                        SetShapeStyles36To42(shape, styleId, false);
                }
                else
                {
                    SetShapeStyle2007(shape, styleId);
                }

                Common.Utilities.MRCO(oFont);
                Common.Utilities.MRCO(oCharacters);
                Common.Utilities.MRCO(oTextFrame);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Sets formatting only from style.  Used on wizard to reformat a file based 
        /// on a change in the current theme.  Does not set text properties. 
        /// </summary>
        /// <param name="shape"></param>
        public void SetStyleWizardFormat(Shape shape, int styleId)
        {
            // Like SetStyleOnly this skips all text properties, but it also resets placement and
            // internal margins and logs any exception.
            try
            {
                if ((styleId < 1) || (styleId > 84))
                    styleId = 43;

                shape.Placement = XlPlacement.xlMove;
                ShapeDimensions shapeDim = new ShapeDimensions();
                shapeDim.SetInternalMargins(shape);

                if (styleId >= 43)
                {
                    SetShapeStyles43To84(shape, styleId, true);
                }
                else if (XL.Version < (int)XlVersion.xlVersion2007)  // Office 2007
                {
                    if ((styleId >= 1) && (styleId <= 7))
                        SetShapeStyles1To7(shape, styleId, false);
                    else if ((styleId >= 8) && (styleId <= 14))
                        SetShapeStyles8To14(shape, styleId, false);
                    else if ((styleId >= 15) && (styleId <= 21))
                        SetShapeStyles15To21(shape, styleId, false);
                    else if ((styleId >= 22) && (styleId <= 28))
                        SetShapeStyles22To28(shape, styleId, false);
                    else if ((styleId >= 29) && (styleId <= 35))
                        SetShapeStyles29To35(shape, styleId, false);
                    else if ((styleId >= 36) && (styleId <= 42))
                        SetShapeStyles36To42(shape, styleId, false);
                }
                else
                {
                    SetShapeStyle2007(shape, styleId);
                }
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }


        /// <summary>
        /// Sets font name, size, bold and italic from user settings
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="config"></param>
        public void SetFontProperties(Shape shape, FlowchartConfig config)
        {
            // There is no Count check here, unlike SetAllFormatSettings, so the font is set on the
            // whole character range even for an empty shape. Font colour is not touched.
            try
            {
                TextFrame oTextFrame = shape.TextFrame;
                Characters oCharacters = oTextFrame.Characters(Type.Missing, Type.Missing);
                Font oFont = oCharacters.Font;

                oFont.Name = config.FontName;
                oFont.Size = config.FontSize;
                oFont.Bold = config.FontBold;
                oFont.Italic = config.FontItalic;

                Common.Utilities.MRCO(oFont);
                Common.Utilities.MRCO(oCharacters);
                Common.Utilities.MRCO(oTextFrame);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Minimal text formatting functions - used on add branch
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="config"></param>
        public void SetTextAlignment(Shape shape, FlowchartConfig config)
        {
            // Sets only reading order, orientation, alignment and placement. Font and style are
            // left unchanged.
            try
            {
                TextFrame oTextFrame = shape.TextFrame;

                // An exception from setting ReadingOrder is ignored so that the alignment and
                // placement steps still run.
                try
                {
                    oTextFrame.ReadingOrder = (int)XlReadingOrder.xlLTR;
                }
                catch
                {
                }

                oTextFrame.Orientation = MsoTextOrientation.msoTextOrientationHorizontal;
                oTextFrame.HorizontalAlignment = config.HorizontalAlignment;
                oTextFrame.VerticalAlignment = config.VerticalAlignment;
                shape.Placement = XlPlacement.xlMove;

                Common.Utilities.MRCO(oTextFrame);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }


        #region SetShapeStyle2007
        /// <summary>
        /// Applies the built-in shape style matching the style id
        /// </summary>
        /// <param name="shape"></param>
        private void SetShapeStyle2007(Shape shape, int styleId)
        {
            // Within this class the callers only pass ids 1-42 here. A cast id that the ShapeStyle
            // property rejects shows up as an exception, which is logged, and the shape keeps its
            // previous style.
            try
            {
                shape.ShapeStyle = (MsoShapeStyleIndex)styleId;
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }
        #endregion

        #region SetShapeStyles1To7
        /// <summary>
        /// Sets 2003 shape styles 1-7
        /// </summary>
        /// <param name="shape"></param>
        private void SetShapeStyles1To7(Shape shape, int styleId, bool hasText)
        {
            // An id outside 1-7 returns without any change. For example, id 3 under the table set
            // used below xlVersion2013 gets a white fill and background and a 5066944 line, 2 pt
            // wide, solid, with no shadow.
            try
            {
                if (styleId < 1 || styleId > 7)
                    return;

                FillFormat oFillFormat = shape.Fill;
                TextFrame oTextFrame = shape.TextFrame;
                Characters oCharacters = oTextFrame.Characters(Type.Missing, Type.Missing);
                Font oFont = oCharacters.Font;
                LineFormat oLineFormat = shape.Line;
                ShadowFormat oShadowFormat = shape.Shadow;

                // Solid() runs before the colours are set, so the foreground colour below lands on
                // a solid fill rather than on whatever gradient or pattern the shape had.
                oFillFormat.Solid();

                // The table set is chosen at every call, so the same id colours differently
                // depending on XL.Version at the time of the call.
                if (XL.Version >= (int)XlVersion.xlVersion2013)
                {
                    oFillFormat.ForeColor.RGB = _fillForeColor2013[styleId];
                    oFillFormat.BackColor.RGB = _fillBackColor2013[styleId];
                    oLineFormat.ForeColor.RGB = _lineForeColor2013[styleId];
                }
                else
                {
                    oFillFormat.ForeColor.RGB = _fillForeColor[styleId];
                    oFillFormat.BackColor.RGB = _fillBackColor[styleId];

                    oLineFormat.ForeColor.RGB = _lineForeColor[styleId];
                }

                // The shadow is switched off because GetShapeStyle takes a visible shadow as a
                // sign of styles 15-35.
                oShadowFormat.Visible = MsoTriState.msoFalse;

                // Callers in this class pass false, so this black-text step does not run on those
                // paths.
                if (hasText)
                    oFont.Color = 0;

                oLineFormat.Visible = MsoTriState.msoTrue;
                oLineFormat.Style = MsoLineStyle.msoLineSingle;
                // A 2 pt weight puts the shape inside the 1.5-2.5 window that GetShapeStyle checks
                // before trying the 8-14 fill match.
                oLineFormat.Weight = 2f;
                oLineFormat.DashStyle = MsoLineDashStyle.msoLineSolid;

                Common.Utilities.MRCO(oShadowFormat);
                Common.Utilities.MRCO(oFillFormat);
                Common.Utilities.MRCO(oLineFormat);
                Common.Utilities.MRCO(oFont);
                Common.Utilities.MRCO(oCharacters);
                Common.Utilities.MRCO(oTextFrame);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }
        #endregion

        #region SetShapeStyles8To14
        /// <summary>
        /// Sets 2003 style formatting to shapes
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="styleId"></param>
        private void SetShapeStyles8To14(Shape shape, int styleId, bool hasText)
        {
            // An id outside 8-14 returns without any change. The formatting is the same as for 1-7
            // except for the table entries and the white text colour, so the two blocks are told
            // apart on reading back by fill colour: white for 1-7, the coloured 8-14 entries
            // otherwise.
            try
            {
                if (styleId < 8 || styleId > 14)
                    return;

                FillFormat oFillFormat = shape.Fill;
                TextFrame oTextFrame = shape.TextFrame;
                Characters oCharacters = oTextFrame.Characters(Type.Missing, Type.Missing);
                Font oFont = oCharacters.Font;
                LineFormat oLineFormat = shape.Line;
                ShadowFormat oShadowFormat = shape.Shadow;

                // The fill is made solid before its colours are set, as in the 1-7 block.
                oFillFormat.Solid();
                if (XL.Version >= (int)XlVersion.xlVersion2013)
                {
                    oFillFormat.ForeColor.RGB = _fillForeColor2013[styleId];
                    oFillFormat.BackColor.RGB = _fillBackColor2013[styleId];
                    oLineFormat.ForeColor.RGB = _lineForeColor2013[styleId];
                }
                else
                {
                    oFillFormat.ForeColor.RGB = _fillForeColor[styleId];
                    oFillFormat.BackColor.RGB = _fillBackColor[styleId];

                    oLineFormat.ForeColor.RGB = _lineForeColor[styleId];
                }

                oShadowFormat.Visible = MsoTriState.msoFalse;

                // Callers in this class pass false, so the white text colour is not applied on
                // those paths.
                if (hasText)
                    oFont.Color = COLOR_WHITE;

                oLineFormat.Visible = MsoTriState.msoTrue;
                oLineFormat.Style = MsoLineStyle.msoLineSingle;
                oLineFormat.Weight = 2f;
                oLineFormat.DashStyle = MsoLineDashStyle.msoLineSolid;

                Common.Utilities.MRCO(oShadowFormat);
                Common.Utilities.MRCO(oFillFormat);
                Common.Utilities.MRCO(oLineFormat);
                Common.Utilities.MRCO(oFont);
                Common.Utilities.MRCO(oCharacters);
                Common.Utilities.MRCO(oTextFrame);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }
        #endregion

        #region SetShapeStyles15To21
        /// <summary>
        /// Sets 2003 style formatting to shapes
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="styleId"></param>
        private void SetShapeStyles15To21(Shape shape, int styleId, bool hasText)
        {
            // An id outside 15-21 returns without change. This block draws a 3 pt white line plus
            // a visible shadow, and GetShapeStyle uses that combination, a shadow with a weight
            // above 2, to pick the 15-21 fill search.
            try
            {
                if (styleId < 15 || styleId > 21)
                    return;

                FillFormat oFillFormat = shape.Fill;
                TextFrame oTextFrame = shape.TextFrame;
                Characters oCharacters = oTextFrame.Characters(Type.Missing, Type.Missing);
                Font oFont = oCharacters.Font;
                LineFormat oLineFormat = shape.Line;
                ShadowFormat oShadowFormat = shape.Shadow;

                // The line colour is the white constant rather than a table entry, so the line
                // tables' 15-21 entries have no effect here.
                oLineFormat.Visible = MsoTriState.msoTrue;
                oLineFormat.Style = MsoLineStyle.msoLineSingle;
                oLineFormat.ForeColor.RGB = COLOR_WHITE;
                oLineFormat.Weight = 3f;
                oLineFormat.DashStyle = MsoLineDashStyle.msoLineSolid;

                // The 1.575 vertical offset and 0.62 transparency are shared with the 22-28 block.
                // Only line weight separates the two when reading back.
                oShadowFormat.Visible = MsoTriState.msoTrue;
                oShadowFormat.ForeColor.RGB = 0;
                oShadowFormat.OffsetX = 0.0f;
                oShadowFormat.OffsetY = 1.575f;
                oShadowFormat.Transparency = 0.62f;

                if (hasText)
                    oFont.Color = COLOR_WHITE;

                // The fill is made solid after the line and shadow are set; the order among these
                // three sections does not change the result.
                oFillFormat.Solid();

                if (XL.Version >= (int)XlVersion.xlVersion2013)
                {
                    oFillFormat.ForeColor.RGB = _fillForeColor2013[styleId];
                    oFillFormat.BackColor.RGB = _fillBackColor2013[styleId];
                }
                else
                {
                    oFillFormat.ForeColor.RGB = _fillForeColor[styleId];
                    oFillFormat.BackColor.RGB = _fillBackColor[styleId];
                }

                Common.Utilities.MRCO(oShadowFormat);
                Common.Utilities.MRCO(oFillFormat);
                Common.Utilities.MRCO(oLineFormat);
                Common.Utilities.MRCO(oFont);
                Common.Utilities.MRCO(oCharacters);
                Common.Utilities.MRCO(oTextFrame);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }
        #endregion

        #region SetShapeStyles22To28
        /// <summary>
        /// Sets 2003 style formatting to shapes
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="styleId"></param>
        private void SetShapeStyles22To28(Shape shape, int styleId, bool hasText)
        {
            // An id outside 22-28 returns without change. Colours are assigned before
            // TwoColorGradient is called, so the gradient is built from the table foreground and
            // background at this index.
            try
            {
                if (styleId < 22 || styleId > 28)
                    return;

                FillFormat oFillFormat = shape.Fill;
                TextFrame oTextFrame = shape.TextFrame;
                Characters oCharacters = oTextFrame.Characters(Type.Missing, Type.Missing);
                Font oFont = oCharacters.Font;
                LineFormat oLineFormat = shape.Line;
                ShadowFormat oShadowFormat = shape.Shadow;

                if (XL.Version >= (int)XlVersion.xlVersion2013)
                {
                    oLineFormat.ForeColor.RGB = _lineForeColor2013[styleId];
                    oFillFormat.ForeColor.RGB = _fillForeColor2013[styleId];
                    oFillFormat.BackColor.RGB = _fillBackColor2013[styleId];
                }
                else
                {
                    oLineFormat.ForeColor.RGB = _lineForeColor[styleId];
                    oFillFormat.ForeColor.RGB = _fillForeColor[styleId];
                    oFillFormat.BackColor.RGB = _fillBackColor[styleId];
                }

                // A horizontal gradient with variant 2 turns the solid fill into a blend of the
                // two colours just set.
                oFillFormat.TwoColorGradient(MsoGradientStyle.msoGradientHorizontal, 2);

                oLineFormat.Visible = MsoTriState.msoTrue;
                oLineFormat.Style = MsoLineStyle.msoLineSingle;
                // The 0.75 pt line keeps the shape out of both the 8-14 weight window and the
                // above-2 shadow branch when reading back.
                oLineFormat.Weight = 0.75f;
                oLineFormat.DashStyle = MsoLineDashStyle.msoLineSolid;

                oShadowFormat.Visible = MsoTriState.msoTrue;
                oShadowFormat.ForeColor.RGB = 0;
                oShadowFormat.OffsetX = 0.0f;
                // The 1.575 offset falls inside the 0-1.7 window that GetShapeStyle maps to 22-28.
                oShadowFormat.OffsetY = 1.575f;
                oShadowFormat.Transparency = 0.62f;

                if (hasText)
                    oFont.Color = 0;

                Common.Utilities.MRCO(oShadowFormat);
                Common.Utilities.MRCO(oFillFormat);
                Common.Utilities.MRCO(oLineFormat);
                Common.Utilities.MRCO(oFont);
                Common.Utilities.MRCO(oCharacters);
                Common.Utilities.MRCO(oTextFrame);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }
        #endregion

        #region SetShapeStyles29To35
        /// <summary>
        /// Sets 2003 style formatting to shapes
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="styleId"></param>
        private void SetShapeStyles29To35(Shape shape, int styleId, bool hasText)
        {
            // An id outside 29-35 returns without change. This block differs from 22-28 only in
            // its table entries and its deeper, more transparent shadow.
            try
            {
                if (styleId < 29 || styleId > 35)
                    return;

                FillFormat oFillFormat = shape.Fill;
                TextFrame oTextFrame = shape.TextFrame;
                Characters oCharacters = oTextFrame.Characters(Type.Missing, Type.Missing);
                Font oFont = oCharacters.Font;
                LineFormat oLineFormat = shape.Line;
                ShadowFormat oShadowFormat = shape.Shadow;

                if (XL.Version >= (int)XlVersion.xlVersion2013)
                {
                    oLineFormat.ForeColor.RGB = _lineForeColor2013[styleId];
                    oFillFormat.ForeColor.RGB = _fillForeColor2013[styleId];
                    oFillFormat.BackColor.RGB = _fillBackColor2013[styleId];
                }
                else
                {
                    oLineFormat.ForeColor.RGB = _lineForeColor[styleId];
                    oFillFormat.ForeColor.RGB = _fillForeColor[styleId];
                    oFillFormat.BackColor.RGB = _fillBackColor[styleId];
                }

                oFillFormat.TwoColorGradient(MsoGradientStyle.msoGradientHorizontal, 2);

                oShadowFormat.Visible = MsoTriState.msoTrue;
                oShadowFormat.ForeColor.RGB = 0;
                oShadowFormat.OffsetX = 0.0f;
                // An offset of 1.811 is at least 1.7, so GetShapeStyle sends a shape with this
                // shadow to the 29-35 fill search.
                oShadowFormat.OffsetY = 1.811f;
                oShadowFormat.Transparency = 0.65f;

                if (hasText)
                    oFont.Color = COLOR_WHITE;

                oLineFormat.Visible = MsoTriState.msoTrue;
                oLineFormat.Style = MsoLineStyle.msoLineSingle;
                oLineFormat.Weight = 0.75f;
                oLineFormat.DashStyle = MsoLineDashStyle.msoLineSolid;

                Common.Utilities.MRCO(oShadowFormat);
                Common.Utilities.MRCO(oFillFormat);
                Common.Utilities.MRCO(oLineFormat);
                Common.Utilities.MRCO(oFont);
                Common.Utilities.MRCO(oCharacters);
                Common.Utilities.MRCO(oTextFrame);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }
        #endregion

        #region SetShapeStyles36To42
        /// <summary>
        /// Sets 2003 style formatting to shapes
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="styleId"></param>
        private void SetShapeStyles36To42(Shape shape, int styleId, bool hasText)
        {
            // An id outside 36-42 returns without change. The formatting steps match 29-35
            // exactly, so GetShapeStyle's own matching never yields 36-42; such an id is returned
            // only when it comes from Shape2007.GetShapeStyle.
            try
            {
                if (styleId < 36 || styleId > 42)
                    return;

                FillFormat oFillFormat = shape.Fill;
                TextFrame oTextFrame = shape.TextFrame;
                Characters oCharacters = oTextFrame.Characters(Type.Missing, Type.Missing);
                Font oFont = oCharacters.Font;
                LineFormat oLineFormat = shape.Line;
                ShadowFormat oShadowFormat = shape.Shadow;

                if (XL.Version >= (int)XlVersion.xlVersion2013)
                {
                    oLineFormat.ForeColor.RGB = _lineForeColor2013[styleId];
                    oFillFormat.ForeColor.RGB = _fillForeColor2013[styleId];
                    oFillFormat.BackColor.RGB = _fillBackColor2013[styleId];
                }
                else
                {
                    oLineFormat.ForeColor.RGB = _lineForeColor[styleId];
                    oFillFormat.ForeColor.RGB = _fillForeColor[styleId];
                    oFillFormat.BackColor.RGB = _fillBackColor[styleId];
                }

                oFillFormat.TwoColorGradient(MsoGradientStyle.msoGradientHorizontal, 2);

                oShadowFormat.Visible = MsoTriState.msoTrue;
                oShadowFormat.ForeColor.RGB = 0;
                oShadowFormat.OffsetX = 0.0f;
                oShadowFormat.OffsetY = 1.811f;
                oShadowFormat.Transparency = 0.65f;

                if (hasText)
                    oFont.Color = COLOR_WHITE;

                oLineFormat.Visible = MsoTriState.msoTrue;
                oLineFormat.Style = MsoLineStyle.msoLineSingle;
                oLineFormat.Weight = 0.75f;
                oLineFormat.DashStyle = MsoLineDashStyle.msoLineSolid;

                Common.Utilities.MRCO(oShadowFormat);
                Common.Utilities.MRCO(oFillFormat);
                Common.Utilities.MRCO(oLineFormat);

                Common.Utilities.MRCO(oFont);
                Common.Utilities.MRCO(oCharacters);
                Common.Utilities.MRCO(oTextFrame);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }
        #endregion

        #region SetShapeStyles43To84
        /// <summary>
        /// Sets 2003 style formatting to shapes
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="styleId"></param>
        private void SetShapeStyles43To84(Shape shape, int styleId, bool hasText)
        {
            // This method has no early return of its own: an id outside 43-84 still gets a white
            // solid fill. Its catch discards exceptions without logging, so a failure midway
            // leaves the shape partly formatted with no record.
            try
            {
                FillFormat oFillFormat = shape.Fill;

                // The fill is made visible first, which undoes the hidden fill that
                // SetTextBoxFormat can leave behind.
                oFillFormat.Visible = MsoTriState.msoTrue;
                oFillFormat.Solid();
                // The public callers clamp the id and send only 43-84 here, so within this class
                // the white fallback in this branch is not taken.
                if ((styleId < 43) || (styleId > 84))
                {
                    oFillFormat.ForeColor.RGB = COLOR_WHITE;
                    oFillFormat.BackColor.RGB = COLOR_WHITE;
                }
                else if (XL.Version >= (int)XlVersion.xlVersion2013)
                {
                    oFillFormat.ForeColor.RGB = _fillForeColor2013[styleId];
                    oFillFormat.BackColor.RGB = _fillBackColor2013[styleId];
                }
                else
                {
                    oFillFormat.ForeColor.RGB = _fillForeColor[styleId];
                    oFillFormat.BackColor.RGB = _fillBackColor[styleId];
                }

                // Each interop object is released right after its section is done, instead of all
                // at the end as in the other style methods.
                Common.Utilities.MRCO(oFillFormat);

                LineFormat oLineFormat = shape.Line;
                oLineFormat.Visible = MsoTriState.msoTrue;
                oLineFormat.Style = MsoLineStyle.msoLineSingle;
                // The line is always black at 0.75 pt, whatever the table entry for this id.
                oLineFormat.ForeColor.RGB = 0;
                oLineFormat.Weight = 0.75f;
                oLineFormat.DashStyle = MsoLineDashStyle.msoLineSolid;

                Common.Utilities.MRCO(oLineFormat);

                ShadowFormat oShadowFormat = shape.Shadow;
                // The shadow is turned off so that GetShapeStyle does not take the shape for one
                // of the 15-35 styles.
                oShadowFormat.Visible = MsoTriState.msoFalse;

                Common.Utilities.MRCO(oShadowFormat);

                // All callers in this class pass true. Even so, an empty text range is skipped
                // without touching its font.
                if (hasText)
                {
                    TextFrame oTextFrame = shape.TextFrame;
                    Characters oCharacters = oTextFrame.Characters(Type.Missing, Type.Missing);
                    if (oCharacters.Count > 0)
                    {
                        Font oFont = oCharacters.Font;
                        // Ids below 72, and id 78, get black text; ids 72-77 and 79-84 get white.
                        // For example, 78 is black and 79 is white.
                        if ((styleId < 72) || (styleId == 78))
                        {
                            oFont.Color = 0;
                        }
                        else
                        {
                            oFont.Color = COLOR_WHITE;
                        }

                        Common.Utilities.MRCO(oFont);
                    }

                    Common.Utilities.MRCO(oCharacters);
                    Common.Utilities.MRCO(oTextFrame);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region GetShapeStyle
        /// <summary>
        /// Determines the style id of a shape from its formatting
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        public int GetShapeStyle(Shape shape)
        {
            // 43 is the value returned when nothing else is decided, including after an exception
            // raised before any assignment. When XL.Version is below xlVersion2007 the first block
            // is skipped and the value stays 43, so the later "== 0" steps run only if the
            // white-fill check sets it to 0.
            int shapeStyle = 43;

            try
            {
                if (XL.Version >= (int)XlVersion.xlVersion2007)  // Office 2007
                {
                    // A result of 1-42 from Shape2007.GetShapeStyle is trusted and returned at
                    // once. Any other result is reset to 0 so the table matching below can run.
                    shapeStyle = Shape2007.GetShapeStyle(shape);
                    if ((shapeStyle > 0) && (shapeStyle < 43))
                        return shapeStyle;
                    else
                        shapeStyle = 0;
                }

                FillFormat oFillFormat = shape.Fill;
                LineFormat oLineFormat = shape.Line;
                ShadowFormat oShadowFormat = shape.Shadow;
                // The weight is rounded to two decimals so the window tests below compare stable
                // values; for example 0.75 stays 0.75 and 2 stays 2.
                double lineWeight = Math.Round((double)oLineFormat.Weight, 2);

                // Styles 1-7 are set with a white fill in both tables and differ only by line
                // colour. Styles 8-14 are tried when the line is about 2 pt wide.
                if (oFillFormat.ForeColor.RGB == COLOR_WHITE)
                {
                    // The first matching index wins. A black line matches index 1 in both line
                    // tables before index 8 could be reached, and a line colour absent from
                    // entries 1-7 leaves the result at 0.
                    shapeStyle = GetLineForeColorMatch(1, 7, oLineFormat.ForeColor.RGB);
                }
                // A 2 pt line passes this window and 0.75 does not; 3 pt lines from the 15-21
                // block also fail it and reach the shadow test below.
                if (shapeStyle == 0 && lineWeight > 1.5 && lineWeight < 2.5)
                {
                    // The fill tables hold black or coloured values at 8-14.
                    shapeStyle = GetFillForeColorMatch(8, 14, oFillFormat.ForeColor.RGB);
                }

                // With a visible shadow, a weight above 2 selects 15-21. Otherwise the shadow
                // offset decides: 1.575 lies in the 0-1.7 window and selects 22-28, while 1.811
                // selects 29-35. A fill colour missing from the chosen block leaves the result at
                // 0.
                if ((shapeStyle == 0) && (oShadowFormat.Visible == MsoTriState.msoTrue))
                {
                    if (lineWeight > 2.0f)
                    {
                        shapeStyle = GetFillForeColorMatch(15, 21, oFillFormat.ForeColor.RGB);
                    }
                    else
                    {
                        if (oShadowFormat.OffsetY > 0.0f && oShadowFormat.OffsetY < 1.7f)
                        {
                            shapeStyle = GetFillForeColorMatch(22, 28, oFillFormat.ForeColor.RGB);
                        }
                        else
                        {
                            shapeStyle = GetFillForeColorMatch(29, 35, oFillFormat.ForeColor.RGB);
                        }
                    }
                }

                // The solid-fill block is the next fallback. Because entries 65-70 repeat 9-14, a
                // 9-14 fill that failed the weight window is returned as 65-70 here.
                if (shapeStyle == 0)
                {
                    shapeStyle = GetFillForeColorMatch(43, 84, oFillFormat.ForeColor.RGB);
                }

                // This repeats the 1-7 line match for shapes whose fill is not white, such as a
                // style 1-7 shape whose fill was changed by hand.
                if (shapeStyle == 0)
                {
                    shapeStyle = GetLineForeColorMatch(1, 7, oLineFormat.ForeColor.RGB);
                }


                // When nothing matched, 43 is used, the same default the setters use for ids
                // outside 1-84.
                if (shapeStyle == 0)
                    shapeStyle = 43;

                // These calls are skipped when an exception occurs above; the method then returns
                // whatever id was set before the failure.
                Common.Utilities.MRCO(oShadowFormat);

                Common.Utilities.MRCO(oLineFormat);
                Common.Utilities.MRCO(oFillFormat);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }

            return shapeStyle;
        }
        #endregion

        #region GetFillForeColorMatch
        /// <summary>
        /// Returns the first style index in the range whose fill color matches
        /// </summary>
        /// <param name="matchColor"></param>
        /// <returns></returns>
        private int GetFillForeColorMatch(int startIndex, int endIndex, int matchColor)
        {
            // 0 means no match, and it is also what every caller in GetShapeStyle tests for. A
            // start index below 8 or above 84 returns 0 straight away. The end index is not
            // checked, so a value above 84 throws once the loop passes index 84; the exception is
            // logged and any earlier match is kept.
            int index = 0;
            try
            {
                if ((startIndex < 8) || (startIndex > 84))
                    return index;

                // The table set follows XL.Version at the time of the call. A shape coloured under
                // one table set but read back under the other may therefore fail to match.
                if (XL.Version >= (int)XlVersion.xlVersion2013)
                {
                    // The search returns the lowest matching index. For example, 12419407 searched
                    // over 8-14 under the first table set gives 9, even though 16 and 65 hold the
                    // same value.
                    for (int i = startIndex; i <= endIndex; i++)
                    {
                        if (_fillForeColor2013[i] == matchColor)
                        {
                            index = i;
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = startIndex; i <= endIndex; i++)
                    {
                        if (_fillForeColor[i] == matchColor)
                        {
                            index = i;
                            break;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
            
            return index;
        }
        #endregion

        #region GetLineForeColorMatch
        /// <summary>
        /// Returns the first style index in the range whose line color matches
        /// </summary>
        /// <param name="matchColor"></param>
        /// <returns></returns>
        public int GetLineForeColorMatch(int startIndex, int endIndex, int matchColor)
        {
            // Same contract as GetFillForeColorMatch, but over the line tables, and it is public.
            // Only a start index from 1 to 7 is searched; any other start returns 0.
            int index = 0;
            try
            {
                if ((startIndex < 1) || (startIndex >= 8))
                    return index;

                if (XL.Version >= (int)XlVersion.xlVersion2013)
                {
                    // The first match wins. With either table set, a black line gives 1.
                    for (int i = startIndex; i <= endIndex; i++)
                    {
                        if (_lineForeColor2013[i] == matchColor)
                        {
                            index = i;
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = startIndex; i <= endIndex; i++)
                    {
                        if (_lineForeColor[i] == matchColor)
                        {
                            index = i;
                            break;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }

            return index;
        }
        #endregion

        #endregion
    }
}
