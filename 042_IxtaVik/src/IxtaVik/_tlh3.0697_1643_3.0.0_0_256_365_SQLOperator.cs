namespace IxtaVik;


public enum TzSQLOperator
{
    /// <summary>
    /// No operator.
    /// </summary>
    [Name("")]
    NONE,

    /// <summary>
    /// Equal ('=').
    /// </summary>
    [Name("=")]
    EQUAL,

    /// <summary>
    /// Not equal ('!=').
    /// </summary>
    [Name("!=")]
    NOT_EQUAL,

    /// <summary>
    /// Less ('<').
    /// </summary>
    [Name("<")]
    LESS,

    /// <summary>
    /// Less or equal ('<=').
    /// </summary>
    [Name("<=")]
    LESS_EQUAL,

    /// <summary>
    /// More ('>').
    /// </summary>
    [Name(">")]
    MORE,

    /// <summary>
    /// More or equal ('>=').
    /// </summary>
    [Name(">=")]
    MORE_EQUAL,

    /// <summary>
    /// In ('IN').
    /// </summary>
    [Name("IN")]
    IN,

    /// <summary>
    /// Not in ('NOT IN').
    /// </summary>
    [Name("NOT IN")]
    NOT_IN,

    /// <summary>
    /// Like: ('LIKE' + substring)
    /// </summary>
    [Name("LIKE")]
    LIKE,

    /// <summary>
    /// Like: ('LIKE' + substring) with case sensitive.
    /// </summary>
    [Name("LIKE")]
    LIKE_CS,

    /// <summary>
    /// Like: ('LIKE' + substring [ESCAPE PatternEscapeChar])
    /// </summary>
    [Name("LIKE")]
    LIKE_ESCAPE,

    /// <summary>
    /// Like: ('LIKE' + substring [ESCAPE PatternEscapeChar]) with case sensitive.
    /// </summary>
    [Name("LIKE")]
    LIKE_ESCAPE_CS
}
