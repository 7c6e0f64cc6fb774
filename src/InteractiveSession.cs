/*
 * Loads, at construction, the lookup data an interactive flowchart session works from: symbols,
 * keywords, prefixes, configuration, template properties and connection sites, together with a
 * shape formatter and the widest symbol width.
 */
namespace FlowBreeze
{
    using System.Collections.Generic;

    public class InteractiveSession
    {
        public InteractiveSession()
        {
            this.InitializeSessionVariables();
        }

        /// <summary>
        /// Symbols must load first because the keyword list, the prefix dictionary and the maximum
        /// width all take SymbolList as input, and moving that line later would hand them an unset
        /// list.
        /// </summary>
        private void InitializeSessionVariables()
        {
            this.SymbolList = DataAccessXML.LoadActiveSymbolData();
            this.KeywordPairList = DataAccessXML.LoadKeywords(this.SymbolList);
            this.PrefixDictionary = DataAccessXML.LoadPrefixes(this.SymbolList);
            this.Config = DataAccessXML.LoadFlowchartConfig();
            this.TemplateProps = DataAccessXML.LoadTemplateProperties();
            this.ConnectionSites = DataAccessXML.LoadConnectionSites();
            this.Formatter = new ShapeFormatter();
            this.MaxShapeWidth = new SymbolInfo().GetMaxWidth(this.SymbolList);
        }

        public FlowchartConfig Config { get; set; }

        public System.Collections.Generic.Dictionary<int, ConnectionSites> ConnectionSites { get; set; }

        public ShapeFormatter Formatter { get; set; }

        public List<KeywordPair> KeywordPairList { get; set; }

        public int MaxShapeWidth { get; set; }

        public Dictionary<string, int> PrefixDictionary { get; set; }

        public List<Symbol> SymbolList { get; set; }

        public TemplateProperties TemplateProps { get; set; }
    }
}
