/*
 * Decodes a speed from the whole data array read as base-16 text, scaled by 0.1 and rounded to two
 * decimals; empty data leaves it null.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.torvanor.parser.entity.data
{
   public class Data_12 : com.torvanor.parser.entity.data.Data_ID
   {
       public java.lang.Float Speed ;

       [LineNumberTable(new byte[] { 159, 162, 105, 129, 127, 6, 127, 11 })]
       protected internal override void parse()
       {
           if (data.Length == 0)
           {
               return;
           }
           // The text "01F4" is 500, which gives 50.0, and the next line's rounding trims float
           // error from the 0.1 multiplication.
           this.Speed = java.lang.Float.valueOf((float)(Convert.ToInt32(HexUtil.formatHexString(data), 16) * 0.1f));
           this.Speed = java.lang.Float.valueOf((float)(java.lang.Math.round((float)(this.Speed.floatValue() * 100f)) / 100f));
       }

       [LineNumberTable(new byte[] { 159, 157, 105 })]
       [MethodImpl(MethodImplOptions.NoInlining)]
       public Data_12(byte[] data) : base(data)
       {
       }
   }
}
