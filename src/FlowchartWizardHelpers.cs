using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using _Excel = Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;
using System.IO;

namespace FlowBreeze
{
    #region ColumnSet Class
    // Used by Flowchart Wizard Data Worksheet synchronizer
    // to manage rearranging of connectors when columns are deleted
    public class ColumnSet : IComparable<ColumnSet>
    {
        /// <summary>
        /// Gets or sets the Original column number
        /// </summary>
        public int OriginalColumn { get; set; }

        /// <summary>
        /// Gets or set the Target column number
        /// </summary>
        public int TargetColumn { get; set; }

        /// <summary>
        /// Gets or sets the Maximum Width allowed for the column
        /// </summary>
        public int MaxWidth { get; set; }

        /// <summary>
        /// Sort criteria for columns
        /// </summary>
        /// <param name="other">Current ColumnSet object</param>
        /// <returns>Returns a -1, 0, or 1 that represents the order level for the ColumnSet</returns>
        public int CompareTo(ColumnSet other)
        {
            // Equal OriginalColumn values compare as 0, giving an ascending sort by original
            // column.
            if (this.OriginalColumn < other.OriginalColumn)
                return -1;
            else if (this.OriginalColumn <= other.OriginalColumn)
                return 0;
            else
                return 1;
        }
    }
    #endregion

    #region RowSet Class
    // Used by Flowchart Wizard Data Worksheet synchronizer
    // to manage rearranging of connectors when rows are deleted
    public class RowSet : IComparable<RowSet>
    {
        /// <summary>
        /// Gets or sets the Original Row Number
        /// </summary>
        public int OriginalRow { get; set; }

        /// <summary>
        /// Gets or sets the Target Row Number
        /// </summary>
        public int TargetRow { get; set; }

        /// <summary>
        /// Sort criteria for rows
        /// </summary>
        /// <param name="other">Current RowSet object</param>
        /// <returns>Returns a -1, 0, or 1 that represents the order level for the RowSet</returns>
        public int CompareTo(RowSet other)
        {
            // Equal OriginalRow values compare as 0, giving an ascending sort by original row.
            if (this.OriginalRow < other.OriginalRow)
                return -1;
            else if (this.OriginalRow <= other.OriginalRow)
                return 0;
            else
                return 1;
        }
    }
    #endregion

    #region FlowchartWizardEntry Class

    /// <summary>
    /// Entry container
    /// </summary>
    public class FlowchartWizardEntry
    {
        /// <summary>
        /// Id for Entry - changes when synchronized, and ids are adjusted for deleted row/cols
        /// </summary>
        public int EntryId { get; set; }

        /// <summary>
        /// Original id from the syntax
        /// </summary>
        public int OriginalEntryId { get; set; }

        /// <summary>
        /// ID for shape style. Index starts with 1
        /// </summary>
        public MsoAutoShapeType SymbolId { get; set; }

        /// <summary>
        /// ID of style for shape from index of current collection
        /// </summary>
        public int StyleId { get; set; }

        /// <summary>
        /// Long text entry (including options)
        /// </summary>
        public string FullEntry { get; set; }

        /// <summary>
        /// Text for entry on flowchart
        /// </summary>
        public string EntryText { get; set; }

        /// <summary>
        /// Full address for the Flowchart Wizard entry
        /// </summary>
        public string CellAddress { get; set; }

        /// <summary>
        /// Local (still full address of sheet) address for the Flowchart Wizard entry
        /// </summary>
        public string LocalAddress { get; set; }

        /// <summary>
        /// Gets or sets the Original Row Number - used when synchronizing data
        /// </summary>
        public int OriginalRow { get; set; }
        
        /// <summary>
        /// Gets or sets the Original Column Number - used when synchronizing data
        /// </summary>
        public int OriginalColumn { get; set; }
        
        /// <summary>
        /// Gets or sets the Target Column Number - used when synchronizing data
        /// </summary>
        public int TargetColumn { get; set; }
        
