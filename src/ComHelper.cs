using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace FlowBreeze
{
    public class ComHelper
    {
        /// <summary>
        /// Extracted intact from APW code. There may be overlap with code somewhere
        /// in the set of function already in FlowBreez.
        /// </summary>
        public static Range GetSelectedRange()
        {
            Range rng = null;

            try
            {
                // Selection can be a shape, chart or other object, so its COM type name is checked
                // before casting. Any COM failure yields null.
                if (GetTypeName(XL.App.Selection) == "Range")
                {
                    rng = XL.App.Selection as Range;
                }
            }
            catch { }

            return rng;
        }

        /// <summary>
        /// Converted from APW based on method in new FlowBreeze;
        /// </summary>
        public static Range GetSelectedAndUsedRangeIntersection()
        {
            Range rng = null;
            try
            {
                // The result is limited to the part of the selection inside the sheet's used
                // range. When they do not overlap, the first cell of the selection is used
                // instead.
                if (GetTypeName(XL.App.Selection) == "Range")
                {
                    Range selection = XL.App.Selection as Range;
                    if (selection != null)
                    {
                        Worksheet activeSheet = XL.App.ActiveSheet as Worksheet;
                        if (activeSheet != null)
                        {
                            Range usedRange = activeSheet.UsedRange;
                            if (usedRange != null)
                            {
                                rng = RangeUtilities.RangeIntersection(selection, usedRange);
                                if (rng == null)
                                {
                                    rng = RangeUtilities.GetFirstCellOfRange(selection);
                                }
                                // Intermediate COM references are released in reverse order of
                                // acquisition. The returned range is not released, so the caller
                                // owns it.
                                Utilities.MRCO(usedRange);
                            }
                            Utilities.MRCO(activeSheet);
                        }
                        Utilities.MRCO(selection);
                    }
                }
            }
            catch { }
            return rng;
        }

        /// <summary>
        /// Extracted intact from APW code. There may be overlap with code somewhere
        /// in the set of function already in FlowBreez.
        /// 
        /// </summary>
        public static string GetSelectedRangeAddress()
        {
            // Callers get an empty string, never null, when the selection is not a range or the
            // call fails.
            string address = "";

            try
            {
                if (GetTypeName(XL.App.Selection) == "Range")
                {
                    Range selection = XL.App.Selection as Range;
                    if (selection != null)
                    {
                        address = RangeUtilities.GetLocalAddress(selection);
                        Utilities.MRCO(selection);
                    }
                }
            }
            catch { }

            return address;
        }

        /// <summary>
        /// Extracted intact from APW code. There may be overlap with code somewhere
        /// in the set of function already in FlowBreez.
        /// </summary>
        public static string GetSelectedRangeFirstCellAddress()
        {
            string address = "";
            try
            {
                if (GetTypeName(XL.App.Selection) == "Range")
                {
                    Range selection = XL.App.Selection as Range;
                    if (selection != null)
                    {
                        // Only the top-left cell's address is returned, however many cells or
                        // areas are selected.
                        Range firstCell = RangeUtilities.GetFirstCellOfRange(selection);
                        address = RangeUtilities.GetLocalAddress(firstCell);
                        // Both the derived cell and the selection are released here because only
                        // the address string leaves the method.
                        Utilities.MRCO(firstCell);
                        Utilities.MRCO(selection);
                    }
                }
            }
            catch { }
            return address;
        }

        /// <summary>
        /// Extracted intact from APW code. There may be overlap with code somewhere
        /// in the set of function already in FlowBreez.
        /// </summary>
        public static string GetSelectedRangeFullAddress()
        {
            string address = string.Empty;
            try
            {
                if (GetTypeName(XL.App.Selection) == "Range")
                {
                    Range selection = XL.App.Selection as Range;
                    if (selection != null)
                    {
                        // Unlike GetLocalAddress, this returns the full address of the selection.
                        address = RangeUtilities.GetFullAddress(selection);
                        Utilities.MRCO(selection);
                    }
                }
            }
            catch { }
            return address;
        }

        /// <summary>
        /// Returns the COM type name of an object through IDispatch type info, such as "Range" for
        /// a cell selection. Returns an empty string for null, for a non-COM object, for an object
        /// without IDispatch, and for any failure while reading type info.
        /// </summary>
        public static string GetTypeName(object comObj)
        {
            if (comObj == null) { return string.Empty; }
            if (!Marshal.IsComObject(comObj)) { return string.Empty; }
            IDispatch iDispObj = comObj as IDispatch;
            if (iDispObj == null) { return string.Empty; }

            ITypeInfo ptinfo = null;
            try
            {
                try
                {
                    iDispObj.GetTypeInfo(0, 0, out ptinfo);
                }
                catch { return string.Empty; }

                // Get type name.
                string strObjectName;
                try
                {
                    // Index -1 asks GetDocumentation for the type's own name rather than a
                    // member's. The same variable then receives the help context out value, which
                    // is not used.
                    int index = -1;
                    string strDocMemberURL;
                    string strHelpFile;
                    ptinfo.GetDocumentation(index, out strObjectName,
                        out strDocMemberURL, out index, out strHelpFile);
                }
                catch { return string.Empty; }

                // Return the type name.
                return strObjectName;
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                // The type info is released on every path, including the early returns from the
                // inner catch blocks. At that point it may still be null.
                Utilities.MRCO(ptinfo);
            }
        }
    }
}
