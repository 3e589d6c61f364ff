/*
 * Checks that ReadExif returns 0 for a photo beside this test file, then reads back its focal
 * length and field of view.
 */
#:package xunit.v3@3.2.2
#:project ../src/AnExifInterface
using Xunit;
using static AnExifInterface.ExifReader;

public class ExifReaderTests
{
    [Fact]
    public void ReadsFocalLengthAndFov()
    {
        Assert.Equal(0, ReadExif(AppContext.GetData("EntryPointFileDirectoryPath") + "/photo.jpg"));
        Assert.Equal(4.25, ExifFocalLength());
        // Compared to one decimal place.
        Assert.Equal(69.4, ExifFov(), 1);
        // A missing file must give a nonzero result.
        Assert.NotEqual(0, ReadExif("missing.jpg"));
    }
}
