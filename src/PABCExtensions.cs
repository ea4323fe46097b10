/*
 * Prints three 4×4 matrices of zeros and ones to the console: the main diagonal, the
 * anti-diagonal, and the main diagonal together with everything below it. MultiArray keeps all of
 * its working state in static fields, including the three matrices and the RowIndex and
 * ColumnIndex counters that every loop shares. EnsureArrays must create the matrices before
 * FillAndPrintDiagonals runs. InitializeRuntime sets up the console runtime once. The marker
 * attributes and Initialize hooks tie the program's modules together, the IntRow types hold one
 * row of Columns integers with 1-based access, and IOSystem declares the contract for a reader and
 * writer of typed values.
 */
namespace PABCExtensions
{
	[PabcExtensionsAttribute]
	public class PABCExtensions
	{
		/// <summary>
		/// The body is empty, so the call from PABCExtensions_implementation______.Initialize
		/// changes no state.
		/// </summary>
		public static void __InitModule()
		{
		}
		
		static PABCExtensions()
		{
		}
	}
	
	public class PabcExtensionsAttribute : System.Attribute
	{
		public PabcExtensionsAttribute()
		{
		}
	}
}


namespace PABCExtensions_implementation______
{
	[PabcExtensionsImplementationAttribute]
	public class PABCExtensions_implementation______
	{
		/// <summary>
		/// Only forwards to __InitModule. InitializeRuntime calls it second, after the system
		/// module's Initialize.
		/// </summary>
		public static void Initialize()
		{
			PABCExtensions.PABCExtensions.__InitModule();
		}
		
		static PABCExtensions_implementation______()
		{
		}
	}
	
	public class PabcExtensionsImplementationAttribute : System.Attribute
	{
		public PabcExtensionsImplementationAttribute()
		{
		}
	}
}


namespace __RedirectIOMode
{
	[RedirectIOModeAttribute]
	public class __RedirectIOMode
	{
		static __RedirectIOMode()
		{
		}
	}
	
	public class RedirectIOModeAttribute : System.Attribute
	{
		public RedirectIOModeAttribute()
		{
		}
	}
}


namespace __RedirectIOMode_implementation______
{
	[RedirectIOModeImplementationAttribute]
	public class __RedirectIOMode_implementation______
	{
		/// <summary>
		/// The body is empty, so the call from InitializeRuntime has no effect on program state.
		/// </summary>
		public static void Initialize()
		{
		}
	}
	
	public class RedirectIOModeImplementationAttribute : System.Attribute
	{
		public RedirectIOModeImplementationAttribute()
		{
		}
	}
}

