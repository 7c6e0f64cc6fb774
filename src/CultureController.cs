using Microsoft.Office.Core;
using System;
using System.Globalization;
using System.Threading;

namespace FlowBreeze
{
    /// <summary>
    /// Switches the thread's CurrentCulture to Excel's UI language for the length of a call and
    /// restores it afterwards. Nested calls are reference-counted, so only the outermost
    /// Set/Restore pair acts.
    /// </summary>
    public class CultureController
    {
        private CultureInfo _baseCulture = null;             // The CurrentCulture at the start of the COM call
        private CultureInfo _currentCulture = null;          // The CurrentCulture this class is instantiated to

        #region Constructor

        public CultureController()
        {
            PoolCount = 0;
        }

        #endregion
    
        #region Properties

        public int PoolCount { get; private set; }                // Used to manage pooled and nested calls

        public string BaseCultureName
        {
            get
            {
                // Diagnostic text shows "null" rather than throwing when no culture has been
                // captured yet. The LCID properties return 0 in the same case.
                if (_baseCulture == null) { return "null"; }
                return _baseCulture.Name;
            }
        }

        public string CurrentCultureName
        {
            get
            {
                if (_currentCulture == null) { return "null"; }
                return _currentCulture.Name;
            }
        }

        public int BaseCultureLCID
        {
            get
            {
                if (_baseCulture == null) { return 0; }
                return _baseCulture.LCID;
            }
        }

        public int CurrentCultureLCID
        {
            get
            {
                if (_currentCulture == null) { return 0; }
                return _currentCulture.LCID;
            }
        }

        #endregion

        #region Culture Methods

        public void SetCulture()
        {
            // We don't want to start working on a culture until the final pooled call is encountered
            PoolCount++;
            // Inner nested calls only raise the count. The culture is read and switched once, by
            // the outermost call.
            if (PoolCount > 1) { return; }

            // Set this thread's CurrentCulture to the CurrentUICulture of this instance of Excel (as if it were launched in that language)
            // The XL language settings need to be forced to the manual setting
            // Otherwise they drift towards a user value when the Excel session is active
            try
            {
                // The original thread culture is captured only once for the life of this instance.
                // Later cycles restore that first value.
                if (_baseCulture == null) { _baseCulture = Thread.CurrentThread.CurrentCulture; }
                _currentCulture = new CultureInfo(XL.App.LanguageSettings[MsoAppLanguageID.msoLanguageIDUI]);
                // The thread culture is assigned only when the LCIDs differ, to avoid a redundant
                // change.
                if (_baseCulture.LCID != _currentCulture.LCID)
                {
                    Thread.CurrentThread.CurrentCulture = _currentCulture;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
        
        public void RestoreCulture()
        {
            // Don't do this until the final pooled call is encountered
            PoolCount--;
            // The count must reach zero before restoring, so every SetCulture needs a matching
            // RestoreCulture. An extra Restore drives the count negative.
            if (PoolCount > 0) { return; }
            if (_baseCulture == null) { return; }

            // Reset the thread's CurrentCulture
            try
            {
                // A null current culture means SetCulture failed before reading Excel's language,
                // so the base culture is reapplied unconditionally.
                if ((_currentCulture == null) || (_currentCulture.LCID != _baseCulture.LCID))
                {
                    Thread.CurrentThread.CurrentCulture = _baseCulture;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// This is to serve as a developer utility only, used to log diagnostic information (as needed)
        /// </summary>
        public void PrintDiagnostics()
        {
        }

        public string GetPrintDiagnostics()
        {
            return string.Format("Pool Count: {0}, Base Culture (name, LCID) = ({1}, {2}), Current Culture (name, LCID) = ({3}, {4})",
                PoolCount, BaseCultureName, BaseCultureLCID, CurrentCultureName, CurrentCultureLCID);
        }

        #endregion

    }
}
