/*
 * Holds one boolean, sixteen integers and a second boolean, and hands construction work to an
 * external engine. Each constructor calls an Initialize overload, which packs the instance and the
 * constructor arguments into an object array and passes it, with a resource stream and a string
 * key, to Invoker.Execute. The static constructor makes one such engine call with no arguments,
 * before any instance or static member is used. Getters read fields directly, and the Has methods
 * treat negative integers as absent.
 */
using System.IO;

sealed class StateBlock
{
   public static int Counter;
   private bool active;
   /// <summary>
   /// Integers use negative values to mean "not set": each Has method tests for zero or above, so
   /// -1 makes HasFirst false while 0 makes it true.
   /// </summary>
   private int first;
   private int second;
   private int third;
   private int fourth;
   private int fifth;
   private int sixth;
   private int seventh;
   private int eighth;
   private int ninth;
   private int tenth;
   private int eleventh;
   private int twelfth;
   private int thirteenth;
   private int fourteenth;
   private int fifteenth;
   private int sixteenth;
   /// <summary>
   /// Changed only through the private SetFlagged and read through IsFlagged.
   /// </summary>
   private bool flagged;

   /// <summary>
   /// Passes values only up to sixth, by way of the seven-argument Initialize overload.
   /// </summary>
   public StateBlock(bool active, int first, int second, int third, int fourth, int fifth, int sixth)
   {
      Initialize(active, first, second, third, fourth, fifth, sixth);
   }

   /// <summary>
   /// Passes values up to tenth, by way of the eleven-argument Initialize overload.
   /// </summary>
   public StateBlock(bool active, int first, int second, int third, int fourth, int fifth, int sixth, int seventh, int eighth, int ninth, int tenth)
   {
      Initialize(active, first, second, third, fourth, fifth, sixth, seventh, eighth, ninth, tenth);
   }

   /// <summary>
   /// Runs once per application domain, before the first instance is built or Counter is touched;
   /// the argument array is null because no instance exists yet.
   /// </summary>
   static StateBlock()
   {
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "&F-$gUnsrd", null);
   }

   public bool GetActive()
   {
      return this.active;
   }

   public int GetFirst()
   {
      return this.first;
   }

   public int GetSecond()
   {
      return this.second;
   }

   public int GetSixteenth()
   {
      return this.sixteenth;
   }

   public int GetThird()
   {
      return this.third;
   }

   public int GetFourth()
   {
      return this.fourth;
   }

   public int GetNinth()
   {
      return this.ninth;
   }

   public int GetEleventh()
   {
      return this.eleventh;
   }

   public int GetFifth()
   {
      return this.fifth;
   }

   public int GetSixth()
   {
      return this.sixth;
   }

   public int GetEighth()
   {
      return this.eighth;
   }

   public int GetTenth()
   {
      return this.tenth;
   }

   public int GetTwelfth()
   {
      return this.twelfth;
   }

   public int GetThirteenth()
   {
      return this.thirteenth;
   }

   public int GetFourteenth()
   {
      return this.fourteenth;
   }

   public int GetFifteenth()
   {
      return this.fifteenth;
   }

   public int GetSeventh()
   {
      return this.seventh;
   }

   /// <summary>
   /// Zero counts as present; only negative values report false.
   /// </summary>
   public bool HasFirst()
   {
      return this.first >= 0;
   }

   public bool HasSecond()
   {
      return this.second >= 0;
   }

   public bool HasThird()
   {
      return this.third >= 0;
   }

   public bool HasFourth()
   {
      return this.fourth >= 0;
   }

   public bool HasNinth()
   {
      return this.ninth >= 0;
   }

   public bool HasSixteenth()
   {
      return this.sixteenth >= 0;
   }

   public bool HasEleventh()
   {
      return this.eleventh >= 0;
   }

   public bool HasSixth()
   {
      return this.sixth >= 0;
   }

   public bool HasEighth()
   {
      return this.eighth >= 0;
   }

   public bool HasTenth()
   {
      return this.tenth >= 0;
   }

   public bool HasTwelfth()
   {
      return this.twelfth >= 0;
   }

   public bool HasThirteenth()
   {
      return this.thirteenth >= 0;
   }

   public bool HasFourteenth()
   {
      return this.fourteenth >= 0;
   }

   public bool HasFifteenth()
   {
      return this.fifteenth >= 0;
   }

   public bool HasSeventh()
   {
      return this.seventh >= 0;
   }

   public bool IsFlagged()
   {
      return this.flagged;
   }

   private void SetFlagged(bool flagged)
   {
      this.flagged = flagged;
   }

   /// <summary>
   /// Unlike Initialize, the argument array carries only the instance itself and no field values.
   /// </summary>
   private void Recalculate()
   {
      object[] args = new object[] { this };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "KCu\";Unsrd", args);
   }

   private void Initialize(bool active, int first, int second, int third, int fourth, int fifth, int sixth)
   {
      // The instance comes first, then active and the integers in parameter order, so the array is
      // eight elements long.
      object[] args = new object[] { this, active, first, second, third, fourth, fifth, sixth };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "Np*79Unsrd", args);
   }

   private void Initialize(bool active, int first, int second, int third, int fourth, int fifth, int sixth, int seventh, int eighth, int ninth, int tenth)
   {
      // Same layout as the shorter overload, extended to tenth, giving twelve elements.
      object[] args = new object[] { this, active, first, second, third, fourth, fifth, sixth, seventh, eighth, ninth, tenth };
      Invoker engine = EngineProvider.GetEngine();
      Stream stream = EngineProvider.GetResourceStream();
      engine.Execute(stream, "lg(=DUnsrd", args);
   }
}
