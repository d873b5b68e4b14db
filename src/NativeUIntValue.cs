/*
 * Wraps a native-size unsigned integer as a ValueNode of kind UIntPtr, and both Clone and Merge
 * copy its tag. SetValue(object) accepts only a boxed UIntPtr, while Merge converts the other
 * listed kinds into one.
 */
using System;

internal sealed class NativeUIntValue : ValueNode{
	private UIntPtr value;
	public UIntPtr GetValue(){
		return value;
	}
	public void SetValue(UIntPtr value){
		this.value=value;
	}
	public override ValueNode Clone(){
		NativeUIntValue copy=new NativeUIntValue();
		copy.SetValue(value);
		copy.SetTag(GetTag());
		return copy;
	}
	public override object GetBoxedValue(){
		return GetValue();
	}
	public override void SetValue(object value){
		// This is an unboxing cast, so a boxed uint or any other type throws InvalidCastException
		// and null throws NullReferenceException.
		SetValue((UIntPtr)value);
	}
	public override ValueKind Kind(){
		return ValueKind.UIntPtr;
	}
	/// <summary>
	/// Boolean, SByte, Int16 and IntPtr are not handled and throw ArgumentOutOfRangeException after
	/// the tag has already been copied.
	/// </summary>
	public override ValueNode Merge(ValueNode other){
		SetTag(other.GetTag());
		switch(other.Kind()){
		case ValueKind.UIntPtr:
			SetValue(((NativeUIntValue)other).GetValue());
			break;
		case ValueKind.Byte:
			SetValue((UIntPtr)(uint)((ByteValueNode)other).GetValue());
			break;
		case ValueKind.Int32:
			// Negative Int32 values are sign-extended by the ulong cast, so -1 becomes
			// 18446744073709551615 before the UIntPtr conversion.
			SetValue((UIntPtr)(ulong)((IntVariant)other).GetValue());
			break;
		case ValueKind.UInt16:
			SetValue((UIntPtr)(uint)((UShortValueNode)other).GetValue());
			break;
		case ValueKind.UInt32:
			SetValue((UIntPtr)((UnsignedValue)other).Amount);
			break;
		case ValueKind.Int64:
			SetValue((UIntPtr)(ulong)((LongValue)other).GetValue());
			break;
		case ValueKind.UInt64:
			SetValue((UIntPtr)((UlongValueNode)other).GetValue());
			break;
		case ValueKind.Object:
			SetValue((UIntPtr)((ObjectValue)other).Content);
			break;
		case ValueKind.Single:
			SetValue((UIntPtr)(ulong)((FloatNode)other).GetValue());
			break;
		case ValueKind.Double:
			SetValue((UIntPtr)(ulong)((DoubleNode)other).GetValue());
			break;
		case ValueKind.Decimal:
			// Convert.ToUInt64 rounds to the nearest even integer, so 2.5 becomes 2 and 3.5
			// becomes 4, and a value that rounds below zero throws OverflowException.
			SetValue(new UIntPtr(Convert.ToUInt64(((DecimalValue)other).GetValue())));
			break;
		default:
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