        /// <summary>
        /// Gets or sets the Target Row Number - used when synchronizing data
        /// </summary>
        public int TargetRow { get; set; }

        /// <summary>
        /// This is filled in when the data has been loaded or written 
        /// to the flowchart report.
        /// </summary>
        public string ShapeName { get; set; }

        /// <summary>
        /// Width for the shape. Gets loaded from Flowchart Configuration
        /// </summary>
        public int ShapeWidth { get; set; }

        /// <summary>
        /// Min Height for the shape. Gets loaded from Flowchart Configuration
        /// </summary>
        public int ShapeMinHeight { get; set; }

        /// <summary>
        /// Indicates whether or not the entry has a hyperlink
        /// </summary>
        public bool HasHyperlink { get; set; }

        /// <summary>
        /// Represents the address of the hyperlink (i.e. a web address)
        /// </summary>
        public string HyperlinkAddress { get; set; }

        /// <summary>
        /// Represents the address of the hyperlink (i.e. sheetname!A1)
        /// </summary>
        public string HyperlinkSubAddress { get; set; }

        /// <summary>
        /// Collection of connectors
        /// </summary>
        public List<FlowchartWizardConnector> Connectors { get; set; }

        /// <summary>
        /// Indicates whether or not the entry uses a custom shape
        /// </summary>
        public bool IsCustomShape { get; set; }
        
        /// <summary>
        /// Gets or sets the custom shape selected, if it exists
        /// </summary>
        public int CustomShapeId { get; set; }

        /// <summary>
        /// Constuctor for entry object. You should call procedures
        /// to fill values from code after you construct this object.
        /// </summary>
        public FlowchartWizardEntry()
        {
            // Starts with an empty list. GetEntries may replace it with null when the connector
            // parser returns null.
            this.Connectors = new List<FlowchartWizardConnector>();
        }
    }

    #endregion

    #region FlowchartWizardConnector Class

    public class FlowchartWizardConnector
    {
        /// <summary>
        /// Connection ID is the ID for the ENTRY this connector connects to - values in the flowchart data worsheet.
        /// After Synchronizaton can be different
        /// </summary>
        public int ConnectTo { get; set; }

        /// <summary>
        /// Original Connection ID is the ID for the ENTRY this connector connects to
        /// </summary>
        public int OriginalConnectTo { get; set; }
        
        /// <summary>
        /// Top right left bottom as t,r,b,l
        /// </summary>
        public string ConnectionSide { get; set; }

        /// <summary>
        /// top, right, left, bottom only filled if option is set.
        /// </summary>
        public string TargetConnectionSide { get; set; }

        /// <summary>
        /// Text for connection label
        /// </summary>
        public string ConnectorLabel { get; set; }

        /// <summary>
        /// Name of the connector object - after we made it
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Parent Entry Id
        /// </summary>
        public int ParentEntryId { get; set; }

        /// <summary>
        /// Constructor sets default values
        /// </summary>
        public FlowchartWizardConnector()
        {
            // Only TargetConnectionSide gets a default. ConnectionSide and ConnectorLabel stay
            // null until the parser sets them.
            this.TargetConnectionSide = string.Empty;
        }
    }

    #endregion

    #region FlowchartWizardHyperlinkParts
    /// <summary>
    /// Parts of a hyperlink that were parsed from teh syntax
    /// </summary>
    public class FlowchartWizardHyperlinkParts
    {
        /// <summary>
        /// Gets or sets the entry text that was parsed from the syntax
        /// </summary>
        public string EntryText { get; set; }

        /// <summary>
        /// Gets or sets the flag that determines if the syntax has a hyperlink
        /// </summary>
        public bool HasHyperlink { get; set; }

        /// <summary>
        /// Gets or sets the hyperlink address parsed from the syntax (ex. www.example.com)
        /// </summary>
        public string HyperlinkAddress { get; set; }

