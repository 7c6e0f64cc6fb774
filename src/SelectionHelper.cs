/*
 * Classifies whatever is currently selected in Excel and holds a typed COM reference to it. The
 * constructor reads the selection's type name, and SetExcelObjects branches on it. Single drawing
 * shapes are found again by name in the active worksheet's Shapes collection. Multiple shapes are
 * read through the selection's ShapeRange property, and text boxes and pictures are cast directly.
 * _selectionType records which field was filled, the read-only properties expose those fields, and
 * Dispose releases only the field that matches _selectionType.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;

namespace FlowBreeze
{
    //This class it to put some structure around getting info on what type of item the user selected in Excel

    public class SelectionHelper : IDisposable
    {
        /// <summary>
        /// Stays None unless a branch finds and stores its object; Other marks a type name the
        /// switch does not handle, with no object held.
        /// </summary>
        private XLAppSelection _selectionType;
        private Excel.Shape _line;
        private Excel.ShapeRange _shapeRange;
        private Excel.Shape _groupedShapes;
        /// <summary>
        /// Holds both plain autoshapes and connectors; SelectionType tells which.
        /// </summary>
        private Excel.Shape _shape;
        private Excel.TextBox _textBox;
        private Excel.Shape _freeform;
        private Excel.Picture _picture;

        public SelectionHelper()
        {
            _selectionType = XLAppSelection.None;

            try
            {
                // Any failure here or in SetExcelObjects is swallowed, leaving SelectionType as
                // None or as whatever was set before the failure, so construction itself never
                // throws.
                string type = ComHelper.GetTypeName(XL.App.Selection);

                SetExcelObjects(type);
            }
            catch { } //no exceptions in the constructor
        }

        //implement IDispose
        public void Dispose()
        {
            try
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
            catch { }
        }

        protected virtual void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // Only the field matching the recorded type is passed to Utilities.MRCO; None
                    // and Other hold nothing to release.
                    switch (_selectionType)
                    {
                        case XLAppSelection.Autoshape:
                        case XLAppSelection.Connector:
                            Utilities.MRCO(_shape);
                            break;
                        case XLAppSelection.TextBox:
                            Utilities.MRCO(_textBox);
                            break;
                        case XLAppSelection.Freeform:
                            Utilities.MRCO(_freeform);
                            break;
                        case XLAppSelection.Picture:
                            Utilities.MRCO(_picture);
                            break;
                        case XLAppSelection.Line:
                            Utilities.MRCO(_line);
                            break;
                        case XLAppSelection.ShapeRange:
                            Utilities.MRCO(_shapeRange);
                            break;
                        case XLAppSelection.GroupedShapes:
                            Utilities.MRCO(_groupedShapes);
                            break;
                        default:                            //None, other types, or nulls
                            break;
                    }
                }
            }
            catch { }
        }

        //Props ---------------------------------------
        public XLAppSelection SelectionType
        {
            get { return _selectionType; }
        }

        #region Shape Object

        public Excel.Shape Line
        {
            get { return _line; }
        }

        public Excel.ShapeRange ShapeRange
        {
            get { return _shapeRange; }
        }

        public Excel.Shape GroupedShapes
        {
            get { return _groupedShapes; }
        }

        public Excel.Shape Shape
        {
            get { return _shape; }
        }


        /// <summary>
        /// Returns the same _shape as Shape; IndirectlySetShapeType decides whether it counts as a
        /// connector.
        /// </summary>
        public Excel.Shape Connector
        {
            get { return _shape; }
        }

        public Excel.TextBox TextBox
        {
            get { return _textBox; }
        }

        public Excel.Shape Freeform
        {
            get { return _freeform; }
        }

        public Excel.Picture Picture
        {
            get { return _picture; }
        }


        #endregion

        //Methods -------------------------------------
        private void SetExcelObjects(string type)
        {
            try
            {
                // A null or empty type name means there is no usable selection.
                if (String.IsNullOrEmpty(type))
                {
                    _selectionType = XLAppSelection.None;
                    return;
                }

                switch (type)
                {
                    // Rectangles and ovals are looked up by name, then split into Connector or
                    // Autoshape by the shape's Connector flag.
                    case "Rectangle":
                    case "Oval":
                        IndirectlySetShapeType();
                        break;
                    case "Line":
                        SetSelectedItemByName(XLAppSelection.Line);
                        break;
                     
                    case "Drawing":             // Freeform drawing
                        SetSelectedItemByName(XLAppSelection.Freeform);
                        break;
                    case "GroupObject": 
                        SetSelectedItemByName(XLAppSelection.GroupedShapes);
                        break;
                    case "DrawingObjects":       //Multiple Shapes selected
                        SetDrawingObjects();
                        // If the late-bound ShapeRange read failed or returned something else, the
                        // type stays None.
                        if (_shapeRange != null)
                        {
                            _selectionType = XLAppSelection.ShapeRange;
                        }
                        break;
                    case "TextBox":
                        // The selection itself is the text box; if the cast yields null the type
                        // stays None.
                        _textBox = XL.App.Selection as Excel.TextBox;
                        if (_textBox != null)
                        {
                            _selectionType = XLAppSelection.TextBox;
                        }
                        break;
                    case "Picture":
                        _picture = XL.App.Selection as Excel.Picture;
                        if (_picture != null)
                        {
                            _selectionType = XLAppSelection.Picture;                            
                        }
                        break;
                    // Unhandled type names become Other and no object field is set, so Dispose
                    // releases nothing for them.
                    default:
                        _selectionType = XLAppSelection.Other;
                        break;
                }
            }
            catch
            {               
            }
        }

        /// <summary>
        /// Finds the selected item again in the active worksheet's Shapes collection by the
        /// selection's Name, stores it in the field for the requested kind and records that kind.
        /// Kinds other than the four checked below store nothing. If the active sheet is not a
        /// Worksheet it returns with nothing set.
        /// </summary>
        private void SetSelectedItemByName(XLAppSelection selectionType)
        {
            Excel.Worksheet sheet = null;
            Excel.Shapes shapes = null;
           
            string name="";
            try
            {
                sheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (sheet == null)
                {
                    return;
                }
                shapes = sheet.Shapes;

                // Name is read by late binding because the selection's runtime type differs for
                // each kind of item.
                name = XL.App.Selection.GetType().InvokeMember("Name", BindingFlags.GetProperty, null, XL.App.Selection, null).ToString();

                if (selectionType == XLAppSelection.GroupedShapes)
                {
                    _groupedShapes = shapes.Item(name);
                    // The type is recorded only when the lookup returns an object, the same rule
                    // as in the other branches.
                    if (_groupedShapes != null)
                    {
                        _selectionType = selectionType;
                    }
                }
                else if (selectionType == XLAppSelection.Line)
                {
                    _line = shapes.Item(name);
                    if (_line != null)
                    {
                        _selectionType = selectionType;
                    }
                }
                else if (selectionType == XLAppSelection.Freeform)
                {
                    _freeform = shapes.Item(name);
                    if (_freeform != null)
                    {
                        _selectionType = selectionType;
                    }
                }
                else if (selectionType == XLAppSelection.Autoshape)
                {
                    _shape = shapes.Item(name);
                    if (_shape != null)
                    {
                        _selectionType = selectionType;
                    }
                }

                // Only the sheet and collection wrappers are released; the found shape is kept in
                // its field until Dispose.
                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                // Errors are logged rather than thrown, leaving the type as it was.
                EventLogger.LogEvent(ex);
            }                  
        }

        private void IndirectlySetShapeType()
        {
            try
            {
                SetSelectedItemByName(XLAppSelection.Autoshape);
                if (_shape != null)
                {
                    // Connector equal to msoTrue gives Connector; msoFalse or any other value
                    // keeps Autoshape.
                    _selectionType = _shape.Connector == Microsoft.Office.Core.MsoTriState.msoTrue ? 
                           XLAppSelection.Connector : XLAppSelection.Autoshape;
                }
                else 
                {
                    // No shape was found by name, so the selection is treated as empty.
                    _selectionType = XLAppSelection.None;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }            
        }

        private void SetDrawingObjects()
        {
            try
            {
                object objWindow = XL.App.Selection;
                
                // ShapeRange is read by late binding; when the result is not a ShapeRange, the
                // as-cast yields null and the type stays None.
                _shapeRange = objWindow.GetType().InvokeMember("ShapeRange", BindingFlags.GetProperty,null,objWindow, null) as Excel.ShapeRange;
            }
            catch { } //no exceptions in the constructor            
        }
    }
}
