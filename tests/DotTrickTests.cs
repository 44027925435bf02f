/*
 * Tests of DotTrickClass.Generate as Program calls it.
 */
using System;
using System.Collections.Generic;
using DotTrick;
using Xunit;

namespace ConsoleApp1.Tests
{
    /// <summary>
    /// Checks Generate on three kinds of input: a short name whose every spelling fits under the
    /// limit, a long name that the limit cuts off, and an empty or null name.
    /// </summary>
    public class DotTrickTests
    {
        [Fact]
        public void FourCharactersGiveEightSpellingsNameFirst()
        {
            // Four characters leave three gaps, so 2^3 = 8 spellings, well under the limit.
            List<string> spellings = DotTrickClass.Generate("abcd", 100000);

            Assert.Equal("abcd", spellings[0]);
            // Ordinal order puts '.' before letters, so the sorted list no longer depends on the
            // order in which Generate's masks emit spellings.
            spellings.Sort(StringComparer.Ordinal);
            Assert.Equal(
                new[] { "a.b.c.d", "a.b.cd", "a.bc.d", "a.bcd", "ab.c.d", "ab.cd", "abc.d", "abcd" },
                spellings);
        }

        [Fact]
        public void LimitStopsALongName()
        {
            // Thirty characters leave 29 gaps, so there are 2^29 spellings and only the limit ends
            // the loop.
            string name = "abcdefghijklmnopqrstuvwxyzabcd";

            List<string> spellings = DotTrickClass.Generate(name, 100000);

            Assert.Equal(100000, spellings.Count);
            // Each mask gives a different dot pattern, so all 100000 spellings must be distinct.
            Assert.Equal(100000, new HashSet<string>(spellings).Count);
            Assert.All(spellings, s =>
            {
                Assert.Equal(name, s.Replace(".", ""));
                Assert.DoesNotContain("..", s);
                Assert.False(s.StartsWith('.') || s.EndsWith('.'));
            });
        }

        [Theory]
        [InlineData("")]
        [InlineData(null)]
        public void EmptyOrNullNameGivesNoSpelling(string name)
        {
            Assert.Empty(DotTrickClass.Generate(name, 100000));
        }
    }
}
