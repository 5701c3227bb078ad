/*
 * Specifies the expected behaviour of the StringsEx helpers and StringBuilder as xUnit facts, each
 * calling methods with fixed input and asserting the exact output or exception type.
 */
using System;
using Xunit;

namespace Tests
{
    public class StringsExTests
    {
        /// <summary>
        /// xUnit creates a new test class instance for each fact, so no fact sees state left by
        /// another.
        /// </summary>
        private StringsEx.StringsEx s = new StringsEx.StringsEx();

        [Fact]
        public void Extracts()
        {
            Assert.Equal("He", s.Left("Hello", 2));
            Assert.Equal("ell", s.Mid("Hello", 1, 3));
            Assert.Equal("lo", s.Right("Hello", 2));
            // Asking for more characters than the string holds must throw rather than return the
            // whole string.
            Assert.Throws<ArgumentOutOfRangeException>(() => s.Left("Hi", 3));
        }

        [Fact]
        public void Finds()
        {
            // The first match of any listed char wins: 'l' at 2 comes before 'o' at 4, while for
            // the last match 'o' at 4 follows 'l' at 3.
            Assert.Equal(2, s.IndexOfChars("hello", new[] { 'o', 'l' }));
            Assert.Equal(4, s.LastIndexOfChars("hello", new[] { 'o', 'l' }));
            // The start index bounds a backward search, so the "bc" at 4 is skipped and the one at
            // 1 is found.
            Assert.Equal(1, s.LastIndexOf("abcabc", "bc", 3));
            Assert.Equal(-1, s.IndexOfChars("abc", new[] { 'z' }));
            Assert.Equal(-1, s.LastIndexOf("abc", "z", 2));
        }

        [Fact]
        public void TestsPrefixAndSuffix()
        {
            Assert.True(s.StartsWith("Hello", "He"));
            Assert.False(s.StartsWith("Hello", "he"));
            Assert.True(s.EndsWith("Hello", "lo"));
            Assert.False(s.EndsWith("Hello", "LO"));
        }

        [Fact]
        public void Pads()
        {
            Assert.Equal("007", s.PadLeft("7", 3, '0'));
            Assert.Equal("7**", s.PadRight("7", 3, '*'));
        }

        [Fact]
        public void Trims()
        {
            char[] x = { 'x' };
            Assert.Equal("a b", s.Trim(" a b\t"));
            Assert.Equal("axx", s.TrimLeftChars("xxaxx", x));
            Assert.Equal("xxa", s.TrimRightChars("xxaxx", x));
            Assert.Equal("a", s.TrimChars("xxaxx", x));
        }

        [Fact]
        public void Joins()
        {
            Assert.Equal("a, b, c", s.Join(new[] { "a", "b", "c" }, ", "));
        }

        [Fact]
        public void Reverses()
        {
            Assert.Equal("cba", s.Reverse("abc"));
        }

        [Fact]
        public void Splits()
        {
            Assert.Equal(new[] { 'a', 'b' }, s.ToCharArray("ab"));
        }

        [Fact]
        public void ReportsVersion()
        {
            Assert.Equal(1.1, s.DLLVersion);
            Assert.Equal(1.1, new StringsEx.StringBuilder(1).DLLVersion);
        }

        [Fact]
        public void BuildsAndEditsText()
        {
            // A starting capacity of 4 is below the final text length, so the appends must grow
            // the buffer.
            var sb = new StringsEx.StringBuilder(4);
            sb.Append("Hello");
            sb.Append(" world");
            sb.Insert(0, ">");
            // After the insert the text is ">Hello world"; removing one char at index 1 drops the
            // 'H'.
            sb.Remove(1, 1);
            sb.Replace("world", "there");
            Assert.Equal(">ello there", sb.ToString());
            Assert.Equal('e', sb.At(1));
            Assert.Equal(11, sb.Length);
            sb.Capacity = 50;
            Assert.Equal(50, sb.Capacity);
            // Shrinking Length truncates the text, after which index 3 is out of range.
            sb.Length = 3;
            Assert.Equal(">el", sb.ToString());
            Assert.Throws<IndexOutOfRangeException>(() => sb.At(3));
        }

        [Fact]
        public void FailsAfterDispose()
        {
            var sb = new StringsEx.StringBuilder(4);
            sb.Dispose();
            // Use after Dispose is expected to surface as a NullReferenceException.
            Assert.Throws<NullReferenceException>(() => sb.Append("x"));
        }
    }
}
