// Stand-in for the add-in framework's ribbon components (AddinExpress.MSO ribbon tab, group, button, menu,
// gallery, separators). They hold what the module's designer sets; the host stand-in (stubs/Host) shows the
// tab from them, and a click on a shown control calls PerformClick, which raises the control's OnClick.

using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AddinExpress.MSO
{
    /// <summary>
    /// Office ribbons a control is shown on.
    /// </summary>
    public enum ADXRibbons
    {
        msrExcelWorkbook = 1
    }

    public enum ADXRibbonXControlSize
    {
        Regular,
        Large
    }

    /// <summary>
    /// The ribbon control passed to a click handler.
    /// </summary>
    public interface IRibbonControl
    {
    }

    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

    /// <summary>
    /// The child controls of a tab, group or menu, in order.
    /// </summary>
    public class ADXRibbonControls : Collection<Component>
    {
    }

    /// <summary>
    /// Common part of the ribbon components: they add themselves to the module's container.
    /// </summary>
    public abstract class ADXRibbonComponent : Component, IRibbonControl
    {
        protected ADXRibbonComponent(IContainer container)
        {
            container.Add(this);
        }

        public string Id { get; set; }

        public ADXRibbons Ribbons { get; set; }
    }

    public class ADXRibbonTab : ADXRibbonComponent
    {
        public ADXRibbonTab(IContainer container) : base(container)
        {
            Controls = new ADXRibbonControls();
        }

        public string Caption { get; set; }

        public ADXRibbonControls Controls { get; private set; }
    }

    public class ADXRibbonGroup : ADXRibbonComponent
    {
        public ADXRibbonGroup(IContainer container) : base(container)
        {
            Controls = new ADXRibbonControls();
        }

        public bool AutoScale { get; set; }

        public string Caption { get; set; }

        public ADXRibbonControls Controls { get; private set; }

        public Color ImageTransparentColor { get; set; }
    }

    public class ADXRibbonButton : ADXRibbonComponent
    {
        private bool _pressed;

        public ADXRibbonButton(IContainer container) : base(container)
        {
            Enabled = true;
            Visible = true;
        }

        public string Caption { get; set; }

        public bool Enabled { get; set; }

        /// <summary>
        /// Id of an Office built-in control this button re-hosts (Office runs it; it has no OnClick here).
        /// </summary>
        public string IdMso { get; set; }

        public int Image { get; set; }

        public ImageList ImageList { get; set; }

        public string ImageMso { get; set; }

        public Color ImageTransparentColor { get; set; }

        public string ScreenTip { get; set; }

        public string SuperTip { get; set; }

        public bool ToggleButton { get; set; }

        public bool Visible { get; set; }

        public event ADXRibbonOnAction_EventHandler OnClick;

        /// <summary>
        /// A user's click: raises OnClick (a toggle button flips its pressed state first). Exceptions
        /// go to the module's OnError.
        /// </summary>
        public void PerformClick()
        {
            if (ToggleButton)
                _pressed = !_pressed;
            ADXAddinModule.CurrentInstance.Dispatch(() => OnClick?.Invoke(this, this, _pressed));
        }
    }

    public class ADXRibbonMenu : ADXRibbonComponent
    {
        public ADXRibbonMenu(IContainer container) : base(container)
        {
            Enabled = true;
            Controls = new ADXRibbonControls();
        }

        public string Caption { get; set; }

        public ADXRibbonControls Controls { get; private set; }

        public bool Enabled { get; set; }

        public int Image { get; set; }

        public ImageList ImageList { get; set; }

        public string ImageMso { get; set; }

        public Color ImageTransparentColor { get; set; }

        public string ScreenTip { get; set; }

        public ADXRibbonXControlSize Size { get; set; }

        public string SuperTip { get; set; }
    }

    public class ADXRibbonGallery : ADXRibbonComponent
    {
        public ADXRibbonGallery(IContainer container) : base(container)
        {
        }

        public string Caption { get; set; }

        /// <summary>
        /// Id of the Office built-in gallery this control re-hosts.
        /// </summary>
        public string IdMso { get; set; }

        public string ImageMso { get; set; }

        public Color ImageTransparentColor { get; set; }
    }

    /// <summary>
    /// A separator between controls of a group.
    /// </summary>
    public class ADXRibbonSeparator : ADXRibbonComponent
    {
        public ADXRibbonSeparator(IContainer container) : base(container)
        {
        }
    }

    /// <summary>
    /// A separator between items of a menu, with an optional heading.
    /// </summary>
    public class ADXRibbonMenuSeparator : ADXRibbonComponent
    {
        public ADXRibbonMenuSeparator(IContainer container) : base(container)
        {
        }

        public string Caption { get; set; }
    }
}