        /// <summary>
        /// Gets or sets the hyperlink sub address parsed from the syntax (ex. Sheet1!A1)
        /// </summary>
        public string HyperlinkSubAddress { get; set; }
    }
    #endregion

    #region FlowchartWizardEntryLoader Class

    /// <summary>
    /// Loads entries from worksheet to container class. 
    /// </summary>
    public static class FlowchartWizardEntryLoader
    {
        /// <summary>
        /// Called to get entries from the worksheets. This is the procedure to use 
        /// to get entries. It will return a container of entry objects.
        /// </summary>
        /// <param name="sheet">Worksheet with all entries on it.</param>
        /// <param name="targetAddress">Address from where to path text</param>
        /// <returns>List of Wizard Entries</returns>
        public static List<FlowchartWizardEntry> GetEntries(Worksheet sheet, string targetAddress, out bool hasConnectorSyntax)
        {
            hasConnectorSyntax = false;
            List<FlowchartWizardEntry> entries = null;

            try
            {
                entries = ReadEntriesFromWorksheet(sheet, targetAddress);

                // if you didn't get any entries, return a null
                if (entries == null || entries.Count == 0)
                {
                    return null;
                }
                
                // process each entry now
                foreach (FlowchartWizardEntry entry in entries)
                {
                    // see if the entry has a hyperlink and parse it out if it does
                    FlowchartWizardHyperlinkParts hyperlinkParts = FlowchartWizardParser.GetHyperlinkParts(entry.FullEntry);
                    entry.FullEntry = hyperlinkParts.EntryText;
                    entry.HasHyperlink = hyperlinkParts.HasHyperlink;
                    entry.HyperlinkAddress = hyperlinkParts.HyperlinkAddress;
                    entry.HyperlinkSubAddress = hyperlinkParts.HyperlinkSubAddress;
                    
                    // get token for the entry
                    List<string> tokens = FlowchartWizardParser.GetTokens(entry.FullEntry);
                    
                    //concatenate text tokens that are separated by commas not quoted
                    tokens = FlowchartWizardParser.ConcatenateTextTokens(tokens);

                    // if there are tokens, process them
                    if (tokens != null && tokens.Count > 0)
                    {
                        //datasheet tokens
                        TokenParts parts = FlowchartWizardParser.ProcessTokens(tokens);
                        if (parts != null)
                        {
                            // OriginalEntryId is the id written in the cell (-1 when absent),
                            // while EntryId is the load order set by ReadEntriesFromWorksheet.
                            entry.OriginalEntryId = parts.Id;
                            entry.EntryText = parts.Text;
                            if (parts.UnparsedConnectorText != null)
                            {
                                try
                                {
                                    // create connectors for entry
                                    entry.Connectors = FlowchartWizardParser.ProcessConnectorTokenParts(parts.UnparsedConnectorText);
                                    if (entry.Connectors != null && entry.Connectors.Count > 0)
                                        hasConnectorSyntax = true;
                                }
                                catch (Exception ex)
                                {
                                    // get the line separator
                                    string newline = Environment.NewLine;
                                    
                                    // add a message to the error (use base message tags)
                                    string errMessage = "Cell: " + entry.LocalAddress + newline;
                                    errMessage += "Entry: \"" + entry.FullEntry + "\"" + newline + newline;
                                    errMessage += "Error Description:" + newline;
                                    errMessage += "===================" + newline;
                                    errMessage += ex.Message;
                                    
                                    // throw the exception
                                    throw new WizardEntryException(errMessage);
                                }
                            }
                        }
                        
                    }
                }
            }
            catch (WizardEntryException)
            {
                throw;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return entries;
        }

        /// <summary>
        /// Walks the range column by column and, within each column, top to bottom, so EntryId runs
        /// 1, 2, 3 down the first column and then continues in the next. Only cells with non-blank
        /// displayed text get an id, so ids have no gaps. Returns null for an address that cannot
        /// be resolved.
        /// </summary>
        private static List<FlowchartWizardEntry> ReadEntriesFromWorksheet(Worksheet sheet, string targetAddress)
        {
            // create a new list
            List<FlowchartWizardEntry> entries = new List<FlowchartWizardEntry>();

            try
            {
                MsoAutoShapeType defaultShape = DataAccessXML.LoadFlowchartConfig().DefaultShape;

                Range range;

                // check to see if the string is all blank
                if (string.IsNullOrEmpty(targetAddress.Trim()))
                {
                    // all blank, use the entire used range of the data sheet
                    range = sheet.UsedRange;
                }
                else
                {
                    // try to load the range at the given address
                    try
                    {
                        range = sheet.Range[targetAddress];
                    }
                    catch
                    {
                        // unable to load the address. Exit function
                        return null;
                    }
                }

                // if you didn't get a range, exit out
                if (range == null) return null;

                // set id to 1
                int entryId = 1;

                // iterate through the entries
                int rowCount = RangeUtilities.GetRangeRowCount(range);
                int colCount = RangeUtilities.GetRangeColumnCount(range);

                for (int col = 1; col <= colCount; col++)
                {
                    for (int row = 1; row <= rowCount; row++)
                    {
                        try
                        {
                            // load the range
                            Range cell = range.get__Default(row, col) as Range;
                            if (cell == null) continue;

                            // skip empty cells
                            if (cell.Value2 == null) 
                            {
                                // Each cell COM object is released before moving on, including the
                                // skipped ones, so Excel references do not build up over large
                                // ranges.
                                Utilities.MRCO(cell);
                                continue;
                            }

                            // create a blank string
                            string entryText = "";

                            // test if the cell has text first
                            if (cell.Text != null)
                            {
                                // get the trimmed version of the string
                                entryText = cell.Text.ToString().Trim();
                            }

                            // if the string is not empty, convert into an entry
                            if (!string.IsNullOrEmpty(entryText))
                            {
                                // get both addresses for the entry
                                string fullAddress = RangeUtilities.GetFullAddress(cell);
                                string localAddress = RangeUtilities.GetLocalAddress(cell);

                                // create a new entry and populate it
                                FlowchartWizardEntry entry = new FlowchartWizardEntry
                                {
                                    EntryId = entryId,
                                    SymbolId = defaultShape,
                                    StyleId = 43,
                                    FullEntry = entryText,
                                    EntryText = "",
                                    CellAddress = fullAddress,
                                    LocalAddress = localAddress,
                                    ShapeName = "",
                                    TargetColumn = cell.Column,
                                    OriginalColumn = cell.Column,
                                    TargetRow = cell.Row,
                                    OriginalRow = cell.Row,
                                    ShapeWidth = 8, //default
                                    ShapeMinHeight = 2, //default
                                    HasHyperlink = false,
                                    HyperlinkAddress = "",
                                    HyperlinkSubAddress = ""
                                };
                                // add the entry to the list
                                entries.Add(entry);

                                // increment the entry id

                                entryId++;
                            }
                            Utilities.MRCO(cell);
                        }
                        catch (Exception ex)
                        {
                            EventLogger.LogDebugEvent(ex);
                        }
                    }
                }

                Utilities.MRCO(range);
            }
            catch (Exception ex)
            {
                // log the error
                EventLogger.LogEvent(ex);
                // Errors outside the per-cell loop are logged and rethrown; GetEntries catches
                // them, logs them again and returns null.
                throw;
            }
            return entries;
        }
    }

