namespace FlowBreeze
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents the layout for a template worksheet's header.
    /// </summary>
    internal class TemplateHeaderLayout
    {
        /// <summary>
        /// Layout ID drives everything below: 0 means no header, 1-6 are text-only layouts, 7-10
        /// are logo layouts; any other value leaves all fields at their constructor defaults.
        /// </summary>
        private int _headerLayout;
        private bool _hasLogo;
        private int _rowCount;
        /// <summary>
        /// These initial values are overwritten by SetWidths in the constructor, so they only
        /// matter if that call is removed.
        /// </summary>
        private int _x1 = 3;     //first column's x position
        private int _x2_of_3 = 167; //second column's x position (if 3 columns)
        private int _x3_of_3 = 331; //third column's x position (if 3 columns)
        private int _yRow1 = 4;     //y position for 1st row (if 1 or 2 rows)
        private int _yRow2 = 23;    //y position for 2nd row
        private int _widthThird = 165;   //width of field if header is 3 templatefields across
        private int _widthHalf = 247;    //width of field if header is 2 templatefields across
        private int _widthTwoThirds = 329; //Width of field if field is 2/3 full width, as in Logo layout (2 fields across -- either logo + txt or txt + logo)
        private int _widthFull = 493;    //width of field if header is 1 templatefield across
        //Defaults -- 3 fields across, 1 row
        private TemplateField _field1 = new TemplateField(1);
        private TemplateField _field2 = new TemplateField(2);
        private TemplateField _field3 = new TemplateField(3);
        private TemplateField _field4 = new TemplateField(4);
        private TemplateField _field5 = new TemplateField(5);
        private TemplateField _field6 = new TemplateField(6);

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="headerLayout">ID for header layout (1-10) from options dialog</param>
        /// <param name="panelWidth">Width of the current active template type's display panel</param>
        /// <param name="defaultHeight">Y position for the sheet's 2nd row</param>
        public TemplateHeaderLayout(int headerLayout, int panelWidth, int defaultHeight)
        {
            _headerLayout = headerLayout;
            _hasLogo = false;
            _rowCount = 0;
            // SetWidths must run before SetFieldProperties, because the field setters read the
            // widths and positions it computes.
            SetWidths(panelWidth, defaultHeight);
            this.SetFieldProperties();
        }

        /// <summary>
        /// Sets the widths of the field containers based on the width of the active template type's display panel
        /// </summary>
        /// <param name="panelWidth">WIdth of the current active template type's display panel</param>
        /// <param name="defaultHeight">Y position for the sheet's 2nd row</param>
        private void SetWidths(int panelWidth, int defaultHeight)
        {
            // Leaves a margin of 8 inside the panel. A negative or tiny panelWidth still
            // terminates the loop, since C# % of a negative keeps the sign and reaches 0 by
            // counting down.
            _widthFull = panelWidth - 8;

            //Width of full row must be a factor of 6, therefore the full row must end up a factor of 2 and 3
            while (_widthFull % 6 != 0)
            {
                _widthFull = _widthFull - 1;
            }

            _widthThird = _widthFull / 3;
            // The half width comes from panelWidth, not _widthFull, so two half fields can differ
            // by a few units. Example: panel 510 gives half 255, and the second field gets 498 -
            // 255 = 243.
            _widthHalf = panelWidth / 2;
            _widthTwoThirds = _widthThird * 2;
            _x1 = 4;
            // The second and third column positions equal one and two thirds, with no _x1 offset,
            // so logo fields start 4 units left of where triple-field columns start.
            _x2_of_3 = _widthThird;
            _x3_of_3 = _widthTwoThirds;
            _yRow1 = 4;
            // defaultHeight is a row height added to row 1's Y, not an absolute Y. Example: height
            // 19 puts row 2 at 23.
            _yRow2 = _yRow1 + defaultHeight;
        }

        /// <summary>
        /// Returns a value indicating whether the header layout is used (1+ template fields)
        /// </summary>
        public bool HasHeader
        {
            get { return (_headerLayout > 0) ? true : false; }
        }

        /// <summary>
        /// Returns a value indicating whether the header layout is configured for logos
        /// </summary>
        public bool HasLogo
        {
            get { return _hasLogo; }
        }

        /// <summary>
        /// Returns the header layout ID (1-10 based on user's selection)
        /// </summary>
        public int HeaderLayout
        {
            get { return _headerLayout; }
        }

        /// <summary>
        /// Returns the number of rows in the header (2 or 1)
        /// </summary>
        public int RowCount
        {
            get { return _rowCount; }
        }

        /// <summary>
        /// List of container fields for the header layout
        /// </summary>
        public List<TemplateField> TemplateFields
        {
            get
            {
                // A new list is built on each get, but it holds the same field objects, so changes
                // made through the list reach this layout.
                return new List<TemplateField>() { _field1, _field2, _field3, _field4, _field5, _field6 };
                
            }
        }

        /// <summary>
        /// Set the properties for the container fields
        /// </summary>
        private void SetFieldProperties()
        {
            // Visibility is cumulative, so text layout N shows fields 1..N and logo layout N
            // (7-10) shows fields 1..N-6.
            int visibleCount = (_headerLayout >= 7 && _headerLayout <= 10) ? _headerLayout - 6 : _headerLayout;
            _field1.Visible = (visibleCount >= 1) ? true : false;
            _field2.Visible = (visibleCount >= 2) ? true : false;
            _field3.Visible = (visibleCount >= 3) ? true : false;
            _field4.Visible = (visibleCount >= 4) ? true : false;
            _field5.Visible = (visibleCount >= 5) ? true : false;
            _field6.Visible = (visibleCount >= 6) ? true : false;
            // Logo layouts are exactly 7 and above. Row count is 2 for layouts 3 and up, which
            // includes layout 7 even though it only fills row 1.
            _hasLogo = (_headerLayout >= 7) ? true : false;
            _rowCount = (_headerLayout >= 3) ? 2 : 1;

            switch (_headerLayout)
            {
                case 1:
                    SetSingleFieldProps(_field1, 1);
                    break;
                case 2:
                    SetDoubleFieldProps(_field1, _field2, 1);
                    break;
                case 3:
                    SetSingleFieldProps(_field1, 1);
                    SetDoubleFieldProps(_field2, _field3, 2);
                    break;
                case 4:
                    SetSingleFieldProps(_field1, 1);
                    SetTripleFieldProps(_field2, _field3, _field4, 2);
                    break;
                case 5:
                    SetDoubleFieldProps(_field1, _field2, 1);
                    SetTripleFieldProps(_field3, _field4, _field5, 2);
                    break;
                case 6:
                    SetTripleFieldProps(_field1, _field2, _field3, 1);
                    SetTripleFieldProps(_field4, _field5, _field6, 2);
                    break;
                //Logo:
                case 7:
                    SetSingleFieldPropsLogo(_field1, 1);
                    break;
                case 8:
                    SetSingleFieldPropsLogo(_field1, 1);
                    SetSingleFieldPropsLogo(_field2, 2);
                    break;
                case 9:
                    SetSingleFieldPropsLogo(_field1, 1);
                    SetDoubleFieldPropsLogo(_field2, _field3, 2);
                    break;
                case 10:
                    SetDoubleFieldPropsLogo(_field1, _field2, 1);
                    SetDoubleFieldPropsLogo(_field3, _field4, 2);
                    break;
                case 0:
                default:
                    break;
            }
        }

        //No logo:

        /// <summary>
        /// Set the properties for the container fields
        /// </summary>
        /// <param name="tf1">Template Field #1</param>
        /// <param name="row">The row number this field container will be on</param>
        private void SetSingleFieldProps(TemplateField tf1, int row)
        {
            tf1.X = _x1;
            // Any row other than 1 is placed on row 2.
            tf1.Y = (row == 1) ? _yRow1 : _yRow2;
            tf1.Width = _widthFull;
        }

        /// <summary>
        /// Set the properties for the container fields
        /// </summary>
        /// <param name="tf1">Template Field #1</param>
        /// <param name="tf2">Template Field #2</param>
        /// <param name="row">The row number these field containers will be on</param>
        private void SetDoubleFieldProps(TemplateField tf1, TemplateField tf2, int row)
        {
            tf1.X = _x1;
            tf1.Width = _widthHalf;
            // Starts the second field directly after the first and gives it the remainder, so
            // together they span _widthFull even when the half is rounded.
            tf2.X = _x1 + _widthHalf;
            tf2.Width = _widthFull - tf1.Width;
            
            if (row == 1)
            {
                tf1.Y = _yRow1;
                tf2.Y = _yRow1;
            }
            else
            {
                tf1.Y = _yRow2;
                tf2.Y = _yRow2;
            }
        }

        /// <summary>
        /// Set the properties for the container fields
        /// </summary>
        /// <param name="tf1">Template Field #1</param>
        /// <param name="tf2">Template Field #2</param>
        /// <param name="tf3">Template Field #3</param>
        /// <param name="row">The row number these field containers will be on</param>
        private void SetTripleFieldProps(TemplateField tf1, TemplateField tf2, TemplateField tf3, int row)
        {
            tf1.X = _x1;
            tf1.Width = _widthThird;
            tf2.X = tf1.X + tf1.Width;
            tf2.Width = _widthThird;
            tf3.X = tf2.X + tf2.Width;
            tf3.Width = _widthThird;

            if (row == 1)
            {
                tf1.Y = _yRow1;
                tf2.Y = _yRow1;
                tf3.Y = _yRow1;
            }
            else
            {
                tf1.Y = _yRow2;
                tf2.Y = _yRow2;
                tf3.Y = _yRow2;
            }
        }

        //Logo:

        /// <summary>
        /// Set the properties for the container fields
        /// </summary>
        /// <param name="tf1">Template Field #1</param>
        /// <param name="row">The row number this field container will be on</param>
        private void SetSingleFieldPropsLogo(TemplateField tf1, int row)
        {
            // Logo layouts leave the first third of the row free, and text starts at the second
            // column position.
            tf1.X = _x2_of_3;
            tf1.Y = (row == 1) ? _yRow1 : _yRow2;
            // Example: full 498 and x 166 give a width of 332, which runs to the right edge of the
            // full width.
            tf1.Width = _widthFull - tf1.X;
        }

        /// <summary>
        /// Set the properties for the container fields
        /// </summary>
        /// <param name="tf1">Template Field #1</param>
        /// <param name="tf2">Template Field #2</param>
        /// <param name="row">The row number these field containers will be on</param>
        private void SetDoubleFieldPropsLogo(TemplateField tf1, TemplateField tf2, int row)
        {
            tf1.X = _x2_of_3;
            tf2.X = _x3_of_3;

            if (row == 1)
            {
                tf1.Y = _yRow1;
                tf2.Y = _yRow1;
            }
            else
            {
                tf1.Y = _yRow2;
                tf2.Y = _yRow2;
            }

            tf1.Width = _widthThird;
            // Gives the second field whatever is left after the first. With full 498 and third
            // 166, that is 498 - 166 - 166 = 166.
            tf2.Width = _widthFull - tf1.X - tf1.Width;
        }
    }
}
