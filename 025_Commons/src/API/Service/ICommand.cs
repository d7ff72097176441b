/*
 * A command that a mutation stores as JSON, and the handler that applies it; handlers are found by
 * their CommandType.
 */
namespace Commons.API.Service
{
    public interface ICommand
    {
    }

    public interface ICommandHandler
    {
        string CommandType { get; }

        void Handle(ICommand command);
    }
}
