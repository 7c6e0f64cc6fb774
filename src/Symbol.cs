/*
 * Defines the Symbol record loaded from XML along with its orderings. CompareTo orders symbols by
 * SymbolId. BlockGroup sorts ids into five groups by fixed ranges. ActiveLockAndBlockComparer and
 * BlockComparer combine these fields into list orders built on BlockGroup.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FlowBreeze
{
    /// <summary>
    /// Symbol is serializable, but IsDirty and BlockGroup are marked XmlIgnore, so they are never
    /// written to or read from XML.
    /// </summary>
    [Serializable]
    public class Symbol : IComparable<Symbol>
    {
        public int SymbolId { get; set; }
        public string DisplayName { get; set; }
        public int EvalOrder { get; set; }
        public string Prefix { get; set; }
        public string Keywords { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int StyleId { get; set; }
        public bool IsCustom { get; set; }
        public bool IsAdmin { get; set; }
        public bool IsScope { get; set; }
        public bool IsLocked { get; set; }
        public string DefaultText { get; set; }
        public string CustomProperties { get; set; }
        public bool IsActive { get; set; }

        [XmlIgnore]
        public bool IsDirty { get; set; }

        /// <summary>
        /// This gives ascending SymbolId order, and equal ids compare as 0.
        /// </summary>
        public int CompareTo(Symbol other)
        {
            if (this.SymbolId < other.SymbolId)
            {
                return -1;
            }
            else if (this.SymbolId > other.SymbolId)
            {
                return 1;
            }
            else 
            { 
                return 0; 
            }
        }

        /// <summary>
        /// The group comes from fixed id ranges, and their order differs from numeric order. Id 70
        /// falls in group 1 and sorts before id 40 in group 2, while ids outside every range, such
        /// as 10, fall in group 5.
        /// </summary>
        [XmlIgnore]
        public int BlockGroup
        {
            get
            {
                if (this.SymbolId >= 61 && this.SymbolId <= 88)
                {
                    return 1;
                }
                else if (this.SymbolId >= 33 && this.SymbolId <= 60)
                {
                    return 2;
                }
                else if (this.SymbolId >= 105 && this.SymbolId <= 124)
                {
                    return 3;
                }
                else if (this.SymbolId >= 89 && this.SymbolId <= 104)
                {
                    return 4;
                }
                else
                {
                    return 5;
                }
            }
        }
    }

    /// <summary>
    /// Active symbols come before inactive ones. Among active symbols, locked ones come first, then
    /// lower EvalOrder, with ties broken by SymbolId. Inactive symbols are ordered by BlockGroup
    /// and then by SymbolId.
    /// </summary>
    public class ActiveLockAndBlockComparer :IComparer<Symbol>
    {
        public int Compare(Symbol a, Symbol b)
        {
            if (a.IsActive && !b.IsActive)
            {
                return -1;
            }
            else if (!a.IsActive && b.IsActive)
            {
                return 1;
            }
            else if (a.IsActive && b.IsActive)
            {
                if (a.IsLocked && !b.IsLocked)
                {
                    return -1;
                }
                else if (!a.IsLocked && b.IsLocked)
                {
                    return 1;
                }
                else if (a.EvalOrder == b.EvalOrder)
                {
                    return a.SymbolId.CompareTo(b.SymbolId);
                }
                else
                {
                    return a.EvalOrder.CompareTo(b.EvalOrder);
                }
            }
            else
            {
                if (a.BlockGroup < b.BlockGroup)
                {
                    return -1;
                }
                else if (a.BlockGroup > b.BlockGroup)
                {
                    return 1;
                }
                else
                {
                    return a.SymbolId.CompareTo(b.SymbolId);
                }
            }
        }
    }

    /// <summary>
    /// This ordering ignores active and locked state entirely, using BlockGroup and then SymbolId.
    /// </summary>
    public class BlockComparer : IComparer<Symbol>
    {
        public int Compare(Symbol a, Symbol b)
        {
            if (a.BlockGroup < b.BlockGroup)
            {
                return -1;
            }
            else if (a.BlockGroup > b.BlockGroup)
            {
                return 1;
            }
            else
            {
                return a.SymbolId.CompareTo(b.SymbolId);
            }
        }
    }
}
