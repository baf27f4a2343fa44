/*
 * Gives one-character lookahead over a TextReader: characters are pulled into a queue of up to 50,
 * and Peek and Read are served from that queue, which is refilled only once it is empty. Both
 * return false with '\0' after the reader is exhausted. Only Read advances CharPosition, the
 * zero-based index of the last character consumed, which is -1 before the first read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GarmeNix.MetadataQuery;

internal class BufferedTextReader
{
    public BufferedTextReader(TextReader textReader)
    {
        _textReader = textReader;
        // Field initializers run before this body, so the capacity passed here is already 50.
        _charBuffer = new Queue<char>(this._bufferLength);
        CharPosition = -1;
    }

    public int CharPosition { get; private set; }

    private readonly TextReader _textReader;

    private Queue<char> _charBuffer;

    private int _bufferLength = 50;

    private bool EnsureBuffer()
    {
        while (_charBuffer.Count < _bufferLength)
        {
            int charAsInt = _textReader.Read();
            if (charAsInt == -1)
            {
                return _charBuffer.Any();
            }

            _charBuffer.Enqueue((char)charAsInt);
        }
        
        return true;
    }

    public bool Peek(out char nextChar)
    {
        if (_charBuffer.Count == 0)
        {
            if (!EnsureBuffer())
            {
                nextChar = '\0';
                return false;
            }
        }
        
        nextChar = _charBuffer.Peek();
        return true;
    }
    
    
    public bool Read(out char nextChar)
    {
        if (_charBuffer.Count == 0)
        {
            if (!EnsureBuffer())
            {
                nextChar = '\0';
                return false;
            }
        }

        nextChar = _charBuffer.Dequeue();
        CharPosition++;
        return true;
    }
}
