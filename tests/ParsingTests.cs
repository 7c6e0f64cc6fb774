using Microsoft.Office.Core;
using Xunit;

namespace FlowBreeze.Tests
{
    /// <summary>The entry parser's rules: prefixes, reserved words, decision and reference rules, keywords.</summary>
    public class ParsingTests
    {
        private static ParsedItem Parse(string text)
        {
            using (new AddinSession())
            {
                var config = DataAccessXML.LoadDefaultFlowchartConfigSettings();
                var symbols = DataAccessXML.LoadDefaultSymbolData();
                return TextParser.ParseEntryText(text, config, DataAccessXML.LoadPrefixes(symbols), DataAccessXML.LoadKeywords(symbols));
            }
        }

        [Fact]
        public void PrefixChoosesTheSymbolAndIsCutFromTheText()
        {
            var item = Parse("io:read the file");
            Assert.Equal(MsoAutoShapeType.msoShapeFlowchartData, item.SymbolId);
            Assert.Equal("Read the file", item.EntryText);
            Assert.True(item.HasPrefix);

            // A delimiter at the very start is no prefix, and an unknown prefix keeps the text.
            Assert.False(Parse(":x").HasPrefix);
            Assert.Equal("Zz:abc", Parse("zz:abc").EntryText);
        }

        [Fact]
        public void LabelPrefixAndReservedWordsSetTheEntryType()
        {
            Assert.Equal(ParsedEntryType.Label, Parse("lbl:yes").EntryType);
            Assert.Equal(ParsedEntryType.LabelPrompt, Parse("lbl:").EntryType);
            Assert.Equal(ParsedEntryType.Flowline, Parse(" fl ").EntryType);
            Assert.Equal(ParsedEntryType.Branch, Parse("br").EntryType);
        }

        [Fact]
        public void RulesAreTriedInOrderBeforeKeywords()
        {
            // A question mark wins over a keyword, a number is an off-page reference,
            // one or two capitals an on-page reference.
            Assert.Equal(MsoAutoShapeType.msoShapeFlowchartDecision, Parse("Start again?").SymbolId);
            Assert.Equal(MsoAutoShapeType.msoShapeFlowchartOffpageConnector, Parse("12").SymbolId);
            Assert.Equal(MsoAutoShapeType.msoShapeFlowchartConnector, Parse("B2").SymbolId);
            Assert.Equal(MsoAutoShapeType.msoShapeFlowchartTerminator, Parse("start the day").SymbolId);
            // Keywords match whole words only.
            Assert.Equal(MsoAutoShapeType.msoShapeFlowchartProcess, Parse("restart pump").SymbolId);
        }

        [Fact]
        public void BlankEntryBecomesASpaceWithTheDefaultShape()
        {
            var item = Parse("   ");
            Assert.Equal(" ", item.EntryText);
            Assert.Equal(ParsedEntryType.Normal, item.EntryType);
        }
    }
}
