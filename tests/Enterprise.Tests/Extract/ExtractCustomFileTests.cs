using System;
using quaviVia.Extract;
using Xunit;

namespace Enterprise.Tests.Extract
{
    public class ExtractCustomFileTests
    {
        [Fact]
        public void RegisteredExtensionWithEventNameIsACustomFile()
        {
            ExtractCustomFile.Reset();
            ExtractCustomFile.AddFileType(4, ".csv");
            ExtractCustomFile.AddFileType(5, "CSV");   // registered again: the new id wins
            ExtractCustomFile.AddFileType(6, "bin");

            CustomFileInfo info = ExtractCustomFile.CheckFile("x1a000000042_20200315_140509.Csv", "X1A000000042");

            Assert.True(info.isCustomFile);
            Assert.Equal(("x1a000000042", 5), (info.serialNumber, info.fileTypeID));
            Assert.Equal(new DateTime(2020, 3, 15, 14, 5, 9, DateTimeKind.Utc), info.recordDate);
            Assert.True(ExtractCustomFile.IsCustomFile("X1A000000042_20200315_140509.bin"));

            // Another device's file, an unknown extension, a name without date; then no types at all.
            Assert.False(ExtractCustomFile.CheckFile("X1A000000043_20200315_140509.csv", "X1A000000042").isCustomFile);
            Assert.False(ExtractCustomFile.IsCustomFile("X1A000000042_20200315_140509.txt"));
            Assert.False(ExtractCustomFile.IsCustomFile("X1A000000042.csv"));
            ExtractCustomFile.Reset();
            Assert.False(ExtractCustomFile.IsCustomFile("X1A000000042_20200315_140509.csv"));
        }
    }
}
