/*
 * Dialog form whose behaviour all runs through engine calls. Every method, from the constructor's
 * InitializeComponent to Dispose, puts the form first in an object array, adds its own parameters,
 * and passes them with a key of its own. Void methods use Execute, while ProcessCmdKey and
 * ValidateInput use Evaluate and unbox the result as bool. This code assigns none of the control
 * fields, so they hold only what those calls put into them.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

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

   /// <summary>
   /// The constructor does nothing but call InitializeComponent, so the layout and controls come
   /// from that engine call.
   /// </summary>
   public MainForm2()
   {
      InitializeComponent();
   }

   private void MainForm2_Load(object sender, EventArgs e)
   {
      // Event handlers pass the form, the sender and the event arguments, in that order.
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

   protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
   {
      // Message is a struct, so the array holds a boxed copy of msg rather than the caller's
      // variable.
      object[] args = new object[] { this, msg, keyData };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      try
      {
         return (bool)engine.Evaluate(stream, "6IM^.Unsrd", args);
      }
      finally
      {
         // Copying args[1] back is the only way a changed message reaches the caller's ref
         // parameter. Because it sits in finally, it also happens when Evaluate throws, before the
         // exception leaves.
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

   private bool ValidateInput()
   {
      object[] args = new object[] { this };
      // Same pattern as the other methods, written as one expression; the result is unboxed
      // straight to bool.
      return (bool)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "'\\T=\\Unsrd", args);
   }

   protected override void Dispose(bool disposing)
   {
      // The disposing flag follows the form in the array; base.Dispose is not called from this
      // method itself.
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
