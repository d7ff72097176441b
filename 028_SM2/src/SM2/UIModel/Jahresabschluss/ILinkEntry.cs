/*
 * Read-only entry of four strings: Name, LinkLabel, LinkContent and Directory; all are get-only.
 */
namespace SM2.UIModel.Jahresabschluss
{
    public interface ILinkEntry
    {
        string                            Name                  { get; }
        string                            LinkLabel             { get; }
        string                            LinkContent           { get; }
        string                            Directory             { get; }
    }
}