    #endregion

    #region TokenParts Class

    internal class TokenParts
    {
        /// <summary>
        /// Gets or sets the parsed Entry ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Gets or sets the text for the flowchart step
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Gets or sets the unparsed connector text strings
        /// </summary>
        public List<string> UnparsedConnectorText { get; set; }
    }

    #endregion

    #region FlowchartWizardParser Class

    /// <summary>
    /// This class contains methods needed for parsing values from the worksheet.
    /// </summary>
    internal static class FlowchartWizardParser
    {
        #region GetTokens(string text) Method
        /// <summary>
        /// Splits on commas outside double quotes. Example: "3, Start, 4:b" gives ["3", "Start",
        /// "4:b"], and "\"a, b\", 2" gives ["\"a, b\"", "2"]; the quotes stay in the token and are
        /// stripped later by ProcessTokens. An empty string gives an empty list.
        /// </summary>
        public static List<string> GetTokens(string text)
        { 
            // create a new string collection
            List<string> strings = new List<string>();
            
            // start the offset
            int offset = 0;
            
            // set quoted state as false
            bool isQuoted = false;

            int stringLenth = text.Length;

            // loop through all of the characters in the string      
            for (int i = 0; i < stringLenth; i++)
            {
                // A comma at the very start yields an empty first token, so ",Text" gives ["",
                // "Text"].
                if (i == 0 && text[i] == ',')
                {
                    strings.Add("");
                }
                else if (i == stringLenth - 1)
                {
                    if (text[i] == ',')
                    {
                        strings.Add(text.Substring(offset, i - offset).Trim());
                    }
                    else
                    {
                        strings.Add(text.Substring(offset, i - offset + 1).Trim());
                    }
                }
                else if (text[i] == '"')
                {
                    isQuoted = !isQuoted;
                }
                else if (text[i] == ',' && isQuoted == false)
                {
                    // handle starting commas
                    if (i == 0 || i == offset)
                    {
                        strings.Add("");
                    }
                    else
                    {
                        strings.Add(text.Substring(offset, i - offset).Trim());
                    }
                    offset = i + 1;
                }
            }

            // return the values
            return strings;
        }
        #endregion GetTokens(string text) Method

