/*
 * Reads one output's ID from byte 0 and its status from byte 1, each as 0 to 255, and leaves both
 * null on empty data.
 */
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;

namespace com.torvanor.parser.entity.data
{
   public class Data_113 : com.torvanor.parser.entity.data.Data_ID
   {
       [JSONField(ordinal = 1)]
       public java.lang.Integer OutputID;

       [JSONField(ordinal = 2)]
       public java.lang.Integer Status;

       [LineNumberTable(new byte[] { 159, 166, 105, 161, 147, 115 })]
       protected internal override void parse()
       {
           if (data.Length == 0)
           {
               return;
           }
           // Non-empty data needs at least two bytes, or reading byte 1 throws.
           this.OutputID = java.lang.Integer.valueOf(data[0]);
           this.Status = java.lang.Integer.valueOf(data[1]);
       }

       [LineNumberTable(new byte[] { 159, 161, 105 })]
       [MethodImpl(MethodImplOptions.NoInlining)]
       public Data_113(byte[] data) : base(data)
       {
       }
   }
}
