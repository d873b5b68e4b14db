/*
 * Holds one native-sized integer. SetValue(object) unboxes straight to IntPtr, so only a boxed
 * IntPtr is accepted and any other type throws InvalidCastException. Merge widens integral and
 * floating kinds into the value and takes a Method node's function pointer.
 */
using System;

sealed class NativeIntVariant : ValueNode
{
   private IntPtr pointerValue;

   public IntPtr GetPointerValue()
   {
      return this.pointerValue;
   }

   public void SetPointerValue(IntPtr pointerValue)
   {
      this.pointerValue = pointerValue;
   }

   public override ValueNode Clone()
   {
      NativeIntVariant copy = new NativeIntVariant();
      copy.SetPointerValue(this.pointerValue);
      copy.SetTag(this.GetTag());
      return copy;
   }

   public override object GetBoxedValue()
   {
      return this.GetPointerValue();
   }

   public override void SetValue(object value)
   {
      this.SetPointerValue((IntPtr)value);
   }

   public override ValueKind Kind()
   {
      return ValueKind.IntPtr;
   }

   public override ValueNode Merge(ValueNode other)
   {
      this.SetTag(other.GetTag());
      switch (other.Kind())
      {
         case ValueKind.IntPtr:
            this.SetPointerValue(((NativeIntVariant)other).GetPointerValue());
            break;
         case ValueKind.Byte:
            // Byte, Int16, SByte and UInt16 widen through int with no loss.
            this.SetPointerValue((IntPtr)(int)((ByteValueNode)other).GetValue());
            break;
         case ValueKind.Int16:
            this.SetPointerValue((IntPtr)(int)((ShortValueNode)other).Value());
            break;
         case ValueKind.Int32:
            this.SetPointerValue((IntPtr)((IntVariant)other).GetValue());
            break;
         case ValueKind.SByte:
            this.SetPointerValue((IntPtr)(int)((SByteValueNode)other).GetValue());
            break;
         case ValueKind.UInt16:
            this.SetPointerValue((IntPtr)(int)((UShortValueNode)other).GetValue());
            break;
         case ValueKind.UInt32:
            // Going through long keeps values above int.MaxValue: 4000000000u stays 4000000000 in
            // a 64-bit process, while a 32-bit process throws OverflowException.
            this.SetPointerValue((IntPtr)(long)((UnsignedValue)other).Amount);
            break;
         case ValueKind.Int64:
            this.SetPointerValue((IntPtr)((LongValue)other).GetValue());
            break;
         case ValueKind.UInt64:
            // In the default unchecked context, a ulong above long.MaxValue wraps when cast to
            // long, so 18446744073709551615UL becomes -1.
            this.SetPointerValue((IntPtr)(long)((UlongValueNode)other).GetValue());
            break;
         case ValueKind.Object:
            // Content is unboxed directly, so it must already be a boxed IntPtr.
            this.SetPointerValue((IntPtr)((ObjectValue)other).Content);
            break;
         case ValueKind.Single:
            // Floating values are truncated toward zero through long: 3.9f gives 3.
            this.SetPointerValue((IntPtr)(long)((FloatNode)other).GetValue());
            break;
         case ValueKind.Decimal:
            // Decimal rounds to even: 2.5m gives 2.
            this.SetPointerValue(new IntPtr(Convert.ToInt64(((DecimalValue)other).GetValue())));
            break;
         case ValueKind.Double:
            this.SetPointerValue((IntPtr)(long)((DoubleNode)other).GetValue());
            break;
         case ValueKind.Method:
            this.SetPointerValue(((MethodNode)other).FunctionPointer());
            break;
         // Boolean, UIntPtr, ArrayElement and Wrapper are not handled and throw here, after the
         // tag has already been replaced.
         default: throw new ArgumentOutOfRangeException();
      }
      return this;
   }
}