        #region ConcatenateTextTokens method
        /// <summary>
        /// Rejoins text that GetTokens split on unquoted commas. Every token up to the next id or
        /// connector is merged with ", ". Example: ["Buy milk", "eggs", "2:r"] gives ["Buy milk,
        /// eggs", "2:r"], and ["1", "Buy", "eggs", "2"] gives ["1", "Buy, eggs", "2"].
        /// </summary>
        public static List<string> ConcatenateTextTokens(List<string> tokens)
        {
            //do not need to process a single item condition
            if (tokens.Count <= 1)
            {
                return tokens;
            }

            List<string> parsedTokens = new List<string>();

            int tokenCount = tokens.Count;

            //if the first position is not numeric then concatenate to that.
            if (!IsNumericOrConnector(tokens[0]))
            {
                string concatenatedString = tokens[0];
                
                int i = 1;
                
                //iterate until we find the next position that is numeric
                for (; i < tokenCount && !IsNumericOrConnector(tokens[i]); i++)
                {
                    concatenatedString = concatenatedString + ", " + tokens[i];
                }

                parsedTokens.Add(concatenatedString);

                //add the remaining strings to the parsed tokens
                for (; i < tokenCount; i++)
                {
                    parsedTokens.Add(tokens[i]);
                }
            }
            else //there is a numeric id
            {
                //add the Id to the parsedTokens
                parsedTokens.Add(tokens[0]);

                // After a leading id, the second token is always taken as text, even if it looks
                // numeric, so "1, 2" keeps "2" as the text.
                string concatenatedString = tokens[1];
                int i = 2;
                
                //iterate until we find the next position that is numeric
                for (; i < tokenCount && !IsNumericOrConnector(tokens[i]); i++)
                {
                    concatenatedString = concatenatedString + ", " + tokens[i];
                }

                parsedTokens.Add(concatenatedString);

                //add the remaining strings to the parsed tokens
                for (; i < tokenCount; i++)
                {
                    parsedTokens.Add(tokens[i]);
                }
            }

            return parsedTokens;
        }
        #endregion ConcatenateTextTokens method


