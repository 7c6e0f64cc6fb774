/*
 * Declares local COM interfaces and enums for Office SmartArt, covering the members the org chart
 * code calls: layout lookup, node enumeration, node add and delete, and access to node text. The
 * TypeIdentifier attribute lets the runtime treat each declaration as equivalent to the Office
 * type with the same GUID or name. Each member is bound by its DispId, so the GUIDs, DispIds and
 * enum values must match the Office type library exactly.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Microsoft.Office.Core
{
	/// <summary>
	/// The numbers are sent to Office as they are, and AddNode's default relies on
	/// msoSmartArtNodeDefault being 1.
	/// </summary>
	[TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoSmartArtNodePosition")]
    public enum MsoSmartArtNodePosition
    {
        msoSmartArtNodeDefault = 1,
        msoSmartArtNodeAfter,
        msoSmartArtNodeBefore,
        msoSmartArtNodeAbove,
        msoSmartArtNodeBelow
    }

    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoSmartArtNodeType")]
    public enum MsoSmartArtNodeType
    {
        msoSmartArtNodeTypeDefault = 1,
        msoSmartArtNodeTypeAssistant
    }

    [ComImport]
    [Guid("000C03C6-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface SmartArt : _IMsoDispObj
    {
        [DispId(2)]
        SmartArtNodes AllNodes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(2)]
            get;
        }
    }

    [ComImport]
    [Guid("000C03C9-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface SmartArtLayouts : _IMsoDispObj, IEnumerable
    {
        /// <summary>
        /// The index is marshalled as a VARIANT, so either a number or a name can be passed. The
        /// org chart code passes the layout number it was given.
        /// </summary>
        [DispId(0)]
        SmartArtLayout this[[MarshalAs(UnmanagedType.Struct), In]
		object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            get;
        }

    }
    
    [ComImport]
    [Guid("000C03C8-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface SmartArtNode : _IMsoDispObj
    {
        /// <summary>
        /// Both parameters have defaults matching the type library. The org chart code always
        /// passes them explicitly: Below for ordinary children and Default for assistants.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        SmartArtNode AddNode([In] MsoSmartArtNodePosition Position =
                    MsoSmartArtNodePosition.msoSmartArtNodeDefault,
        [In] MsoSmartArtNodeType Type = MsoSmartArtNodeType.msoSmartArtNodeTypeDefault);

     
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Delete();

        [DispId(8)]
        TextFrame2 TextFrame2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(8)]
            get;
        }
    }

    [ComImport]
    [Guid("000C03C7-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface SmartArtNodes : _IMsoDispObj, IEnumerable
    {
        /// <summary>
        /// Indexing starts at 1, and CreateOrgChart relies on this when it trims the starting
        /// layout down to its first node.
        /// </summary>
        [DispId(0)]
        SmartArtNode this[[MarshalAs(UnmanagedType.Struct), In]
		object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            get;
        }

        [DispId(2)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }
    }

    [ComImport]
    [TypeIdentifier]
    [Guid("000C0398-0000-0000-C000-000000000046")]
    public interface TextFrame2 : _IMsoDispObj
    {
        [DispId(114)]
        TextRange2 TextRange
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(114)]
            get;
        }
    }

}
