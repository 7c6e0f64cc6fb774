// Stand-in for the add-in framework's Excel task panes (AddinExpress.XL): the task-pane manager, its items
// (each names the pane class it creates) and the pane base class. Excel's docking is not available here:
// a pane is a plain WinForms window that the host stand-in places beside its own window.

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using AddinExpress.MSO;

namespace AddinExpress.XL
{
    public enum ADXRegionState
    {
        Normal,
        Minimized,
        Hidden
    }

    public enum ADXExcelTaskPanePosition
    {
        Left,
        Top,
        Right,
        Bottom,
        Dockable,
        FloatingOrOtherDocks
    }

    [Flags]
    public enum ADXExcelAllowedDropPositions
    {
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8
    }

    public delegate void ADXErrorEventHandler(object sender, ADXErrorEventArgs e);

    public delegate void ADXBeforeTaskPaneShowEventHandler(object sender, ADXBeforeTaskPaneShowEventArgs e);

    public delegate void ADXAfterTaskPaneShowEventHandler(object sender, ADXAfterTaskPaneShowEventArgs e);

    /// <summary>
    /// An error raised by task-pane code the manager dispatched; a handler sets Handled.
    /// </summary>
    public class ADXErrorEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public class ADXBeforeTaskPaneShowEventArgs : EventArgs
    {
    }

    public class ADXAfterTaskPaneShowEventArgs : EventArgs
    {
    }

    /// <summary>
    /// The task-pane manager's items.
    /// </summary>
    public class ADXExcelTaskPanesCollection : Collection<ADXExcelTaskPanesCollectionItem>
    {
        private readonly ADXExcelTaskPanesManager _manager;

        internal ADXExcelTaskPanesCollection(ADXExcelTaskPanesManager manager)
        {
            _manager = manager;
        }

        protected override void InsertItem(int index, ADXExcelTaskPanesCollectionItem item)
        {
            item.Manager = _manager;
            base.InsertItem(index, item);
        }
    }

    /// <summary>
    /// Holds the module's task-pane items.
    /// </summary>
    public class ADXExcelTaskPanesManager : Component
    {
        public ADXExcelTaskPanesManager(IContainer container)
        {
            container.Add(this);
            Items = new ADXExcelTaskPanesCollection(this);
        }

        public ADXExcelTaskPanesCollection Items { get; private set; }

        internal ADXAddinModule Owner { get; private set; }

        public event ADXErrorEventHandler ADXError;

        /// <summary>
        /// Binds the manager to its module: pane classes are looked up in the module's assembly.
        /// </summary>
        public void SetOwner(ADXAddinModule owner)
        {
            Owner = owner;
        }

        /// <summary>
        /// Runs pane code on behalf of the host. An exception goes to ADXError; if no handler marks
        /// it handled it goes on to the host.
        /// </summary>
        internal void Dispatch(Action action)
        {
            try
            {
                action();
            }
            catch (Exception)
            {
                ADXErrorEventArgs e = new ADXErrorEventArgs();
                ADXError?.Invoke(this, e);
                if (!e.Handled)
                    throw;
            }
        }
    }

    /// <summary>
    /// One task pane: the class to create and where it shows.
    /// </summary>
    public class ADXExcelTaskPanesCollectionItem : Component
    {
        public ADXExcelTaskPanesCollectionItem(IContainer container)
        {
            container.Add(this);
        }

        internal ADXExcelTaskPanesManager Manager { get; set; }

        public ADXExcelAllowedDropPositions AllowedDropPositions { get; set; }

        public bool AlwaysShowHeader { get; set; }

        public bool CloseButton { get; set; }

        public bool IsDragDropAllowed { get; set; }

        public bool IsHiddenStateAllowed { get; set; }

        public ADXExcelTaskPanePosition Position { get; set; }

        /// <summary>
        /// Full name of the pane class, a type in the module's assembly.
        /// </summary>
        public string TaskPaneClassName { get; set; }

