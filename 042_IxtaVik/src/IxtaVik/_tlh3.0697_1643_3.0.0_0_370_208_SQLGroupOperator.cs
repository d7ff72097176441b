/*
 * Logical SQL connectors, each tagged with its keyword text and a second string.
 */
namespace IxtaVik;


public enum TzSQLGroupOperator
{
    /// <summary>
    /// The second string is empty for AND and OR, and NOT or EXISTS for the other members.
    /// </summary>
    [AlternateName("AND", "")]
    AND,

    [AlternateName("OR", "")]
    OR,

    [AlternateName("NOT", "NOT")]
    NOT,

    [AlternateName("EXISTS", "EXISTS")]
    EXISTS,

    [AlternateName("AND NOT", "NOT")]
    AND_NOT,

    [AlternateName("OR NOT", "NOT")]
    OR_NOT,

    [AlternateName("AND EXISTS", "EXISTS")]
    AND_EXISTS,

    [AlternateName("OR EXISTS", "EXISTS")]
    OR_EXISTS
}
