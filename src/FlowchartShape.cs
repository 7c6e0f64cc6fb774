/*
 * Describes one flowchart shape's type, style, text, name and cell position, and tracks which of
 * type, style and text changed after the object was marked initialized. The AutoShapeType,
 * CustomShapeId, StyleId and Text setters raise their flag only when the value really changes and
 * Initialized is already true. So Initialized must be set after the loaded values are assigned, or
 * loading itself marks the shape dirty. IsDirty combines the three flags, and setting it to false
 * clears all of them.
 */
using System;
using Microsoft.Office.Core;


namespace FlowBreeze
{
    public class FlowchartShape
    {

        MsoAutoShapeType _autoShapeType = MsoAutoShapeType.msoShapeFlowchartProcess;
        Int32 _customShapeType = 61;
        Int32 _styleId = 43;
        String _text = String.Empty;
        private Boolean _initialized;
        private Boolean _isDirty;

        public Boolean Initialized
        {
            get
            {
                return _initialized;
            }
            set
            {
                _initialized = value;
            }
        }
        
        public Boolean AutoShapeTypeDirty { get; set; }
        public Boolean StyleIdDirty { get; set; }
        public Boolean TextDirty { get; set; }

        public Boolean IsDirty
        {
            get
            {
                // The stored value is rebuilt from the three flags on every read. Setting IsDirty
                // to true with no flag raised therefore reads back as false.
                _isDirty = TextDirty || AutoShapeTypeDirty || StyleIdDirty;
                return _isDirty;
            }
            set
            {
                _isDirty = value;
                // Only false has an effect on the flags; true leaves whatever flags are already
                // set.
                if (_isDirty) return;
                
                TextDirty = false;
                AutoShapeTypeDirty = false;
                StyleIdDirty = false;
            }
    
        }

        public String ShapeName { get; set; }
        public String TopLeftCellAddress { get; set; }
        public String BottomRightCellAddress { get; set; }

        public Int32 TopRow { get; set; }
        public Int32 LeftColumn { get; set; }

        public MsoShapeType ShapeType { get; set; }

        public MsoAutoShapeType AutoShapeType
        {
            get
            {
                return _autoShapeType;
            }
            set
            {
                if (_autoShapeType == value) return;
                _autoShapeType = value;
                if (_initialized) AutoShapeTypeDirty = true;
            }
        }

        public Boolean FromCustomShape { get; set; }
        public Boolean IsCustomShape { get; set; }

        public int CustomShapeId
        {
            get
            {
                return _customShapeType;
            }
            set
            {
                if (_customShapeType == value) return;
                _customShapeType = value;
                // A custom shape id change has no flag of its own, so it raises the same flag as
                // an auto shape type change.
                if (_initialized) AutoShapeTypeDirty = true;
            }
        }

        public Int32 StyleId
        {
            get
            {
                return _styleId;
            }
            set
            {
                if (value == _styleId) return;
                _styleId = value;
                if (_initialized) StyleIdDirty = true;
            }
        }

        public String Text
        {
            get
            {
                // An empty text reads back as a single space, so callers never get an empty
                // string.
                if (_text.Length == 0) return " ";
                return _text;
            }
            set
            {
                // The comparison uses the stored text, not the space the getter substitutes.
                if (_text == value) return;
                _text = value;
                if (_initialized) TextDirty = true;
            }
        }
    }
}
