namespace FlowBreeze
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents the layout for a template worksheet's footer.
    /// </summary>
    internal class TemplateFooterLayout
    {
        /// <summary>
        /// Layout ID is 0 for no footer, or 1-3 for the number of fields across a single row.
        /// </summary>
        private int _footerLayout;
        private int _x1 = 3;     //first column's x position
        private int _yRow1 = 4;     //y position for 1st row (if 1 row)
        private int _widthThird = 165;   //width of field if footer is 3 templatefields across
        private int _widthHalf = 247;    //width of field if footer is 2 templatefields across
        private int _widthFull = 493;    //width of field if footer is 1 templatefield across
        private TemplateField _field1 = new TemplateField(1); //Left
        private TemplateField _field2 = new TemplateField(2); //Center
        private TemplateField _field3 = new TemplateField(3); //Right

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="footerLayout">ID for footer layout (1-3) from options dialog</param>
        /// <param name="panelWidth">Width of the current active template type's display panel</param>
        public TemplateFooterLayout(int footerLayout, int panelWidth)
        {
            _footerLayout = footerLayout;
            this.SetWidths(panelWidth);
            this.SetFieldProperties();
        }

        /// <summary>
        /// Sets the widths of the field containers based on the width of the active template type's display panel
        /// </summary>
        /// <param name="panelWidth">WIdth of the current active template type's display panel</param>
        private void SetWidths(int panelWidth)
        {
            // Uses the same margin and multiple-of-6 trimming as the header, so that header and
            // footer columns line up for the same panel width.
            _widthFull = panelWidth - 8;

            //Width of full row must be a factor of 6, therefore the full row must end up a factor of 2 and 3
            while (_widthFull % 6 != 0)
            {
                _widthFull = _widthFull - 1;
            }

            _widthThird = _widthFull / 3;
            // As in the header, the half width comes from the untrimmed panel width. The second
            // field takes the remainder.
            _widthHalf = panelWidth / 2;
            _x1 = 4;
            _yRow1 = 4;
        }

        /// <summary>
        /// Returns a value indicating whether the footer layout is used (1+ template fields)
        /// </summary>
        public bool HasFooter
        {
            get { return (_footerLayout > 0) ? true : false; }
        }

        /// <summary>
        /// Returns the footer layout ID (based on user's selection)
        /// </summary>
        public int FooterLayout
        {
            get { return _footerLayout; }
        }

        /// <summary>
        /// List of container fields for the footer layout
        /// </summary>
        public List<TemplateField> TemplateFields
        {
            get
            {
                return new List<TemplateField>() { _field1, _field2, _field3 };
            }
        }

        /// <summary>
        /// Set the properties for the container fields
        /// </summary>
        private void SetFieldProperties()
        {
            _field1.Visible = (_footerLayout >= 1) ? true : false;
            _field2.Visible = (_footerLayout >= 2) ? true : false;
            _field3.Visible = (_footerLayout >= 3) ? true : false;

            switch (_footerLayout)
            {
                case 1:
                    SetSingleFieldProps(_field1);
                    break;
                case 2:
                    SetDoubleFieldProps(_field1, _field2);
                    break;
                case 3:
                    SetTripleFieldProps(_field1, _field2, _field3);
                    break;
                case 0:
                default:
                    break;
            }
        }

        /// <summary>
        /// Set the properties for the container fields
        /// </summary>
        /// <param name="tf1">Template Field #1</param>
        private void SetSingleFieldProps(TemplateField tf1)
        {
            tf1.X = _x1;
            tf1.Y = _yRow1;
            tf1.Width = _widthFull;
            // Only the single-field layout sets Row and Position explicitly; the other layouts
            // rely on the constructor defaults of 1.
            tf1.Row = 1;
            tf1.Position = 1;
        }

        /// <summary>
        /// Set the properties for the container fields
        /// </summary>
        /// <param name="tf1">Template Field #1</param>
        /// <param name="tf2">Template Field #2</param>
        private void SetDoubleFieldProps(TemplateField tf1, TemplateField tf2)
        {
            tf1.X = _x1;
            tf1.Width = _widthHalf;
            tf2.X = _x1 + _widthHalf;
            tf2.Width = _widthFull - tf1.Width;
            tf1.Y = _yRow1;
            tf2.Y = _yRow1;
        }

        /// <summary>
        /// Set the properties for the container fields
        /// </summary>
        /// <param name="tf1">Template Field #1</param>
        /// <param name="tf2">Template Field #2</param>
        /// <param name="tf3">Template Field #3</param>
        private void SetTripleFieldProps(TemplateField tf1, TemplateField tf2, TemplateField tf3)
        {
            tf1.Y = _yRow1;
            tf2.Y = _yRow1;
            tf3.Y = _yRow1;
            tf1.X = _x1;
            tf1.Width = _widthThird;
            tf2.X = tf1.X + tf1.Width;
            tf2.Width = _widthThird;
            tf3.X = tf2.X + tf2.Width;
            tf3.Width = _widthThird;
        }
    }
}
