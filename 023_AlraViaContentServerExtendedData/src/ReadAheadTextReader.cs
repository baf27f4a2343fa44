/*
 * Wraps a TextReader with a queue of characters so callers can look several characters ahead
 * before consuming them. Every method first tops up the queue through EnsureBuffer. Near the end
 * of input the methods return fewer characters, or none, instead of failing.
 */
namespace AlraVia.ContentServer.ExtendedData;

internal class ReadAheadTextReader
{
    private readonly TextReader _textReader;
    private readonly Queue<char> _readAheadBuffer;

    public ReadAheadTextReader(TextReader textReader)
    {
        _textReader = textReader;
        _readAheadBuffer = new Queue<char>();
    }

    private void EnsureBuffer(int minimumCount)
    {
        // Stops early at end of input, so the queue may hold fewer than minimumCount characters.
        while (_readAheadBuffer.Count < minimumCount)
        {
            int next = _textReader.Read();
            if (next == -1)
            {
                break;
            }

            _readAheadBuffer.Enqueue((char)next);
        }
    }

    public Span<char> Peek(int count)
    {
        EnsureBuffer(count);

        // Returns a copy of up to count queued characters without removing them. With 3 characters
        // left, Peek(6) gives 3.
        return _readAheadBuffer.Count == 0 ? Span<char>.Empty : _readAheadBuffer.Take(count).ToArray().AsSpan();
    }

    public bool TryPeek(out char c)
    {
        EnsureBuffer(1);

        if (_readAheadBuffer.Count > 0)
        {
            c = _readAheadBuffer.Peek();
            return true;
        }

        c = '\0';
        return false;
    }

    public Span<char> Read(int count)
    {
        EnsureBuffer(count);

        if (_readAheadBuffer.Count == 0)
        {
            return Span<char>.Empty;
        }

        // Read also returns fewer characters than asked for near the end of input.
        int readCount = Math.Min(count, _readAheadBuffer.Count);
        Span<char> result = new char[readCount];
        for (int i = 0; i < readCount; i++)
        {
            result[i] = _readAheadBuffer.Dequeue();
        }

        return result;
    }

    public bool TryRead(out char c)
    {
        EnsureBuffer(1);

        if (_readAheadBuffer.Count > 0)
        {
            c = _readAheadBuffer.Dequeue();
            return true;
        }

        // The '\0' is only a placeholder, so callers must check the return value.
        c = '\0';
        return false;
    }
}