        /// <summary>
        /// The pane created by this item, or null (none yet, or it was closed).
        /// </summary>
        public ADXExcelTaskPane TaskPaneInstance { get; private set; }

        /// <summary>
        /// Creates the pane named by TaskPaneClassName (throws TypeLoadException if there is no such class).
        /// </summary>
        public ADXExcelTaskPane CreateTaskPaneInstance()
        {
            Type paneType = Manager.Owner.GetType().Assembly.GetType(TaskPaneClassName, true);
            ADXExcelTaskPane pane = (ADXExcelTaskPane)Activator.CreateInstance(paneType);
            pane.Item = this;
            pane.FormClosed += (sender, e) => { if (TaskPaneInstance == pane) TaskPaneInstance = null; };
            TaskPaneInstance = pane;
            return pane;
        }
    }

    /// <summary>
    /// Base class of a task pane: a window that raises ADXBeforeTaskPaneShow before it shows (a handler
    /// that sets Visible = false keeps it hidden) and ADXAfterTaskPaneShow once shown.
    /// </summary>
    public class ADXExcelTaskPane : Form
    {
        private bool _raisingBeforeShow;
        private bool _showAllowed;

        public ADXExcelTaskPane()
        {
        }

        public ADXExcelTaskPanesCollectionItem Item { get; internal set; }

        /// <summary>
        /// Whether the pane shows. Set by an ADXBeforeTaskPaneShow handler, it decides whether the
        /// pane is shown (false keeps it hidden).
        /// </summary>
        public new bool Visible
        {
            get { return base.Visible; }
            set
            {
                if (_raisingBeforeShow)
                    _showAllowed = value;
                else
                    base.Visible = value;
            }
        }

        public bool DataBindingsEnabled { get; set; }

        /// <summary>
        /// True while the pane has the focus.
        /// </summary>
        public bool Active
        {
            get { return Form.ActiveForm == this; }
        }

        /// <summary>
        /// Gives the pane the focus. Without a window manager (Xvfb) the window system raises no
        /// Activated, so the pane raises it itself, as Excel's focus change would.
        /// </summary>
        public new void Activate()
        {
            base.Activate();
            if (Form.ActiveForm != this)
                OnActivated(EventArgs.Empty);
        }

        public ADXRegionState RegionState
        {
            get
            {
                if (!Visible)
                    return ADXRegionState.Hidden;
                return WindowState == FormWindowState.Minimized ? ADXRegionState.Minimized : ADXRegionState.Normal;
            }
            set
            {
                switch (value)
                {
                    case ADXRegionState.Normal:
                        WindowState = FormWindowState.Normal;
                        if (!Visible)
                            Show();
                        break;
                    case ADXRegionState.Minimized:
                        WindowState = FormWindowState.Minimized;
                        break;
                    case ADXRegionState.Hidden:
                        Hide();
                        break;
                }
            }
        }

        public event ADXBeforeTaskPaneShowEventHandler ADXBeforeTaskPaneShow;

        public event ADXAfterTaskPaneShowEventHandler ADXAfterTaskPaneShow;

        protected override void SetVisibleCore(bool value)
        {
            if (!value || Visible || DesignMode)
            {
                base.SetVisibleCore(value);
                return;
            }

            _showAllowed = true;
            _raisingBeforeShow = true;
            try
            {
                Dispatch(() => ADXBeforeTaskPaneShow?.Invoke(this, new ADXBeforeTaskPaneShowEventArgs()));
            }
            finally
            {
                _raisingBeforeShow = false;
            }
            if (!_showAllowed)
                return;

            base.SetVisibleCore(true);
            Dispatch(() => ADXAfterTaskPaneShow?.Invoke(this, new ADXAfterTaskPaneShowEventArgs()));
        }

        private void Dispatch(Action action)
        {
            if (Item != null && Item.Manager != null)
                Item.Manager.Dispatch(action);
            else
                action();
        }
    }
}
