/*
 * Plain bag of auto-properties for editor options (font, flow-line style, shadow, resizing, fill,
 * template lines); values start at CLR defaults, and nothing here validates or links them.
 */
namespace FlowBreeze
{
    // Added for FB3
    public class FlowchartEditorProperties
    {
        public bool FontDirty {get; set;}
        
        public string FontName {get; set;}

        public float FontSize { get; set; }

        public int FlowlineStyle { get; set; }

        public bool RemoveLineShadow { get; set; }

        public bool ResizeShapes { get; set; }

        public bool UpdateFont { get; set; }

        public bool UpdateLineStyle { get; set; }

        public bool BorderlessSolidFill { get; set; }

        public bool IncludeTemplateLines { get; set; }

    }
}
