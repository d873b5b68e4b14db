/*
 * Holds four edges and a margin as plain ints that the getters and setters read and write
 * directly, and reports each one as present when it is zero or more. Both constructors and
 * Recalculate hand the instance to engine.Execute under their own key, so the field values after
 * construction are whatever that call leaves, starting from 0.
 */
using System.IO;

sealed class Bounds
{
   public static int Revision;
   private int left;
   private int top;
   private int right;
   private int bottom;
   private int margin;

   public Bounds()
   {
      Initialize();
   }

   public Bounds(int left, int top, int right, int bottom)
   {
      Initialize(left, top, right, bottom);
   }

   /// <summary>
   /// Runs once, before the first instance is made or a static member is used, and passes no
   /// arguments, so no instance is involved.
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

   public void SetLeft(int left)
   {
      this.left = left;
   }

   public int GetTop()
   {
      return this.top;
   }

   public void SetTop(int top)
   {
      this.top = top;
   }

   public int GetRight()
   {
      return this.right;
   }

   public void SetRight(int right)
   {
      this.right = right;
   }

   public int GetBottom()
   {
      return this.bottom;
   }

   public void SetBottom(int bottom)
   {
      this.bottom = bottom;
   }

   public int GetMargin()
   {
      return this.margin;
   }

   public void SetMargin(int margin)
   {
      this.margin = margin;
   }

   /// <summary>
   /// Negative means absent: 0 gives true, -1 gives false. The other Has methods keep the same rule
   /// for their own field.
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
      // The instance comes first, then the edges in the constructor's own order.
      object[] args = new object[] { this, left, top, right, bottom };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "p`lQ3Unsrd", args);
   }
}
