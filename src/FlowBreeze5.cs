/*
 * Supports an Excel add-in's connector and maintenance features. AddConnectorProperties holds one
 * connector request: style flags, the sides to join, and the source and target shape names.
 * OpsVersionInfo compares the executing assembly's version with one fetched over HTTP, prompts the
 * user, and can open a download page; it also checks a license key with a web request.
 * AddConnectorUtilities turns a sheet's Shapes into FlowlineInsertShape entries and copies them
 * into a second list that gains an active-cell entry. FileCopier copies settings, logo and bitmap
 * files between folders without overwriting, and logs failures instead of throwing.
 */
using AddinExpress.XL;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
namespace FlowBreeze
{
  public class AddConnectorProperties
  {
    public bool IsCustom;
    public bool Dashed;
    public bool AutodetectSides;
    public bool IsAutodetectConnectorType;
    public fbShapeSide FromShapeSide;
    public fbShapeSide ToShapeSide;
    /// <summary>
    /// True only when both ends use the same left or right side. For example, Left to Left gives
    /// true, Left to Right gives false, and Top to Top gives false.
    /// </summary>
    public bool UseElbowConnector { get { return FromShapeSide == ToShapeSide && (FromShapeSide == fbShapeSide.Left || FromShapeSide == fbShapeSide.Right); } }
    /// <summary>
    /// Both name lists start empty, so callers can add to them without checking for null.
    /// </summary>
    public List<string> FromShapeNames = new List<string>();
    public List<string> ToShapeNames = new List<string>();
  }
  public class OpsVersionInfo
  {
    /// <summary>
    /// Reads both versions first. A null latest version means the lookup failed, and in that case
    /// the user is asked whether to open the download page anyway.
    /// </summary>
    public void CheckForUpdates()
    {
      string sNewLine = Environment.NewLine;
      Version vCurrent = GetCurrentVersion();
      Version vLatest = GetLatestVersion();
      // Compares only Major, Minor and Build, so the Revision part plays no role in this test.
      if (vLatest != null && vLatest.Major == vCurrent.Major && vLatest.Minor == vCurrent.Minor && vLatest.Build == vCurrent.Build)
      {
        System.Windows.Forms.MessageBox.Show("You are running the latest release of FlowBreeze.", "Check for Updates", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
      }
      // Starts as No, so the download page opens only if one of the YesNo prompts below returns
      // Yes.
      System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.DialogResult.No;
      if (vLatest == null)
      {
        dialogResult = System.Windows.Forms.MessageBox.Show("FlowBreeze was unable to get the latest version information." + sNewLine + string.Format("You are currently running version {0}.{1}{2}", vCurrent, sNewLine, sNewLine) + "Would you like to open the EvneRel website to check for the latest release?", "Check for Updates", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
      }
      else if (vLatest.Major > vCurrent.Major)
      {
        // Reached when the major number is higher. For example, current 5.2.1 and latest 6.0.0
        // land here.
        dialogResult = System.Windows.Forms.MessageBox.Show("A new major version of FlowBreeze is available." + sNewLine + sNewLine
          + "We do charge for major version upgrades, but you can run a trial" + sNewLine
          + "of the new version side-by-side with the current version." + sNewLine + sNewLine
          + "Would you like to open the EvneRel website to download the latest release?", "Check for Updates", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
      }
      else if (vLatest > vCurrent)
      {
        // Uses the full Version comparison. For example, current 5.2.1 and latest 5.3.0 land here,
        // while a latest version lower than the current one shows no prompt at all.
        dialogResult = System.Windows.Forms.MessageBox.Show("A minor update of FlowBreeze is available." + sNewLine
          + "We do not charge for minor version updates and patches." + sNewLine + sNewLine
          + "Would you like to open the EvneRel website to download the latest release?", "Check for Updates", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
      }
      if (dialogResult == System.Windows.Forms.DialogResult.Yes)
      {
        // Starts the download address through Process.Start.
        System.Diagnostics.Process.Start("https://www.evnerel.example/download");
      }
    }
    /// <summary>
    /// Downloads the response body as text and parses it with the Version constructor. Any network
    /// or parse failure, such as a body of "abc", is swallowed and yields null.
    /// </summary>
    public Version GetLatestVersion()
    {
      try
      {
        var webClient = new System.Net.WebClient();
        var sLatestVersion = webClient.DownloadString(@"https://www.evnerel.example/api/version/flowbreeze");
        return new Version(sLatestVersion);
      }
      catch
      {
      }
      return null;
    }
    /// <summary>
    /// The product code joins "fb" with the running major version, so major 5 gives "fb5". Replace
    /// runs before the try, so a null key throws here and is not turned into false.
    /// </summary>
    public static bool IsInvalidKey(string licenseKey)
    {
      int iVersionMajor = GetCurrentVersion().Major;
      string sProductCode = string.Format("fb{0}", iVersionMajor);
      // Dashes are removed and then surrounding whitespace is trimmed, so "ABCD-1234 " becomes
      // "ABCD1234".
      string sLicenseKey = licenseKey.Replace("-", "").Trim();
      try
      {
        var sUriString = @"https://www.evnerel.example/api/key/" + sProductCode + @"/" + sLicenseKey;
        var webClient = new System.Net.WebClient();
        var sResult = webClient.DownloadString(sUriString);
        // Returns true only when the response body is exactly "true". Any exception falls through
        // to false.
        return sResult == "true";
      }
      catch
      {
      }
      return false;
    }
    public static Version GetCurrentVersion()
    {
      return Assembly.GetExecutingAssembly().GetName().Version;
    }
  }
  public static class AddConnectorUtilities
  {
    /// <summary>
    /// Builds one entry per shape that passes the filter and releases each COM object with
    /// Utilities.MRCO after use. If an exception occurs, it is logged and the entries gathered so
    /// far are returned.
    /// </summary>
    public static List<FlowlineInsertShape> GetShapeEntries(Shapes shapes)
    {
      List<FlowlineInsertShape> shapeEntries = new List<FlowlineInsertShape>();
      try
      {
        int count = shapes.Count;
        // Interop collections are 1-based, so the index runs from 1 to count inclusive.
        for (int index = 1; index <= count; ++index)
        {
          Microsoft.Office.Interop.Excel.Shape shape = shapes.Item(index);
          string shapeName = shape.Name;
          bool skip = false;
          // The checks run in order. Connectors are dropped, groups are kept unless named
          // "template…", other types that are neither AutoShapes nor pictures are dropped, and
          // names starting with "crossover" are dropped using a case-sensitive test.
          if (shape.Connector == Microsoft.Office.Core.MsoTriState.msoTrue)
          {
            skip = true;
          }
          else if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoGroup)
          {
            skip = shapeName.StartsWith("template", StringComparison.InvariantCultureIgnoreCase);
          }
          else if (shape.Type != Microsoft.Office.Core.MsoShapeType.msoAutoShape && shape.Type != Microsoft.Office.Core.MsoShapeType.msoPicture)
          {
            skip = true;
          }
          else if (shape.Name.StartsWith("crossover"))
          {
            skip = true;
          }
          else if (shape.AutoShapeType == Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle)
          {
            // For rectangles the else-if chain stops at this branch, so the template and
            // flowchart-key name tests below are not applied to them.
            if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoComment || shape.Type == Microsoft.Office.Core.MsoShapeType.msoTextBox)
            {
              skip = true;
            }
          }
          else if (shapeName.StartsWith("template", StringComparison.OrdinalIgnoreCase) || shapeName.IndexOf("flowchart key", StringComparison.OrdinalIgnoreCase) >= 0)
          {
            // These tests ignore case, so "Template1" or "My Flowchart Key" would be skipped.
            skip = true;
          }
          if (skip)
          {
            // Skipped shapes are still released before the loop moves on.
            Utilities.MRCO(shape);
            continue;
          }
          // Position comes from the top-left cell, which is released right after its row, column
          // and address are read.
          Range topLeft = shape.TopLeftCell;
          int row = topLeft.Row;
          int column = topLeft.Column;
          string localAddress = RangeUtilities.GetLocalAddress(topLeft);
          Utilities.MRCO(topLeft);
          // The shape's AutoShapeType cast to int; groups and pictures also get whatever value
          // that property reports.
          int symbolID = (int)shape.AutoShapeType;
          string text;
          if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoGroup)
          {
            // Groups and pictures get a label built from their cell address instead of their text.
            text = "Grouped Shape (" + localAddress + ")";
          }
          else if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoPicture)
          {
            text = shapeName + " (" + localAddress + ")";
          }
          else
          {
            text = ShapeUtilities.GetShapeText(shape);
          }
          FlowlineInsertShape flowlineInsertShape = new FlowlineInsertShape()
          {
            ShapeName = shapeName,
            SymbolId = symbolID,
            Row = row,
            Column = column,
            CellAddress = localAddress,
            Text = text
          };
          shapeEntries.Add(flowlineInsertShape);
          Utilities.MRCO(shape);
        }
        // Blank text is replaced only after the scan, so a textless shape named "Process 3" shows
        // as "Process 3 <no text>".
        foreach (FlowlineInsertShape flowlineInsertShape in shapeEntries)
        {
          if (string.IsNullOrWhiteSpace(flowlineInsertShape.Text))
          {
            flowlineInsertShape.Text = flowlineInsertShape.ShapeName + " <no text>";
          }
        }
      }
      catch (Exception ex)
      {
        EventLogger.LogEvent(ex);
      }
      return shapeEntries;
    }
    /// <summary>
    /// Copies each entry field by field into new objects, so later changes to one list's entries do
    /// not reach the other. It then appends a "current_cell" entry to both lists, which changes the
    /// caller's list as well.
    /// </summary>
    public static List<FlowlineInsertShape> CopyEntriesToEntries2(List<FlowlineInsertShape> entries)
    {
      List<FlowlineInsertShape> entries2 = new List<FlowlineInsertShape>();
      foreach (FlowlineInsertShape entry1 in entries)
      {
        FlowlineInsertShape flowlineInsertShape = new FlowlineInsertShape()
        {
          ShapeName = entry1.ShapeName,
          SymbolId = entry1.SymbolId,
          Text = entry1.Text,
          CellAddress = entry1.CellAddress,
          Row = entry1.Row,
          Column = entry1.Column
        };
        entries2.Add(flowlineInsertShape);
      }
      try
      {
        // Both counts are equal at this point, so an empty input returns an empty copy with no
        // current-cell entry.
        if (entries.Count > 0 && entries2.Count > 0)
        {
          Range activeCell = XL.App.ActiveCell;
          if (activeCell != null)
          {
            // The same object is added to both lists, so a change to it shows in both.
            var currentCell = new FlowlineInsertShape
            {
              CellAddress = RangeUtilities.GetLocalAddress(activeCell),
              Column = activeCell.Column,
              Row = activeCell.Row,
              SymbolId = 61,
              Text = "Current Cell",
              ShapeName = "current_cell"
            };
            // The name lookup keeps a repeated call from adding a second current-cell entry.
            if (entries.Find(o => o.ShapeName == "current_cell") == null)
            {
              entries.Add(currentCell);
            }
            if (entries2.Find(o => o.ShapeName == "current_cell") == null)
            {
              entries2.Add(currentCell);
            }
            // Any exception while reading the active cell is ignored, and the copies are still
            // returned.
            Utilities.MRCO(activeCell);
          }
        }
      }
      catch
      {
      }
      return entries2;
    }
  }
  static class FileCopier
  {
    /// <summary>
    /// XML files are copied first, then PNG files. Each helper catches and logs its own errors, so
    /// an XML failure does not stop the logo copy.
    /// </summary>
    public static void CopyOldSettingsFiles(string srcFolder, string destFolder)
    {
      try
      {
        CopyXMLSettingsFiles(srcFolder, destFolder);
        CopyLogoFile(srcFolder, destFolder);
      }
      catch (Exception ex)
      {
        EventLogger.LogEvent(ex);
      }
    }
    static void CopyXMLSettingsFiles(string srcFolder, string destFolder)
    {
      try
      {
        if (!Directory.Exists(destFolder))
        {
          Directory.CreateDirectory(destFolder);
        }
        // Only top-level files are copied. An existing destination file is never overwritten, and
        // a missing source folder throws inside the try and is logged.
        foreach (string eFile in Directory.GetFiles(srcFolder, @"*.xml"))
        {
          string dFile = Path.Combine(destFolder, Path.GetFileName(eFile));
          if (!File.Exists(dFile))
          {
            File.Copy(eFile, dFile);
          }
        }
      }
      catch (Exception ex)
      {
        EventLogger.LogEvent(ex);
      }
    }
    static void CopyLogoFile(string srcFolder, string destFolder)
    {
      try
      {
        if (!Directory.Exists(destFolder))
        {
          Directory.CreateDirectory(destFolder);
        }
        // Follows the same no-overwrite rule as the XML copy, applied to PNG files.
        foreach (string eFile in Directory.GetFiles(srcFolder, @"*.png"))
        {
          string dFile = Path.Combine(destFolder, Path.GetFileName(eFile));
          if (!File.Exists(dFile))
          {
            File.Copy(eFile, dFile);
          }
        }
      }
      catch (Exception ex)
      {
        EventLogger.LogEvent(ex);
      }
    }
    public static void CopyVsmFiles(string srcFolder, string destFolder)
    {
      try
      {
        // A missing source folder is skipped silently, which differs from the two helpers above,
        // where it gets logged.
        if (Directory.Exists(srcFolder))
        {
          if (!Directory.Exists(destFolder))
          {
            Directory.CreateDirectory(destFolder);
          }
          // Copies BMP files only, and existing files in the destination are left as they are.
          foreach (string eFile in Directory.GetFiles(srcFolder, @"*.bmp"))
          {
            string dFile = Path.Combine(destFolder, Path.GetFileName(eFile));
            if (!File.Exists(dFile))
            {
              File.Copy(eFile, dFile);
            }
          }
        }
      }
      catch (Exception ex)
      {
        EventLogger.LogEvent(ex);
      }
    }
  }
}
