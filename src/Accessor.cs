/*
 * Abstract node adding read, write and compatibility operations plus a stored value type; boxed
 * get and set still throw NotSupportedException.
 */
using System;

abstract class Accessor : UnsupportedValueBase
{
   private Type valueType;

   public abstract object ReadValue();

   public abstract void WriteValue(object value);

   public abstract bool IsCompatibleWith(Accessor other);

   public Type GetValueType()
   {
      return this.valueType;
   }

   public void SetValueType(Type valueType)
   {
      this.valueType = valueType;
   }
}
