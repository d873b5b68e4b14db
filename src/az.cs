using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Four edges plus a margin. The Has checks treat any negative value as not set.
/// </summary>
sealed class Bounds
{
   public static int Revision;
   private int left;
   private int top;
   private int right;
   private int bottom;
   private int margin;

   /// <summary>
   /// No value is given here, so any defaults come from the script.
   /// </summary>
   public Bounds()
   {
      Initialize();
   }

   public Bounds(int left, int top, int right, int bottom)
   {
      Initialize(left, top, right, bottom);
   }

   /// <summary>
   /// Runs once per app domain before first use. If it fails, the type cannot be used again.
   /// </summary>
   static Bounds()
   {
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "=!OK<Unsrd", null);
   }

   public int GetLeft()
   {
      return this.left;
   }

   public void SetLeft(int a)
   {
      this.left = a;
   }

   public int GetTop()
   {
      return this.top;
   }

   public void SetTop(int a)
   {
      this.top = a;
   }

   public int GetRight()
   {
      return this.right;
   }

   public void SetRight(int a)
   {
      this.right = a;
   }

   public int GetBottom()
   {
      return this.bottom;
   }

   public void SetBottom(int a)
   {
      this.bottom = a;
   }

   public int GetMargin()
   {
      return this.margin;
   }

   public void SetMargin(int a)
   {
      this.margin = a;
   }

   /// <summary>
   /// Zero is a valid edge; only negative values report false.
   /// </summary>
   public bool HasLeft()
   {
      return this.GetLeft() >= 0;
   }

   public bool HasTop()
   {
      return this.GetTop() >= 0;
   }

   public bool HasRight()
   {
      return this.GetRight() >= 0;
   }

   public bool HasBottom()
   {
      return this.GetBottom() >= 0;
   }

   public bool HasMargin()
   {
      return this.GetMargin() >= 0;
   }

   private void Recalculate()
   {
      object[] args = new object[] { this };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "I3>;_Unsrd", args);
   }

   private void Initialize()
   {
      object[] args = new object[] { this };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "M]edmUnsrd", args);
   }

   private void Initialize(int left, int top, int right, int bottom)
   {
      object[] args = new object[] { this, left, top, right, bottom };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "p`lQ3Unsrd", args);
   }
}

/// <summary>
/// A native-sized integer holder. Unlike IntVariant, it also accepts a method's function pointer.
/// </summary>
sealed class NativeIntVariant : ValueNode
{
   private IntPtr pointerValue;

   public IntPtr GetPointerValue()
   {
      return this.pointerValue;
   }

   public void SetPointerValue(IntPtr a)
   {
      this.pointerValue = a;
   }

   public override ValueNode Clone()
   {
      NativeIntVariant value = new NativeIntVariant();
      value.SetPointerValue(this.pointerValue);
      value.SetTag(this.GetTag());
      return value;
   }

   public override object GetBoxedValue()
   {
      return this.GetPointerValue();
   }

   /// <summary>
   /// This is an unbox, not a conversion: only a boxed IntPtr works. A boxed int or long throws
   /// InvalidCastException, and null throws NullReferenceException.
   /// </summary>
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
            // Byte, Short, Char and UShort widen through int with no loss.
            this.SetPointerValue((IntPtr)(int)((ByteValueNode)other).GetValue());
            break;
         case ValueKind.Int16:
            this.SetPointerValue((IntPtr)(int)((ShortValueNode)other).Value());
            break;
         case ValueKind.Int32:
            this.SetPointerValue((IntPtr)((IntVariant)other).GetValue());
            break;
         case ValueKind.SByte:
            this.SetPointerValue((IntPtr)(int)((AlertNode)other).GetValue());
            break;
         case ValueKind.UInt16:
            this.SetPointerValue((IntPtr)(int)((AyiNode)other).GetPriority());
            break;
         case ValueKind.UInt32:
            // Going through long keeps 4294967295 positive. In a 32-bit process, values above
            // int.MaxValue throw OverflowException.
            this.SetPointerValue((IntPtr)(long)((UnsignedValue)other).Amount);
            break;
         case ValueKind.Int64:
            this.SetPointerValue((IntPtr)((LongValue)other).GetValue());
            break;
         case ValueKind.UInt64:
            // The reinterpretation to long turns 18446744073709551615 into -1.
            this.SetPointerValue((IntPtr)(long)((UlongValueNode)other).GetValue());
            break;
         case ValueKind.Object:
            // Content must hold a boxed IntPtr; anything else throws InvalidCastException.
            this.SetPointerValue((IntPtr)((ObjectValue)other).Content);
            break;
         case ValueKind.Single:
            // Float and Double truncate toward zero, so 7.9f gives 7. Decimal below rounds
            // instead, so 2.5m gives 2.
            this.SetPointerValue((IntPtr)(long)((FloatNode)other).GetValue());
            break;
         case ValueKind.Decimal:
            this.SetPointerValue(new IntPtr(Convert.ToInt64((object)((DecimalValue)other).GetValue())));
            break;
         case ValueKind.Double:
            this.SetPointerValue((IntPtr)(long)((DoubleNode)other).GetValue());
            break;
         case ValueKind.Method:
            {
               MethodNode value = (MethodNode)other;
               this.SetPointerValue(value.FunctionPointer());
               break;
            }
         default: throw new ArgumentOutOfRangeException();
      }
      return this;
   }
}

