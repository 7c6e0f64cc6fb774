namespace FlowBreeze
{
    /// <summary>
    /// Represents a field/shape container that will be used to customize template 
    /// headers and footers.
    /// </summary>
    internal class TemplateField
    {
        /// <summary>
        /// Defaults match the layouts' initial fixed-width values. Fields start hidden until a
        /// layout marks them visible.
        /// </summary>
        public TemplateField(int id)
        {
            Id = id;
            Visible = false;
            X = 3;
            Y = 4;
            Width = 165;
            Row = 1;
            Position = 1;
            // Starts as an empty string rather than null, so readers of Text need not check for
            // null.
            Text = "";
            FieldWidth = TemplateFieldWidth.OneThird;
        }

        /// <summary>
        /// Template field's ID (1 - 6 or 1 - 3)
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Template field's visibility, based on the header/footer layout
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Template field's x position
        /// </summary>
        public int X { get; set; }

        /// <summary>
        /// Template field's y position
        /// </summary>
        public int Y { get; set; }

        /// <summary>
        /// Template field's width
        /// </summary>
        public int Width { get; set; }
    
        /// <summary>
        /// Template field's width type enum (1/3, 1/2, 2/3)
        /// </summary>
        public TemplateFieldWidth FieldWidth { get; set; }
    
        /// <summary>
        /// Template field's row (footers only, row 1 or 2)
        /// </summary>
        public int Row { get; set; }

        /// <summary>
        /// Template field's position (footers only, 
        /// position 1 = left, 2 = center, 3 = right)
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// This field's text (or path to image if it's a logo)
        /// </summary>
        public string Text { get; set; }
    }
}
