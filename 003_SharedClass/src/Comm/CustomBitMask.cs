using System;
using System.Linq;
using System.Numerics;

namespace SharedClass.Comm
{
    /// <summary>
    /// Bit mask of any width, backed by BigInteger. _bitLength is stored, but no method limits
    /// indices by it, so any non-negative index widens the mask.
    /// </summary>
    public class CustomBitMask
    {
        private BigInteger _mask;

        private int _bitLength; // Bit length of the mask

        public CustomBitMask(int bitLength = 8)
        {
            _mask = 0;
            _bitLength = bitLength;
        }

        public void SetBit(int index, bool value)
        {
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("index", "Index must be a non-negative integer.");
            }

            if (value)
            {
                _mask |= BigInteger.One << index;
            }
            else{
                _mask &= ~(BigInteger.One << index);
            }
        }


        public bool GetBit(int index)
        {
            if (index < 0 )
            {
                throw new ArgumentOutOfRangeException("index", "Index must be a non-negative integer.");
            }
            return (_mask & (BigInteger.One << index)) != 0;
        }
        public void PrintMask()
        {
            var hexMask=GetMask();
        }
        public string GetMask(int padLeftLength=0)
        {
            // ToString("X") adds a leading 0 when the top digit is 8 to F, keeping the value
            // positive: 128 gives "080". Leading 0s are trimmed (one kept for 0), so 128 gives "80".
            // Padding only lengthens the result and never truncates it.
            string hexMask = _mask.ToString("X").TrimStart('0').PadLeft(1, '0');
            string binaryMask = String.Join("", hexMask.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
          
            if(padLeftLength>0)
            {
                hexMask=hexMask.PadLeft(padLeftLength, '0');
            }
            return hexMask;
        }
        public void SetFromHex(string hex)
        {
            // A leading 0 is prepended so a first digit of 8 to F stays positive: "FF" becomes 255,
            // as does "0FF". Non-hex input throws FormatException.
            _mask = BigInteger.Parse("0" + hex.Trim(), System.Globalization.NumberStyles.HexNumber);
        }

        // 新增的方法，检查指定索引处的位是否被选中
        public bool IsChecked(int index)
        {
            // Unlike GetBit, a negative index is not rejected; the shift then goes right and the
            // result is false.
            return (GetMask()  & (BigInteger.One << index)) != 0;
        }

        public BigInteger GetMask()
        {
            return _mask;
        }
    }
}
