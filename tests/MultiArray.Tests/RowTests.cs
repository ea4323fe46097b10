/*
 * These tests check IntRowA's cloning, enumeration and equality on rows built directly from four
 * values.
 */
namespace MultiArray.Tests
{
    using Xunit;
    
    public class RowTests
    {
        static IntRowA Row(int a, int b, int c, int d)
        {
            var row = new IntRowA();
            row.NullBasedArray = new int[] { a, b, c, d };
            return row;
        }
        
        [Fact]
        public void CloneIsASeparateCopyAndEnumeratesInSlotOrder()
        {
            var original = Row(1, 2, 3, 4);
            var copy = original.Clone();
            copy.NullBasedArray[0] = 9;
            // Assert.Equal enumerates the row here, so this checks slot order and that writing
            // copy's slot 0 left original untouched.
            Assert.Equal(new int[] { 1, 2, 3, 4 }, original);
            Assert.Equal(new int[] { 9, 2, 3, 4 }, copy);
        }
        
        [Fact]
        public void EqualityComparesContents()
        {
            var a = Row(0, 1, 0, 0);
            var same = Row(0, 1, 0, 0);
            var other = Row(0, 1, 0, 1);
            Assert.True(IntRowA.op_Equality(a, same));
            Assert.False(IntRowA.op_Inequality(a, same));
            // Rows that differ only in the last slot, 0 versus 1, compare unequal.
            Assert.False(IntRowA.op_Equality(a, other));
            Assert.True(IntRowA.op_Inequality(a, other));
        }
    }
}
