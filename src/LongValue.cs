/*
 * Wraps a signed 64-bit integer as a ValueNode of kind Int64. SetValue(object) and Merge both
 * convert other numeric shapes into long, and ulong and UIntPtr inputs are reinterpreted rather
 * than range-checked.
 */
using System;

internal sealed class LongValue : ValueNode{
	private long value;
	public long GetValue(){
		return value;
	}
	public void SetValue(long value){
		this.value=value;
	}
	public override object GetBoxedValue(){
		return GetValue();
	}
	public override void SetValue(object value){
		// The unchecked cast wraps values above long.MaxValue, so ulong.MaxValue becomes -1.
		if(value is ulong){
			SetValue((long)(ulong)value);
			return;
		}
		// Float and double are truncated toward zero by the cast, so 2.9 becomes 2 and -2.9
		// becomes -2, whereas Convert.ToInt64 would round 2.9 to 3.
		if(value is float){
			SetValue((long)(float)value);
			return;
		}
		if(value is double){
			SetValue((long)(double)value);
			return;
		}
		// Every other type goes through Convert.ToInt64, which rounds decimals, parses strings and
		// returns 0 for null.
		SetValue(Convert.ToInt64(value));
	}
	/// <summary>
	/// The tag is carried over along with the value.
	/// </summary>
	public override ValueNode Clone(){
		LongValue copy=new LongValue();
		copy.SetValue(value);
		copy.SetTag(GetTag());
		return copy;
	}
	public override ValueKind Kind(){
		return ValueKind.Int64;
	}
	/// <summary>
	/// The tag is taken from other before the switch, so it is already replaced when an unlisted kind
	/// throws ArgumentOutOfRangeException. The method returns this.
	/// </summary>
	public override ValueNode Merge(ValueNode other){
		SetTag(other.GetTag());
		switch(other.Kind()){
		case ValueKind.Boolean:
			// True becomes 1 and false becomes 0.
			SetValue((long)Convert.ToByte(((BoolNode)other).GetValue()));
			break;
		case ValueKind.Byte:
			SetValue((long)((ByteValueNode)other).GetValue());
			break;
		case ValueKind.Int16:
			SetValue((long)((ShortValueNode)other).Value());
			break;
		case ValueKind.Int32:
			SetValue((long)((IntVariant)other).GetValue());
			break;
		case ValueKind.SByte:
			SetValue((long)((SByteValueNode)other).GetValue());
			break;
		case ValueKind.UInt16:
			SetValue((long)((UShortValueNode)other).GetValue());
			break;
		case ValueKind.UInt32:
			SetValue((long)((UnsignedValue)other).Amount);
			break;
		case ValueKind.Int64:
			SetValue(((LongValue)other).GetValue());
			break;
		case ValueKind.UInt64:
			SetValue((long)((UlongValueNode)other).GetValue());
			break;
		case ValueKind.Decimal:
			SetValue(Convert.ToInt64(((DecimalValue)other).GetValue()));
			break;
		case ValueKind.Object:
			// Object content goes through Convert.ToInt64, so it follows the same rules as the
			// last branch of SetValue(object).
			SetValue(Convert.ToInt64(((ObjectValue)other).Content));
			break;
		case ValueKind.IntPtr:
			SetValue((long)((NativeIntVariant)other).GetPointerValue());
			break;
		case ValueKind.UIntPtr:
			// UIntPtr is widened to ulong first and then reinterpreted as long, as ulong is in
			// SetValue(object).
			SetValue((long)(ulong)((NativeUIntValue)other).GetValue());
			break;
		case ValueKind.Single:
			SetValue((long)((FloatNode)other).GetValue());
			break;
		case ValueKind.Double:
			SetValue((long)((DoubleNode)other).GetValue());
			break;
		default:
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