namespace MultiArray
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    
    [MultiArrayAttribute]
    public partial class MultiArray
    {
        /// <summary>
        /// Rows and Columns fix the 4×4 shape. Every IntRow constructor allocates Columns slots,
        /// and every loop in FillAndPrintDiagonals is bounded by one of these two constants.
        /// </summary>
        public const int Rows = 4;
        public const int Columns = 4;
        /// <summary>
        /// The three matrices are shared static fields. They stay null until EnsureArrays creates
        /// them, and they keep their contents between calls.
        /// </summary>
        public static MainMatrix MainDiagonal;
        public static SideMatrix SideDiagonal;
        public static LowerMatrix LowerTriangle;
        public static int number;
        /// <summary>
        /// The loop counters are static fields rather than locals, so all loops share them. Each
        /// loop resets them to 1 before it starts.
        /// </summary>
        public static int RowIndex;
        public static int ColumnIndex;
        public static int Step;
        public static int count;
        /// <summary>
        /// Set by the first InitializeRuntime call, which lets later calls return early.
        /// </summary>
        public static bool Initialized;
        
        /// <summary>
        /// For each matrix it writes a heading, sets the pattern cells to 1, and prints the 4×4
        /// grid row by row. It then waits for a line of input. Calling it before EnsureArrays
        /// dereferences null matrices.
        /// </summary>
        public static void FillAndPrintDiagonals()
        {
            // Each loop here checks its start value first and then runs `while (true)`, breaking
            // once the counter reaches the bound. So it visits 1..Rows inclusive and leaves the
            // counter equal to the bound.
            RowIndex = 1;
            if ((RowIndex <= Rows))
            {
                while (true)
                {
                    ColumnIndex = 1;
                    if ((ColumnIndex <= Columns))
                    {
                        while (true)
                        {
                            // Matrix rows are taken by the 1-based RowIndex, while NullBasedArray
                            // is indexed by ColumnIndex - 1. All three matrices are cleared before
                            // any pattern is set, so cells outside a pattern print 0 even if an
                            // earlier call filled the shared static matrices.
                            MainDiagonal[RowIndex].NullBasedArray[ColumnIndex - 1] = 0;
                            SideDiagonal[RowIndex].NullBasedArray[ColumnIndex - 1] = 0;
                            LowerTriangle[RowIndex].NullBasedArray[ColumnIndex - 1] = 0;
                            if ((ColumnIndex >= Columns))
                            {
                                break;
                            }
                            ++ColumnIndex;
                        }
                    }
                    if ((RowIndex >= Rows))
                    {
                        break;
                    }
                    ++RowIndex;
                }
            }
            PABCSystem.PABCSystem.Writeln("Двумерный массив с элементами главной диагонали:");
            PABCSystem.PABCSystem.Writeln();
            RowIndex = 1;
            // The row loop is bounded by Columns, which reaches every row only because Rows equals
            // Columns. Row r sets slot r - 1, which gives cells (1,1), (2,2), (3,3) and (4,4).
            if ((RowIndex <= Columns))
            {
                while (true)
                {
                    MainDiagonal[RowIndex].NullBasedArray[RowIndex - 1] = 1;
                    if ((RowIndex >= Columns))
                    {
                        break;
                    }
                    ++RowIndex;
                }
            }
            RowIndex = 1;
            if ((RowIndex <= Rows))
            {
                while (true)
                {
                    ColumnIndex = 1;
                    if ((ColumnIndex <= Columns))
                    {
                        while (true)
                        {
                            // Each cell is passed through FormatValue with 3 and written without a
                            // newline. The Writeln after the inner loop ends the printed row after
                            // the fourth cell.
                            PABCSystem.PABCSystem.Write(PABCSystem.PABCSystem.FormatValue(MainDiagonal[RowIndex].NullBasedArray[ColumnIndex - 1], 3));
                            if ((ColumnIndex >= Columns))
                            {
                                break;
                            }
                            ++ColumnIndex;
                        }
                    }
                    PABCSystem.PABCSystem.Writeln();
                    if ((RowIndex >= Rows))
                    {
                        break;
                    }
                    ++RowIndex;
                }
            }
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln("Двумерный массив с элементами побочной диагонали:");
            PABCSystem.PABCSystem.Writeln();
            RowIndex = 1;
            if ((RowIndex <= Columns))
            {
                while (true)
                {
                    // The literal 5 is Columns + 1, so the column is Columns + 1 - RowIndex. Row 1
                    // goes to column 4 (slot 3), row 2 to column 3 (slot 2), and row 4 to column 1
                    // (slot 0). The result is the anti-diagonal.
                    SideDiagonal[RowIndex].NullBasedArray[(5 - RowIndex) - 1] = 1;
                    if ((RowIndex >= Columns))
                    {
                        break;
                    }
                    ++RowIndex;
                }
            }
            RowIndex = 1;
            if ((RowIndex <= Rows))
            {
                while (true)
                {
                    ColumnIndex = 1;
                    if ((ColumnIndex <= Columns))
                    {
                        while (true)
                        {
                            PABCSystem.PABCSystem.Write(PABCSystem.PABCSystem.FormatValue(SideDiagonal[RowIndex].NullBasedArray[ColumnIndex - 1], 3));
                            if ((ColumnIndex >= Columns))
                            {
                                break;
                            }
                            ++ColumnIndex;
                        }
                    }
                    PABCSystem.PABCSystem.Writeln();
                    if ((RowIndex >= Rows))
                    {
                        break;
                    }
                    ++RowIndex;
                }
            }
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln("Двумерный массив с элементами главной диагонали и элементами под ней:");
            PABCSystem.PABCSystem.Writeln();
            RowIndex = 1;
            if ((RowIndex <= Columns))
            {
                while (true)
                {
                    ColumnIndex = 1;
                    // The inner bound is the current RowIndex, not Columns. Row 1 sets only slot
                    // 0, and row 3 sets slots 0..2. Over 4 rows that gives 1 + 2 + 3 + 4 = 10
                    // cells set to 1.
                    if ((ColumnIndex <= RowIndex))
                    {
                        while (true)
                        {
                            LowerTriangle[RowIndex].NullBasedArray[ColumnIndex - 1] = 1;
                            if ((ColumnIndex >= RowIndex))
                            {
                                break;
                            }
                            ++ColumnIndex;
                        }
                    }
                    if ((RowIndex >= Columns))
                    {
                        break;
                    }
                    ++RowIndex;
                }
            }
            RowIndex = 1;
            if ((RowIndex <= Rows))
            {
                while (true)
                {
                    ColumnIndex = 1;
                    if ((ColumnIndex <= Columns))
                    {
                        while (true)
                        {
                            PABCSystem.PABCSystem.Write(PABCSystem.PABCSystem.FormatValue(LowerTriangle[RowIndex].NullBasedArray[ColumnIndex - 1], 3));
                            if ((ColumnIndex >= Columns))
                            {
                                break;
                            }
                            ++ColumnIndex;
                        }
                    }
                    PABCSystem.PABCSystem.Writeln();
                    if ((RowIndex >= Rows))
                    {
                        break;
                    }
                    ++RowIndex;
                }
            }
            // Blocks until a line of input arrives, so the printed matrices stay visible before
            // the method returns.
            PABCSystem.PABCSystem.Readln();
        }
        
        /// <summary>
        /// Marks the application as a console application and adds the "locale" and "full_locale"
        /// configuration entries. It then runs the module initializers in order: system,
        /// extensions, redirect.
        /// </summary>
        public static void InitializeRuntime()
        {
            // Returning early on repeat calls keeps the two __CONFIG__.Add calls and the
            // initializers from running more than once.
            if ((Initialized == true))
            {
                return;
            }
            Initialized = true;
            PABCSystem.PABCSystem.IsConsoleApplication = true;
            PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
            PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
            PABCSystem_implementation______.PABCSystem_implementation______.Initialize();
            PABCExtensions_implementation______.PABCExtensions_implementation______.Initialize();
            __RedirectIOMode_implementation______.__RedirectIOMode_implementation______.Initialize();
        }
        
        /// <summary>
        /// Each matrix is created only when its field is null. Repeat calls therefore keep existing
        /// contents, which is why FillAndPrintDiagonals clears the matrices itself.
        /// </summary>
        public static void EnsureArrays()
        {
            if ((MainDiagonal == null))
            {
                MainDiagonal = new MainMatrix();
            }
            if ((SideDiagonal == null))
            {
                SideDiagonal = new SideMatrix();
            }
            if ((LowerTriangle == null))
            {
                LowerTriangle = new LowerMatrix();
            }
        }
    }
    
    public class MultiArrayAttribute : Attribute
    {
        public MultiArrayAttribute()
        {
        }
    }
    
    public sealed partial class IntRowA: IEnumerable, IEnumerable<int>
    {
        /// <summary>
        /// Allocates Columns integers, all starting at 0.
        /// </summary>
        public IntRowA()
        {
            NullBasedArray = new int[MultiArray.Columns];
        }
        
        /// <summary>
        /// Copies all Columns values into a newly constructed row. Later writes to either row do
        /// not touch the other's array.
        /// </summary>
        public IntRowA Clone()
        {
            var __result = new IntRowA();
            Array.Copy(NullBasedArray, __result.NullBasedArray, MultiArray.Columns);
            return __result;
        }
        
        /// <summary>
        /// The indexer is 1-based: position 1 maps to slot 0 and position 4 to slot 3. Position 0
        /// or 5 falls outside the array and throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("index")]
        internal int this[int position]
        {
            get
            {
                return (NullBasedArray[position - 1]);
            }
            set
            {
                NullBasedArray[position - 1] = value;
            }
        }
        
        IEnumerator IEnumerable.GetEnumerator()
        {
            return NullBasedArray.GetEnumerator();
        }
        
        /// <summary>
        /// Yields the Columns values in slot order 0..3 through the array's own generic enumerator.
        /// </summary>
        public IEnumerator<int> GetEnumerator()
        {
            return (NullBasedArray as IEnumerable<int>).GetEnumerator();
        }
        
        /// <summary>
        /// Compares slot by slot and returns false at the first mismatch. It returns true only when
        /// all Columns values match. A null argument throws when its NullBasedArray is read.
        /// </summary>
        public static bool op_Equality(IntRowA a, IntRowA b)
        {
            {
                var i = 0;
                while ((i < MultiArray.Columns))
                {
                    if ((a.NullBasedArray[i] != b.NullBasedArray[i]))
                    {
                        return false;
                    }
                    ++i;
                }
            }
            return true;
        }
        
        /// <summary>
        /// The exact negation of op_Equality: it returns true at the first differing slot and false
        /// when all Columns values match.
        /// </summary>
        public static bool op_Inequality(IntRowA a, IntRowA b)
        {
            {
                var i = 0;
                while ((i < MultiArray.Columns))
                {
                    if ((a.NullBasedArray[i] != b.NullBasedArray[i]))
                    {
                        return true;
                    }
                    ++i;
                }
            }
            return false;
        }
        
        static IntRowA()
        {
        }
    }
    
    public sealed partial class IntRowB: IEnumerable, IEnumerable<int>
    {
        /// <summary>
        /// Same layout as IntRowA: Columns zeros, reached through a 1-based indexer.
        /// </summary>
        public IntRowB()
        {
            NullBasedArray = new int[MultiArray.Columns];
        }
        
        /// <summary>
        /// Produces an independent copy of all Columns values.
        /// </summary>
        public IntRowB Clone()
        {
            var __result = new IntRowB();
            Array.Copy(NullBasedArray, __result.NullBasedArray, MultiArray.Columns);
            return __result;
        }
        
        [System.Runtime.CompilerServices.IndexerName("index")]
        internal int this[int position]
        {
            get
            {
                return (NullBasedArray[position - 1]);
            }
            set
            {
                NullBasedArray[position - 1] = value;
            }
        }
        
        IEnumerator IEnumerable.GetEnumerator()
        {
            return NullBasedArray.GetEnumerator();
        }
        
        public IEnumerator<int> GetEnumerator()
        {
            return (NullBasedArray as IEnumerable<int>).GetEnumerator();
        }
        
        /// <summary>
        /// Slot-by-slot comparison that returns false at the first difference.
        /// </summary>
        public static bool op_Equality(IntRowB a, IntRowB b)
        {
            {
                var i = 0;
                while ((i < MultiArray.Columns))
                {
                    if ((a.NullBasedArray[i] != b.NullBasedArray[i]))
                    {
                        return false;
                    }
                    ++i;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Returns true at the first differing slot and false when all slots match.
        /// </summary>
        public static bool op_Inequality(IntRowB a, IntRowB b)
        {
            {
                var i = 0;
                while ((i < MultiArray.Columns))
                {
                    if ((a.NullBasedArray[i] != b.NullBasedArray[i]))
                    {
                        return true;
                    }
                    ++i;
                }
            }
            return false;
        }
        
        static IntRowB()
        {
        }
    }
    
    public sealed partial class IntRowC: IEnumerable, IEnumerable<int>
    {
        /// <summary>
        /// Same layout as IntRowA and IntRowB: Columns zeros, reached through a 1-based indexer.
        /// </summary>
        public IntRowC()
        {
            NullBasedArray = new int[MultiArray.Columns];
        }
        
        /// <summary>
        /// Produces an independent copy of all Columns values.
        /// </summary>
        public IntRowC Clone()
        {
            var __result = new IntRowC();
            Array.Copy(NullBasedArray, __result.NullBasedArray, MultiArray.Columns);
            return __result;
        }
        
        [System.Runtime.CompilerServices.IndexerName("index")]
        internal int this[int position]
        {
            get
            {
                return (NullBasedArray[position - 1]);
            }
            set
            {
                NullBasedArray[position - 1] = value;
            }
        }
        
        IEnumerator IEnumerable.GetEnumerator()
        {
            return NullBasedArray.GetEnumerator();
        }
        
        public IEnumerator<int> GetEnumerator()
        {
            return (NullBasedArray as IEnumerable<int>).GetEnumerator();
        }
        
        /// <summary>
        /// Slot-by-slot comparison that returns false at the first difference. A null argument
        /// throws on field access.
        /// </summary>
        public static bool op_Equality(IntRowC a, IntRowC b)
        {
            {
                var i = 0;
                while ((i < MultiArray.Columns))
                {
                    if ((a.NullBasedArray[i] != b.NullBasedArray[i]))
                    {
                        return false;
                    }
                    ++i;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Returns true at the first differing slot and false when all Columns slots match.
        /// </summary>
        public static bool op_Inequality(IntRowC a, IntRowC b)
        {
            {
                var i = 0;
                while ((i < MultiArray.Columns))
                {
                    if ((a.NullBasedArray[i] != b.NullBasedArray[i]))
                    {
                        return true;
                    }
                    ++i;
                }
            }
            return false;
        }
        
        static IntRowC()
        {
        }
    }
}

/// <summary>
/// Stores a count and a namespace name exactly as given, in public fields, without checking either
/// value.
/// </summary>
public class ModuleInfoAttribute: System.Attribute
{
    public string Namespace;
    public int count;
    
    /// <summary>
    /// Parameter order is count first, then the namespace name.
    /// </summary>
    public ModuleInfoAttribute(int count, string namespaceName)
    {
        this.count = count;
        this.Namespace = namespaceName;
    }
}

namespace PABCSystem
{
    /// <summary>
    /// The contract for a console-style reader and writer. Each read overload parses the next value
    /// into a caller-owned variable passed by ref.
    /// </summary>
    public interface IOSystem
    {
        /// <summary>
        /// Returns an int rather than a char, so an implementation can report a value outside the
        /// character range.
        /// </summary>
        int peek();
        
        char read_symbol();
        
        /// <summary>
        /// Writes the parsed value into the caller's variable, and there is one overload per
        /// primitive type. The interface does not fix how a read failure is reported.
        /// </summary>
        void read(ref int x);
        
        void read(ref double x);
        
        void read(ref char x);
        
        void read(ref string x);
        
        void read(ref byte x);
        
        void read(ref sbyte x);
        
        void read(ref short x);
        
        void read(ref ushort x);
        
        void read(ref uint x);
        
        void read(ref long x);
        
        void read(ref ulong x);
        
        void read(ref float x);
        
        void read(ref bool x);
        
        /// <summary>
        /// Completes the current input line.
        /// </summary>
        void readln();
        
        void write(object obj);
        
        /// <summary>
        /// Takes a raw pointer, so implementers and callers need an unsafe context.
        /// </summary>
        unsafe void write(void* p);
        
        /// <summary>
        /// Ends the current output line.
        /// </summary>
        void writeln();
    }
}
