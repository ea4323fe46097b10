/*
 * Three holders each keep four row objects and expose them through a 1-based indexer, and Main
 * runs the program's three steps in a fixed order. MainMatrix holds IntRowA rows, SideMatrix holds
 * IntRowB rows and LowerMatrix holds IntRowC rows.
 */
namespace MultiArray
{
    public partial class MultiArray
    {
        public static void Main()
        {
            // The tests call Main twice in one process and expect identical output both times.
            InitializeRuntime();
            EnsureArrays();
            FillAndPrintDiagonals();
        }
    }
    
    public sealed partial class IntRowA
    {
        public int[] NullBasedArray;
    }
    
    public sealed partial class IntRowB
    {
        public int[] NullBasedArray;
    }
    
    public sealed partial class IntRowC
    {
        public int[] NullBasedArray;
    }
    
    public sealed class MainMatrix
    {
        public IntRowA[] NullBasedArray;
        
        public MainMatrix()
        {
            // Each slot gets its own row object, but each row's NullBasedArray stays null until
            // assigned.
            NullBasedArray = new IntRowA[] { new IntRowA(), new IntRowA(), new IntRowA(), new IntRowA() };
        }
        
        /// <summary>
        /// Rows are 1-based: 1..4 map to slots 0..3.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("index")]
        internal IntRowA this[int position]
        {
            get
            {
                // Position 1 reads slot 0 and position 4 reads slot 3, while 0 or 5 throws
                // IndexOutOfRangeException.
                return (NullBasedArray[position - 1]);
            }
        }
    }
    
    public sealed class SideMatrix
    {
        public IntRowB[] NullBasedArray;
        
        public SideMatrix()
        {
            NullBasedArray = new IntRowB[] { new IntRowB(), new IntRowB(), new IntRowB(), new IntRowB() };
        }
        
        /// <summary>
        /// IndexerName makes the indexer appear in metadata as index, with accessor get_index,
        /// instead of Item.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("index")]
        internal IntRowB this[int position]
        {
            get
            {
                return (NullBasedArray[position - 1]);
            }
        }
    }
    
    public sealed class LowerMatrix
    {
        public IntRowC[] NullBasedArray;
        
        public LowerMatrix()
        {
            NullBasedArray = new IntRowC[] { new IntRowC(), new IntRowC(), new IntRowC(), new IntRowC() };
        }
        
        [System.Runtime.CompilerServices.IndexerName("index")]
        internal IntRowC this[int position]
        {
            get
            {
                return (NullBasedArray[position - 1]);
            }
        }
    }
}
