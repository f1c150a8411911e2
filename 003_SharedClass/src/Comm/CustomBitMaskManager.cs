/*
 * Maps caller-chosen slot numbers onto the bits of one CustomBitMask and exposes the mask as hex
 * text or as a BigInteger. SetBit turns a slot into a bit through _bitPositions, while IsChecked
 * and SetFromHex work on raw bit indexes.
 */
using System;
using System.Linq;
using System.Numerics;

namespace SharedClass.Comm
{
    public class CustomBitMaskManager
    {
        private CustomBitMask _bitMask;
        private readonly int[] _bitPositions; // 可以根据需要进行修改
        private int[] _bitPositionsTotal;

        private int _bitLength; 

        public CustomBitMaskManager(int[] bitPositions, int bitLength)
        {
            _bitMask = new CustomBitMask(bitLength);
            _bitPositions = bitPositions;
            _bitLength = bitLength; 
            _bitPositionsTotal= GenerateBitPositions(bitLength);
        }
        private int[] GenerateBitPositions(int n)
        {
            return Enumerable.Range(0, n).ToArray();
        }
        
          private int GetBitPositionIndex(int value)
        {
            for (int i = 0; i < _bitPositionsTotal.Length; i++)
            {
                if (_bitPositionsTotal[i] == value)
                {
                    return i;
                }
            }
            return -1;
        }
        public void PrintCurrentMask()
        {
           
            _bitMask.PrintMask();
        }

        public void SetBit(int index, bool value)
        {
           
            // With positions {3,5,7}, SetBit(1, true) sets bit 5. A position outside
            // 0..bitLength-1 maps to -1, which CustomBitMask.SetBit rejects.
            _bitMask.SetBit(GetBitPositionIndex(_bitPositions[index]), value);
        }
       
        public void SetFromHex(string hex)
        {
            _bitMask.SetFromHex(hex);
        }

        public string GetCurrentMaskValue(int padLeftLength=0)
        {
            return _bitMask.GetMask(padLeftLength);
        }

        /// <summary>
        /// A call with no argument binds here, not to the string overload, so getting the hex text
        /// needs an explicit pad length such as 0.
        /// </summary>
        public BigInteger GetCurrentMaskValue()
        {
            return _bitMask.GetMask();
        }
        // 新增的方法，检查指定索引处的位是否被选中
        public bool IsChecked(int index)
        {
            return _bitMask.IsChecked(index);
        }

    }
}