        /// <summary>
        /// Works out which tokens are the id, the text and the connectors. With two tokens, a
        /// numeric first token means id and text with no connector; otherwise the entries are text
        /// and one connector. A missing id is -1.
        /// </summary>
        public static TokenParts ProcessTokens(List<string> tokens)
        {
            // test for empty list
            int count = tokens.Count;
            if (count == 0)
            {
                return null;
            }

            // create a new parts object
            TokenParts parts = new TokenParts
            {
                UnparsedConnectorText = new List<string>()
            };

            // parse based on count

            // only the text token, assign id as -1 and assign the string text
            // note we are taking care not to fill the unparsed tokens.
            if (count == 1)
            {
                parts.Id = -1;
                parts.Text = tokens[0].Trim();
            }
            else if (count == 2)
            {
                // id and connection info OR text and connection info
                int foundId;
                // int.TryParse uses NumberStyles.Integer, which already allows surrounding white
                // space, so both the trimmed and the untrimmed checks accept " 3 ".
                if (int.TryParse(tokens[0].Trim(), out foundId) == true)
                {
                    parts.Id = foundId;
                    parts.Text = tokens[1].Trim();
                }
                else
                {
                    parts.Id = -1;
                    parts.Text = tokens[0].Trim();

                    // add a connection token
                    parts.UnparsedConnectorText.Add(tokens[1].Trim());
                }
            }
            else if (count >= 3)//it should be more than (id or text) and at least 1 connection
            {
                //Need to trim spaces
                
                // test for an id
                int connectorIndexOffset;
                int foundId;
                if (int.TryParse(tokens[0], out foundId) == true)
                {
                    parts.Id = foundId;
                    parts.Text = tokens[1].Trim();

                    // offset the first connector at 2
                    connectorIndexOffset = 2;
                }
                else
                {
                    parts.Id = -1;
                    parts.Text = tokens[0].Trim();

                    // offset the first connector at 1
                    connectorIndexOffset = 1;
                }

                // get the connectors now
                for (int i = connectorIndexOffset; i < tokens.Count; i++)
                {
                    string connectorToken = tokens[i].Trim();
                    // Empty tokens left by doubled commas are dropped here, so they never reach
                    // the connector parser as an invalid id.
                    if (connectorToken.Length > 0)
                    {
                        parts.UnparsedConnectorText.Add(connectorToken);
                    }
                }
            }
            
            // reset if the array is empty
            if (parts.UnparsedConnectorText != null && parts.UnparsedConnectorText.Count == 0)
            {
                parts.UnparsedConnectorText = null;
            }

            // trim quotes
            string quote = '"'.ToString(CultureInfo.InvariantCulture);
            if (parts.Text.Length > 0 && parts.Text.Substring(0, 1) == quote)
            {
                parts.Text = (parts.Text.Length > 1) ? parts.Text.Substring(1, parts.Text.Length - 1) : "";
            }
            if (parts.Text.Length > 0)
            {
                if (parts.Text.Length == 1 && parts.Text == quote)
                {
                    parts.Text = "";
                }
                else  if (parts.Text.Substring(parts.Text.Length - 1, 1) == quote)
                {
                    parts.Text = parts.Text.Substring(0, parts.Text.Length - 1);
                }
            }

            // trim again
            parts.Text = parts.Text.Trim();
            return parts;
        }


