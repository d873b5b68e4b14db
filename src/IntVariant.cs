/*
 * Holds one int and converts other values into it. SetValue(object) sends long, ushort, uint,
 * ulong, float and double through C# casts and everything else through Convert.ToInt32. Merge
 * switches on the other node's Kind and narrows its value in the same mixed way. Both Merge and
 * Clone copy the tag along with the value.
 */
using System;

sealed class IntVariant : ValueNode
{
   private int value;

   public int GetValue()
   {
      return this.value;
   }

   /// <summary>
   /// Every internal call passes an int, so the compiler picks this overload rather than
   /// SetValue(object).
   /// </summary>
   public void SetValue(int value)
   {
      this.value = value;
   }

   public override object GetBoxedValue()
   {
      return this.GetValue();
   }

   public override void SetValue(object value)
   {
      // In the default unchecked context these casts keep the low 32 bits instead of throwing:
      // 5000000000L becomes 705032704.
      if (value is long)
      {
         this.SetValue((int)(long)value);
         return;
      }
      if (value is ushort)
      {
         this.SetValue((int)(ushort)value);
         return;
      }
      if (value is uint)
      {
         this.SetValue((int)(uint)value);
         return;
      }
      if (value is ulong)
      {
         this.SetValue((int)(ulong)value);
         return;
      }
      if (value is float)
      {
         // Floats and doubles are truncated toward zero, so 2.9 gives 2 where Convert.ToInt32
         // would round to 3.
         this.SetValue((int)(float)value);
         return;
      }
      if (value is double)
      {
         this.SetValue((int)(double)value);
         return;
      }
      // Other types go through Convert.ToInt32, which rounds halves to even, gives 0 for null and
      // throws OverflowException when the value is out of range.
      this.SetValue(Convert.ToInt32(value));
   }

   public override ValueNode Clone()
   {
      IntVariant copy = new IntVariant();
      copy.SetValue(this.value);
      copy.SetTag(this.GetTag());
      return copy;
   }

   public override ValueKind Kind()
   {
      return ValueKind.Int32;
   }

   public override ValueNode Merge(ValueNode other)
   {
      this.SetTag(other.GetTag());
      switch (other.Kind())
      {
         case ValueKind.Boolean:
            // A bool merges as 1 or 0 by way of Convert.ToByte.
            this.SetValue((int)Convert.ToByte(((BoolNode)other).GetValue()));
            break;
         case ValueKind.Byte:
            this.SetValue((int)((ByteValueNode)other).GetValue());
            break;
         case ValueKind.Int16:
            this.SetValue((int)((ShortValueNode)other).Value());
            break;
         case ValueKind.Int32:
            this.SetValue(((IntVariant)other).GetValue());
            break;
         case ValueKind.SByte:
            this.SetValue((int)((SByteValueNode)other).GetValue());
            break;
         case ValueKind.UInt16:
            this.SetValue((int)((UShortValueNode)other).GetValue());
            break;
         case ValueKind.Int64:
            // Unlike the UInt64 case, this one throws when out of range: 3000000000L raises
            // OverflowException, while 3000000000UL becomes -1294967296.
            this.SetValue(Convert.ToInt32(((LongValue)other).GetValue()));
            break;
         case ValueKind.Decimal:
            // Decimal rounds to even rather than truncating: 2.5m gives 2 and 3.5m gives 4.
            this.SetValue(Convert.ToInt32(((DecimalValue)other).GetValue()));
            break;
         case ValueKind.Object:
            this.SetValue(Convert.ToInt32(((ObjectValue)other).Content));
            break;
         case ValueKind.IntPtr:
            this.SetValue((int)((NativeIntVariant)other).GetPointerValue());
            break;
         case ValueKind.UIntPtr:
            this.SetValue((int)(uint)((NativeUIntValue)other).GetValue());
            break;
         case ValueKind.Single:
            this.SetValue((int)((FloatNode)other).GetValue());
            break;
         case ValueKind.Double:
            this.SetValue((int)((DoubleNode)other).GetValue());
            break;
         case ValueKind.UInt64:
            this.SetValue((int)((UlongValueNode)other).GetValue());
            break;
         case ValueKind.UInt32:
            this.SetValue((int)((UnsignedValue)other).Amount);
            break;
         // Method, ArrayElement, Wrapper and any other kind land here after the tag has already
         // been replaced.
         default: throw new ArgumentOutOfRangeException();
      }
      return this;
   }
}
