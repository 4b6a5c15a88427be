using System;
using System.IO;
using LanriNix.Stubs;
using Xunit;

namespace LanriNix.Tests
{
    /// <summary>No dialog on this machine: each stand-in's about box is one line on standard output.</summary>
    public class AboutBoxTests
    {
        private static string Written(Action aboutBox)
        {
            TextWriter standardOutput = Console.Out;
            var written = new StringWriter();
            Console.SetOut(written);
            try
            {
                aboutBox();
            }
            finally
            {
                // Restored in finally so that an AboutBox that throws can't leave later tests
                // writing into this StringWriter instead of standard output.
                Console.SetOut(standardOutput);
            }
            return written.ToString();
        }

        [Fact]
        public void TheZipComponentsAboutBoxWritesOneLineNamingTheStandIn()
        {
            string line = Written(new XceedZipStandIn().AboutBox);
            Assert.Contains("stand-in", line);
            // Empty entries are dropped, so the newline that ends the single WriteLine doesn't
            // count as a second line.
            Assert.Single(line.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void TheCompressionComponentsAboutBoxWritesOneLineNamingTheStandIn()
        {
            string line = Written(new XceedCompressionStandIn().AboutBox);
            Assert.Contains("stand-in", line);
            Assert.Single(line.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
