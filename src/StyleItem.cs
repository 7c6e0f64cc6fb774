/*
 * Holds a style id that cannot be changed after construction; ToString renders it as
 * invariant-culture digits, so 7 becomes "7".
 */
namespace FlowBreeze
{
    internal class StyleItem
    {
        public StyleItem(int styleId)
        {
            this.StyleId = styleId;
        }

        public int StyleId { get; private set; }

        public override string ToString()
        {
            return this.StyleId.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
