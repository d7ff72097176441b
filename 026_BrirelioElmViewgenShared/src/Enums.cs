/*
 * Declares the enums used for settings and document handling: languages, canton language mappings,
 * alignment, log levels, schema versions, output formats and image formats. The members of
 * Language and LogLevel carry StringValue texts equal to their names. The CantonLanguageMapping
 * texts are lowercase and hyphenated, so ALL_DE carries "all-de".
 */
using System;
using Commons;

namespace Brirelio.Elm.Viewgen.Shared
{
    public enum Language
    {
        [StringValue("DE")]
        DE,
        [StringValue("FR")]
        FR,
        [StringValue("IT")]
        IT
    }

    public enum CantonLanguageMapping
    {
        [StringValue("de")]
        DE,
        [StringValue("fr")]
        FR,
        [StringValue("all-de")]
        ALL_DE,
        [StringValue("all-fr")]
        ALL_FR,
        [StringValue("all-it")]
        ALL_IT,
        [StringValue("all-en")]
        ALL_EN
    }
    public enum Alignment
    {
        LEFT,
        RIGHT
    }
    public enum LogLevel
    {
        [StringValue("OFF")]
        OFF,
        [StringValue("INFO")]
        INFO,
        [StringValue("ERROR")]
        ERROR
    }
    public enum Version
    {
        /// <summary>
        /// Unknown is the first member, so it is the default value (0) of an unset Version.
        /// </summary>
        Unknown,
        NS20051002,
        NS20090803,
        NS20130514,
        NS20200220
    }

    public enum OutputFormat
    {
        PDF,
        XML,
        PNG,
        CONSOLE
    }


    public enum ImgFormat
    {
        BMP,
        EMF,
        EXIF,
        GIF,
        JPEG,
        PNG,
        TIFF,
        WMF
    }
}
