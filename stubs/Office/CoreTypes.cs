// Stand-in for the Office core object types (Microsoft.Office.Core, office.dll) that the add-in and the
// project's own Office declarations (src/Microsoft/Office/Core) use: the legacy "Drawing" command bar and its
// buttons, Excel's language settings, and the base/return types of the project's SmartArt declarations.
// The Mso* enums are in CoreEnums.cs.

using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// Base of Office's dispatch objects; the project's SmartArt/TextFrame2 declarations derive from it.
    /// </summary>
    public interface _IMsoDispObj
    {
    }

    /// <summary>
    /// A SmartArt layout, as returned by Application.SmartArtLayouts[index] and passed to Shapes.AddSmartArt.
    /// </summary>
    public interface SmartArtLayout : _IMsoDispObj
    {
    }

    /// <summary>
    /// The text of a TextFrame2 (Excel shapes and SmartArt nodes).
    /// </summary>
    public interface TextRange2 : _IMsoDispObj
    {
        string Text { get; set; }
    }

    /// <summary>
    /// Excel's language settings. The stand-in Excel is an English (United States) install, so the
    /// install, user-interface and help languages are all en-US.
    /// </summary>
    public class LanguageSettings
    {
        private const int EnglishUnitedStates = 1033;

        public int this[MsoAppLanguageID id]
        {
            get { return EnglishUnitedStates; }
        }
    }

    /// <summary>
    /// A command bar (the add-in looks up the legacy "Drawing" toolbar) holding its buttons.
    /// </summary>
    public class CommandBar
    {
        private readonly List<CommandBarButton> _controls;

        internal CommandBar(string name, params CommandBarButton[] controls)
        {
            Name = name;
            _controls = new List<CommandBarButton>(controls);
        }

        internal string Name { get; private set; }

        /// <summary>
        /// The control with the given type and built-in id, or null.
        /// </summary>
        internal object FindControl(MsoControlType type, int id)
        {
            if (type != MsoControlType.msoControlButton)
                return null;
            return _controls.Find(c => c.Id == id);
        }
    }

    /// <summary>
    /// A command bar button with a built-in id; Execute toggles it like a click on a toggle button
    /// ("Snap to Grid" 549, "Snap to Shape" 1402).
    /// </summary>
    public class CommandBarButton
    {
        internal CommandBarButton(int id)
        {
            Id = id;
            State = MsoButtonState.msoButtonUp;
        }

        internal int Id { get; private set; }

        public MsoButtonState State { get; private set; }

        public void Execute()
        {
            State = State == MsoButtonState.msoButtonDown ? MsoButtonState.msoButtonUp : MsoButtonState.msoButtonDown;
        }
    }
}
