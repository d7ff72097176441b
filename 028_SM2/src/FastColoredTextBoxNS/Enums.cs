/*
 * Declares the editor's small value sets, each numbered from 0 in declared order, plus StyleIndex,
 * a 16-bit flags set in which each style owns exactly one bit.
 */
using System;

namespace FastColoredTextBoxNS
{
    public enum CompareResult
    {
        Hidden,
        Visible,
        VisibleAndSelected,
    }

    public enum HighlightingRangeType
    {
        ChangedRange,
        VisibleRange,
        AllTextRange,
    }

    public enum IndentMarker
    {
        None,
        Increased,
        Decreased,
    }

    public enum Language
    {
        Custom,
        CSharp,
        VB,
        HTML,
        SQL,
        PHP,
        JS,
    }

    public enum Platform
    {
        /// <summary>
        /// X86 is 0, so a zeroed or default Platform value reads as X86, not Unknown.
        /// </summary>
        X86,
        X64,
        Unknown,
    }

    /// <summary>
    /// Flags lets styles combine and makes ToString list the names: Style0 | Style3 is 0x1 | 0x8 =
    /// 0x9 and prints as "Style0, Style3". All sets every one of the 16 bits, so no more than
    /// sixteen styles fit in the ushort.
    /// </summary>
    [Flags]
    public enum StyleIndex : ushort
    {
        None    = 0,
        Style0  = 0x1,
        Style1  = 0x2,
        Style2  = 0x4,
        Style3  = 0x8,
        Style4  = 0x10,
        Style5  = 0x20,
        Style6  = 0x40,
        Style7  = 0x80,
        Style8  = 0x100,
        Style9  = 0x200,
        Style10 = 0x400,
        Style11 = 0x800,
        Style12 = 0x1000,
        Style13 = 0x2000,
        Style14 = 0x4000,
        Style15 = 0x8000,
        All     = 0xFFFF,
    }

    public enum TabChangingReason
    {
        Programm,
        User,
    }

    /// <summary>
    /// Backed by byte, so each value takes one byte.
    /// </summary>
    public enum VisibleState : byte
    {
        Visible,
        StartOfHiddenBlock,
        Hidden,
    }

    public enum WordWrapMode
    {
        WordWrapControlWidth,
        WordWrapPreferredWidth,
        CharWrapControlWidth,
        CharWrapPreferredWidth,
    }
}
