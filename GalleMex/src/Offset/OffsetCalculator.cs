/*
 * Hands out consecutive offsets. Each GetCurrentAndCalcNext returns where the next field begins
 * and moves past it. GetSize reports the end reached, and Reset rewinds either to zero or to a
 * stored start offset.
 */
namespace GalleMex.Offset
{
    //Berechnet fortlaufende Offsets
    public class OffsetCalculator
    {
        private uint _startOffset;
        private uint _currentOffset;
        private uint _nextOffset;
        private uint _tempOffset;

        public OffsetCalculator()
        {
            _currentOffset = _nextOffset = _startOffset = 0x00000000;
        }
        public OffsetCalculator(uint startOffset)
        {
            _currentOffset = _nextOffset = _startOffset = startOffset;
        }

        public uint GetCurrentAndCalcNext(uint length)
        {
            return GetCurrentAndCalcNext(length, 1);
        }

        public uint GetCurrentAndCalcNext(uint length, uint count)
        {
            _currentOffset = _nextOffset;
            // Advances by length times count; for example, from 4 with length 2 and count 10, the
            // next offset is 24. The uint product wraps on overflow unless the code is compiled as
            // checked.
            _nextOffset += length * count;
            return _currentOffset;
        }

        public uint GetSize()
        {
            // Returns the next free offset, which equals the total size of the fields only when
            // counting began at 0.
            return _nextOffset;
        }

        public void Reset()
        {
            // The parameterless Reset goes back to 0, not to the stored start offset.
            Reset(false);
        }

        public void Reset(uint startOffset)
        {
            _startOffset = startOffset;
            Reset(true);
        }

        public void Reset(bool toStartOffset)
        {
            if (toStartOffset)
            {
                _currentOffset = _nextOffset = _startOffset;
            }
            else
            {
                _currentOffset = _nextOffset = 0x00000000;
            }
        }
    }
}
