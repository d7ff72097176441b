/*
 * Direction to move an item; Up is 0 and the default.
 */
namespace Commons
{
    public enum MoveDirection
    {
        Up,
        Down
    }
}
