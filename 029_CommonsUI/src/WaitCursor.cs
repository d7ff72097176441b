/*
 * Switches Cursor.Current to the wait cursor for the life of a using block and puts the stored
 * cursor back on Dispose.
 */
using System;
using System.Windows.Forms;

namespace CommonsUI;

/// <summary>
///     Shows a waitcursor.
/// </summary>
public class WaitCursor : IDisposable
{
    private readonly Cursor _cursorOld;
    private bool _disposedValue;

    /// <summary>
    ///     Creates the cursor.
    /// </summary>
    public WaitCursor()
    {
        // When the wait cursor is already showing, the constructor changes nothing and stores no
        // previous cursor.
        if (Cursor.Current == Cursors.WaitCursor)
        {
            return;
        }

        _cursorOld = Cursor.Current;
        Cursor.Current = Cursors.WaitCursor;
    }

    /// <inheritdoc />
    public void Dispose()
    {
        // Only the first Dispose call restores the cursor; later calls do nothing.
        if (!_disposedValue)
        {
            Cursor.Current = _cursorOld;
        }

        _disposedValue = true;
    }
}
