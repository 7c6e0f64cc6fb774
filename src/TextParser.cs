/*
 * Turns a line of flowchart entry text into a shape choice and cleaned display text. A prefix
 * before the configured delimiter that is found in the caller's prefix table fixes the shape
 * outright. Otherwise GetShapeType infers the shape from a question mark, a number, a short
 * upper-case reference or the keyword list. ParseEntryText returns a new ParsedItem and also
 * handles labels and reserved words, while ParseWizardEntryText writes its result back into a
 * wizard entry. Both log exceptions instead of passing them on.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Office.Core;


namespace FlowBreeze
{
    internal static class TextParser
    {
        #region [Public Methods]

        public static ParsedItem ParseEntryText(
                                    string entryText,
                                    FlowchartConfig config,
                                    Dictionary<string, int> prefixes,
                                    List<KeywordPair> keywords
                                )
        {
            ParsedItem parsedItem = new ParsedItem(entryText, config.DefaultShape);

            try
            {
                string text = entryText.Trim();
                if (text.Length > 0)
                {
                    int index = text.IndexOf(config.PrefixDelimiter.ToUpperInvariant(), StringComparison.Ordinal);

                    // Both -1 and 0 are rejected, so a delimiter at the very start never yields an
                    // empty prefix. The prefix key is upper-cased before the table lookup.
                    if (index > 0)
                    {
                        //Get the prefix and the text for the key to the comparison.

                        string prefix = text.Substring(0, index).ToUpperInvariant();

                        if (prefixes.ContainsKey(prefix))
                        {
                            parsedItem.SymbolId = (MsoAutoShapeType)prefixes[prefix];
                            parsedItem.Prefix = prefix;
                            parsedItem.HasPrefix = true;
                            // The text resumes one character past the delimiter's start. With ':'
                            // as the delimiter and "D" in the table, "d:Check" gives "Check",
                            // while "d:" alone gives a single space, so the text is never left
                            // empty.
                            parsedItem.EntryText = (index + 1) < text.Length ? text.Substring(index + 1) : " ";
                        }
                        else if (prefix == "LBL")
                        {
                            // LBL is reached only when it is not in the prefix table, and its
                            // shape stays the default. "LBL:Yes" becomes a Label reading "Yes"; a
                            // bare "LBL:" becomes a LabelPrompt.
                            parsedItem.Prefix = prefix;
                            parsedItem.HasPrefix = true;
                            if ((index + 1) < text.Length)
                            {
                                parsedItem.EntryType = ParsedEntryType.Label;
                                parsedItem.EntryText = text.Substring(index + 1);
                            }
                            else
                            {
                                parsedItem.EntryText = " ";
                                parsedItem.EntryType = ParsedEntryType.LabelPrompt;
                            }
                        }
                    }

                    if (config.Capitalize)
                        parsedItem.EntryText = Utilities.CapitalizeText(parsedItem.EntryText);

                    // Inference runs only for unprefixed entries. IsReservedKeyword is evaluated
                    // first and sets EntryType for words like FL or BR, which keep the default
                    // shape. Pipes become line breaks only afterwards, so the checks see the
                    // original pipes.
                    if (!parsedItem.HasPrefix && !IsReservedKeyword(parsedItem))
                        parsedItem.SymbolId = GetShapeType(parsedItem, config, keywords, config.DisableKeywords);

                    // added 3-16-14 for issue # 169
                    if (config.LineBreakOnPipe)
                        parsedItem.EntryText = parsedItem.EntryText.Replace('|', '\n');
                }
                else
                {
                    // Blank or whitespace-only input becomes a single-space Normal entry with the
                    // default shape.
                    parsedItem.EntryText = " ";
                    parsedItem.SymbolId = config.DefaultShape;
                    parsedItem.HasPrefix = false;
                    parsedItem.EntryType = ParsedEntryType.Normal;
                }
            }
            catch (Exception ex)
            {
                // After an exception, the item is returned as filled so far, starting from the
                // constructor defaults.
                EventLogger.LogEvent(ex);
            }

            return parsedItem;
        }

        /// <summary>
        /// Updates the wizard entry in place. Unlike ParseEntryText, it does not trim, has no LBL
        /// or reserved-word handling and no pipe line breaks, and the caller decides whether
        /// keywords are ignored.
        /// </summary>
        public static void ParseWizardEntryText(
                                    FlowchartWizardEntry entry,
                                    FlowchartConfig config,
                                    Dictionary<string, int> prefixes,
                                    List<KeywordPair> keywords,
                                    bool ignoreKeywords
                                )
        {
            try
            {
                string text = entry.EntryText;
                if (text.Length > 0)
                {
                    ParsedItem parsedItem = new ParsedItem(entry.EntryText, config.DefaultShape);

                    // The whole text is upper-cased before searching, so a delimiter containing
                    // letters is found in any case.
                    int index = text.ToUpperInvariant().IndexOf(config.PrefixDelimiter.ToUpperInvariant(), StringComparison.Ordinal);

                    if (index > 0)
                    {
                        //Get the prefix and the text for the key to the comparison.
                        string prefix = text.Substring(0, index).ToUpperInvariant();

                        if (prefixes.ContainsKey(prefix))
                        {
                            parsedItem.SymbolId = (MsoAutoShapeType)prefixes[prefix];
                            parsedItem.HasPrefix = true;
                            parsedItem.Prefix = prefix;
                            parsedItem.EntryText = (index + 1) < text.Length ? text.Substring(index + 1) : " ";
                        }
                    }

                    if (config.Capitalize)
                        parsedItem.EntryText = Utilities.CapitalizeText(parsedItem.EntryText);

                    if (!parsedItem.HasPrefix)
                        parsedItem.SymbolId = GetShapeType(parsedItem, config, keywords, ignoreKeywords);

                    // Only the text and shape are copied back; the prefix and entry type are
                    // dropped.
                    entry.EntryText = parsedItem.EntryText;
                    entry.SymbolId = parsedItem.SymbolId;
                }
                else
                {
                    entry.EntryText = " ";
                    entry.SymbolId = config.DefaultShape;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        #endregion


        #region [Private Methods]

        /// <summary>
        /// Returns true when the whole trimmed entry, in any case, is FL, LBL, BR, GFX or PIC, and
        /// records the matching EntryType. Any other text leaves EntryType unchanged.
        /// </summary>
        private static bool IsReservedKeyword(ParsedItem parsedItem)
        {
            bool result = true;

            switch (parsedItem.EntryText.Trim().ToUpperInvariant())
            {
                case "FL": parsedItem.EntryType = ParsedEntryType.Flowline; break;
                case "LBL": parsedItem.EntryType = ParsedEntryType.LabelPrompt; break;
                case "BR": parsedItem.EntryType = ParsedEntryType.Branch; break;
                case "GFX": parsedItem.EntryType = ParsedEntryType.Graphics; break;
                case "PIC": parsedItem.EntryType = ParsedEntryType.Picture; break;
                default: result = false; break;
            }

            return result;
        }

        /// <summary>
        /// Starts from the configured default and stops at the first test that applies: a question
        /// mark, whole-number text, a short upper-case reference, then keywords in list order.
        /// </summary>
        private static MsoAutoShapeType GetShapeType(
                                    ParsedItem parsedItem,
                                    FlowchartConfig config,
                                    List<KeywordPair> keywords,
                                    bool ignoreKeywords
                                )
        {
            MsoAutoShapeType shape = config.DefaultShape;

            try
            {
                // put this first so that on-page references can contain numerical values
                if (config.QuestionMarkIsDecision && (parsedItem.EntryText.Contains("?")))
                {
                    shape = MsoAutoShapeType.msoShapeFlowchartDecision;
                }
                else
                {
                    int loc = 0;
                    // int.TryParse also accepts surrounding whitespace and a sign, so " 12 " and
                    // "-3" become off-page connectors. A single digit such as "7" lands here
                    // before the on-page test, which would also accept it.
                    if (config.OffPageReference && int.TryParse(parsedItem.EntryText, out loc))
                    {
                        shape = MsoAutoShapeType.msoShapeFlowchartOffpageConnector;
                    }
                    else if (config.OnPageReference && IsOnPageConnector(parsedItem.EntryText))
                    {
                        shape = MsoAutoShapeType.msoShapeFlowchartConnector;
                    }
                    else if (!ignoreKeywords)
                    {
                        // Keywords are compared against the trimmed, upper-cased entry, and the
                        // first match in list order wins.
                        string comp = parsedItem.EntryText.Trim().ToUpperInvariant();
                        foreach (KeywordPair kvp in keywords)
                        {
                            if (string.IsNullOrEmpty(kvp.Keyword.Trim()))
                                continue;

                            // A keyword starting with "=" must equal the whole entry. "=End"
                            // matches an entry reading "end" but not "end of day".
                            if ((kvp.Keyword.Length > 1) && (kvp.Keyword.Substring(0, 1) == "=") &&
                                (comp == kvp.Keyword.Substring(1).Trim().ToUpperInvariant()))
                            {
                                shape = (MsoAutoShapeType)kvp.SymbolId;
                                break;
                            }

                            // Other keywords match as whole words anywhere in the entry, so "END"
                            // matches "THE END" but not "ENDING". The keyword is put into the
                            // pattern unescaped, so its characters are read as regex syntax.
                            Regex r = new Regex(@"\b" + kvp.Keyword.ToUpperInvariant() + @"\b");
                            if (r.IsMatch(comp))
                            {
                                shape = (MsoAutoShapeType)kvp.SymbolId;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception, such as one raised while building a keyword pattern, is logged,
                // and the shape found so far is returned.
                EventLogger.LogEvent(ex);
            }

            return shape;
        }

        // 1 or 2 characters and all upperinvariant characters
        private static bool IsOnPageConnector(string entryText)
        {
            bool isReferenceConnector = false;
            string text = entryText.Trim();
            int len = text.Length;

            // "A", "B2" and "7" qualify; "a", "b2" and "ABC" do not.
            if ((len > 0) && (len <= 2) && (text == text.ToUpperInvariant()))
                isReferenceConnector = true;

            return isReferenceConnector;
        }

        #endregion
    }
}
