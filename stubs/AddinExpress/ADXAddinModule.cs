// Stand-in for the add-in framework's module base class (AddinExpress.MSO.ADXAddinModule) and its
// lifecycle events, delegates and enums. Excel and COM registration are not available here: the host
// stand-in (stubs/Host) or a test creates the module, calls ConnectToHost with the stand-in Excel
// application and raises the startup and shutdown events, as Excel does when it loads and unloads the add-in.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;

namespace AddinExpress.MSO
{
    /// <summary>
    /// Office applications an add-in can run in.
    /// </summary>
    [Flags]
    public enum ADXOfficeHostApp
    {
        ohaExcel = 1
    }

    public delegate void ADXEvents_EventHandler(object sender, EventArgs e);

    public delegate void ADXError_EventHandler(ADXErrorEventArgs e);

    /// <summary>
    /// An error raised by code the module dispatched (ribbon clicks, events); a handler sets Handled.
    /// </summary>
    public class ADXErrorEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    /// <summary>
    /// Base class of the add-in module: it receives the host application and raises the add-in's
    /// lifecycle events. Its components (ribbon tab, task-pane manager) are in GetContainer().
    /// </summary>
    public class ADXAddinModule : Component
    {
        private const string ExcelAddinsKey = @"Software\Microsoft\Office\Excel\Addins\";

        private List<Office.CommandBar> _commandBars;

        public ADXAddinModule()
        {
        }

        #region properties

        /// <summary>
        /// The module connected to the host.
        /// </summary>
        public static ADXAddinModule CurrentInstance { get; private set; }

        /// <summary>
        /// The host's application object (the stand-in Excel Application).
        /// </summary>
        public object HostApplication { get; private set; }

        public ADXOfficeHostApp HostType
        {
            get { return HostApplication is Excel._Application ? ADXOfficeHostApp.ohaExcel : default(ADXOfficeHostApp); }
        }

        /// <summary>
        /// Major version of the host, from the application's Version ("14.0" gives 14).
        /// </summary>
        public int HostMajorVersion
        {
            get
            {
                string version = ((Excel._Application)HostApplication).Version;
                return int.Parse(version.Split('.')[0]);
            }
        }

        public string AddinName { get; set; }

        public string Description { get; set; }

        public ImageList Images { get; set; }

        public ADXOfficeHostApp SupportedApps { get; set; }

        #endregion

        #region events

        public event ADXEvents_EventHandler AddinStartupComplete;

        public event ADXEvents_EventHandler AddinBeginShutdown;

        public event ADXError_EventHandler OnError;

        #endregion

        #region host

        /// <summary>
        /// Connects the module to the host application; from then on it is CurrentInstance.
        /// </summary>
        public void ConnectToHost(object hostApplication)
        {
            HostApplication = hostApplication;
            CurrentInstance = this;
        }

        /// <summary>
        /// Raised by the host once it has loaded the add-in.
        /// </summary>
        public void RaiseStartupComplete()
        {
            Dispatch(() => AddinStartupComplete?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// Raised by the host before it unloads the add-in.
        /// </summary>
        public void RaiseBeginShutdown()
        {
            Dispatch(() => AddinBeginShutdown?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// Runs add-in code on behalf of the host. An exception goes to OnError; if no handler marks it
        /// handled it goes on to the host.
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
                OnError?.Invoke(e);
                if (!e.Handled)
                    throw;
            }
        }

        #endregion

        #region components

        /// <summary>
        /// The container of the module's components; the designer part of a module overrides it.
        /// </summary>
        public virtual IContainer GetContainer()
        {
            return null;
        }

        /// <summary>
        /// Removes controls the module added to the host's command bars. This module adds none
        /// (its ribbon is shown by the host from the components), so there is nothing to remove.
        /// </summary>
        public virtual void UninstallControls()
        {
        }

        #endregion

        #region command bars

        /// <summary>
        /// The host's command bar with that name ("Drawing": the legacy drawing toolbar with its
        /// Snap to Grid (549) and Snap to Shape (1402) toggles), or null.
        /// </summary>
        public object FindCommandBarObj(string name)
        {
            if (_commandBars == null)
            {
                _commandBars = new List<Office.CommandBar>
                {
                    new Office.CommandBar("Drawing", new Office.CommandBarButton(549), new Office.CommandBarButton(1402))
                };
            }
            return _commandBars.Find(b => b.Name == name);
        }

        /// <summary>
        /// The control of that type and built-in id on the command bar, or null.
        /// </summary>
        public object FindControlObj(object commandBar, Office.MsoControlType type, int id)
        {
            Office.CommandBar bar = commandBar as Office.CommandBar;
            return bar == null ? null : bar.FindControl(type, id);
        }

        #endregion

        #region registration

        /// <summary>
        /// Registers the add-in with Excel for the current user (called when the assembly is registered
        /// for COM).
        /// </summary>
        public static void ADXRegister(Type t)
        {
            ADXAddinModule module = (ADXAddinModule)Activator.CreateInstance(t);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ExcelAddinsKey + ProgIdOf(t)))
            {
                key.SetValue("FriendlyName", module.AddinName ?? t.Name);
                key.SetValue("Description", module.Description ?? string.Empty);
                key.SetValue("LoadBehavior", 3);
            }
        }

        /// <summary>
        /// Removes the add-in's registration with Excel.
        /// </summary>
        public static void ADXUnregister(Type t)
        {
            Registry.CurrentUser.DeleteSubKeyTree(ExcelAddinsKey + ProgIdOf(t), false);
        }

        private static string ProgIdOf(Type t)
        {
            ProgIdAttribute progId = (ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute));
            return progId != null ? progId.Value : t.FullName;
        }

        #endregion
    }
}
