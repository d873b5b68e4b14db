/*
 * Describes a named integer range with optional decimal display bounds. Nearly all of its
 * behaviour, including setting up new instances, formatting, matching and equality, is handed to a
 * script engine obtained from EngineProvider. Each such call passes the engine the resource
 * stream, a key string and an argument array, then casts the returned object to the expected type.
 * The static properties build predefined ranges, and the C# side itself only reads the fields back
 * through the getters and Description.
 */
using System;
using System.Collections.Generic;

internal sealed class ValueRange : IEquatable<ValueRange>
{
    private string mark;
    private int minimum;
    private int maximum;
    private decimal minimumDisp;
    private decimal maximumDisp;
    private static List<ValueRange> ranges;

    static ValueRange()
    {
        // Runs once, before the class is first used, through the same engine and resource stream
        // as the instance calls.
        EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(), "#:6.CUnsrd", null);
    }

    public ValueRange(string mark, int minimum, int maximum, decimal minimumDisp = 0.0M, decimal maximumDisp = 0.0M)
    {
        // The arguments are reordered here because Initialize takes the maximum first and passes
        // it to the engine in that order.
        this.Initialize(maximum, minimum, mark, minimumDisp, maximumDisp);
    }

    public string Mark
    {
        get
        {
            return this.mark;
        }
    }

    public int Minimum
    {
        get
        {
            return this.minimum;
        }
    }

    public int Maximum
    {
        get
        {
            return this.maximum;
        }
    }

    public decimal MinimumDisp
    {
        get
        {
            return this.minimumDisp;
        }
    }

    public decimal MaximumDisp
    {
        get
        {
            return this.maximumDisp;
        }
    }

    public string Description
    {
        get
        {
            // Built from the fields, not by the engine: RangeV gives "136-174(" followed by its
            // mark and ")".
            return this.minimum.ToString() + "-" + this.maximum.ToString() + "(" + mark + ")";
        }
    }

    public static ValueRange RangeV
    {
        get
        {
            // Each get builds a new instance, so two reads of the same property return different
            // objects.
            return new ValueRange(StringResources.GetString(1176355213), 136, 174, 0.0M, 0.0M);
        }
    }

    public static ValueRange RangeM
    {
        get
        {
            return new ValueRange(StringResources.GetString(1176355205), 350, 390, 0.0M, 0.0M);
        }
    }

    public static ValueRange RangeM2
    {
        get
        {
            // RangeM2 and Range446 are the only presets with nonzero display bounds.
            return new ValueRange(StringResources.GetString(1176355205), 325, 326, 325.0M, 325.4875M);
        }
    }

    public static ValueRange RangeU1
    {
        get
        {
            return new ValueRange(StringResources.GetString(1176355229), 400, 480, 0.0M, 0.0M);
        }
    }

    public static ValueRange RangeU2
    {
        get
        {
            return new ValueRange(StringResources.GetString(1176355229), 430, 450, 0.0M, 0.0M);
        }
    }

    public static ValueRange RangeU3
    {
        get
        {
            return new ValueRange(StringResources.GetString(1176355229), 450, 470, 0.0M, 0.0M);
        }
    }

    public static ValueRange RangeU4
    {
        get
        {
            return new ValueRange(StringResources.GetString(1176355229), 800, 915, 0.0M, 0.0M);
        }
    }

    public static ValueRange RangeUH
    {
        get
        {
            return new ValueRange(StringResources.GetString(1176355221), 450, 520, 0.0M, 0.0M);
        }
    }

    public static ValueRange Range446
    {
        get
        {
            return new ValueRange(StringResources.GetString(1176355229), 430, 450, 446.00M, 446.2M);
        }
    }

    public override string ToString()
    {
        return (string)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "js6_\"Unsrd", new object[] { this });
    }

    public string Tag()
    {
        return (string)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "P:*-'Unsrd", new object[] { this });
    }

    public bool Accepts(decimal disp)
    {
        // The cast unboxes the engine's result, so a result of any other type throws
        // InvalidCastException.
        return (bool)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "4\"$f$Unsrd", new object[] { this, disp });
    }

    public decimal ConvertDisplay(decimal disp)
    {
        return (decimal)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "ZR2HFUnsrd", new object[] { this, disp });
    }

    public static ValueRange Create(int maxFreq, int minFreq)
    {
        return (ValueRange)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "(FGoTUnsrd", new object[] { maxFreq, minFreq });
    }

    public bool Equals(ValueRange other)
    {
        // Equality is decided by the engine, not by comparing fields in C#.
        return (bool)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(), "$6c1BUnsrd", new object[] { this, other });
    }

    private void Initialize(int maximum, int minimum, string mark, decimal minimumDisp, decimal maximumDisp)
    {
        // No C# statement in the class assigns the fields. The instance is passed first in this
        // array, ahead of the values.
        object[] arguments = new object[] { this, maximum, minimum, mark, minimumDisp, maximumDisp };
        EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(), "_V1c_Unsrd", arguments);
    }
}
