/*
 * Stores the add-in's settings as XML files and rebuilds them from hard-coded defaults when they
 * are needed. Each Save method serializes one object with XmlSerializer to a path taken from
 * FileLocations and overwrites the file. Each file-backed Load method deserializes that file. When
 * the file is missing, or for disabled toolbar controls when no path comes back, it builds the
 * defaults defined further down and saves them so the next load finds a file. The Save and Load
 * methods catch their exceptions and log them through EventLogger, so a load whose file read fails
 * hands back null instead of throwing. Symbol data flows from LoadSymbolData, sorted by EvalOrder,
 * into LoadActiveSymbolData, LoadKeywords and LoadPrefixes, while LoadConnectionSites is a fixed
 * in-memory table keyed by symbol id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
	/// <summary>
	/// Holds no state of its own apart from the version constant. Every call goes to disk or to
	/// hard-coded tables, so two loads return separate objects. A change made to a returned object
	/// reaches its file only when the matching Save method is called with it.
	/// </summary>
	public static class DataAccessXML
	{
		// Use this constant to determine whether config and other XML config files need to be updated when a new release is made.
		// If any of the files are missing then they are created/updated with default values on start up.
		private const string CURRENT_CONFIG_VERSION = "4.8.930";

		#region " Save XML Config File(s) "
		// ****************************************************************************
		//
		// Save XML Config File(s)
		//
		// ****************************************************************************

		public static void SaveFlowchartConfig(FlowchartConfig config)
		{
			// Any failure while opening, serializing or writing is logged and swallowed here.
			// Callers such as LoadFlowchartConfig and UpdateConfigDefaults therefore cannot tell
			// whether the file was actually written.
			try
			{
				// The path comes from FileLocations on every call, so a change to where that
				// member points takes effect on the next save without anything here being cached.
				string filePath = FileLocations.ConfigFilePath();
				// A null or empty path skips the write entirely, and nothing is logged for that
				// case.
				if (!string.IsNullOrEmpty(filePath))
				{
					// XmlSerializer writes the public read/write members of FlowchartConfig. A
					// member added to that class later appears in newly written files. Files
					// written before it lack the element and deserialize with whatever value the
					// class itself initializes, which is the gap UpdateConfigDefaults fills for a
					// few branch font settings.
					XmlSerializer xmlSer = new XmlSerializer(typeof(FlowchartConfig));
					// Passing false opens the file for overwrite rather than append, so each save
					// replaces the whole document instead of adding a second root element after
					// the first.
					TextWriter writer = new StreamWriter(filePath, false);
					xmlSer.Serialize(writer, config);
					// Closing flushes the buffered text to disk, so the file is complete only
					// after this line has run.
					writer.Close();
				}
			}
			catch (Exception ex)
			{
				// Errors go only to the event log; the method still returns normally and the
				// in-memory config is unaffected.
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Writes the wizard settings in the same way as the main config, to the path from
		/// WizardFilePath. Whatever InputRangeAddress and SheetName hold is written too, even
		/// though LoadFlowchartWizardProperties clears both right after reading.
		/// </summary>
		public static void SaveWizardProperties(FlowchartWizardProperties props)
		{
			try
			{
				// An empty path from WizardFilePath means nothing is written, which also happens
				// silently when the wizard loader tries to create its first file.
				string filePath = FileLocations.WizardFilePath();
				if (!string.IsNullOrEmpty(filePath))
				{
					XmlSerializer xmlSer = new XmlSerializer(typeof(FlowchartWizardProperties));
					// Overwrites the previous wizard file in full; a later load reads back exactly
					// the properties passed in here, apart from the two fields the loader clears.
					TextWriter writer = new StreamWriter(filePath, false);
					xmlSer.Serialize(writer, props);
					// The file is only complete once this close has flushed it; an exception
					// during serialization goes straight to the catch below.
					writer.Close();
				}
			}
			catch (Exception ex)
			{
				// Logged and swallowed, so callers such as LoadFlowchartWizardProperties carry on
				// with their in-memory object whether or not the file exists.
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Same serialize-and-overwrite pattern for template properties. LoadTemplateProperties
		/// relies on this method returning normally when it recreates a missing file.
		/// </summary>
		public static void SaveTemplateProperties(TemplateProperties tp)
		{
			// don't allow this function to throw an exception, it can create problems
			try
			{
				// The template properties file has its own location, separate from the main config
				// and wizard files.
				string filePath = FileLocations.TemplatePropertiesFilePath();
				if (!string.IsNullOrEmpty(filePath))
				{
					XmlSerializer xmlSer = new XmlSerializer(typeof(TemplateProperties));
					TextWriter writer = new StreamWriter(filePath, false);
					xmlSer.Serialize(writer, tp);
					// After this close the file holds the full set of template properties passed
					// in, replacing anything written before.
					writer.Close();
				}
			}
			catch (Exception ex)
			{
				// The logged exception is the only trace of a failed save; the caller receives no
				// signal.
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Serializes the whole list, inactive symbols included, in the order given. The order in
		/// the file does not matter to LoadSymbolData, which sorts by EvalOrder again after every
		/// read.
		/// </summary>
		public static void SaveSymbolData(List<Symbol> symbols)
		{
			try
			{
				string filePath = FileLocations.SymbolDataFilePath();
				if (!string.IsNullOrEmpty(filePath))
				{
					// The serializer is built for List<Symbol>, so the root element is the list
					// itself, and LoadSymbolData must use the same type to read the file back.
					XmlSerializer xmlSer = new XmlSerializer(typeof(List<Symbol>));
					TextWriter writer = new StreamWriter(filePath, false);
					// All symbols are written, so IsActive flags set by the caller persist and
					// LoadActiveSymbolData can filter on them later.
					xmlSer.Serialize(writer, symbols);
					writer.Close();
				}
			}
			catch (Exception ex)
			{
				// A failed write leaves any earlier symbol file as it was, unless the StreamWriter
				// had already truncated it before the failure.
				EventLogger.LogEvent(ex);
			}
		}
		#endregion " Save XML Config File(s) "
		#region " Load XML Config File(s) "
		// ****************************************************************************
		//
		// Load XML Config File(s) 
		//
		// ****************************************************************************
		public static FlowchartWizardProperties LoadFlowchartWizardProperties(FlowchartConfig config)
		{
			// Stays null if anything in the try block throws, and null is then what the caller
			// receives.
			FlowchartWizardProperties props = null;
			// The config argument is used only when no wizard file exists yet; once the file is
			// present its own values are returned.
			try
			{
				string filePath = FileLocations.WizardFilePath();
				// Existence is checked on the returned path itself. If WizardFilePath gives null
				// or empty, File.Exists returns false, defaults are built, and
				// SaveWizardProperties then skips writing, so defaults are rebuilt on every call.
				if (!File.Exists(filePath))
				{
					// The first wizard file mirrors the main settings. With the values
					// LoadDefaultFlowchartConfigSettings sets, this gives ConnectorLineStyle 1,
					// IgnoreKeywords false, RowGap 2 and ColumnGap 4. A null config throws at the
					// next line, and the method returns null.
					props = new FlowchartWizardProperties();
					// Each assignment copies one config value under a different property name.
					// Later edits to the main config do not reach an existing wizard file, because
					// this branch runs only when the file is absent.
					props.ConnectorLineStyle = config.FlowLineStyle;
					props.IgnoreKeywords = config.DisableKeywords;
					props.UseNewLinePipe = config.LineBreakOnPipe;
					props.RowGap = config.ShapeRowSpacing;
					props.ColumnGap = config.ShapeColumnSpacing;
					// SaveWizardProperties already catches and logs its own errors. This empty
					// catch is a second guard, so a save problem can never stop the defaults from
					// being returned.
					try
					{
						// Saving happens before InputRangeAddress and SheetName are cleared below,
						// so the file receives whatever those two held on the new object at this
						// point.
						SaveWizardProperties(props);
					}
					catch
					{
					}
				}
				else
				{
					// deserialize settings from xml config file
					using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
					{
						// When the file exists its contents win entirely and the config argument
						// is ignored. A malformed or unreadable file throws here, is logged, and
						// null is returned.
						XmlSerializer xmlSer = new XmlSerializer(typeof(FlowchartWizardProperties));
						// The cast needs the root element to match FlowchartWizardProperties; a
						// file written for another type throws here instead of returning a mixed
						// object.
						props = (FlowchartWizardProperties)xmlSer.Deserialize(fs);
					}
				}
				// reset the following settings every time
				props.InputRangeAddress = "";
				// Clearing the range address and sheet name on every load means the wizard never
				// starts from the range of an earlier session, even though the saved file may
				// still carry them.
				props.SheetName = "";
			}
			catch (Exception ex)
			{
				// Any exception from path lookup, reading or the null-config case ends up here and
				// leads to a null return.
				EventLogger.LogEvent(ex);
			}
			// Callers must allow for null, which covers a bad wizard file, a null config when no
			// file exists, or any other failure.
			return props;
		}

		/// <summary>
		/// Returns the main settings. On first run it creates the config file from
		/// LoadDefaultFlowchartConfigSettings, and in either case passes the result through
		/// UpdateConfigDefaults so older files receive the later branch font values.
		/// </summary>
		public static FlowchartConfig LoadFlowchartConfig()
		{
			// Remains null when loading fails, which is what the caller then gets.
			FlowchartConfig config = null;
			try
			{
				string filePath = FileLocations.ConfigFilePath();
				// A null or empty path also counts as missing here, because File.Exists returns
				// false for it, and SaveFlowchartConfig then skips the write.
				if (!File.Exists(filePath))
				{
					// The defaults carry ConfigVersion set to CURRENT_CONFIG_VERSION, so the
					// UpdateConfigDefaults call after this branch leaves them unchanged.
					config = LoadDefaultFlowchartConfigSettings();
					// SaveFlowchartConfig logs and swallows its own errors, so this empty catch
					// only guards against something escaping it; the defaults are returned either
					// way.
					try
					{
						SaveFlowchartConfig(config);
					}
					catch
					{
					}
				}
				else
				{
					// deserialize settings from xml config file
					using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
					{
						// A file that exists but lacks ConfigVersion is read with that member left
						// at its class default, and the UpdateConfigDefaults call that follows
						// fills in a fixed set of values and saves again.
						XmlSerializer xmlSer = new XmlSerializer(typeof(FlowchartConfig));
						config = (FlowchartConfig)xmlSer.Deserialize(fs);
					}
				}
				// check for new config properties/settings which may not be in an older xml config file
				UpdateConfigDefaults(config);
			}
			catch (Exception ex)
			{
				// If deserialization throws, UpdateConfigDefaults is skipped and null is returned,
				// so every caller has to cope with a null config.
				EventLogger.LogEvent(ex);
			}
			// The returned object is newly built or newly read on each call; callers share nothing
			// unless they pass it around themselves.
			return config;
		}

		/// <summary>
		/// Loads every symbol, active or not, recreating the file from LoadDefaultSymbolData when
		/// it is missing, and always returns the list sorted by EvalOrder.
		/// </summary>
		public static List<Symbol> LoadSymbolData()
		{
			List<Symbol> symbols = null;
			try
			{
				// The path is looked up on each call; a null or empty result takes the
				// missing-file branch because File.Exists is false for it.
				string filePath = FileLocations.SymbolDataFilePath();
				if (!File.Exists(filePath))
				{
					// LoadDefaultSymbolData gives 149 symbols with EvalOrder 1 through 149,
					// already in that order, so the sort below leaves them as built.
					symbols = LoadDefaultSymbolData();
					try
					{
						// Writes the defaults out so that later loads, and any edits a caller
						// saves, start from a file; a failed write is logged inside
						// SaveSymbolData.
						SaveSymbolData(symbols);
					}
					catch
					{
					}
				}
				else
				{
					// deserialize settings from xml config file
					FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
					// Reads the same List<Symbol> shape that SaveSymbolData writes; a file with
					// another root type throws and the method returns null.
					XmlSerializer xmlSer = new XmlSerializer(typeof(List<Symbol>));
					symbols = (List<Symbol>)xmlSer.Deserialize(fs);
					// Closing here releases the read share on the file; if Deserialize throws,
					// this line is skipped and control goes to the catch.
					fs.Close();
				}
				// sort symbols by evaluation order
				symbols.Sort(delegate (Symbol s1, Symbol s2)
				{
					// Lower EvalOrder comes first, so Decision at 3 sorts before Transport at 29.
					// List.Sort is not stable, so symbols that share an EvalOrder in an edited
					// file may come out in either order relative to each other.
					return s1.EvalOrder.CompareTo(s2.EvalOrder);
				});
			}
			catch (Exception ex)
			{
				// Failures while reading or sorting are logged here; symbols is then null if the
				// read failed, or holds the unsorted list if only the sort failed.
				EventLogger.LogEvent(ex);
			}
			// Callers such as LoadActiveSymbolData must allow for a null list.
			return symbols;
		}

		/// <summary>
		/// Returns only the symbols whose IsActive flag is set, in the same EvalOrder order
		/// LoadSymbolData produced.
		/// </summary>
		public static List<Symbol> LoadActiveSymbolData()
		{
			List<Symbol> symbols = null;
			try
			{
				// Builds on LoadSymbolData, so a missing symbol file is recreated as a side
				// effect. A null result throws on symbols.Count, and the method returns null.
				symbols = LoadSymbolData();

				// remove symbols that are not active
				for (int i = symbols.Count - 1; i >= 0; i += -1)
				{
					// Walking from the last index down means RemoveAt shifts only items already
					// visited. With five symbols where indexes 1 and 3 are inactive, index 3 goes
					// first and then index 1, leaving the original 0, 2 and 4 in order.
					if (!symbols[i].IsActive)
						symbols.RemoveAt(i);
				}
			}
			catch (Exception ex)
			{
				// Reached when LoadSymbolData returned null or an entry in the list is null; the
				// logged error is the only sign.
				EventLogger.LogEvent(ex);
			}
			// Returns the same list object LoadSymbolData built, now filtered in place, and not a
			// copy of it.
			return symbols;
		}

		/// <summary>
		/// Loads template page settings, recreating the file from LoadDefaultTemplateProperties
		/// when it is missing.
		/// </summary>
		public static TemplateProperties LoadTemplateProperties()
		{
			TemplateProperties tp = null;
			try
			{
				string filePath = FileLocations.TemplatePropertiesFilePath();
				// As with the other loads, a null or empty path counts as missing, and the save
				// that follows then writes nothing.
				if (!File.Exists(filePath))
				{
					// The defaults do not depend on the flowchart config, so no argument is needed
					// here.
					tp = LoadDefaultTemplateProperties();
					try
					{
						// SaveTemplateProperties never throws, so this empty catch is a second
						// layer; the defaults are returned whether or not the write succeeded.
						SaveTemplateProperties(tp);
					}
					catch
					{
					}
				}
				else
				{
					// deserialize settings from xml config file
					FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
					XmlSerializer xmlSer = new XmlSerializer(typeof(TemplateProperties));
					// A file whose root does not match TemplateProperties throws here, is logged,
					// and null is returned.
					tp = (TemplateProperties)xmlSer.Deserialize(fs);
					fs.Close();
				}
			}
			catch (Exception ex)
			{
				// Any failure leaves tp null, unless the failure came after deserialization had
				// already assigned it.
				EventLogger.LogEvent(ex);
			}
			// Callers must allow for null when the file is unreadable.
			return tp;
		}

		/// <summary>
		/// Builds a fresh fixed table on every call and reads nothing from disk. Keys run from 1 to
		/// 183 without gaps, each key matches the SymbolId in its value, and every entry gives one
		/// integer for each of the four sides. A lookup by an id outside that range finds no entry.
		/// </summary>
		public static Dictionary<int, ConnectionSites> LoadConnectionSites()
		{
			// Connection sites for each symbol
			Dictionary<int, ConnectionSites> dict = new Dictionary<int, ConnectionSites>();
			try
			{
				// Dictionary.Add throws on a repeated key, which would jump to the catch and
				// return only the entries added before it; each key here appears once.
				dict.Add(1, new ConnectionSites() { SymbolId = 1, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(2, new ConnectionSites() { SymbolId = 2, Top = 2, Right = 3, Bottom = 5, Left = 6 });
				dict.Add(3, new ConnectionSites() { SymbolId = 3, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(4, new ConnectionSites() { SymbolId = 4, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(5, new ConnectionSites() { SymbolId = 5, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(6, new ConnectionSites() { SymbolId = 6, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(7, new ConnectionSites() { SymbolId = 7, Top = 1, Right = 6, Bottom = 4, Left = 2 });
				dict.Add(8, new ConnectionSites() { SymbolId = 8, Top = 6, Right = 6, Bottom = 4, Left = 2 });
				dict.Add(9, new ConnectionSites() { SymbolId = 9, Top = 1, Right = 7, Bottom = 5, Left = 3 });
				dict.Add(10, new ConnectionSites() { SymbolId = 10, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(11, new ConnectionSites() { SymbolId = 11, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(12, new ConnectionSites() { SymbolId = 12, Top = 1, Right = 6, Bottom = 4, Left = 2 });
				dict.Add(13, new ConnectionSites() { SymbolId = 13, Top = 2, Right = 5, Bottom = 4, Left = 3 });
				dict.Add(14, new ConnectionSites() { SymbolId = 14, Top = 2, Right = 5, Bottom = 4, Left = 3 });
				dict.Add(15, new ConnectionSites() { SymbolId = 15, Top = 7, Right = 5, Bottom = 3, Left = 1 });
				dict.Add(16, new ConnectionSites() { SymbolId = 16, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(17, new ConnectionSites() { SymbolId = 17, Top = 1, Right = 7, Bottom = 5, Left = 3 });
				dict.Add(18, new ConnectionSites() { SymbolId = 18, Top = 1, Right = 7, Bottom = 5, Left = 3 });
				dict.Add(19, new ConnectionSites() { SymbolId = 19, Top = 1, Right = 7, Bottom = 5, Left = 3 });
				dict.Add(20, new ConnectionSites() { SymbolId = 20, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(21, new ConnectionSites() { SymbolId = 21, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(22, new ConnectionSites() { SymbolId = 22, Top = 1, Right = 6, Bottom = 5, Left = 3 });
				dict.Add(23, new ConnectionSites() { SymbolId = 23, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(24, new ConnectionSites() { SymbolId = 24, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(25, new ConnectionSites() { SymbolId = 25, Top = 1, Right = 2, Bottom = 2, Left = 1 });
				dict.Add(26, new ConnectionSites() { SymbolId = 26, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(27, new ConnectionSites() { SymbolId = 27, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(28, new ConnectionSites() { SymbolId = 28, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(29, new ConnectionSites() { SymbolId = 29, Top = 1, Right = 3, Bottom = 3, Left = 2 });
				dict.Add(30, new ConnectionSites() { SymbolId = 30, Top = 1, Right = 3, Bottom = 2, Left = 1 });
				dict.Add(31, new ConnectionSites() { SymbolId = 31, Top = 1, Right = 3, Bottom = 3, Left = 2 });
				dict.Add(32, new ConnectionSites() { SymbolId = 32, Top = 1, Right = 2, Bottom = 3, Left = 1 });
				dict.Add(33, new ConnectionSites() { SymbolId = 33, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(34, new ConnectionSites() { SymbolId = 34, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(35, new ConnectionSites() { SymbolId = 35, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(36, new ConnectionSites() { SymbolId = 36, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(37, new ConnectionSites() { SymbolId = 37, Top = 2, Right = 8, Bottom = 6, Left = 4 });
				dict.Add(38, new ConnectionSites() { SymbolId = 38, Top = 1, Right = 7, Bottom = 5, Left = 3 });
				dict.Add(39, new ConnectionSites() { SymbolId = 39, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(40, new ConnectionSites() { SymbolId = 40, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(41, new ConnectionSites() { SymbolId = 41, Top = 1, Right = 4, Bottom = 3, Left = 1 });
				dict.Add(42, new ConnectionSites() { SymbolId = 42, Top = 1, Right = 5, Bottom = 4, Left = 1 });
				dict.Add(43, new ConnectionSites() { SymbolId = 43, Top = 1, Right = 7, Bottom = 6, Left = 4 });
				dict.Add(44, new ConnectionSites() { SymbolId = 44, Top = 1, Right = 5, Bottom = 4, Left = 3 });
				dict.Add(45, new ConnectionSites() { SymbolId = 45, Top = 5, Right = 3, Bottom = 2, Left = 1 });
				dict.Add(46, new ConnectionSites() { SymbolId = 46, Top = 1, Right = 5, Bottom = 4, Left = 3 });
				dict.Add(47, new ConnectionSites() { SymbolId = 47, Top = 1, Right = 5, Bottom = 4, Left = 3 });
				dict.Add(48, new ConnectionSites() { SymbolId = 48, Top = 1, Right = 5, Bottom = 4, Left = 2 });
				dict.Add(49, new ConnectionSites() { SymbolId = 49, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(50, new ConnectionSites() { SymbolId = 50, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(51, new ConnectionSites() { SymbolId = 51, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(52, new ConnectionSites() { SymbolId = 52, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(53, new ConnectionSites() { SymbolId = 53, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(54, new ConnectionSites() { SymbolId = 54, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(55, new ConnectionSites() { SymbolId = 55, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(56, new ConnectionSites() { SymbolId = 56, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(57, new ConnectionSites() { SymbolId = 57, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(58, new ConnectionSites() { SymbolId = 58, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(59, new ConnectionSites() { SymbolId = 59, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(60, new ConnectionSites() { SymbolId = 60, Top = 1, Right = 4, Bottom = 5, Left = 2 });
				dict.Add(61, new ConnectionSites() { SymbolId = 61, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(62, new ConnectionSites() { SymbolId = 62, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(63, new ConnectionSites() { SymbolId = 63, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(64, new ConnectionSites() { SymbolId = 64, Top = 2, Right = 6, Bottom = 5, Left = 3 });
				dict.Add(65, new ConnectionSites() { SymbolId = 65, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(66, new ConnectionSites() { SymbolId = 66, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(67, new ConnectionSites() { SymbolId = 67, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(68, new ConnectionSites() { SymbolId = 68, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(69, new ConnectionSites() { SymbolId = 69, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(70, new ConnectionSites() { SymbolId = 70, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(71, new ConnectionSites() { SymbolId = 71, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(72, new ConnectionSites() { SymbolId = 72, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(73, new ConnectionSites() { SymbolId = 73, Top = 1, Right = 7, Bottom = 5, Left = 3 });
				dict.Add(74, new ConnectionSites() { SymbolId = 74, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(75, new ConnectionSites() { SymbolId = 75, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(76, new ConnectionSites() { SymbolId = 76, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(77, new ConnectionSites() { SymbolId = 77, Top = 1, Right = 7, Bottom = 5, Left = 3 });
				dict.Add(78, new ConnectionSites() { SymbolId = 78, Top = 1, Right = 7, Bottom = 5, Left = 3 });
				dict.Add(79, new ConnectionSites() { SymbolId = 79, Top = 1, Right = 2, Bottom = 3, Left = 2 });
				dict.Add(80, new ConnectionSites() { SymbolId = 80, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(81, new ConnectionSites() { SymbolId = 81, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(82, new ConnectionSites() { SymbolId = 82, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(83, new ConnectionSites() { SymbolId = 83, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(84, new ConnectionSites() { SymbolId = 84, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(85, new ConnectionSites() { SymbolId = 85, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(86, new ConnectionSites() { SymbolId = 86, Top = 2, Right = 5, Bottom = 4, Left = 3 });
				dict.Add(87, new ConnectionSites() { SymbolId = 87, Top = 1, Right = 5, Bottom = 3, Left = 2 });
				dict.Add(88, new ConnectionSites() { SymbolId = 88, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(89, new ConnectionSites() { SymbolId = 89, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(90, new ConnectionSites() { SymbolId = 90, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(91, new ConnectionSites() { SymbolId = 91, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(92, new ConnectionSites() { SymbolId = 92, Top = 1, Right = 5, Bottom = 3, Left = 2 });
				dict.Add(93, new ConnectionSites() { SymbolId = 93, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(94, new ConnectionSites() { SymbolId = 94, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(95, new ConnectionSites() { SymbolId = 95, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(96, new ConnectionSites() { SymbolId = 96, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(97, new ConnectionSites() { SymbolId = 97, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(98, new ConnectionSites() { SymbolId = 98, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(99, new ConnectionSites() { SymbolId = 99, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(100, new ConnectionSites() { SymbolId = 100, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(101, new ConnectionSites() { SymbolId = 101, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(102, new ConnectionSites() { SymbolId = 102, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(103, new ConnectionSites() { SymbolId = 103, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(104, new ConnectionSites() { SymbolId = 104, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(105, new ConnectionSites() { SymbolId = 105, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(106, new ConnectionSites() { SymbolId = 106, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(107, new ConnectionSites() { SymbolId = 107, Top = 1, Right = 7, Bottom = 5, Left = 3 });
				dict.Add(108, new ConnectionSites() { SymbolId = 108, Top = 4, Right = 3, Bottom = 2, Left = 1 });
				dict.Add(109, new ConnectionSites() { SymbolId = 109, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(110, new ConnectionSites() { SymbolId = 110, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(111, new ConnectionSites() { SymbolId = 111, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(112, new ConnectionSites() { SymbolId = 112, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(113, new ConnectionSites() { SymbolId = 113, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(114, new ConnectionSites() { SymbolId = 114, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(115, new ConnectionSites() { SymbolId = 115, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(116, new ConnectionSites() { SymbolId = 116, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(117, new ConnectionSites() { SymbolId = 117, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(118, new ConnectionSites() { SymbolId = 118, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(119, new ConnectionSites() { SymbolId = 119, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(120, new ConnectionSites() { SymbolId = 120, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(121, new ConnectionSites() { SymbolId = 121, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(122, new ConnectionSites() { SymbolId = 122, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(123, new ConnectionSites() { SymbolId = 123, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(124, new ConnectionSites() { SymbolId = 124, Top = 2, Right = 5, Bottom = 3, Left = 4 });
				dict.Add(125, new ConnectionSites() { SymbolId = 125, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(126, new ConnectionSites() { SymbolId = 126, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(127, new ConnectionSites() { SymbolId = 127, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(128, new ConnectionSites() { SymbolId = 128, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(129, new ConnectionSites() { SymbolId = 129, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(130, new ConnectionSites() { SymbolId = 130, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(131, new ConnectionSites() { SymbolId = 131, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(132, new ConnectionSites() { SymbolId = 132, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(133, new ConnectionSites() { SymbolId = 133, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(134, new ConnectionSites() { SymbolId = 134, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(135, new ConnectionSites() { SymbolId = 135, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(136, new ConnectionSites() { SymbolId = 136, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(137, new ConnectionSites() { SymbolId = 137, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(138, new ConnectionSites() { SymbolId = 138, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(139, new ConnectionSites() { SymbolId = 139, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(140, new ConnectionSites() { SymbolId = 140, Top = 5, Right = 1, Bottom = 2, Left = 4 });
				dict.Add(141, new ConnectionSites() { SymbolId = 141, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(142, new ConnectionSites() { SymbolId = 142, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(143, new ConnectionSites() { SymbolId = 143, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				// Values are not limited to 1 through 4; symbol 146 on a later line uses 11 for
				// Top and 8 for Left, while most entries use the 1, 4, 3, 2 pattern seen here for
				// Rectangle.
				dict.Add(144, new ConnectionSites() { SymbolId = 144, Top = 9, Right = 2, Bottom = 4, Left = 7 });
				dict.Add(145, new ConnectionSites() { SymbolId = 145, Top = 7, Right = 2, Bottom = 4, Left = 6 });
				dict.Add(146, new ConnectionSites() { SymbolId = 146, Top = 11, Right = 2, Bottom = 5, Left = 8 });
				dict.Add(147, new ConnectionSites() { SymbolId = 147, Top = 6, Right = 1, Bottom = 3, Left = 5 });
				dict.Add(148, new ConnectionSites() { SymbolId = 148, Top = 7, Right = 1, Bottom = 4, Left = 6 });
				dict.Add(149, new ConnectionSites() { SymbolId = 149, Top = 9, Right = 2, Bottom = 4, Left = 6 });
				dict.Add(150, new ConnectionSites() { SymbolId = 150, Top = 11, Right = 2, Bottom = 5, Left = 8 });
				dict.Add(151, new ConnectionSites() { SymbolId = 151, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(152, new ConnectionSites() { SymbolId = 152, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(153, new ConnectionSites() { SymbolId = 153, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(154, new ConnectionSites() { SymbolId = 154, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(155, new ConnectionSites() { SymbolId = 155, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(156, new ConnectionSites() { SymbolId = 156, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(157, new ConnectionSites() { SymbolId = 157, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(158, new ConnectionSites() { SymbolId = 158, Top = 1, Right = 4, Bottom = 3, Left = 2 });
				dict.Add(159, new ConnectionSites() { SymbolId = 159, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(160, new ConnectionSites() { SymbolId = 160, Top = 7, Right = 1, Bottom = 3, Left = 5 });
				dict.Add(161, new ConnectionSites() { SymbolId = 161, Top = 2, Right = 3, Bottom = 1, Left = 2 });
				dict.Add(162, new ConnectionSites() { SymbolId = 162, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(163, new ConnectionSites() { SymbolId = 163, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(164, new ConnectionSites() { SymbolId = 164, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(165, new ConnectionSites() { SymbolId = 165, Top = 1, Right = 3, Bottom = 2, Left = 4 });
				dict.Add(166, new ConnectionSites() { SymbolId = 166, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(167, new ConnectionSites() { SymbolId = 167, Top = 6, Right = 1, Bottom = 3, Left = 4 });
				dict.Add(168, new ConnectionSites() { SymbolId = 168, Top = 6, Right = 1, Bottom = 3, Left = 4 });
				dict.Add(169, new ConnectionSites() { SymbolId = 169, Top = 1, Right = 11, Bottom = 8, Left = 2 });
				dict.Add(170, new ConnectionSites() { SymbolId = 170, Top = 1, Right = 13, Bottom = 10, Left = 2 });
				dict.Add(171, new ConnectionSites() { SymbolId = 171, Top = 1, Right = 11, Bottom = 8, Left = 2 });
				dict.Add(172, new ConnectionSites() { SymbolId = 172, Top = 6, Right = 1, Bottom = 3, Left = 5 });
				dict.Add(173, new ConnectionSites() { SymbolId = 173, Top = 9, Right = 2, Bottom = 4, Left = 7 });
				// Symbol 174 has zero on every side, as do 180, 181 and 182 below, so a caller
				// reading these gets 0 values rather than a missing key.
				dict.Add(174, new ConnectionSites() { SymbolId = 174, Top = 0, Right = 0, Bottom = 0, Left = 0 });
				dict.Add(175, new ConnectionSites() { SymbolId = 175, Top = 1, Right = 1, Bottom = 2, Left = 2 });
				dict.Add(176, new ConnectionSites() { SymbolId = 176, Top = 2, Right = 2, Bottom = 1, Left = 4 });
				dict.Add(177, new ConnectionSites() { SymbolId = 177, Top = 2, Right = 3, Bottom = 4, Left = 2 });
				dict.Add(178, new ConnectionSites() { SymbolId = 178, Top = 4, Right = 3, Bottom = 4, Left = 1 });
				dict.Add(179, new ConnectionSites() { SymbolId = 179, Top = 4, Right = 1, Bottom = 2, Left = 3 });
				dict.Add(180, new ConnectionSites() { SymbolId = 180, Top = 0, Right = 0, Bottom = 0, Left = 0 });
				dict.Add(181, new ConnectionSites() { SymbolId = 181, Top = 0, Right = 0, Bottom = 0, Left = 0 });
				dict.Add(182, new ConnectionSites() { SymbolId = 182, Top = 0, Right = 0, Bottom = 0, Left = 0 });
				// This is the last entry, so any id above 183, including a custom symbol given a
				// higher id, has no connection sites in this table.
				dict.Add(183, new ConnectionSites() { SymbolId = 183, Top = 2, Right = 2, Bottom = 1, Left = 1 });
			}
			catch (Exception ex)
			{
				// Only a failure inside the Add calls reaches this catch, and the partly filled
				// dictionary is still returned rather than null.
				EventLogger.LogEvent(ex);
			}
			// Always non-null; an empty or partial dictionary is possible only if an Add threw.
			return dict;
		}
		#endregion
		#region " Save/Load Disabled Toolbar Controls"
		/// <summary>
		/// Writes to the path from DisabledToolbarControlsSavePath, which is a different
		/// FileLocations member from DisabledToolbarControlsPath, the one
		/// LoadDisabledToolbarControls reads from.
		/// </summary>
		public static void SaveDisabledToolbarControls(DisabledToolbarControls disabledToolbarControls)
		{
			try
			{
				// An empty save path skips the write, so defaults built by the loader are then not
				// persisted.
				string filePath = FileLocations.DisabledToolbarControlsSavePath();
				if (!string.IsNullOrEmpty(filePath))
				{
					XmlSerializer xmlSer = new XmlSerializer(typeof(DisabledToolbarControls));
					TextWriter writer = new StreamWriter(filePath, false);
					xmlSer.Serialize(writer, disabledToolbarControls);
					writer.Close();
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Returns which toolbar controls are turned off. It falls back to all-enabled defaults
		/// when no load path is returned.
		/// </summary>
		public static DisabledToolbarControls LoadDisabledToolbarControls()
		{
			DisabledToolbarControls disabledToolbarControls = null;
			try
			{
				// This path decides between reading and building defaults, and it is a different
				// member from the one the save uses.
				string filePath = FileLocations.DisabledToolbarControlsPath();
				// This load decides on whether DisabledToolbarControlsPath returns a non-empty
				// path, not on File.Exists. A non-empty path is opened directly, so when no file
				// is there the FileStream throws, the error is logged, and null is returned.
				if (string.IsNullOrEmpty(filePath))
				{
					// Builds the all-enabled defaults and writes them through the save path, so a
					// later call may find a file if the load path then points to it.
					disabledToolbarControls = LoadDefaultDisabledToolbarControls();
					try
					{
						// SaveDisabledToolbarControls logs its own errors, so the defaults are
						// returned even when writing them fails.
						SaveDisabledToolbarControls(disabledToolbarControls);
					}
					catch
					{
					}
				}
				else
				{
					// deserialize settings from xml config file
					using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
					{
						// The file must have a DisabledToolbarControls root; a mismatch throws and
						// the method returns null.
						XmlSerializer xmlSer = new XmlSerializer(typeof(DisabledToolbarControls));
						disabledToolbarControls = (DisabledToolbarControls)xmlSer.Deserialize(fs);
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			// Null here means the file could not be opened or read, and the caller must decide
			// which controls to show.
			return disabledToolbarControls;
		}
		#endregion " Save/Load Disabled Toolbar Controls"
		#region " Load Default Parsing Collections "
		/// <summary>
		/// Builds the list of keyword/symbol pairs from the comma delimited keywords of each symbol.
		/// </summary>
		public static List<KeywordPair> LoadKeywords(List<Symbol> symbols)
		{
			// Always returns a list, which may be empty. Pairs appear in the order of the symbols
			// passed in and of the keywords within each symbol.
			List<KeywordPair> keywords = new List<KeywordPair>();
			try
			{
				// Inactive symbols are not filtered here; pass the result of LoadActiveSymbolData
				// if only active symbols should yield keywords.
				foreach (Symbol symbol in symbols)
				{
					// Symbols with null or empty Keywords add nothing, which in the defaults
					// covers every symbol from Rectangle onward except Callout 1.
					if (!string.IsNullOrEmpty(symbol.Keywords))
					{
						// The comma test picks between splitting and taking the whole string as
						// one keyword, and the two paths trim differently.
						if (symbol.Keywords.Contains(","))
						{
							// comma delimited list of keywords
							string[] words = symbol.Keywords.Split(',');
							for (var i = 0; i <= words.Length - 1; i++)
							{
								// Each piece is trimmed before the test and blank pieces are
								// skipped, so "READ, WRITE,,OUTPUT" yields READ, WRITE and OUTPUT
								// for that symbol.
								if (!String.IsNullOrEmpty(words[i].Trim()))
								{
									// Both the keyword test and the stored keyword use the trimmed
									// text; case is left as written, so no upper-casing happens
									// here.
									KeywordPair pair = new KeywordPair() { Keyword = words[i].Trim(), SymbolId = symbol.SymbolId };
									keywords.Add(pair);
								}
							}
						}
						else
						{
							// A single keyword is stored exactly as written, without Trim. "ENTER"
							// gives one pair for symbol 71, while the same keyword on two symbols
							// gives two pairs, because nothing removes repeats.
							KeywordPair pair = new KeywordPair() { Keyword = symbol.Keywords, SymbolId = symbol.SymbolId };
							keywords.Add(pair);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// A null symbols list or a null entry throws, is logged, and whatever pairs were
				// collected up to that point are returned.
				EventLogger.LogEvent(ex);
			}
			// With the default symbols, Terminator alone contributes five pairs and Data four, for
			// example.
			return keywords;
		}
		/// <summary>
		/// Builds the dictionary of upper case symbol prefixes and their symbol ids.
		/// </summary>
		public static Dictionary<string, int> LoadPrefixes(List<Symbol> symbols)
		{
			// Keys are upper-cased prefixes and values are symbol ids; the result may be empty but
			// is never null.
			Dictionary<string, int> prefixes = new Dictionary<string, int>();
			try
			{
				foreach (Symbol symbol in symbols)
				{
					// A per-symbol try lets one duplicate prefix be skipped without stopping the
					// remaining symbols.
					try
					{
						if (!string.IsNullOrEmpty(symbol.Prefix))
						{
							// Keys are stored upper case using the invariant culture, so "p" and
							// "P" collide. The first symbol in list order keeps the prefix and
							// later ones are dropped silently, which for a list from
							// LoadSymbolData means the lower EvalOrder wins. Lookups must
							// upper-case their key as well, since the dictionary compares keys
							// exactly.
							prefixes.Add(symbol.Prefix.ToUpperInvariant(), symbol.SymbolId);
						}
					}
					catch
					{
						// assume a duplicate prefix
					}
				}
			}
			catch (Exception ex)
			{
				// Reached only by a failure outside the inner try, such as a null symbols list,
				// and the prefixes gathered so far are still returned.
				EventLogger.LogEvent(ex);
			}

			// With the default symbols this holds 33 prefixes, such as P for 61, Q for 63 and CO
			// for 109.
			return prefixes;

		}
		#endregion

		#region " Load Default Settings "
		// ****************************************************************************
		//
		// Load Default Settings 
		//
		// In general programming, default settings are hard coded, while settings that 
		// are changed by the user are stored and loaded from config file(s).
		//
		// ****************************************************************************

		public static FlowchartConfig LoadDefaultFlowchartConfigSettings()
		{
			// Builds a new FlowchartConfig on each call, with ConfigVersion set to
			// CURRENT_CONFIG_VERSION so UpdateConfigDefaults treats it as current. Font names and
			// the main font size depend on XL.Version: below 12 they are Tahoma and 8, otherwise
			// Calibri and 10, while BranchFontSize is 8 either way. FlowLineStyle 1,
			// ShapeRowSpacing 2 and ShapeColumnSpacing 4 are what a first wizard file copies.
			return new FlowchartConfig()
			{
				ConfigVersion = CURRENT_CONFIG_VERSION,
				IsAdmin = true,
				AlternateProcessDashed = false,
				AutoFlowLine = true,
				AutoSizeHeight = true,
				BottomBranchText = "Yes",
				BranchesTransparent = false,
				BranchesUseDefaultFont = true,
				BranchFontBold = false,
				BranchFontColor = 0,
				BranchFontItalic = false,
				BranchFontName = (XL.Version < 12) ? "Tahoma" : "Calibri",
				BranchFontSize = 8,
				Capitalize = true,
				CustomLayout = true,
				DisableKeywords = false,
				EndTerminator = true,
				EndTerminatorText = "Stop",
				FillGradient1 = "25846716",
				FillGradient2 = "25986412",
				RoundedProcess = false,
				RemoveLineShadow = true,
				FlowLineStyle = 1,
				FontBold = false,
				FontItalic = false,
				FontName = (XL.Version < 12) ? "Tahoma" : "Calibri",
				FontSize = (XL.Version < 12) ? 8 : 10,
				GroupBranchLabels = false,
				HideGridlines = true,
				LeftBranchText = "",
				Margins = 0,
				MarginTop = 0,
				MarginBottom = 0,
				MarginLeft = 0,
				MarginRight = 0,
				OffPageReference = true,
				OnPageReference = true,
				OverflowText = true,
				PrefixDelimiter = ":",
				QuestionMarkIsDecision = true,
				RightBranchText = "No",
				ShapeColumnSpacing = 4,
				ShapeRowSpacing = 2,
				ShowGuides = false,
				SmartSizing = true,
				StartLocation = "C3",
				StartTerminator = false,
				StartTerminatorText = "Start",
				StyleId = 1,
				TopBranchText = "",
				TurnOffSnaptoGrid = false,
				TurnOffSnapToShapes = false,
				BlockDiagram = false,
				Grid = false,
				HasTemplate = false,
				LoadTemplate = false,
				UseFloatingWindows = false,
				UseTempStartLocation = false,
				LogPath = "",
				DatabaseVersion = "3", // <== important
				BranchLabelPrompt = fbBranchPrompt.PromptUser,
				BranchPosition = fbBranchPosition.Offset,
				FlowDirection = fbFlowDirection.TopToBottom,
				SymbolList = fbSymbolListType.Basic,
				ExpandSymbolSections = fbExpandSymbols.Flowchart,
				FlowLineBeginArrowheadStyle = Microsoft.Office.Core.MsoArrowheadStyle.msoArrowheadNone,
				FlowLineEndArrowheadStyle = Microsoft.Office.Core.MsoArrowheadStyle.msoArrowheadOpen,
				FlowLineBeginArrowheadWidth = Microsoft.Office.Core.MsoArrowheadWidth.msoArrowheadWidthMedium,
				FlowLineEndArrowheadWidth = Microsoft.Office.Core.MsoArrowheadWidth.msoArrowheadWidthMedium,
				FlowLineBeginArrowheadLength = Microsoft.Office.Core.MsoArrowheadLength.msoArrowheadLengthMedium,
				FlowLineEndArrowheadLength = Microsoft.Office.Core.MsoArrowheadLength.msoArrowheadLengthMedium,
				FlowLineType = Microsoft.Office.Core.MsoConnectorType.msoConnectorElbow,
				HorizontalAlignment = XlHAlign.xlHAlignCenter,
				Orientation = XlPageOrientation.xlPortrait,
				PaperSize = XlPaperSize.xlPaperLetter,
				VerticalAlignment = XlVAlign.xlVAlignCenter
			};
		}

		/// <summary>
		/// When a new FlowBreeze settings value is added my code might not work correctly if the value is not present, so this function
		/// checks and sets a default value if needed and saves the original xml config file with the added value.
		/// </summary>
		private static void UpdateConfigDefaults(FlowchartConfig config)
		{
			// A null config, or any other error inside, is swallowed by the empty catch below
			// without being logged.
			try
			{
				// Only a null or empty ConfigVersion triggers changes. Any non-empty value,
				// whether or not it equals CURRENT_CONFIG_VERSION, leaves the config untouched.
				if (string.IsNullOrEmpty(config.ConfigVersion))
				{
					// Setting the version first means a later load skips this block once the save
					// at the end has succeeded.
					config.ConfigVersion = CURRENT_CONFIG_VERSION;
					config.BranchesTransparent = false;
					config.BranchesUseDefaultFont = true;
					// These branch font values are fixed at Calibri and 10, unlike
					// LoadDefaultFlowchartConfigSettings, which chooses by XL.Version and uses
					// size 8.
					config.BranchFontName = "Calibri";
					config.BranchFontSize = 10;
					// Only these six members are assigned. Any other member missing from an older
					// file keeps the value the FlowchartConfig class gives it.
					config.UseFloatingWindows = false;
					// Saves at once so the added values persist. If the save fails it is logged
					// inside SaveFlowchartConfig, and this block runs again on the next load.
					SaveFlowchartConfig(config);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns 149 symbols. The first 29 have EvalOrder 1 to 29, and the remaining shapes run
		/// from 30 to 149, with each EvalOrder used once. SymbolIds are not contiguous: for
		/// example, 110, 117, 118 and 121 have entries in LoadConnectionSites but no default
		/// symbol. Every default is active, not custom and not locked, so LoadActiveSymbolData
		/// returns all 149 when the file has just been created.
		/// </summary>
		public static List<Symbol> LoadDefaultSymbolData()
		{
			// This will be used to refresh the xml file if it is corrupted and deleted
			List<Symbol> symbols = new List<Symbol>();

			// Process has an empty Keywords string, so LoadKeywords skips it and it is matched
			// only through its prefix P.
			symbols.Add(new Symbol() { SymbolId = 61, DisplayName = "Process", EvalOrder = 1, Prefix = "P", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 62, DisplayName = "Alternate Process", EvalOrder = 2, Prefix = "ALT", Keywords = "ALTERNATE", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			// Decision is 8 by 8, while most symbols are 8 by 2; its two keywords become two pairs
			// for id 63.
			symbols.Add(new Symbol() { SymbolId = 63, DisplayName = "Decision", EvalOrder = 3, Prefix = "Q", Keywords = "DECIDE,DETERMINE", Width = 8, Height = 8, StyleId = 3, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 64, DisplayName = "Data", EvalOrder = 4, Prefix = "IO", Keywords = "READ,WRITE,INPUT,OUTPUT", Width = 8, Height = 2, StyleId = 6, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 65, DisplayName = "Predefined Process", EvalOrder = 5, Prefix = "PP", Keywords = "PROCEDURE,INSTRUCTION", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 66, DisplayName = "Internal Storage", EvalOrder = 6, Prefix = "IS", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 67, DisplayName = "Document", EvalOrder = 7, Prefix = "DOC", Keywords = "REPORT,FORM,DOCUMENT", Width = 8, Height = 2, StyleId = 5, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 68, DisplayName = "Multidocument", EvalOrder = 8, Prefix = "MD", Keywords = "DOCUMENTS", Width = 8, Height = 2, StyleId = 5, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			// Terminator's five comma-separated keywords become five KeywordPair entries for
			// SymbolId 69.
			symbols.Add(new Symbol() { SymbolId = 69, DisplayName = "Terminator", EvalOrder = 9, Prefix = "T", Keywords = "START,STOP,BEGIN,END,DONE", Width = 8, Height = 2, StyleId = 4, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 70, DisplayName = "Preparation", EvalOrder = 10, Prefix = "PRE", Keywords = "PREP,PREPARE", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 71, DisplayName = "Manual Input", EvalOrder = 11, Prefix = "MI", Keywords = "ENTER", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 72, DisplayName = "Manual Operation", EvalOrder = 12, Prefix = "MO", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			// Connector and Offpage Connector are 2 by 2 and share StyleId 7, unlike the 8 by 2
			// process shapes around them.
			symbols.Add(new Symbol() { SymbolId = 73, DisplayName = "Connector", EvalOrder = 13, Prefix = "C", Keywords = "", Width = 2, Height = 2, StyleId = 7, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 74, DisplayName = "Offpage Connector", EvalOrder = 14, Prefix = "OC", Keywords = "", Width = 2, Height = 2, StyleId = 7, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 75, DisplayName = "Card", EvalOrder = 15, Prefix = "CAR", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 76, DisplayName = "Punched Tape", EvalOrder = 16, Prefix = "PT", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 77, DisplayName = "Summing Junction", EvalOrder = 17, Prefix = "SJ", Keywords = "", Width = 2, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 78, DisplayName = "Or", EvalOrder = 18, Prefix = "OR", Keywords = "", Width = 2, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 79, DisplayName = "Collate", EvalOrder = 19, Prefix = "COL", Keywords = "", Width = 2, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 80, DisplayName = "Sort", EvalOrder = 20, Prefix = "SOR", Keywords = "", Width = 2, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 81, DisplayName = "Extract", EvalOrder = 21, Prefix = "EXT", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 82, DisplayName = "Storage", EvalOrder = 22, Prefix = "STO", Keywords = "STORAGE,STORE,STOCK", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 83, DisplayName = "Stored Data", EvalOrder = 23, Prefix = "SD", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			// Delay's four keywords map to id 84, and its one-letter prefix D is distinct from DA,
			// DB, DAS, DIS and DOC, so LoadPrefixes keeps all of them.
			symbols.Add(new Symbol() { SymbolId = 84, DisplayName = "Delay", EvalOrder = 24, Prefix = "D", Keywords = "HOLD,WAIT,QUEUE,KANBAN", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 85, DisplayName = "Sequential Access Storage", EvalOrder = 25, Prefix = "SAS", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 86, DisplayName = "Database", EvalOrder = 26, Prefix = "DB", Keywords = "DATABASE", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 87, DisplayName = "Direct Access Storage", EvalOrder = 27, Prefix = "DAS", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 88, DisplayName = "Display", EvalOrder = 28, Prefix = "DIS", Keywords = "DISPLAY,MONITOR,VIEW", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			// Transport carries SymbolId 33 but EvalOrder 29, which places it after ids 61 to 88
			// and before Rectangle, whose id is 1.
			symbols.Add(new Symbol() { SymbolId = 33, DisplayName = "Transport", EvalOrder = 29, Prefix = "RA", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });

			// non VSM symbols 
			symbols.Add(new Symbol() { SymbolId = 1, DisplayName = "Rectangle", EvalOrder = 30, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 2, DisplayName = "Parallelogram", EvalOrder = 31, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 3, DisplayName = "Trapezoid", EvalOrder = 32, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 4, DisplayName = "Diamond", EvalOrder = 33, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 5, DisplayName = "Rounded Rectangle", EvalOrder = 34, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 6, DisplayName = "Octagon", EvalOrder = 35, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 7, DisplayName = "Isosceles Triangle", EvalOrder = 36, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 8, DisplayName = "Right Triangle", EvalOrder = 37, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 9, DisplayName = "Oval", EvalOrder = 38, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 10, DisplayName = "Hexagon", EvalOrder = 39, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 11, DisplayName = "Cross", EvalOrder = 40, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 12, DisplayName = "Regular Pentagon", EvalOrder = 41, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 13, DisplayName = "Can", EvalOrder = 42, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 14, DisplayName = "Cube", EvalOrder = 43, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 15, DisplayName = "Bevel", EvalOrder = 44, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 16, DisplayName = "Folded Corner", EvalOrder = 45, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 17, DisplayName = "Smiley Face", EvalOrder = 46, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 18, DisplayName = "Donut", EvalOrder = 47, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 19, DisplayName = "No Symbol", EvalOrder = 48, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 20, DisplayName = "Block Arc", EvalOrder = 49, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 21, DisplayName = "Heart", EvalOrder = 50, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 22, DisplayName = "Lightning Bolt", EvalOrder = 51, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 23, DisplayName = "Sun", EvalOrder = 52, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 24, DisplayName = "Moon", EvalOrder = 53, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 25, DisplayName = "Arc", EvalOrder = 54, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 26, DisplayName = "Double Bracket", EvalOrder = 55, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 27, DisplayName = "Double Brace", EvalOrder = 56, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 28, DisplayName = "Plaque", EvalOrder = 57, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 29, DisplayName = "Left Bracket", EvalOrder = 58, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 30, DisplayName = "Right Bracket", EvalOrder = 59, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 31, DisplayName = "Left Brace", EvalOrder = 60, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 32, DisplayName = "Right Brace", EvalOrder = 61, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			// Left Arrow, Up Arrow and Down Arrow are among the few shapes in this second group
			// with a prefix, so LoadPrefixes maps LA, UA and DA to ids 34, 35 and 36.
			symbols.Add(new Symbol() { SymbolId = 34, DisplayName = "Left Arrow", EvalOrder = 62, Prefix = "LA", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 35, DisplayName = "Up Arrow", EvalOrder = 63, Prefix = "UA", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 36, DisplayName = "Down Arrow", EvalOrder = 64, Prefix = "DA", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 37, DisplayName = "Left Right Arrow", EvalOrder = 65, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 38, DisplayName = "Up Down Arrow", EvalOrder = 66, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 39, DisplayName = "Quad Arrow", EvalOrder = 67, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 40, DisplayName = "Left Right Up Arrow", EvalOrder = 68, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 41, DisplayName = "Bent Arrow", EvalOrder = 69, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 42, DisplayName = "Uturn Arrow", EvalOrder = 70, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 43, DisplayName = "Left Up Arrow", EvalOrder = 71, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 44, DisplayName = "Bent Up Arrow", EvalOrder = 72, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 45, DisplayName = "Curved Right Arrow", EvalOrder = 73, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 46, DisplayName = "Curved Left Arrow", EvalOrder = 74, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 47, DisplayName = "Curved Up Arrow", EvalOrder = 75, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 48, DisplayName = "Curved Down Arrow", EvalOrder = 76, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 49, DisplayName = "Striped Right Arrow", EvalOrder = 77, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 50, DisplayName = "Notched Right Arrow", EvalOrder = 78, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 51, DisplayName = "Pentagon", EvalOrder = 79, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 52, DisplayName = "Chevron", EvalOrder = 80, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 53, DisplayName = "Right Arrow Callout", EvalOrder = 81, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 54, DisplayName = "Left Arrow Callout", EvalOrder = 82, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 55, DisplayName = "Up Arrow Callout", EvalOrder = 83, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 56, DisplayName = "Down Arrow Callout", EvalOrder = 84, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 57, DisplayName = "Left Right Arrow Callout", EvalOrder = 85, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 58, DisplayName = "Up Down Arrow Callout", EvalOrder = 86, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 59, DisplayName = "Quad Arrow Callout", EvalOrder = 87, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 60, DisplayName = "Circular Arrow", EvalOrder = 88, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 89, DisplayName = "Explosion 1", EvalOrder = 89, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 90, DisplayName = "Explosion 2", EvalOrder = 90, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 91, DisplayName = "4-Point Star", EvalOrder = 91, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 92, DisplayName = "5-Point Star", EvalOrder = 92, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 93, DisplayName = "8-Point Star", EvalOrder = 93, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 94, DisplayName = "16-Point Star", EvalOrder = 94, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 95, DisplayName = "24-Point Star", EvalOrder = 95, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 96, DisplayName = "32-Point Star", EvalOrder = 96, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 97, DisplayName = "Up Ribbon", EvalOrder = 97, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 98, DisplayName = "Down Ribbon", EvalOrder = 98, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 99, DisplayName = "Curved Up Ribbon", EvalOrder = 99, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 100, DisplayName = "Curved Down Ribbon", EvalOrder = 100, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 101, DisplayName = "Vertical Scroll", EvalOrder = 101, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 102, DisplayName = "Horizontal Scroll", EvalOrder = 102, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 103, DisplayName = "Wave", EvalOrder = 103, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 104, DisplayName = "Double Wave", EvalOrder = 104, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 105, DisplayName = "Rectangular Callout", EvalOrder = 105, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 106, DisplayName = "Rounded Rectangular Callout", EvalOrder = 106, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 107, DisplayName = "Oval Callout", EvalOrder = 107, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 108, DisplayName = "Cloud Callout", EvalOrder = 108, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			// Callout 1 is the only symbol after the first 29 with a keyword, so NOTE maps to id
			// 109 and its prefix CO is added as well.
			symbols.Add(new Symbol() { SymbolId = 109, DisplayName = "Callout 1", EvalOrder = 109, Prefix = "CO", Keywords = "NOTE", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			// Id 110 has no entry. EvalOrder continues at 110 on id 111, so from here on the two
			// numbers no longer match.
			symbols.Add(new Symbol() { SymbolId = 111, DisplayName = "Callout 3", EvalOrder = 110, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 112, DisplayName = "Callout 4", EvalOrder = 111, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 113, DisplayName = "Callout 1 Accent", EvalOrder = 112, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 114, DisplayName = "Callout 2 Accent", EvalOrder = 113, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 115, DisplayName = "Callout 3 Accent", EvalOrder = 114, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 116, DisplayName = "Callout 4 Accent", EvalOrder = 115, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 119, DisplayName = "Callout 3 No Border", EvalOrder = 116, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 120, DisplayName = "Callout 4 No Border", EvalOrder = 117, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 122, DisplayName = "Callout 2 Border and Accent", EvalOrder = 118, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 123, DisplayName = "Callout 3 Border and Accent", EvalOrder = 119, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 124, DisplayName = "Callout 4 Border and Accent", EvalOrder = 120, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 141, DisplayName = "Diagonal Stripe", EvalOrder = 121, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 142, DisplayName = "Pie Three-Quarters", EvalOrder = 122, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 143, DisplayName = "Trapezoid2", EvalOrder = 123, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 144, DisplayName = "Decagon", EvalOrder = 124, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 145, DisplayName = "Heptagon", EvalOrder = 125, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 146, DisplayName = "Dodecagon", EvalOrder = 126, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 147, DisplayName = "6-Point Star", EvalOrder = 127, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 148, DisplayName = "7-Point Star", EvalOrder = 128, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 149, DisplayName = "10-Point Star", EvalOrder = 129, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 150, DisplayName = "12-Point Star", EvalOrder = 130, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 151, DisplayName = "Round Single Corner Rectangle", EvalOrder = 131, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 152, DisplayName = "Round Same Side Corner Rectangle", EvalOrder = 132, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 153, DisplayName = "Round Diagonal Corner Rectangle", EvalOrder = 133, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 154, DisplayName = "Snip and Round Single Corner Rectangle", EvalOrder = 134, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 155, DisplayName = "Snip Single Corner Rectangle", EvalOrder = 135, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 156, DisplayName = "Snip Same Side Corner Rectangle", EvalOrder = 136, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 157, DisplayName = "Snip Diagonal Corner Rectangle", EvalOrder = 137, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 158, DisplayName = "Frame", EvalOrder = 138, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 159, DisplayName = "Half Frame", EvalOrder = 139, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 160, DisplayName = "Teardrop", EvalOrder = 140, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 161, DisplayName = "Chord", EvalOrder = 141, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 162, DisplayName = "L-Shape", EvalOrder = 142, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 163, DisplayName = "Plus", EvalOrder = 143, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 164, DisplayName = "Minus", EvalOrder = 144, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 165, DisplayName = "Multiply", EvalOrder = 145, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 166, DisplayName = "Divide", EvalOrder = 146, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 167, DisplayName = "Equal", EvalOrder = 147, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			symbols.Add(new Symbol() { SymbolId = 168, DisplayName = "Not Equal", EvalOrder = 148, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
			// Cloud ends the list with id 179 and EvalOrder 149, the highest in the defaults.
			symbols.Add(new Symbol() { SymbolId = 179, DisplayName = "Cloud", EvalOrder = 149, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });

			// A new list on each call, so changes a caller makes do not affect later calls.
			return symbols;
		}

		/// <summary>
		/// Builds the toolbar state used when no disabled-controls path is available; nothing here
		/// reads or writes a file.
		/// </summary>
		public static DisabledToolbarControls LoadDefaultDisabledToolbarControls()
		{
			// Each property is assigned false explicitly instead of relying on the type's initial
			// values. The object LoadDisabledToolbarControls saves therefore has every control
			// enabled, whatever the class defaults are.
			DisabledToolbarControls d = new DisabledToolbarControls();

			// By default all features are available, so no interface control is disabled. 
			d.Flowcharting_Group = false;
			d.Insert_Group = false;
			d.Edit_Group = false;
			d.Layout_Group = false;
			d.Select_Group = false;
			d.Connectors_Group = false;
			d.Tools_Group = false;
			d.Help_Group = false;
			d.StartFlowcharting = false;
			d.StopFlowcharting = false;
			d.Settings = false;
			d.FlowchartWizard_Menu = false;
			d.FlowchartWizard_FlowchartWizard = false;
			d.FlowchartWizard_TransposeColumnsToRows = false;
			d.FlowchartWizard_ApplyParsingSyntax = false;
			d.Templates_Menu = false;
			d.Templates_CreateTemplate = false;
			d.Templates_CreateVSMTemplate = false;
			d.Templates_LoadTemplate = false;
			d.Export_Menu = false;
			d.Export_ExportAsPicture = false;
			d.Export_ExportToWebPage = false;
			d.AddShapes = false;
			d.AddConnectors = false;
			d.VSMSymbols = false;
			d.Branch = false;
			d.GroupBox = false;
			d.DecisionBlocks = false;
			d.PrintFlowchartImage = false;
			d.ApplyStyles = false;
			d.EditFlowchart = false;
			d.StyleGallery = false;
			d.Layout_Menu = false;
			d.Layout_ReAlignShapes = false;
			d.Layout_AlignOrDistribute = false;
			d.Layout_Order = false;
			d.Layout_Rotate = false;
			d.Grid_Menu = false;
			d.Grid_SnapToShape = false;
			d.Grid_CreateGrid = false;
			d.Grid_ViewGridlines = false;
			d.Grid_ClearShading = false;
			d.SnapToGrid = false;
			d.GroupShapes_Menu = false;
			d.GroupShapes_Group = false;
			d.GroupShapes_Ungroup = false;
			d.GroupShapes_Regroup = false;
			d.GroupShapes_GroupAllShapes = false;
			d.GroupShapes_UngroupAllShapes = false;
			d.SelectObjects = false;
			d.SelectShapes_Menu = false;
			d.SelectShapes_SelectAll = false;
			d.SelectShapes_SelectionTool = false;
			d.SelectShapes_Symbols = false;
			d.SelectShapes_Connectors = false;
			d.SelectShapes_Labels = false;
			d.Straighten = false;
			d.Split = false;
			d.Reroute = false;
			d.SymbolKey = false;
			d.ExtractText = false;
			d.Hyperlink = false;
			d.Help_Menu = false;
			d.Help_OpenHelpFile = false;
			d.Help_FlowBreezeHelpResources = false;
			d.Help_CheckForUpdates = false;
			d.Help_Register = false;
			d.Help_FileLocations = false;
			d.Help_ImportExportSettings = false;
			d.Help_DisableControls = false;
			d.Help_Admin = false;
			d.Help_About = false;
			// Returns a new object each time, so callers may change it freely before saving.
			return d;
		}
		/// <summary>
		/// This function returns the default values for template properties
		/// </summary>
		public static TemplateProperties LoadDefaultTemplateProperties()
		{
			// templates use their own fonts so not affected by FlowBreeze chart settings

			TemplateProperties p = new TemplateProperties();

			// TemplateFolder and LogoPath start as empty strings, and HasLogo is false, so the
			// defaults do not refer to any folder or image.
			p.TemplateFolder = "";
			// Margins are 0.75 at top and bottom and 0.7 at left and right, and they go straight
			// into the template file on first run.
			p.TopMargin = 0.75;
			p.RightMargin = 0.7;
			p.BottomMargin = 0.75;
			p.LeftMargin = 0.7;
			// NumberOfPages starts at zero; this method gives no other meaning to that value.
			p.NumberOfPages = 0;
			// Swim lanes default to shapes, and TemplateLineStyle is 1, the same number the
			// default flowchart config uses for FlowLineStyle.
			p.UseShapesForSwimLanes = true;
			p.TemplateLineStyle = 1;
			// Template text uses Tahoma at size 10, whatever XL.Version is, unlike the flowchart
			// defaults, which switch fonts by version.
			p.TemplateFontName = "Tahoma";
			p.TemplateFontBold = false;
			p.TemplateFontItalic = false;
			p.TemplateFontSize = 10;
			p.HasLogo = false;
			p.LogoPath = "";
			// HeaderLayout is 4 with six header labels, and FooterLayout is 0 with three footer
			// labels; the labels read Field 1 through Field 6 and Field 1 through Field 3.
			p.HeaderLayout = 4;
			p.HeaderField1 = "Field 1";
			p.HeaderField2 = "Field 2";
			p.HeaderField3 = "Field 3";
			p.HeaderField4 = "Field 4";
			p.HeaderField5 = "Field 5";
			p.HeaderField6 = "Field 6";
			p.FooterLayout = 0;
			p.FooterField1 = "Field 1";
			p.FooterField2 = "Field 2";
			p.FooterField3 = "Field 3";
			// Letter paper in portrait orientation matches the PaperSize and Orientation in the
			// default flowchart config.
			p.PaperSize = XlPaperSize.xlPaperLetter;
			p.Orientation = XlPageOrientation.xlPortrait;
			// The grid template type is the starting choice stored in a newly created template
			// properties file.
			p.TemplateType = FlowBreezeTemplateType.fbTemplateGrid;

			// A new object on each call, which LoadTemplateProperties also saves when it creates
			// the file.
			return p;
		}
		#endregion // " Load Default Settings "

	}
}