/// <summary>
/// A dialog with three text boxes and OK and Cancel buttons. Each handler passes the form, the
/// sender and the event args to the script by position.
/// </summary>
public sealed class MainForm2 : Form
{
   private IDataStream dataStream;
   private string currentText;
   private IContainer components;
   private Panel panelButtons;
   private Button buttonOk;
   private Button buttonCancel;
   private TableLayoutPanel tableLayoutPanel;
   private Label labelFirst;
   private Label labelSecond;
   private Label labelThird;
   private TextBox textBoxFirst;
   private TextBox textBoxSecond;
   private TextBox textBoxThird;
   private Label labelInfo;

   public MainForm2()
   {
      InitializeComponent();
   }

   private void MainForm2_Load(object sender, EventArgs e)
   {
      object[] args = new object[] { this, sender, e };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "e9ImhUnsrd", args);
   }

   private void MainForm2_FormClosed(object sender, FormClosedEventArgs e)
   {
      object[] args = new object[] { this, sender, e };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "LXN#sUnsrd", args);
   }

   private void LoadSettings()
   {
      object[] args = new object[] { this };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "5[pXhUnsrd", args);
   }

   private void SaveSettings()
   {
      object[] args = new object[] { this };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "NbkVkUnsrd", args);
   }

   private void ButtonOk_Click(object sender, EventArgs e)
   {
      object[] args = new object[] { this, sender, e };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "Ed4L[Unsrd", args);
   }

   private void ButtonCancel_Click(object sender, EventArgs e)
   {
      object[] args = new object[] { this, sender, e };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, ".sn1lUnsrd", args);
   }

   /// <summary>
   /// The Message struct is boxed into args, so changes the script makes never reach msg directly.
   /// The finally block copies args[1] back even when Evaluate throws.
   /// </summary>
   protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
   {
      object[] args = new object[] { this, msg, keyData };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      try
      {
         // A null result throws NullReferenceException when unboxed, and a result that is not a
         // bool throws InvalidCastException.
         return (bool)engine.Evaluate(stream, "6IM^.Unsrd", args);
      }
      finally
      {
         // If the script replaced args[1] with something other than a Message, this cast throws
         // and hides any exception from Evaluate.
         msg = (Message)args[1];
      }
   }

   private void TextBox_TextChanged(object sender, EventArgs e)
   {
      object[] args = new object[] { this, sender, e };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "7sh/3Unsrd", args);
   }

   private void TextBox_Enter(object sender, EventArgs e)
   {
      object[] args = new object[] { this, sender, e };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "gj5lrUnsrd", args);
   }

   private void TextBox_Leave(object sender, EventArgs e)
   {
      object[] args = new object[] { this, sender, e };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "M++>?Unsrd", args);
   }

   /// <summary>
   /// The script's result is unboxed directly, so it must be a bool.
   /// </summary>
   private bool ValidateInput()
   {
      object[] args = new object[] { this };
      return (bool)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "'\\T=\\Unsrd", args);
   }

   protected override void Dispose(bool disposing)
   {
      // The disposing flag goes second, after the form.
      object[] args = new object[] { this, disposing };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "OX6j%Unsrd", args);
   }

   private void UpdateControls()
   {
      object[] args = new object[] { this };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "ZY687Unsrd", args);
   }

   private void InitializeComponent()
   {
      object[] args = new object[] { this };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "b@7BIUnsrd", args);
   }
}

/// <summary>
/// valueType stays null until SetValueType is called.
/// </summary>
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

   public void SetValueType(Type a)
   {
      this.valueType = a;
   }
}