        /// <summary>
        /// Processes connector strings into the FlowchartWizardConnector class
        /// </summary>
        /// <param name="connectorTokens">A string list of unparsed connector strings</param>
        /// <returns>A generic list of FlowchartWizardConnectors</returns>
        public static List<FlowchartWizardConnector> ProcessConnectorTokenParts(List<string> connectorTokens)
        {
            // test for empty list
            if (connectorTokens == null || connectorTokens.Count == 0)
            {
                return null;
            }

            ///////////////////////////////////////////
            // PARSE THE CONNECTORS ///////////////////

            // create a container of connectors
            List<FlowchartWizardConnector> connectors = new List<FlowchartWizardConnector>();
            
            // loop through each connector token
            foreach (string t in connectorTokens)
            {
                var connector = new FlowchartWizardConnector();
                string[] connectorsub = t.Split(":".ToCharArray());
                int subCount = connectorsub.Length;
                int connectToInt;

                for (int i = 0; i < subCount; i++)
                {
                    // trim all strings
                    connectorsub[i] = connectorsub[i].Trim();

                    // convert the side into lower case
                    if (i == 1)
                    {
                        connectorsub[i] = connectorsub[i].ToLower();
                    }
                }

                // add the first value - the connect to
                if (int.TryParse(connectorsub[0], out connectToInt))
                {
                    connector.OriginalConnectTo = connectToInt;
                }
                else
                {              
                    string newline = Environment.NewLine;

                    // display custom error
                    throw new Exception("'" + connectorsub[0] + "' is not a valid Connection ID." + newline + newline +
                        "Typically this error occurs when there is a comma in the entry, " +
                        "which causes the Flowchart Wizard to interpret the next segment " +
                        "as a Connection ID." + newline + newline +
                        "Recommended Action:" + newline +
                        "===================" + newline +
                        "To fix this problem please use the \"Apply Parsing Syntax\" " +
                        "tool before running the Flowchart Wizard.");
                }

                // if count is 2 or more, add the second as the side
                if (subCount >= 2)
                {
                    if (connectorsub[1] == "t" || connectorsub[1] == "top")
                    {
                        connector.ConnectionSide = "top";
                    }
                    else if (connectorsub[1] == "r" || connectorsub[1] == "right")
                    {
                        connector.ConnectionSide = "right";
                    }
                    else if (connectorsub[1] == "b" || connectorsub[1] == "bottom")
                    {
                        connector.ConnectionSide = "bottom";
                    }
                    else if (connectorsub[1] == "l" || connectorsub[1] == "left")
                    {
                        connector.ConnectionSide = "left";
                    }
                    else
                    {
                        connector.ConnectionSide = "";
                    }
                }
                else
                {
                    // With only an id, the label is set to ""; with exactly two parts it stays
                    // null.
                    connector.ConnectionSide = "";
                    connector.ConnectorLabel = "";
                }


                // in the remainder there is only the label
                if (subCount >= 3)
                {
                    string remaining = "";
                    for (int i = 2; i < subCount; i++)
                    {
                        remaining = remaining + " " + connectorsub[i];
                    }

                    connector.ConnectorLabel = remaining.Trim();
                }

                // add the connector to the collection
                connectors.Add(connector);
            }
            return connectors;
        }

