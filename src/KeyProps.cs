/*
 * Groups a maximum bottom and right extent with row and column offsets.
 */
namespace FlowBreeze
{
    class KeyProps
    {
        public float MaxBottom { get; set; }
        public float MaxRight { get; set; }
        public int RowOffset { get; set; }
        public int ColOffset { get; set; }
    }
}