        /// <summary>
        /// Parses the syntax for hyperlink parts
        /// </summary>
        /// <param name="fullEntryText">Full line of syntax</param>
        /// <returns>FlowchartWizardHyperlinkParts object containing the parts of the syntax</returns>
        public static FlowchartWizardHyperlinkParts GetHyperlinkParts(string fullEntryText)
        {
            var hyperlinkParts = new FlowchartWizardHyperlinkParts();
            hyperlinkParts.EntryText = fullEntryText;
            hyperlinkParts.HasHyperlink = false;
            hyperlinkParts.HyperlinkAddress = "";
            hyperlinkParts.HyperlinkSubAddress = "";
            
            try
            {
                //lower case the strings for case insensitve comparison
                string fullEntryLowerCase = fullEntryText.ToLowerInvariant();

                // if a hyperlink was indicated, process the parts of it
                int index = fullEntryLowerCase.IndexOf("link:");
                if (index >= 0)
                {
                    // get the entry text 1 char before the hyperlink syntax, 
                    string entry = fullEntryText.Substring(0, index - 1).Trim();

                    // trim the trailing comma that ones add to seperate the fields
                    if (entry.EndsWith(","))
                    {
                        entry = entry.Substring(0, entry.Length - 1);
                    }

                    // set the entry text output
                    hyperlinkParts.EntryText = entry;

                    // get remainder after the title
                    string hyperlink = fullEntryText.Substring(index + "link:".Length);
                    // Replace removes every "link:" in the remainder, not just the leading one.
                    hyperlink = hyperlink.Replace("link:", "").Trim();
                    
                    // if there was something to the right of the p=link, 
                    // indicate that this entry has a hyperlink
                    hyperlinkParts.HasHyperlink = !string.IsNullOrEmpty(hyperlink);
                    
                    // if it does have a link - check for what kind of link it is
                    if (hyperlinkParts.HasHyperlink)
                    {
                        // if it's a www, automatically prepend the http
                        if (hyperlink.StartsWith("www.", StringComparison.OrdinalIgnoreCase))
                        {
                            hyperlink = "http://" + hyperlink;
                        }
                        
                        // check for http, file, or sub-address
                        if (hyperlink.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
                            hyperlink.StartsWith("https://", StringComparison.OrdinalIgnoreCase) ||
                            hyperlink.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase) ||
                            hyperlink.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase))
                        {
                            // This is an external address
                            hyperlinkParts.HyperlinkAddress = hyperlink;
                            hyperlinkParts.HyperlinkSubAddress = "";
                        }
                        else if (File.Exists(hyperlink))
                        {
                            // File exists
                            hyperlinkParts.HyperlinkAddress = hyperlink;
                            hyperlinkParts.HyperlinkSubAddress = "";
                        }
                        else
                        {
                            // treat as a sub address hyperlink
                            hyperlinkParts.HyperlinkAddress = "";
                            hyperlinkParts.HyperlinkSubAddress = hyperlink;
                        }
                    }
                }
                else
                {
                    hyperlinkParts.EntryText = fullEntryText;
                    hyperlinkParts.HasHyperlink = false;
                    hyperlinkParts.HyperlinkAddress = "";
                    hyperlinkParts.HyperlinkSubAddress = "";
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            
            return hyperlinkParts;
        }
      
        /// <summary>
        /// True for an integer such as "4", or for "id:side" with a known side such as "4:r" or
        /// "4:Top". "4:x", "4:" and "x:r" are false, so they are merged into the step text.
        /// </summary>
        private static bool IsNumericOrConnector(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return false;
            }
            try
            {
                //test for numeric
                int testResult;
                if (int.TryParse(input, out testResult) == true)
                {
                    return true;
                }
                
                //test if it has a connector
                if (input.Contains(":"))
                {
                    char[] splitChar = { ':' };
                    string[] connectorsub = input.Split(splitChar);
                    if (int.TryParse(connectorsub[0], out testResult) && connectorsub.Length > 1)
                    {
                        return IsSide(connectorsub[1].ToLowerInvariant());
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogDebugEvent(ex);
                // no need to rethrow message
            }
            return false;
        }

        private static bool IsSide(string value)
        {
            string[] strSides = { "top", "right", "bottom", "left", "t", "r", "b", "l" };
            for (int i = 0; i < strSides.Length; i++)
            {
                if (value == strSides[i])
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// True only when every entry starts with an integer directly before its first comma. An
        /// entry with no comma, or with the comma first, counts as having no id. An empty list
        /// returns true, since 0 equals 0.
        /// </summary>
        public static bool HasIdTokens(List<FlowchartWizardEntry> entries)
        {
            int totalHasIds = 0;

            // iterate through all of the entries
            foreach (FlowchartWizardEntry entry in entries)
            {
                // FullEntry here has already had its hyperlink part removed by GetEntries.
                int commaIndex = entry.FullEntry.IndexOf(',');
                if (commaIndex > 0)
                {
                    int firstToken;
                    if (int.TryParse(entry.FullEntry.Substring(0, commaIndex), out firstToken))
                    {
                        // number came before the comma
                        totalHasIds++;
                    }
                }
            }

            // if the total having ids equals the total count of entries
            // return true
            return totalHasIds == entries.Count;
        }
    }

    #endregion
}
